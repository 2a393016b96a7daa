/*
 * Loads and edits a Lync common area phone that belongs to the directory entry passed in, talking
 * to the entry's pool server through remote PowerShell. The constructor keeps the entry and its
 * display name; the Load handler finds the pool server and its SIP domains, runs
 * Get-CSCommonAreaPhone, and fills the fields. It then stores each text box, check box and combo
 * box value in that control's Tag as the baseline. Every edit compares the controls with these
 * Tags to enable the apply button. übernehmenDo compares again setting by setting and sends a
 * cmdlet for each changed one over a single runspace, logging each change whose command reported
 * no error; OK applies and closes, cancel only closes.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Microsoft.Win32;

using System.Management.Automation.Runspaces;
using System.Management.Automation;

namespace WindowsApplication3
{
    public partial class  frmEditLyncContact : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Directory entry of the phone's account; its displayname becomes DN.Text, the Identity
        /// for every cmdlet, and its distinguishedName goes into each change log entry.
        /// </summary>
        DirectoryEntry  user;
        string SipAddressType="";
        /// <summary>
        /// Raw SIP address from Get-CSCommonAreaPhone, e.g. "sip:lobby@dom"; Load splits it into
        /// EditSIPText and EditSIPCombo. It stays empty when the cmdlet returns no object or no
        /// SipAddress.
        /// </summary>
        public string SipAddress="";
        string Sipdomain="";
        /// <summary>
        /// Pool server found in Load and reused by übernehmenDo to build its connection, so
        /// applying depends on Load having set it.
        /// </summary>
        string LyncServer;
        /// <summary>
        /// SIP domains of the pool, filled in Load and offered as the choices of EditSIPCombo.
        /// </summary>
        ArrayList SipDomains;
        bool uebernehmen=false;
        /// <summary>
        /// AD display name, left empty when the attribute is missing; Load closes the form in that
        /// case, and the value is also the name written to the change log.
        /// </summary>
        string displayn="";

        public frmEditLyncContact(DirectoryEntry UserPar )
        {
            // Controls must exist before Load runs, since Load writes into them; the constructor
            // itself makes no remote call.
            InitializeComponent();
            user = UserPar;
            // A missing displayname attribute leaves displayn empty instead of throwing.
            if (user.Properties["displayname"].Value  != null )
            { displayn = user.Properties["displayname"].Value.ToString(); }
        }


        private void frmEditLyncContact_Load(object sender, EventArgs e)
        {
            // Reset to the default cursor in the finally block after the read.
            this.Cursor = Cursors.WaitCursor;

            DN.Text = displayn;
            // Without a display name there is no Identity to look up, so the form closes before
            // any remote call.
            if (displayn.Length == 0)
            { this.Close(); } else
            { 
            // Default shown when the phone has no voice policy; the read below overwrites it only
            // when VoicePolicy comes back non-null.
            this.VoicePolicy.Text = Windowsapplication3.Resource.Automatic;
            LyncServer = cyleZo.GetLyncPoolServer(user);
            SipDomains =  cyleZo.GetLyncSipDomain(LyncServer);
            for (int i = 0; i < SipDomains.Count; i++)
                {
                    EditSIPCombo.Items.Add(SipDomains[i]);
                }

            // Connection settings for remote PowerShell on the pool server; übernehmenDo builds
            // its own runspace from the same call.
            WSManConnectionInfo connectionInfo = cyleZo.GetLyncPSWaninfo(LyncServer);


            Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);  //pseinformation wird übergeben
            try
            {
                PowerShell powerShell = PowerShell.Create();   //Specify Powershell Commands
                PSCommand command = new PSCommand();
                // Reads the phone whose Identity is the AD display name, against Basis.DC, the
                // same domain controller the writes in übernehmenDo name.
                command.AddCommand("Get-CSCommonAreaPhone");
                command.AddParameter("Identity",DN.Text); 
                command.AddParameter("DomainController", Basis.DC ); 
                
                powerShell.Commands = command;
                // Opened only after the command is built; a failure to connect throws into the
                // catch below.
                runspace.Open();  //Connecting

                powerShell.Runspace = runspace;

                Collection<PSObject> PSOutput = powerShell.Invoke();   //Executing commands
                // Each property is copied only when non-null, so missing values keep the defaults
                // set above; if several objects come back, the last one's values win.
                foreach (PSObject outputItem in PSOutput)
                {
                    if (outputItem.Properties["SipAddress"].Value != null) { SipAddress = outputItem.Properties["SipAddress"].Value.ToString() ; }
                    if (outputItem.Properties["RegistrarPool"].Value != null) { RegistrarPool.Text  = outputItem.Properties["RegistrarPool"].Value.ToString(); }
                    if (outputItem.Properties["DisplayName"].Value != null) { DisplayName.Text = outputItem.Properties["DisplayName"].Value.ToString(); }
                    if (outputItem.Properties["DisplayNumber"].Value != null) { DisplayNumber.Text = outputItem.Properties["DisplayNumber"].Value.ToString(); }
                    if (outputItem.Properties["VoicePolicy"].Value != null) { VoicePolicy.Text = outputItem.Properties["VoicePolicy"].Value.ToString(); }
                    if (outputItem.Properties["LineURI"].Value != null) { LineURI.Text = outputItem.Properties["LineURI"].Value.ToString(); }
                }

                // Non-terminating cmdlet errors do not throw; they are collected in the Error
                // stream and shown as one message box each, and values already copied stay in the
                // fields.
                if (powerShell.Streams.Error.Count > 0)
                {
                    {
                        foreach (ErrorRecord errorItem in powerShell.Streams.Error)
                        {
                            MessageBox.Show(errorItem.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                        }
                    }
                }
                powerShell.Dispose();
                powerShell = null;
               
            }
            catch (Exception ex)
            {

                // Returning here skips the SIP split and the Tag snapshot, so no baseline is
                // stored and no change handlers are attached for this form.
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                runspace.Close();
                
                return;
            }
            finally
            {
                // Runs on every path, including the catch's return, so the cursor is restored
                // after the read.
                runspace.Close();
                this.Cursor = Cursors.Default;
            }

            try 
            { 
            
            // Example: "sip:lobby@dom" splits into "sip:lobby" and "dom"; Substring(4) drops the
            // four-character "sip:" prefix, giving "lobby". An empty address throws at Substring,
            // one without '@' throws at index 1 after the text box is set; the empty catch
            // swallows both.
            string[] SipAddressarry = SipAddress.Split('@');
            EditSIPText.Text = SipAddressarry[0].Substring(4);
            EditSIPCombo.Text = SipAddressarry[1];
            }
            catch (Exception ex)            
            { 
            }

            // Snapshot of the loaded values: each text box, check box and combo box gets its
            // current value in Tag, which displayName_Validated and übernehmenDo treat as the
            // original. It has to follow the filling above, or every loaded value would count as a
            // change.
            foreach (object ctrl in cyleZo.GetControls(this ))
            {
                if (ctrl is TextBox)
                {
                    (ctrl as TextBox).Tag = (ctrl as TextBox).Text;
                    (ctrl as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                // Check boxes keep a bool in Tag, which displayName_Validated unboxes as bool.
                if (ctrl is CheckBox)
                {
                    (ctrl as CheckBox).Tag =(ctrl as CheckBox).Checked ;
                    (ctrl as CheckBox).CheckedChanged  += new EventHandler(displayName_Validated);
                }
                if (ctrl is ComboBox)
                {
                    (ctrl as ComboBox ).Tag = (ctrl as ComboBox).Text;
                    (ctrl as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
            }
            // Starts disabled; only a control that differs from its Tag turns it on.
            übernehmen.Enabled = false;
        }
        }
        /// <summary>
        /// Attached in Load to every tracked control; on any change it rescans all controls through
        /// GetControls and enables the apply button if one differs from its Tag. It never disables
        /// the button, so undoing an edit leaves it enabled until übernehmenDo finishes.
        /// </summary>
        void displayName_Validated(object sender, EventArgs e)
        {

            foreach (Control ctrl in GetControls(this))
            {
                if (ctrl is TextBox)
                {
                    // Exact comparison, so an added space enables the button even where
                    // übernehmenDo trims before comparing and then finds no change.
                    if ((ctrl as TextBox).Text != ((ctrl as TextBox).Tag as string))
                    {
                        übernehmen.Enabled = true;
                    }
                }

                if (ctrl is CheckBox)
                {
                    // The unboxing relies on Load having stored a bool Tag on this check box.
                    if ((bool)(ctrl as CheckBox).Checked != (bool)(ctrl as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctrl is ComboBox)
                {
                    if ((ctrl as ComboBox).Text != ((ctrl as ComboBox).Tag as string))
                    {
                        übernehmen.Enabled = true;
                    }
                }

            }


        }
         



        /// <summary>
        /// Returns every descendant of ctrl but not ctrl itself: for each child it first adds that
        /// child's own descendants, then adds the direct children. For this form, label5,
        /// EditSIPCombo and EditSIPText from the group box come before the form's direct controls,
        /// and each control appears once.
        /// </summary>
        ArrayList GetControls(Control ctrl)
        {
            ArrayList ctrllist = new ArrayList();

            if (ctrl.HasChildren)
                foreach (Control childctrl in ctrl.Controls)
                {
                    // Leaf children return an empty list, because their Controls collection is
                    // empty.
                    ctrllist.AddRange(GetControls(childctrl));
                }
            ctrllist.AddRange(ctrl.Controls);

            return ctrllist;
        }


       /// <summary>
       /// Bound to label3's Click in the designer; has no body.
       /// </summary>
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
        /// Closes without applying, so pending edits are discarded.
        /// </summary>
        private void abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    

        private void UseEmail_CheckedChanged(object sender, EventArgs e)
        {


        }

        private void UseFirstLast_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Resets the field to the Automatic text, which übernehmenDo sends as a null PolicyName
        /// rather than as a policy name.
        /// </summary>
        private void VoicePolicy_Del_Click(object sender, EventArgs e)
        {
            this.VoicePolicy.Text = Windowsapplication3.Resource.Automatic; 
        }

        /// <summary>
        /// Opens the voice policy picker and reads the choice from the picker's Tag after
        /// ShowDialog returns.
        /// </summary>
        private void VoicePolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy LP = new frmSelectLyncPolicy("VoicePolicy");
            LP.ShowDialog();
            // "Delete" empties the field, which übernehmenDo then sends as an empty PolicyName,
            // unlike VoicePolicy_Del's Automatic text; an empty Tag keeps the current value.
            if (LP.Tag.ToString()=="Delete")
            {
                VoicePolicy.Text = "";
                return;
            }
            else if (LP.Tag.ToString()=="" | LP.Tag.ToString()==null)
            { return; }
            VoicePolicy.Text = LP.Tag.ToString(); 
        }


        /// <summary>
        /// Applies each setting that differs from its Tag, in a fixed order: pool move, voice
        /// policy, SIP address, line URI, display name, display number. All commands share one
        /// runspace and address Identity DN.Text on Basis.DC. Returns false only when the runspace
        /// cannot open; a failing command shows its messages, skips its log entry, and the method
        /// still returns true.
        /// </summary>
        bool übernehmenDo()
        {
            this.Cursor = Cursors.WaitCursor;
            // Needed only for the change log entries written after each successful command.
            string distname = user.Properties["distinguishedName"].Value.ToString();


            WSManConnectionInfo connectionInfo = cyleZo.GetLyncPSWaninfo(LyncServer);


            Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);  //pseinformation wird übergeben
            try
            {
                // The only step whose failure stops the whole apply; no command has run at that
                // point.
                runspace.Open();   //Connecting
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                return false;
            }
            // Reset at the start of each block, so each log entry depends only on the error state
            // of that block's own command.
            bool fehler=false;

          
                // Case-insensitive: the current text is trimmed and upper-cased, the Tag only
                // upper-cased; e.g. " pool1 " against Tag "POOL1" compares "POOL1" with "POOL1"
                // and no move is sent.
                if (RegistrarPool.Text.ToUpper().Trim()  != ((string)RegistrarPool.Tag).ToUpper() )
                {
                    fehler = false;
                    //RegistrarPool
                    try
                    {
                        PowerShell powerShell = PowerShell.Create();   //Specify Powershell Commands
                        PSCommand command = new PSCommand();
                        // Moves the phone to the selected pool, with confirm passed as false so
                        // the cmdlet does not ask for confirmation.
                        command.AddCommand("move-CSCommonAreaPhone");
                        command.AddParameter("Identity", DN.Text );
                        command.AddParameter("DomainController", Basis.DC);
                        command.AddParameter("Target", RegistrarPool.Text );
                        command.AddParameter("confirm", false );

                        powerShell.Commands = command;

                        powerShell.Runspace = runspace;

                        Collection<PSObject> PSOutput = powerShell.Invoke();   //Executing commands
                        // The output is not used; only the Error stream and exceptions decide
                        // whether the change is logged.
                        foreach (PSObject outputItem in PSOutput)
                        {
                        }

                        if (powerShell.Streams.Error.Count > 0)
                        {
                            {
                                fehler = true;
                                foreach (ErrorRecord errorItem in powerShell.Streams.Error)
                                {
                                        MessageBox.Show(errorItem.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                                }
                            }
                        }
                        powerShell.Dispose();
                        powerShell = null;


                    }
                    catch (Exception ex)
                    {
                        fehler = true;
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                    // Logged under the category "user", while the other blocks log "contact".
                    if (!fehler) { cyleZo.logchange(Basis.ActUser , displayn, distname, "RegistrarPool", (string)RegistrarPool .Tag, RegistrarPool.Text , "RegistrarPool changed", "user"); }
                
                 
                 }
            

                // Compared without trimming; the box is read-only, so its text comes only from the
                // Sel and Del buttons or from Load.
                if (VoicePolicy.Text != (string)VoicePolicy.Tag)
                {
                    fehler = false;
                    //VoicePolicy
                    try
                    {
                        PowerShell powerShell = PowerShell.Create();   //Specify Powershell Commands
                        PSCommand command = new PSCommand();
                        command.AddCommand("Grant-CSVoicePolicy");
                        command.AddParameter("Identity", DN.Text);
                        command.AddParameter("DomainController", Basis.DC);
                        // The Automatic display text maps to a null PolicyName; any other text,
                        // including the empty one left by the picker's Delete, is passed as the
                        // name.
                        if (VoicePolicy.Text == Windowsapplication3.Resource.Automatic)
                        {
                            command.AddParameter("PolicyName",null );
                        }
                        else
                        {
                            command.AddParameter("PolicyName", VoicePolicy.Text);
                        }
                        
                        powerShell.Commands = command;

                        powerShell.Runspace = runspace;

                        Collection<PSObject> PSOutput = powerShell.Invoke();   //Executing commands
                        foreach (PSObject outputItem in PSOutput)
                        {
                        }

                        if (powerShell.Streams.Error.Count > 0)
                        {
                            {
                                fehler = true;
                                foreach (ErrorRecord errorItem in powerShell.Streams.Error)
                                {
                                    MessageBox.Show(errorItem.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                                }
                            }
                        }
                        powerShell.Dispose();
                        powerShell = null;


                    }
                    catch (Exception ex)
                    {
                        fehler = true;
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                    if (!fehler) { cyleZo.logchange(Basis.ActUser , displayn, distname, "VoicePolicy", (string)VoicePolicy.Tag, VoicePolicy.Text, "VoicePolicy changed", "contact"); }
                  

                }
            

                // Counts as changed when either the name part or the domain differs,
                // case-insensitively, after trimming the current value; the non-short-circuit |
                // evaluates both comparisons.
                if (EditSIPText.Text.ToUpper().Trim() != ((string)EditSIPText.Tag).ToUpper() | EditSIPCombo.Text.ToUpper().Trim() != ((string)EditSIPCombo.Tag).ToUpper())
                {
                    fehler = false;
                    //SIP
                    if (EditSIPText.Text.Length == 0)
                    {
                        // An empty name part is refused with a message: the SIP address is left as
                        // it is, nothing is logged, and the later blocks still run.
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.EmptyInvalid, Windowsapplication3.Resource.ErrorCaption );
                    }
                    else
                    {

                        try
                        {
                            PowerShell powerShell = PowerShell.Create();   //Specify Powershell Commands
                            PSCommand command = new PSCommand();
                            command.AddCommand("set-CSCommonAreaPhone");
                            command.AddParameter("Identity", DN.Text);
                            command.AddParameter("DomainController", Basis.DC);
                            // Rebuilds the full address, e.g. name " lobby " and domain "dom" give
                            // "sip:lobby@dom"; only the name part is trimmed.
                            command.AddParameter("SIPAddress", "sip:" + EditSIPText.Text.Trim() + "@" + EditSIPCombo.Text);

                            powerShell.Commands = command;
                            powerShell.Runspace = runspace;

                            Collection<PSObject> PSOutput = powerShell.Invoke();   //Executing commands
                            foreach (PSObject outputItem in PSOutput)
                            {
                            }

                            if (powerShell.Streams.Error.Count > 0)
                            {
                                {
                                    fehler = true;
                                    foreach (ErrorRecord errorItem in powerShell.Streams.Error)
                                    {
                                        MessageBox.Show(errorItem.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                                    }
                                }
                            }
                            powerShell.Dispose();
                            powerShell = null;


                        }

                        catch (Exception ex)
                        {
                            fehler = true;
                            MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                        }
                        // The old value is rebuilt from the two Tags in the same form, so the log
                        // holds complete addresses on both sides.
                        if (!fehler) { cyleZo.logchange(Basis.ActUser , displayn, distname, "SIPAddress", "sip:" + (string)EditSIPText.Tag + "@" + (string)EditSIPCombo.Tag, "sip:" + EditSIPText.Text.Trim() + "@" + EditSIPCombo.Text, "SIPAddress changed", "contact"); }
                        

                    }
                }
         



                // The trimmed text is compared with the Tag, while the text as typed is what gets
                // sent and logged.
                if (LineURI.Text.Trim() != (string)LineURI .Tag ) 
                {
                    fehler = false;
                    try
                    {
                        PowerShell powerShell = PowerShell.Create();   //Specify Powershell Commands
                        PSCommand command = new PSCommand();
                        command.AddCommand("set-CSCommonAreaPhone");
                        command.AddParameter("Identity", DN.Text);
                        command.AddParameter("DomainController", Basis.DC);
                        command.AddParameter("LineURI", LineURI.Text);

                        powerShell.Commands = command;
                        powerShell.Runspace = runspace;

                        Collection<PSObject> PSOutput = powerShell.Invoke();   //Executing commands
                        foreach (PSObject outputItem in PSOutput)
                        {
                        }

                        if (powerShell.Streams.Error.Count > 0)
                        {
                            {
                                fehler = true;
                                foreach (ErrorRecord errorItem in powerShell.Streams.Error)
                                {
                                    MessageBox.Show(errorItem.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                                }
                            }
                        }
                        powerShell.Dispose();
                        powerShell = null;


                    }
                    catch (Exception ex)
                    {
                        fehler = true;
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                    if (!fehler) { cyleZo.logchange(Basis.ActUser , displayn, distname, "LineURI", (string)LineURI.Tag, LineURI.Text, "LineURI changed", "contact"); }
                    
                }
            

                // Changes the phone's display name, but the Identity for this and later commands
                // stays DN.Text, the AD name read at construction.
                if (DisplayName.Text.Trim() != (string)DisplayName.Tag)
                {
                    fehler = false;
                    try
                    {
                        PowerShell powerShell = PowerShell.Create();   //Specify Powershell Commands
                        PSCommand command = new PSCommand();
                        command.AddCommand("set-CSCommonAreaPhone");
                        command.AddParameter("Identity", DN.Text);
                        command.AddParameter("DomainController", Basis.DC);
                        command.AddParameter("Displayname", DisplayName.Text);

                        powerShell.Commands = command;
                        powerShell.Runspace = runspace;

                        Collection<PSObject> PSOutput = powerShell.Invoke();   //Executing commands
                        foreach (PSObject outputItem in PSOutput)
                        {
                        }

                        if (powerShell.Streams.Error.Count > 0)
                        {
                            {
                                fehler = true;
                                foreach (ErrorRecord errorItem in powerShell.Streams.Error)
                                {
                                    MessageBox.Show(errorItem.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                                }
                            }
                        }
                        powerShell.Dispose();
                        powerShell = null;


                    }
                    catch (Exception ex)
                    {
                        fehler = true;
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                    if (!fehler) { cyleZo.logchange(Basis.ActUser , displayn, distname, "Displayname", (string)DisplayName.Tag, DisplayName.Text, "Displayname changed", "contact"); }
                    
                }

                // Same pattern as the display name block: the trimmed text is compared, the text
                // as typed is sent and logged.
                if (DisplayNumber.Text.Trim() != (string)DisplayNumber.Tag)
                {
                    fehler = false;
                    try
                    {
                        PowerShell powerShell = PowerShell.Create();   //Specify Powershell Commands
                        PSCommand command = new PSCommand();
                        command.AddCommand("set-CSCommonAreaPhone");
                        command.AddParameter("Identity", DN.Text);
                        command.AddParameter("DomainController", Basis.DC);
                        command.AddParameter("Displaynumber", DisplayNumber.Text);

                        powerShell.Commands = command;
                        powerShell.Runspace = runspace;

                        Collection<PSObject> PSOutput = powerShell.Invoke();   //Executing commands
                        foreach (PSObject outputItem in PSOutput)
                        {
                        }

                        if (powerShell.Streams.Error.Count > 0)
                        {
                            {
                                fehler = true;
                                foreach (ErrorRecord errorItem in powerShell.Streams.Error)
                                {
                                    MessageBox.Show(errorItem.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                                }
                            }
                        }
                        powerShell.Dispose();
                        powerShell = null;


                    }
                    catch (Exception ex)
                    {
                        fehler = true;
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                    if (!fehler) { cyleZo.logchange(Basis.ActUser , displayn, distname, "DisplayNumber", (string)DisplayNumber.Tag, DisplayNumber.Text, "DisplayNumber changed", "contact"); }
                    
                }

           
            
            // Ends the single session shared by every block above.
            runspace.Close();
            this.Cursor = Cursors.Default;
            // Disabled after the pass whatever each block returned, but the Tags are not
            // refreshed, so fields changed earlier still differ from their Tags and are sent again
            // on the next apply.
            übernehmen.Enabled = false;
            return true;

        }
        /// <summary>
        /// Applies pending edits only when the apply button is enabled; the final Close runs on
        /// every path, so the form also closes when übernehmenDo returns false.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                if (übernehmenDo())
                {
                    this.Close();
                }
            }
            this.Close();
        }







        /// <summary>
        /// Applies without closing, so the form stays open for further edits.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            übernehmenDo();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // Built from the web application's physical directory, since the form runs inside an
            // HTTP request context.
            string path = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {

                // A failure is shown with the full text of the inner exception when there is one,
                // otherwise of the exception itself.
                Help.ShowHelp(this, path + "ADOplus.chm",  HelpNavigator.TableOfContents );
            }
            catch (Exception ex)
            { MessageBox.Show((ex.InnerException ?? ex).ToString()); }



        }

 
    }
}
