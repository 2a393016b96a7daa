/*
 * Creates a common-area phone for a directory entry by running New-CSCommonAreaPhone over remote
 * PowerShell, then optionally grants it a voice policy. The Load handler fills the pool list and
 * SIP domains, picks the first pool into poolserver, and snapshots every text box, check box and
 * combo value into its Tag. Ok_Click opens one runspace on poolserver and uses it for both the
 * creation command and the voice policy grant, then closes it and the form. The radio-button
 * handlers set SipAddressType, which decides whether an explicit SipAddress is sent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
namespace WindowsApplication3
{
    public partial class frmNewLyncContact : Form
    {
        /// <summary>
        /// Directory entry passed to the constructor; its displayname and distinguishedName
        /// attributes seed the form.
        /// </summary>
        private DirectoryEntry user;
        private ArrayList SipDomains;
        private string displayn;
        /// <summary>
        /// Pool chosen during Load; stays empty when no pools are returned, and is then used both
        /// for the SIP domain lookup and for the PowerShell connection.
        /// </summary>
        private string poolserver = "";
        /// <summary>
        /// Set by the radio-button handlers to "EmailAddress", "FirstLastName" or "None"; only
        /// "None" changes the command built in Ok_Click.
        /// </summary>
        string SipAddressType = "";
        /// <summary>
        /// Becomes true once any tracked control differs from its load-time snapshot; nothing in
        /// this class resets it.
        /// </summary>
        bool übernehmen = false;
        public frmNewLyncContact(DirectoryEntry UserPar)
        {
            InitializeComponent();
            user = UserPar;
            // The attribute can be absent, so displayn stays null and the DisplayName box starts
            // empty.
            if (user.Properties["displayname"].Value != null)
            {
                displayn = user.Properties["displayname"].Value.ToString();
            }
        }
        private void frmNewLyncUser_Load(object sender, EventArgs e)
        {
            UseEmail.Checked = true;
            SipAddressType = "EmailAddress";
            EditSIPText.Enabled = false;
            EditSIPCombo.Enabled = true;
            DisplayName.Text = displayn;
            VoicePolicy_Del.Enabled = false;
            VoicePolicy.Text = Windowsapplication3.Resource.Automatic;
            // This text is later sent as the DN parameter and as the Identity of the voice policy
            // grant.
            DN.Text = user.Properties["distinguishedName"].Value.ToString();
            ArrayList Pools = cyleZo.getLyncPools();
            // Only odd indices are taken, so a list of four entries adds entries 1 and 3 and skips
            // entries 0 and 2.
            for (int i = 1; i < Pools.Count; i += 2)
            { comboPool.Items.Add(Pools[i]); }
            // With one or more pools the first is selected and stored in poolserver; with none,
            // poolserver keeps its empty value.
            if (comboPool.Items.Count == 1)
            {
                comboPool.SelectedIndex = 0;
                comboPool.Text = comboPool.SelectedItem.ToString();
                poolserver = comboPool.Text;
            }
            if (comboPool.Items.Count > 1)
            {
                comboPool.SelectedIndex = 0;
                comboPool.Text = comboPool.SelectedItem.ToString();
                poolserver = comboPool.Text;
            }
            // Domains are fetched for the initially selected pool only; nothing here reloads them
            // when the pool selection changes.
            SipDomains = cyleZo.GetLyncSipDomain(poolserver);
            for (int i = 0; i < SipDomains.Count; i++)
            {
                EditSIPCombo.Items.Add(SipDomains[i].ToString());
            }
            // Runs after all fields are filled, so each Tag holds the loaded value that
            // displayName_Validated compares against.
            foreach (Control ctrl in GetControls(this))
            {
                if (ctrl is Gizmox.WebGUI.Forms.TextBox)
                {
                    (ctrl as Gizmox.WebGUI.Forms.TextBox).Tag = (ctrl as Gizmox.WebGUI.Forms.TextBox).Text;
                    (ctrl as Gizmox.WebGUI.Forms.TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if (ctrl is Gizmox.WebGUI.Forms.CheckBox)
                {
                    (ctrl as Gizmox.WebGUI.Forms.CheckBox).Tag = (ctrl as Gizmox.WebGUI.Forms.CheckBox).Checked;
                    (ctrl as Gizmox.WebGUI.Forms.CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (ctrl is Gizmox.WebGUI.Forms.ComboBox)
                {
                    (ctrl as Gizmox.WebGUI.Forms.ComboBox).Tag = (ctrl as Gizmox.WebGUI.Forms.ComboBox).Text;
                    (ctrl as Gizmox.WebGUI.Forms.ComboBox).TextChanged += new EventHandler(displayName_Validated);
              }

            }
        }
        /// <summary>
        /// Rescans every tracked control on each change; it can only set the flag, so editing a
        /// field back to its original value does not clear it.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            foreach (Control ctrl in GetControls(this))
            {

                if (ctrl is Gizmox.WebGUI.Forms.TextBox)
                {
                
                   if ((ctrl as Gizmox.WebGUI.Forms.TextBox).Text != (string)(ctrl as Gizmox.WebGUI.Forms.TextBox).Tag)
                    {
                        übernehmen = true;
                    }
                }
                if (ctrl is Gizmox.WebGUI.Forms.CheckBox)
                {
                    if ((ctrl as Gizmox.WebGUI.Forms.CheckBox).Checked != (bool)(ctrl as Gizmox.WebGUI.Forms.CheckBox).Tag)
                    {
                        übernehmen = true;
                    }
                }
                if (ctrl is Gizmox.WebGUI.Forms.ComboBox)
                {
                    if ((ctrl as Gizmox.WebGUI.Forms.ComboBox).Text != (string)(ctrl as Gizmox.WebGUI.Forms.ComboBox).Tag)
                    {
                        übernehmen = true;
                    }
                }
            }
        }
        /// <summary>
        /// Returns each descendant once, deepest levels first: for the form, the group box's
        /// children come from the recursive call, then the form's direct controls are appended.
        /// </summary>
        private ArrayList GetControls(Control ctrl)
        {
            ArrayList ctrls = new ArrayList();
            if (ctrl.HasChildren)
            {
                foreach (Control child in ctrl.Controls)
                    ctrls.AddRange(GetControls(child));
            }
            ctrls.AddRange(ctrl.Controls);

            return ctrls;
        }
        private void label3_Click(object sender, EventArgs e)
        {
        }
        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void label4_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Closes without running any command.
        /// </summary>
        private void abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Ok_Click(object sender, EventArgs e)
        {
       
            // The runspace is created here but opened only inside the try block, after the command
            // is built.
            WSManConnectionInfo lyncshellInfo = cyleZo.GetLyncPSWaninfo(poolserver);
            Runspace runspace = RunspaceFactory.CreateRunspace(lyncshellInfo);
	        bool HatError = false;
	        try
	        {
		        PowerShell psNSpace = PowerShell.Create();

		        // this creates a powershell command with parameters
		        PSCommand nspaceCommand = new PSCommand();

		        // create the powershell command
		        nspaceCommand.AddCommand("New-CSCommonAreaPhone");
		        nspaceCommand.AddParameter("DN", DN.Text);
                // Uses the combo's current text, which may differ from poolserver if the user
                // picked another pool after load.
                nspaceCommand.AddParameter("RegistrarPool", comboPool.Text);
                nspaceCommand.AddParameter("LineUri", LineURI.Text);
                nspaceCommand.AddParameter("Displayname", DisplayName.Text);
                nspaceCommand.AddParameter("DisplayNumber", DisplayNumber.Text);
                if (SipAddressType == "None")
                {
                    nspaceCommand.AddParameter("SipAddress", "sip:" + EditSIPText.Text.Trim() + "@" + EditSIPCombo.Text);
                }

		       
		        // assign command to powershell object
		        psNSpace.Commands = nspaceCommand;

		        // open our runspace
		        runspace.Open();

		        // assign the runspace to our powershell object
		        psNSpace.Runspace = runspace;

		        Collection<PSObject> nspaceResult = psNSpace.Invoke();

		        // check for any errors writing to powershell
		        foreach (ErrorRecord err in psNSpace.Streams.Error)
		        {
			        // The first error record aborts the whole operation: the form stays open, the
			        // voice policy is skipped, and the finally block sees HatError and writes no
			        // log entry.
			        HatError = true;
                    Gizmox.WebGUI.Forms.MessageBox.Show(err.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
			        psNSpace.Dispose();
			        psNSpace = null;
			        runspace.Close();
			        return;
		        }
		        psNSpace.Dispose();
		        psNSpace = null;

	        }
	        catch (Exception Ex)
	        {
                // Same outcome as an error record: message shown, runspace closed, form left open,
                // no log entry.
                Gizmox.WebGUI.Forms.MessageBox.Show(Ex.Message, Windowsapplication3.Resource.ErrorCaption);
		        HatError = true;
		        runspace.Close();
		        return;
	        }
	        finally
	        {
                // Runs on both the normal and the early-return paths, so the change is logged only
                // when creation produced no error.
                if (!HatError)
                {
                    cyleZo.logchange(Basis.ActUser, displayn, DN.Text, "Lync Activated", "", "", "Lync Activated", "user");
                }
	        }
     

	        // now set the policies sequentially
            if (!VoicePolicy.Text.StartsWith(Windowsapplication3.Resource.Automatic))
            {
                // The grant is skipped while the field still starts with the Automatic text; it
                // reuses the runspace opened for the creation command.
                try
                {
                    // create the powershell command
                    PowerShell psvoice = PowerShell.Create();
                    PSCommand voiceCommand = new PSCommand();

                    // create the powershell command
                    voiceCommand.AddCommand("Grant-CSVoicePolicy");
                    voiceCommand.AddParameter("Identity", DN.Text);
                    // Targets the domain controller held in Basis.DC.
                    voiceCommand.AddParameter("DomainController", Basis.DC);
                    voiceCommand.AddParameter("PolicyName", VoicePolicy.Text);

                    // assign command to powershell object
                    psvoice.Commands = voiceCommand;
                    psvoice.Runspace = runspace;

                    Collection<PSObject> voiceResult = psvoice.Invoke();

                    // check for any errors writing to powershell
                    foreach (ErrorRecord err in psvoice.Streams.Error)
                    {
                        // Errors here are only displayed; unlike the creation step, they do not
                        // stop the form from closing.
                        Gizmox.WebGUI.Forms.MessageBox.Show(err.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                    psvoice.Dispose();
                    psvoice = null;
                }
                catch (Exception ex)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message);

                }
            }
            //ende Voice

       

            // close the runspace
            runspace.Close();
            // Reached only after the creation step succeeded, whether or not the voice policy was
            // granted.
            Close();
        }
        /// <summary>
        /// Disables both manual SIP inputs so their contents are ignored by Ok_Click.
        /// </summary>
        private void UseEmail_CheckedChanged(object sender, EventArgs e)
        {
            if (UseEmail.Checked == true)
            {
                SipAddressType = "EmailAddress";
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
            }
        }
        private void UseFirstLast_CheckedChanged(object sender, EventArgs e)
        {
            if (UseFirstLast.Checked == true)
            {
                SipAddressType = "FirstLastName";
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
                EditSIPCombo.Enabled = false;
            }
        }
        /// <summary>
        /// Enables the manual inputs; "None" makes Ok_Click build the SipAddress from them.
        /// </summary>
        private void EditSIP_CheckedChanged(object sender, EventArgs e)
        {
            if (EditSIP.Checked == true)
            {
                SipAddressType = "None";
                EditSIPText.Enabled = true;
                EditSIPCombo.Enabled = true;
            }
        }

        /// <summary>
        /// Restoring the Automatic text makes Ok_Click skip the voice policy grant.
        /// </summary>
        private void VoicePolicy_Del_Click(object sender, EventArgs e)
        {
           VoicePolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        private void VoicePolicy_Sel_Click(object sender, EventArgs e)
        {
            // The selection dialog returns its result through its Tag: "Delete", empty for no
            // choice, or a policy name.
            frmSelectLyncPolicy SelectLyncPolicy = new frmSelectLyncPolicy("VoicePolicy");
            SelectLyncPolicy.ShowDialog();
            if (SelectLyncPolicy.Tag.ToString() == "Delete")
            {
                // "Delete" clears the field instead of restoring the Automatic text.
                VoicePolicy.Text = "";
                return;
            }
            else if (SelectLyncPolicy.Tag.ToString() == "" || SelectLyncPolicy.Tag.ToString() == null)
            {
                return;
            }
            VoicePolicy.Text = SelectLyncPolicy.Tag.ToString();
        }

        private void hilfeToolStripButton_Click_1(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root folder.
            string path = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, path + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception when there is one, otherwise the exception itself,
                // including its stack trace.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }

        }

    }
}
