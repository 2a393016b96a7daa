/*
 * Sets one chosen attribute, or the password, to one value on each directory object in a list of
 * distinguished names. The load handler fills the attribute list, and OK_Click checks the input,
 * asks for confirmation and then works through the objects one by one. Each object is bound,
 * changed, committed and logged on its own, so one failure does not stop the rest. An empty value
 * clears a normal attribute, while the password needs a value.
 */
using System;
using System.Collections;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;

namespace WindowsApplication3
{
    /// <summary>
    /// Bulk change of the objects whose distinguished names are passed in: one attribute (or the
    /// password) is set to one value on every object, committed and logged object by object as
    /// the single-object editors do. An empty value clears the attribute.
    /// </summary>
    public partial class frmBulk : Form
    {
        private ArrayList objects;
        /// <summary>
        /// OK_Click compares the selected item's text with this constant to choose the SetPassword
        /// path instead of writing a property.
        /// </summary>
        private const string PasswordItem = "Passwort";

        public frmBulk(ArrayList dns)
        {
            InitializeComponent();
            // The list is kept as given; its Count is shown in the label and the confirmation, and
            // each entry is bound through its ToString.
            objects = dns;
        }

        private void frmBulk_Load(object sender, EventArgs e)
        {
            attribut.Items.AddRange(Basis.TemplateAttribs);
            attribut.Items.AddRange(Basis.TemplateAttribsExch1);
            attribut.Items.Add(PasswordItem);
            Count.Text = objects.Count + " Objekte";
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (attribut.SelectedIndex < 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintInvalidValue, Windowsapplication3.Resource.Information);
                return;
            }
            string attr = attribut.SelectedItem.ToString();
            string val = wert.Text.Trim();
            // Only the password needs a value here; the length is tested on the untrimmed text,
            // which is also what SetPassword receives.
            if (attr == PasswordItem && wert.Text.Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.EmptyValue, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            if (MessageBox.Show(attr + ": " + objects.Count + " Objekte ändern?", Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            string fehler = "";
            // Failures don't stop the loop: with 3 of 10 objects failing, 7 are committed and 3
            // lines "dn: message" build up in fehler.
            foreach (object dn in objects)
            {
                try
                {
                    DirectoryEntry de = cyleZo.Dire(dn.ToString());
                    string name = (string)de.Properties["Name"].Value;
                    string objDN = de.Properties["distinguishedName"].Value.ToString();
                    // The last objectClass value is passed to the log as the object's class.
                    string cls = (string)de.Properties["objectClass"][de.Properties["objectClass"].Count - 1];
                    if (attr == PasswordItem)
                    {
                        // As frmNewPwd: SetPassword, and no password reaches the log.
                        de.Invoke("SetPassword", new object[] { wert.Text });
                        de.CommitChanges();
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), name, objDN, "userPassword", "***", "***", "password changed (bulk)", cls);
                        continue;
                    }
                    // The old value is read before the change so the log gets both; a missing
                    // value is logged as empty.
                    string alt = de.Properties[attr].Value == null ? "" : de.Properties[attr].Value.ToString();
                    if (val.Length == 0)
                    {
                        de.Properties[attr].Clear();
                    }
                    else
                    {
                        de.Properties[attr].Value = val;
                    }
                    de.CommitChanges();
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), name, objDN, attr, alt, val, "bulk change", cls);
                    // Only the attribute path reaches FillDS; the password path leaves the
                    // iteration with continue.
                    cyleZo.FillDS(de);
                }
                catch (Exception exc)
                {
                    fehler = fehler + dn + ": " + exc.Message + "\n";
                }
            }
            // On any failure the form stays open after the message, and objects already committed
            // stay changed.
            if (fehler.Length > 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\n" + fehler, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            this.Close();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
