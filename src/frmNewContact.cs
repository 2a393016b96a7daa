/*
 * Creates a directory contact under a base container. The constructor reduces the incoming path to
 * the container's distinguished name. The load handler checks a session permission, remembers the
 * owning form and picks the name order from the culture. The surname and given-name handlers keep
 * cn and displayName filled while the user types. Ok validates the input, adds and commits a
 * "contact" child, logs the change, refreshes the owner's grid and opens the edit form for the new
 * entry.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;

namespace WindowsApplication3
{
    public partial class frmNewContact : Form
    {
        public string dnb;
        private Object Nutzform;
        public string culture = "de";

        public frmNewContact(string dnbase)
        {
            InitializeComponent();
            Basis.NewUserPath = "";
            int i1 = dnbase.IndexOf("//");
            int i2 = dnbase.IndexOf("/", i1+2);
            dnb = dnbase.Substring(i2 + 1);
        }
        private void Ok_Click(object sender, EventArgs e)
        {
            // A surname of only spaces counts as missing and is cleared, so the user sees an empty
            // box.
            if (sn.Text.Trim().Length == 0)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                sn.Text = "";
            }
            else
                if (cn.Text.Trim().Length == 0)
                {
                    // The cn check follows the same blank-counts-as-missing rule.
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    cn.Text = "";
                }
                else
                {
                    DirectoryEntry dire = cyleZo.Dire(dnb);
                    string DN = "cn=" + cyleZo.MDN(cn.Text);
                    // The child is named from cn (passed through cyleZo.MDN), not from
                    // displayName, so an edited display name never changes the entry's name.
                    DirectoryEntry ent = dire.Children.Add(DN, "contact");
                    // sn is stored untrimmed and displayName trimmed; the optional attributes are
                    // written only when non-empty.
                    ent.Properties["sn"].Value = sn.Text;
                    if (givenName.Text.Length != 0)
                    {
                        ent.Properties["givenName"].Value = givenName.Text; 
                    }
                    if (displayName.Text.Length != 0)
                    {
                        ent.Properties["displayName"].Value = displayName.Text.Trim();
                    }
                    try
                    {
                        // On failure the message is shown and the return skips the logging, grid
                        // refresh and edit form that follow.
                        ent.CommitChanges();
                    }
                    catch (Exception exc)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorCreateContact + "\n" + exc.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        sn.Focus();
                        return;
                    }

                    // distinguishedName is read from the entry only after a successful commit.
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(),cn.Text, ent.Properties["distinguishedName"].Value.ToString(),"contact",cn.Text,"","new contact created","contact");
                    cyleZo.FillDS(ent);

                    // Full DN of the new entry, the relative "cn=..." name followed by the
                    // container, passed to the edit form.
                    string DN2 = DN + "," + dnb;
                    
                    (Nutzform as Nutzerverwaltung).fromNewUser = true;
                    (Nutzform as Nutzerverwaltung).SetDatagrid(ent);
                    // Nutzform is the Owner captured in the load handler; the casts above expect
                    // that owner to be a Nutzerverwaltung.
                    frmeditContact newUser = new frmeditContact(DN2);
                    newUser.ShowDialog();

                }
           
        }
        /// <summary>
        /// With sn "Doe" and givenName "John", cn becomes "Doe, John" for "de" and "John Doe"
        /// otherwise, or just "Doe" with no given name. displayName is overwritten too, so manual
        /// edits to it are lost on each name change.
        /// </summary>
        private void sn_TextChanged(object sender, EventArgs e)
        {
            if (givenName.Text.Length > 0)
            {
                if (culture == "de")
                {
                    cn.Text = sn.Text + ", " + givenName.Text;
                }
                else
                {
                    cn.Text = givenName.Text + " " + sn.Text;
                }

            }
            else
            {
                cn.Text = sn.Text;
            }
            displayName.Text = cn.Text;
          
        }

        /// <summary>
        /// Mirrors sn_TextChanged so cn follows whichever name field changes; both must keep the
        /// same logic.
        /// </summary>
        private void givenName_TextChanged(object sender, EventArgs e)
        {
            if (givenName.Text.Length > 0)
            {
                if (culture == "de")
                {
                    cn.Text = sn.Text + ", " + givenName.Text;
                }
                else
                {
                    cn.Text = givenName.Text + " " + sn.Text;
                }

            }
            else
            {
                cn.Text = sn.Text;
            }
            displayName.Text = cn.Text;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            frmNewProxyaddress frm2 = new frmNewProxyaddress(this);
            frm2.ShowDialog();
        }

        private void frmNewContact_Load(object sender, EventArgs e)
        {
            // A missing session flag converts to false and denies access.
            if (!Convert.ToBoolean(Session["Basis_contactNew"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            Nutzform = this.Owner;
            // Only German-named cultures get the "surname, given name" order.
            if (Application.CurrentCulture.EnglishName.StartsWith("German"))
            {
                culture = "de";
            }
            else
            {
                culture = "en";
            }

        }

        private void abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmNewContact_KeyDown(object sender, KeyEventArgs e)
        {
            // Key code 27 is Escape; confirmation is asked only when cn already holds text, and
            // Cancel keeps the form open.
            if (e.KeyValue == 27)
            {
                if (cn.Text.Length > 0)
                {
                    DialogResult res = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Hand);
                    if (res == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                this.Close();
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root folder.
            string str = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, str + "ADOplus.chm",HelpNavigator.TableOfContents);
            }
            catch (Exception exc)
            {
                // Shows the inner exception when there is one, otherwise the caught exception
                // itself.
                Gizmox.WebGUI.Forms.MessageBox.Show((exc.InnerException ?? exc).ToString());
            }
        }
    }
}
