/*
 * Edits one directory entry in a web form. The constructor puts the entry's distinguished name
 * into the status strip. Load fills the fields from that entry through cyleZo, saves each field's
 * loaded value in its Tag and only then attaches change handlers. Each later edit runs
 * CheckChanges, which enables the apply button when a TextBox, CheckBox or ComboBox differs from
 * its Tag. Apply, OK and Cancel all read that button's Enabled state as "there are unsaved
 * changes", and writing goes through cyleZo.WriteChanges behind an edit right.
 */
using System;
using System.DirectoryServices;
using System.Resources;
using System.Web;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;
using System.Security.Cryptography;

namespace WindowsApplication3
{
    public partial class frmEditOU : Form
    {
        public frmEditOU(string strDN)
        {
            string strDN_lokal = strDN;
            InitializeComponent();
            // Load, apply, OK and the object dialog all read the distinguished name back from this
            // label, so it must be set here, before Load runs.
            distinguishedName.Text = strDN;
        }

        private void Form6_Load(object sender, System.EventArgs e)
        {
            DirectoryEntry TargetOU = cyleZo.Dire(distinguishedName.Text);
            cyleZo.LoadForm(TargetOU, this);

            // managedBy is a hidden, disabled TextBox that holds the manager's DN as filled by
            // LoadForm. managedByOut shows that object's Name, looked up through DireGC, with the
            // DN as its tooltip.
            if (managedBy.Text.Length > 0)
            {
                DirectoryEntry MB_DE = cyleZo.DireGC(managedBy.Text);
                managedByOut.Text = MB_DE.Properties["Name"].Value.ToString();
                toolTip1.SetToolTip(managedByOut, managedBy.Text);
            }
            foreach (String clList in cyleZo.GetCountryList())
            {
                co.Items.Add(clList);
            }
            // The form opens with no pending changes; only CheckChanges and SelManager_DoWork
            // enable this button again.
            übernehmen.Enabled = false;
            

            // Snapshot every field's loaded value into Tag before attaching handlers, so loading
            // never counts as an edit and CheckChanges() compares against what the directory returned.
            foreach (object o in cyleZo.GetControls(this))
            {
                if (o is TextBox)
                {
                    (o as TextBox).Tag = (o as TextBox).Text;
                    (o as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }

                if (o is CheckBox)
                {
                    (o as CheckBox).Tag = (o as CheckBox).Checked;
                    (o as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                // A ComboBox is compared by Text, so picking another country from co counts as an
                // edit.
                if (o is ComboBox)
                {
                    (o as ComboBox).Tag = (o as ComboBox).Text;
                    (o as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
            }

        }
        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void Form6_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void streetAddress_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            // Nothing is written when the Basis.ouEdit right is missing. Disabling the button then
            // also clears the unsaved-change state that Cancel and OK test.
            bool adminR = Basis.ouEdit;
            string dn = distinguishedName.Text;
            if (!adminR)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                übernehmen.Enabled = false;
            }
            else
            {
                // The Tags are not refreshed after writing, so CheckChanges still compares against
                // the values loaded when the form opened.
                DirectoryEntry insertOU = cyleZo.Dire(dn);
                cyleZo.WriteChanges(insertOU, this);
                übernehmen.Enabled = false;
            }
        }

        private void Abbrechen_Click_1(object sender, EventArgs e)
        {
            
            // The dialog only appears while apply is enabled. Choosing Cancel in it keeps the form
            // open.
            if (übernehmen.Enabled)
            {
                DialogResult result;
                result = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // There are three cases. With no pending changes the form closes without writing. With
            // pending changes but no Basis_ouEdit flag in the session, a denial is shown and the
            // form stays open. Otherwise the changes are written and the form closes.
            if (!übernehmen.Enabled)
            {
                Close();
            }
            else if ((!Convert.ToBoolean(Session["Basis_ouEdit"])) & (übernehmen.Enabled == true))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                string dn = distinguishedName.Text;
                DirectoryEntry updOU = cyleZo.Dire(dn);
                cyleZo.WriteChanges(updOU, this);
                Close();
            }
        }
        private void displayName_Validated(object sender, EventArgs e)
        {

            CheckChanges();
        }
        /// <summary>
        /// This method only ever sets Enabled to true, so a field edited back to its loaded value
        /// leaves apply enabled. The casts rely on the Tags set in Load.
        /// </summary>
        private void CheckChanges()
        {
            foreach (object o in cyleZo.GetControls(this))
            {
                if (o is TextBox)
                {
                    if ((o as TextBox).Text != ((string)((o as TextBox).Tag)))
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (o is CheckBox)
                {
                    if ((o as CheckBox).Checked != ((bool)(o as CheckBox).Tag))
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (o is ComboBox)
                {
                    if ((o as ComboBox).Text != ((string)((o as ComboBox).Tag)))
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        private void toolStrip1_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Objekt_Click(object sender, EventArgs e)
        {
            frmObject extobject = new frmObject(distinguishedName.Text);
            extobject.ShowDialog();
        }

        private void frmEditOU_KeyDown(object sender, KeyEventArgs e)
        {
            // Escape follows the same confirm-then-close rule as Cancel, using different message
            // resources.
            if (e.KeyCode == Keys.Escape)
            {
                if (übernehmen.Enabled)
                {
                    DialogResult result;
                    result = MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.RequestCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                Close();
            }
        }

        private void Select_Click(object sender, EventArgs e)
        {

            // The selector gets this form and reports the chosen object back through
            // SelManager_DoWork.
            frmSelObj selGroup = new frmSelObj("STD", true, this);
            selGroup.ShowDialog();
        }
        /// <summary>
        /// A Tag of "Delete" or "" clears both manager fields. Any other Tag is taken as a DN,
        /// stored in managedBy and resolved through DireGC for its display name. The "" case
        /// returns at once. In the "Delete" case the length check below fails. So only a non-empty
        /// DN differing from the loaded one enables apply: for example, a loaded "" followed by a
        /// picked DN enables it, while picking the loaded DN again does not.
        /// </summary>
        public void SelManager_DoWork(string Tag)
        {
            if (Tag == "Delete")
            {
                managedBy.Text = "";
                managedByOut.Text = "";
            }
            else
            {
                if (Tag == "")
                {
                    managedBy.Text = "";
                    managedByOut.Text = "";

                    return;

                }
                managedBy.Text = Tag;
                DirectoryEntry MB_DE = cyleZo.DireGC(Tag);
                managedByOut.Text = MB_DE.Properties["Name"].Value.ToString();

            }

            if (managedBy.Text.Length > 0)
            {
                // managedBy.Tag holds the DN captured in Load.
                if (managedBy.Text != managedBy.Tag.ToString())
                {

                    übernehmen.Enabled = true;
                    toolTip1.SetToolTip(managedByOut, managedBy.Text);

                }


            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void Stadt_TextChanged(object sender, EventArgs e)
        {
        }

        private void hilfeToolStripButton_Click_1(object sender, EventArgs e)
        {
            // The help file ADOplus.chm is taken from the physical application root of the current
            // HTTP request. If showing it fails, the inner exception's text is shown, or the
            // exception's own text when there is no inner exception.
            string applPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, applPath + "ADOplus.chm", HelpNavigator.TableOfContents);

            }
            catch (Exception ex)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
            }

        }
    }
}
