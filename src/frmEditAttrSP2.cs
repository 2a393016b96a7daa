/*
 * Edits a set of directory attributes of one DirectoryEntry in a WebGUI form. On load, the entry's
 * name and distinguished name are shown, cyleZo.LoadForm is called with the entry and the form,
 * and each text box, check box and combo box from cyleZo.GetControls gets its current value saved
 * in Tag as a baseline, plus a change handler. A value that differs from its baseline enables the
 * übernehmen button. That button's enabled state then decides whether OK writes through
 * cyleZo.WriteChanges and whether cancel or refresh ask before discarding. Five toolbar buttons
 * open a modal multi-value editor on the same entry.
 */
using Microsoft.Win32;
using System;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Xml.Serialization;



namespace WindowsApplication3
{
    public partial class frmEditAttrSP2 : Form
    {

        
        /// <summary>
        /// Distinguished name captured once in the constructor and shown in the status bar on every
        /// FormLoad.
        /// </summary>
        public string DName;
        public DirectoryEntry user;
        
    

        public frmEditAttrSP2(DirectoryEntry UserPar)
        {
            InitializeComponent();
            // The entry must carry a DistinguishedName value, since its Value is converted to text
            // without a null check.
            user = UserPar;
            DName = user.Properties["DistinguishedName"].Value.ToString();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void label9_Click(object sender, EventArgs e)
        {

        }

        private void label28_Click(object sender, EventArgs e)
        {

        }

        private void extensionAttribute3_TextChanged(object sender, EventArgs e)
        {
        }

        private void extensionAttribute7_TextChanged(object sender, EventArgs e)
        {
        }

        private void frmEditAttrSP2_Load(object sender, EventArgs e)
        {

            name.Text = (string)user.Properties["name"].Value;
            FormLoad();
        }

        private void FormLoad()
        {
            // Loading runs before the loop below, so the Tag baselines hold the loaded values, and
            // filling the boxes here fires no change handler that would enable übernehmen.
            cyleZo.LoadForm(user,this);
            DN.Text = DName;
          
            // Disabled here so that a reload starts with no pending changes.
            übernehmen.Enabled = false;
            
            foreach (var ctrl in cyleZo.GetControls(this))
            {
               
                if (ctrl is TextBox)
                {
                    (ctrl as TextBox).Tag = (ctrl as TextBox).Text; 
                    (ctrl as TextBox).TextChanged += new EventHandler(displayName_Validated); 
                }
                if(ctrl is CheckBox)
                {
                    (ctrl as CheckBox).Tag = (ctrl as CheckBox).Checked; 
                    (ctrl as CheckBox).CheckedChanged += new EventHandler(displayName_Validated); 
                }
                if(ctrl is ComboBox)
                {
                    (ctrl as ComboBox).Tag = (ctrl as ComboBox).Text; 
                    (ctrl as ComboBox).TextChanged += new EventHandler(displayName_Validated); ;
                }
            }            
        }

        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges(); ;
        }

        /// <summary>
        /// Only ever sets übernehmen to enabled, never back to disabled. If a Tag is "abc" and the
        /// text becomes "abd", the button turns on, and typing "abc" again leaves it on. Tags are
        /// not renewed after applying, so any later change event re-enables the button while any
        /// field still differs from the last loaded values.
        /// </summary>
        private void CheckChanges()
        {
            foreach (var ctrl in cyleZo.GetControls(this))
            {
                if (ctrl is TextBox)
                {
                    if ((ctrl as TextBox).Text != ((ctrl as TextBox).Tag as String))
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctrl is CheckBox)
                {
                    // Tag holds a boxed bool, and the as bool? cast unboxes it for the lifted
                    // comparison.
                    if ((ctrl as CheckBox).Checked != ((ctrl as CheckBox).Tag as bool?))
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctrl is ComboBox)
                {
                    if ((ctrl as ComboBox).Text != ((ctrl as ComboBox).Tag as String))
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }
        private void OK_Click(object sender, EventArgs e)
        {
            {
                // Writes only when a change was detected and not yet applied, so an unchanged form
                // closes without writing.
                if (übernehmen.Enabled)
                {
                    cyleZo.WriteChanges(user, this);
                }
                
                this.Close();
            }


        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Asks for confirmation only when there are unapplied changes. Cancel keeps the form
            // open with its edits.
            if (übernehmen.Enabled)
            {
                DialogResult result1 = MessageBox.Show((string)Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result1 == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            cyleZo.WriteChanges(user, this);
            übernehmen.Enabled = false;
        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            {
                if (übernehmen.Enabled)
                {
                    // Reload discards unapplied edits, so the user may stop here. On OK, FormLoad
                    // refills the controls and resets every baseline.
                    DialogResult result1 = MessageBox.Show((string)Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (result1 == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                FormLoad();
            }
        }

        private void MV1_Click(object sender, EventArgs e)
        {
            // Opens a modal editor for the given attribute name on the same entry. The same
            // pattern is used with attributes 2 to 5 below.
            frmEditMultiValue FEMV = new frmEditMultiValue(user, "msExchExtensionCustomAttribute1");
           FEMV.ShowDialog();
        }

        private void MV2_Click(object sender, EventArgs e)
        {
            frmEditMultiValue FEMV = new frmEditMultiValue(user, "msExchExtensionCustomAttribute2");
            FEMV.ShowDialog();
        }

        private void MV3_Click(object sender, EventArgs e)
        {
            frmEditMultiValue FEMV = new frmEditMultiValue(user, "msExchExtensionCustomAttribute3");
            FEMV.ShowDialog();
        }

        private void MV4_Click(object sender, EventArgs e)
        {
            frmEditMultiValue FEMV = new frmEditMultiValue(user, "msExchExtensionCustomAttribute4");
            FEMV.ShowDialog();
        }

        private void MV5_Click(object sender, EventArgs e)
        {
            frmEditMultiValue FEMV = new frmEditMultiValue(user, "msExchExtensionCustomAttribute5");
            FEMV.ShowDialog();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root folder.
            string stHelpFile = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, stHelpFile + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Any failure is shown as text, preferring the inner exception when one is
                // present.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

    }
}
