/*
 * Builds an LDAP filter for the extended search and hands it to frmSeekDG. The filter part of the
 * chosen object class opens an AND clause, the stored rows follow in the order they were added,
 * and ShowQuery rewrites the read-only Query box whenever the class or the rows change. Add_Click
 * turns the attribute, condition and value fields into one filter part, and Clear_Click empties
 * the list. OK_Click takes in any row still in the fields and opens frmSeekDG with the filter
 * text.
 */
using System;
using System.Collections;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    /// <summary>
    /// Extended search: an object class and rows of attribute, condition and value are joined
    /// with AND into an LDAP filter, which frmSeekDG runs against the global catalog.
    /// </summary>
    public partial class frmSeekExtend : Form
    {
        // Filter parts for the entries of objectClass, in the same order.
        private static readonly string[] classFilter = new string[] { "(objectCategory=person)(objectClass=user)", "(objectClass=contact)", "(objectClass=group)", "(objectClass=msExchDynamicDistributionList)", "(objectClass=organizationalUnit)", "(objectClass=computer)", "" };
        /// <summary>
        /// Finished filter parts as strings, appended by Add_Click and emptied only by Clear_Click.
        /// </summary>
        private ArrayList rows = new ArrayList();

        public frmSeekExtend()
        {
            InitializeComponent();
        }

        private void frmSeekExtend_Load(object sender, EventArgs e)
        {
            // The order of these entries must match classFilter, because ShowQuery indexes
            // classFilter with objectClass.SelectedIndex.
            objectClass.Items.AddRange(new object[] { "Benutzer", "Kontakt", "Gruppe", "Dynamische Verteilerliste", "Organisationseinheit", "Computer", "Alle" });
            // attribut keeps the default editable style, so a typed attribute name is accepted as
            // well as a listed one.
            attribut.Items.AddRange(new object[] { "cn", "displayName", "sAMAccountName", "givenName", "sn", "mail", "userPrincipalName" });
            attribut.Items.AddRange(Basis.TemplateAttribs);
            attribut.Items.AddRange(Basis.TemplateAttribsExch1);
            // Add_Click maps each condition by its index, 0 to 6, so this order must match its
            // switch.
            bedingung.Items.AddRange(new object[] { "ist gleich", "ist ungleich", "beginnt mit", "endet mit", "enthält", "ist vorhanden", "ist nicht vorhanden" });
            objectClass.SelectedIndex = 0;
            bedingung.SelectedIndex = 0;
        }

        private void ShowQuery()
        {
            // "Alle" maps to an empty part, so with no rows the result is "(&)". Example: Benutzer
            // plus the row (mail=a*) gives
            // "(&(objectCategory=person)(objectClass=user)(mail=a*))".
            string q = "(&" + classFilter[objectClass.SelectedIndex];
            foreach (string r in rows)
            {
                q = q + r;
            }
            Query.Text = q + ")";
        }

        private void objectClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowQuery();
        }

        private void Add_Click(object sender, EventArgs e)
        {
            string a = attribut.Text.Trim();
            // Only the value passes through cyleZo.EscapeLdapFilterValue; the attribute name is
            // used as typed.
            string v = cyleZo.EscapeLdapFilterValue(wert.Text.Trim());
            // Only the two presence tests do without a value.
            if (a.Length == 0 || (v.Length == 0 && bedingung.SelectedIndex < 5))
            {
                MessageBox.Show(Windowsapplication3.Resource.EmptyValue, Windowsapplication3.Resource.Information);
                return;
            }
            switch (bedingung.SelectedIndex)
            {
                // Example: attribute sn with "beginnt mit" (index 2) and value v gives "(sn=" + v
                // + "*)".
                case 0: rows.Add("(" + a + "=" + v + ")"); break;
                case 1: rows.Add("(!(" + a + "=" + v + "))"); break;
                case 2: rows.Add("(" + a + "=" + v + "*)"); break;
                case 3: rows.Add("(" + a + "=*" + v + ")"); break;
                case 4: rows.Add("(" + a + "=*" + v + "*)"); break;
                case 5: rows.Add("(" + a + "=*)"); break;
                // Index 6 lands here; cases 5 and this one ignore the value.
                default: rows.Add("(!(" + a + "=*))"); break;
            }
            // The attribute and value fields are cleared, but the chosen condition is kept for the
            // next row.
            attribut.Text = "";
            wert.Text = "";
            ShowQuery();
        }

        private void Clear_Click(object sender, EventArgs e)
        {
            rows.Clear();
            ShowQuery();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // A row still in the input fields is taken as the last condition.
            if (attribut.Text.Trim().Length > 0 && (wert.Text.Trim().Length > 0 || bedingung.SelectedIndex >= 5))
            {
                Add_Click(sender, e);
            }
            // This text arises only with "Alle" and no rows.
            if (Query.Text == "(&)")
            {
                MessageBox.Show(Windowsapplication3.Resource.EmptyValue, Windowsapplication3.Resource.Information);
                return;
            }
            // The dialog is opened from this form, which stays open afterwards.
            frmSeekDG seek = new frmSeekDG(Query.Text);
            seek.ShowDialog();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
