/*
 * Edits the Unified Messaging settings of one directory user by running Exchange PowerShell
 * cmdlets on a runspace supplied by cyleZo. On load the form reads the user's distinguished name
 * from the DirectoryEntry, fetches the mailbox with Get-UMMailbox and fills the controls. It then
 * stores each control's starting value in its Tag and wires change events to CheckChanges, which
 * enables the Apply button once a value differs. Saving sends Set-UMMailbox with only the
 * parameters whose controls differ from their Tags, and logs those changes on success, so the Tag
 * snapshot is the baseline for both change detection and the save. Other buttons open a PIN dialog
 * or the help file, or disable UM for the user after two confirmations.
 */
namespace WindowsApplication3
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Forms;
    using Gizmox.WebGUI.Forms.Extended;
    using System.Drawing;
    using System.Management.Automation.Runspaces;
    using System.Management.Automation;
    using System.Collections.ObjectModel;
    using Microsoft.Win32;
    using Gizmox.WebGUI.Common.Resources;
    using System.Collections.Generic;
    using System.DirectoryServices;
    using System.Security;
    using System.Web;
    using System.IO;

    /// <summary>
    /// The DirectoryEntry passed in is the form's only input; every cmdlet identifies the mailbox
    /// by the distinguished name read from it.
    /// </summary>
    public class frmEditUM : Form
    {
        

        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Apply button whose Enabled state marks pending edits: CheckChanges turns it on, a
        /// successful Apply turns it off, and OK reads it to decide whether to save before closing.
        /// </summary>
        private ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton helpToolStripButton;
        private ToolStrip toolStrip1;
        private Button UMPolicySel;
        private Label label2;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel DN;
        private DataGridView dataGridView1;
        private CheckBox AutomaticSpeechRecognitionEnabled;
        private CheckBox AllowUMCallsFromNonUsers;
        private CheckBox FaxEnabled;
        private CheckBox AnonymousCallersCanLeaveMessages;
        private CheckBox CallAnsweringRulesEnabled;
        private TextBox OperatorNumber;
        private Label label1;
        private DataGridViewTextBoxColumn UMExtensions;
        /// <summary>
        /// Read-only in the UI; filled from Get-UMMailbox and otherwise changed only through the
        /// policy picker.
        /// </summary>
        public TextBox UMMailboxPolicy;
        private ToolStripButton PIN;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton Delete;
        private ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Set by the constructor and read in Load; also handed to the PIN dialog and refreshed
        /// after UM is disabled.
        /// </summary>
        private DirectoryEntry user;

        private string DNText;
        /// <summary>
        /// Holds the answers of the delete confirmations.
        /// </summary>
        private DialogResult Result;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls; texts, sizes and images come from the form's resources through
        /// ApplyResources, while the Click, CheckedChanged and Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditUM));
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.helpToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.PIN = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.UMPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.UMMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.UMExtensions = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AutomaticSpeechRecognitionEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.AllowUMCallsFromNonUsers = new Gizmox.WebGUI.Forms.CheckBox();
            this.FaxEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.AnonymousCallersCanLeaveMessages = new Gizmox.WebGUI.Forms.CheckBox();
            this.CallAnsweringRulesEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.OperatorNumber = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.helpToolStripButton, "helpToolStripButton");
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator3,
            this.Abbrechen,
            this.toolStripSeparator1,
            this.PIN,
            this.toolStripSeparator4,
            this.helpToolStripButton,
            this.Delete,
            this.toolStripSeparator5});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // PIN
            // 
            this.PIN.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.PIN.Name = "PIN";
            resources.ApplyResources(this.PIN, "PIN");
            this.PIN.Click += new System.EventHandler(this.PIN_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // UMPolicySel
            // 
            this.UMPolicySel.Location = new System.Drawing.Point(468, 71);
            this.UMPolicySel.Name = "UMPolicySel";
            resources.ApplyResources(this.UMPolicySel, "UMPolicySel");
            this.UMPolicySel.UseVisualStyleBackColor = true;
            this.UMPolicySel.Click += new System.EventHandler(this.UMPolicySel_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(23, 75);
            this.label2.Name = "label2";
            // 
            // UMMailboxPolicy
            // 
            this.UMMailboxPolicy.AllowDrag = false;
            this.UMMailboxPolicy.Location = new System.Drawing.Point(156, 72);
            this.UMMailboxPolicy.Name = "UMMailboxPolicy";
            this.UMMailboxPolicy.ReadOnly = true;
            resources.ApplyResources(this.UMMailboxPolicy, "UMMailboxPolicy");
            // 
            // statusStrip2
            // 
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Location = new System.Drawing.Point(0, 431);
            this.statusStrip2.Name = "statusStrip2";
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            // 
            // DN
            // 
            this.DN.BorderSides = Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.All;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.UMExtensions});
            this.dataGridView1.Location = new System.Drawing.Point(156, 120);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            // 
            // UMExtensions
            // 
            this.UMExtensions.FillWeight = 350F;
            resources.ApplyResources(this.UMExtensions, "UMExtensions");
            this.UMExtensions.Name = "UMExtensions";
            // 
            // AutomaticSpeechRecognitionEnabled
            // 
            this.AutomaticSpeechRecognitionEnabled.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AutomaticSpeechRecognitionEnabled.Location = new System.Drawing.Point(153, 252);
            this.AutomaticSpeechRecognitionEnabled.Name = "AutomaticSpeechRecognitionEnabled";
            resources.ApplyResources(this.AutomaticSpeechRecognitionEnabled, "AutomaticSpeechRecognitionEnabled");
            this.AutomaticSpeechRecognitionEnabled.UseVisualStyleBackColor = true;
            // 
            // AllowUMCallsFromNonUsers
            // 
            this.AllowUMCallsFromNonUsers.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AllowUMCallsFromNonUsers.Location = new System.Drawing.Point(153, 275);
            this.AllowUMCallsFromNonUsers.Name = "AllowUMCallsFromNonUsers";
            resources.ApplyResources(this.AllowUMCallsFromNonUsers, "AllowUMCallsFromNonUsers");
            this.AllowUMCallsFromNonUsers.UseVisualStyleBackColor = true;
            this.AllowUMCallsFromNonUsers.CheckedChanged += new System.EventHandler(this.AllowUMCallsFromNonUsers_CheckedChanged);
            // 
            // FaxEnabled
            // 
            this.FaxEnabled.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.FaxEnabled.Location = new System.Drawing.Point(153, 298);
            this.FaxEnabled.Name = "FaxEnabled";
            resources.ApplyResources(this.FaxEnabled, "FaxEnabled");
            this.FaxEnabled.UseVisualStyleBackColor = true;
            // 
            // AnonymousCallersCanLeaveMessages
            // 
            this.AnonymousCallersCanLeaveMessages.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AnonymousCallersCanLeaveMessages.Location = new System.Drawing.Point(153, 321);
            this.AnonymousCallersCanLeaveMessages.Name = "AnonymousCallersCanLeaveMessages";
            resources.ApplyResources(this.AnonymousCallersCanLeaveMessages, "AnonymousCallersCanLeaveMessages");
            this.AnonymousCallersCanLeaveMessages.UseVisualStyleBackColor = true;
            this.AnonymousCallersCanLeaveMessages.CheckedChanged += new System.EventHandler(this.AnonymousCallersCanLeaveMessages_CheckedChanged);
            // 
            // CallAnsweringRulesEnabled
            // 
            this.CallAnsweringRulesEnabled.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.CallAnsweringRulesEnabled.Location = new System.Drawing.Point(153, 344);
            this.CallAnsweringRulesEnabled.Name = "CallAnsweringRulesEnabled";
            resources.ApplyResources(this.CallAnsweringRulesEnabled, "CallAnsweringRulesEnabled");
            this.CallAnsweringRulesEnabled.UseVisualStyleBackColor = true;
            this.CallAnsweringRulesEnabled.CheckedChanged += new System.EventHandler(this.CallAnsweringRulesEnabled_CheckedChanged);
            // 
            // OperatorNumber
            // 
            this.OperatorNumber.AllowDrag = false;
            this.OperatorNumber.Location = new System.Drawing.Point(304, 389);
            this.OperatorNumber.Name = "OperatorNumber";
            resources.ApplyResources(this.OperatorNumber, "OperatorNumber");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(150, 394);
            this.label1.Name = "label1";
            // 
            // Delete
            // 
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Name = "toolStripButton1";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // frmEditUM
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.OperatorNumber);
            this.Controls.Add(this.CallAnsweringRulesEnabled);
            this.Controls.Add(this.AnonymousCallersCanLeaveMessages);
            this.Controls.Add(this.FaxEnabled);
            this.Controls.Add(this.AllowUMCallsFromNonUsers);
            this.Controls.Add(this.AutomaticSpeechRecognitionEnabled);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.UMPolicySel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.UMMailboxPolicy);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Gizmox.WebGUI.Common.Resources.ResourceHandle)(new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"))));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEditUM_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        private IContainer components = null;
        /// <summary>
        /// displayname and identity are captured in Load and passed to every logchange call;
        /// identity is the same distinguished name shown in the status bar.
        /// </summary>
        private string displayname = "";
        private string identity = "";

        /// <summary>
        /// The components are built first; the DirectoryEntry is only read later, when Load runs.
        /// </summary>
        public frmEditUM(DirectoryEntry userPar)
        {
            InitializeComponent();
            user = userPar;
        }

        private void frmEditUM_Load(object sender, System.EventArgs e)
        {
            try
            {
                // If either attribute has no value, ToString throws a NullReferenceException and
                // the catch asks the form to close.
                DN.Text = user.Properties["DistinguishedName"].Value.ToString();
                displayname = user.Properties["Displayname"].Value.ToString();
                identity = DN.Text;
            }

            catch (Exception error)
            {
            Close();
            }

            
            // The runspace is passed by ref so the Exchange check can hand back a different one;
            // the check must pass before any cmdlet runs.
            Runspace CRunspace = cyleZo.GetCRunspace();

            if (!cyleZo.ExRunCheck(ref CRunspace))
            {
                // Returning here skips the Tag snapshot and change wiring at the end of this
                // method.
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }
        
            // Create a PowerShell object to run commands in the Runspace
            PowerShell powershell = PowerShell.Create();
            bool error1 = false;

            try
            {
                // Create a pipeline
                Pipeline pipeline = CRunspace.CreatePipeline();

                // Set-AdServerSettings -ViewEntireForest widens the session's scope to the whole
                // forest so Get-UMMailbox can resolve a user in any domain; it runs in its own
                // pipeline before the query.
                Command getCommand = new Command("Set-AdServerSettings");
                CommandParameter viewentire = new CommandParameter("ViewEntireForest", true);
                getCommand.Parameters.Add(viewentire);
                pipeline.Commands.Add(getCommand);
                pipeline.Invoke();

                Pipeline pipeline1 = CRunspace.CreatePipeline();
                Command getCommand1 = new Command("Get-UMMailbox");
                // The lookup is pinned to the domain controller in Basis.DC, with the
                // distinguished name as identity.
                getCommand1.Parameters.Add("DomainController", Basis.DC);
                getCommand1.Parameters.Add("identity", DN.Text);
                pipeline1.Commands.Add(getCommand1);

                powershell.Runspace = CRunspace;
                // Invoke the pipeline
              string Ext = "";
                string[] Extensionen;
                // Rows are cleared so that a reload after Apply does not list the extensions
                // twice.
                dataGridView1.Rows.Clear();

                // Each property is copied only when it is not null, so a missing value leaves the
                // control at its designer default or at the value from an earlier load.
                foreach (PSObject result1 in pipeline1.Invoke())
                {
                    if (result1.Properties["UMMailboxPolicy"].Value != null)
                    {
                        UMMailboxPolicy.Text = result1.Properties["UMMailboxPolicy"].Value.ToString();
                    }


                    if (result1.Properties["OperatorNumber"].Value != null)
                    {
                        OperatorNumber.Text = result1.Properties["OperatorNumber"].Value.ToString();
                    }
                    if (result1.Properties["AllowUMCallsFromNonUsers"].Value != null)
                    {
                        // Compared as text: only "SearchEnabled" checks the box, which matches the
                        // two values übernehmenDo writes back ("SearchEnabled" or "None").
                        if (result1.Properties["AllowUMCallsFromNonUsers"].Value.ToString() == "SearchEnabled")
                        {
                            AllowUMCallsFromNonUsers.Checked = true;
                        
                        }
                    }
                    
                    if (result1.Properties["AllowUMCallsFromNonUsers"].Value != null)
                    {
                        if (result1.Properties["AllowUMCallsFromNonUsers"].Value.ToString() == "SearchEnabled")
                        {
                            AllowUMCallsFromNonUsers.Checked = true;

                        }
                    }
                    if (result1.Properties["AutomaticSpeechRecognitionEnabled"].Value != null)
                    {
                        // The casts expect bool values; any other type throws InvalidCastException
                        // and ends in the catch below.
                        AutomaticSpeechRecognitionEnabled.Checked = (bool)result1.Properties["AutomaticSpeechRecognitionEnabled"].Value;
                    }
                    if (result1.Properties["FaxEnabled"].Value != null)
                    {
                        FaxEnabled.Checked = (bool)result1.Properties["FaxEnabled"].Value;
                    }


                    if (result1.Properties["AnonymousCallersCanLeaveMessages"].Value != null)
                    {
                        AnonymousCallersCanLeaveMessages.Checked = (bool)result1.Properties["AnonymousCallersCanLeaveMessages"].Value;
                    }
                    if (result1.Properties["CallAnsweringRulesEnabled"].Value != null)
                    {
                        CallAnsweringRulesEnabled.Checked = (bool)result1.Properties["CallAnsweringRulesEnabled"].Value;
                    }




                    if (result1.Properties["Extensions"].Value != null)
                    {
                        // The extension list is turned into rows through its string form: braces
                        // are removed and the rest is split on single spaces. For "{1234 5678}"
                        // this gives "1234 5678" and two rows, "1234" and "5678"; a string that is
                        // empty after stripping still yields one empty row.
                        Ext = result1.Properties["Extensions"].Value.ToString();
                        Ext = Ext.Replace("{", "");
                        Ext = Ext.Replace("}", "");
                        Extensionen = Ext.Split(' ');
            
                        for (int i = 0; i < Extensionen.Length; i++)
                        {
                            dataGridView1.Rows.Add(Extensionen[i]);
                        }
                    }
                }
                // Non-terminating errors from Get-UMMailbox are read from the pipeline's error
                // stream; each box uses MessageCloseY, which closes the editor when acknowledged
                // with OK.
                if (pipeline1.Error.Count > 0)
                {
                    error1 = true;
                    Collection<object> procErrors = pipeline1.Error.ReadToEnd();

                    if (procErrors != null)
                    {
                        foreach (object item in procErrors)
                        {
                            MessageBox.Show(item.ToString(), Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageCloseY));
                        }
                    }
                }

                // check the other output streams (for example, the error stream)
                foreach (ErrorRecord error in powershell.Streams.Error)
                {
                    error1 = true;
                    MessageBox.Show(error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageCloseY));
                }
            }
            catch (Exception error)
            {
                // Exceptions, such as the invalid casts above, are reported the same way and also
                // close the editor on OK.
                error1 = true;
                MessageBox.Show(error.Message, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageCloseY));
            }
            finally
            {
                // dispose the PowerShell object and set var to null
                powershell.Dispose();
                powershell = null;
                // Reset in finally so the cursor returns to normal whether or not the query
                // succeeded.
                Cursor = Cursors.Default;

            }

            // The snapshot runs after the fields are filled, so each Tag holds the loaded value:
            // text for TextBox and ComboBox, a bool for CheckBox and RadioButton. CheckChanges and
            // übernehmenDo cast the Tags back to these types, so this must run before any save.
            foreach (Control item in GetControls(this))
            {

                if (item is TextBox)
                {
                    (item as TextBox).Tag = (item as TextBox).Text;
                    (item as TextBox).TextChanged += new EventHandler(displayName_Validated);

                }
                if (item is CheckBox)
                {
                    (item as CheckBox).Tag = (item as CheckBox).Checked;
                    (item as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (item is ComboBox)
                {
                    (item as ComboBox).Tag = (item as ComboBox).Text;
                    (item as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if (item is RadioButton)
                {
                    (item as RadioButton).Tag = (item as RadioButton).Checked;
                    (item as RadioButton).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (item is DataGridView)
                {

                    (item as DataGridView).Tag = false;

                }
            }
        }
        /// <summary>
        /// Shared handler for every wired control; the sender is ignored and the whole form is
        /// rechecked.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }
        /// <summary>
        /// Only ever enables Apply: if a value is changed back to its original, the button stays
        /// enabled. It is disabled only in übernehmen_Click after a successful save.
        /// </summary>
        private void CheckChanges()
        {
            foreach (Control item in GetControls(this))
            {

                if (item is TextBox)
                {
                    if ((item as TextBox).Text != (string)(item as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (item is CheckBox)
                {
                    if ((item as CheckBox).Checked != (bool)(item as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (item is ComboBox)
                {
                    if ((item as ComboBox).Text != (string)(item as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (item is RadioButton)
                {
                    if ((item as RadioButton).Checked != (bool)(item as RadioButton).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Collects every descendant of ctrl, but not ctrl itself: each child's own descendants are
        /// added first, then ctrl's direct children. For a form holding a panel with one text box,
        /// the list is the text box, then the panel and the form's other direct children.
        /// </summary>
        private ArrayList GetControls(Control ctrl)
        {
            ArrayList list = new ArrayList();
            if (ctrl.HasChildren)
            {
                foreach (Control child in ctrl.Controls)
                {
                    list.AddRange(GetControls(child));
                }
            }
            list.AddRange(ctrl.Controls);
            return list;
        }

        private void UMPolicySel_Click(object sender, EventArgs e)
        {
            // The picker is opened for "UM" and returns its choice in its Tag; an empty Tag leaves
            // the field as it was. Changing the text reaches CheckChanges through the TextChanged
            // handler wired in Load.
            frmSelectPolicy frm2 = new frmSelectPolicy("UM");
            frm2.ShowDialog();
            if (frm2.Tag.ToString() == "Delete")
            {
                UMMailboxPolicy.Text = "";
            }
            else
                if (frm2.Tag.ToString() == "" || frm2.Tag.ToString() == null)
            {
                return;
            }

            UMMailboxPolicy.Text = frm2.Tag.ToString();
        }

        /// <summary>
        /// Empty handlers; changes to these boxes reach CheckChanges through the handlers added in
        /// Load.
        /// </summary>
        private void AllowUMCallsFromNonUsers_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void CallAnsweringRulesEnabled_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void AnonymousCallersCanLeaveMessages_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void helpToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is expected in the web application's physical root; any failure is
            // shown using the inner exception when one is present.
            String strPath = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, strPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception error)
            {
                MessageBox.Show((error.InnerException ?? error).ToString());
            }
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With pending edits, OK saves first and closes only when übernehmenDo reports success
        /// (false); on failure the form stays open with the user's values. With no pending edits it
        /// just closes.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                if (!übernehmenDo())
                {
                    Close();
                }
                return;
            }
            Close();
        }

        
        /// <summary>
        /// After a successful save the form reloads from Exchange, which refreshes the controls and
        /// retakes the Tag snapshot so the saved values become the new baseline; Apply is then
        /// disabled. On failure Apply stays enabled so the user can retry.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            if (!übernehmenDo())
            {
                object sender1 = null;
                EventArgs e1 = null;
                frmEditUM_Load(sender1, e1);
                übernehmen.Enabled = false;
            }
            else
            {
                übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// Returns true on failure and false on success; an unavailable Exchange connection also
        /// returns true. With no changes, Set-UMMailbox is sent with only the domain controller and
        /// identity.
        /// </summary>
        private bool übernehmenDo()
        {
                   
            Runspace CRunspace = cyleZo.GetCRunspace();

            if (!cyleZo.ExRunCheck(ref CRunspace))
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return true;
            }

            // Create a PowerShell object to run commands in the Runspace
            PowerShell powershell = PowerShell.Create();
            bool error1 = false;

            try
            {
                // Create a pipeline
                Pipeline pipeline = CRunspace.CreatePipeline();

                // A separate pipeline, so the scope change is invoked and completes before
                // Set-UMMailbox runs.
                Pipeline pipeline1 = CRunspace.CreatePipeline();

                Command getCommand = new Command("Set-AdServerSettings");
                CommandParameter viewentire = new CommandParameter("ViewEntireForest", true);
                getCommand.Parameters.Add(viewentire);
                pipeline.Commands.Add(getCommand);
                pipeline.Invoke();
                Command command = new Command("Set-UMMailbox");


                command.Parameters.Add("DomainController", Basis.DC);
                command.Parameters.Add("identity", DN.Text);
                // Text fields are compared as strings; an emptied operator number differs from its
                // Tag and is sent as an empty string.
                if (UMMailboxPolicy.Text != UMMailboxPolicy.Tag.ToString())
                {
                    command.Parameters.Add("UMMailboxPolicy", UMMailboxPolicy.Text);
                }
                if (OperatorNumber.Text != OperatorNumber.Tag.ToString())
                {
                    command.Parameters.Add("OperatorNumber", OperatorNumber.Text);
                }

                if (AllowUMCallsFromNonUsers.Checked != (bool)AllowUMCallsFromNonUsers.Tag)
                {
                    // The checkbox maps to two values: checked sends "SearchEnabled" and unchecked
                    // sends "None", matching how Load reads it back.
                    if (AllowUMCallsFromNonUsers.Checked)
                    {
                        command.Parameters.Add("AllowUMCallsFromNonUsers", "SearchEnabled");
                    }
                    else
                    {
                        command.Parameters.Add("AllowUMCallsFromNonUsers", "None");
                    }
                }
                if (AutomaticSpeechRecognitionEnabled.Checked != (bool)AutomaticSpeechRecognitionEnabled.Tag)
                {
                    command.Parameters.Add("AutomaticSpeechRecognitionEnabled", AutomaticSpeechRecognitionEnabled.Checked);
                }
                if (FaxEnabled.Checked != (bool)FaxEnabled.Tag)
                {
                    command.Parameters.Add("FaxEnabled", FaxEnabled.Checked);
                }



                if (AnonymousCallersCanLeaveMessages.Checked != (bool)AnonymousCallersCanLeaveMessages.Tag)
                {
                    command.Parameters.Add("AnonymousCallersCanLeaveMessages", AnonymousCallersCanLeaveMessages.Checked);
                }
                if (CallAnsweringRulesEnabled.Checked != (bool)CallAnsweringRulesEnabled.Tag)
                {
                    command.Parameters.Add("CallAnsweringRulesEnabled", CallAnsweringRulesEnabled.Checked);
                }

                pipeline1.Commands.Add(command);

                powershell.Runspace = CRunspace;
  
                string Ext = "";
                // The cmdlet's output is discarded; only the error checks below decide the result.
                foreach (PSObject result1 in pipeline1.Invoke())
                {
                }

                // Errors on the pipeline's error stream set error1, so the save is treated as
                // failed and no changes are logged.
                if (pipeline1.Error.Count > 0)
                {
                    error1 = true;
                    Collection<object> procErrors = pipeline1.Error.ReadToEnd();
                    if (procErrors != null)
                    {
                        foreach (object item in procErrors)
                        {
                            // Each message has the NoRights resource text appended, and
                            // MessageClose leaves the form open so the edits are kept.
                            MessageBox.Show(item.ToString() + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                        }
                    }
                }

                // check the other output streams (for example, the error stream)
                foreach (ErrorRecord error in powershell.Streams.Error)
                {
                    error1 = true;
                    MessageBox.Show(error.Exception.Message + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));

                }
            }
            catch (Exception error)
            {
                error1 = true;
                MessageBox.Show(error.Message, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
            }
            finally
            {
                // Changes are logged only when no error was recorded; each entry takes the old
                // value from the Tag and the new value from the control, with booleans as "True"
                // or "False". Unchecking FaxEnabled, for example, logs old "True" and new "False".
                if (!error1)
                {
                    if (UMMailboxPolicy.Text != UMMailboxPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(Basis.ActUser, displayname, identity, "UMMailboxPolicy", UMMailboxPolicy.Tag.ToString(), UMMailboxPolicy.Text, "UMMailboxPolicy", "user");
                    }
                    if (OperatorNumber.Text != OperatorNumber.Tag.ToString())
                    {
                        cyleZo.logchange(Basis.ActUser, displayname, identity, "OperatorNumber", OperatorNumber.Tag.ToString(), OperatorNumber.Text, "OperatorNumber", "user");
                    }
                    if (AllowUMCallsFromNonUsers.Checked != (bool)AllowUMCallsFromNonUsers.Tag)
                    {
                        cyleZo.logchange(Basis.ActUser, displayname, identity, "AllowUMCallsFromNonUsers", AllowUMCallsFromNonUsers.Tag.ToString(), AllowUMCallsFromNonUsers.Checked.ToString(), "AllowUMCallsFromNonUsers", "user");
                    }
                    if (AutomaticSpeechRecognitionEnabled.Checked != (bool)AutomaticSpeechRecognitionEnabled.Tag)
                    {
                        cyleZo.logchange(Basis.ActUser, displayname, identity, "AutomaticSpeechRecognitionEnabled", AutomaticSpeechRecognitionEnabled.Tag.ToString(), AutomaticSpeechRecognitionEnabled.Checked.ToString(), "AutomaticSpeechRecognitionEnabled", "user");
                    }
                    if (FaxEnabled.Checked != (bool)FaxEnabled.Tag)
                    {
                        cyleZo.logchange(Basis.ActUser, displayname, identity, "FaxEnabled", FaxEnabled.Tag.ToString(), FaxEnabled.Checked.ToString(), "FaxEnabled", "user");
                    }
                    if (AnonymousCallersCanLeaveMessages.Checked != (bool)AnonymousCallersCanLeaveMessages.Tag)
                    {
                        cyleZo.logchange(Basis.ActUser, displayname, identity, "AnonymousCallersCanLeaveMessages", AnonymousCallersCanLeaveMessages.Tag.ToString(), AnonymousCallersCanLeaveMessages.Checked.ToString(), "AnonymousCallersCanLeaveMessages", "user");
                    }
                }



            
                // do not dispose Runspace.
                // dispose the PowerShell object and set var to null
                powershell.Dispose();
                powershell = null;
                Cursor = Cursors.Default;
                
                
            }
            // true means the save failed; both callers rely on this inverted meaning.
            return error1;
        }

        /// <summary>
        /// The PIN dialog gets the same DirectoryEntry; its result is not read here.
        /// </summary>
        private void PIN_Click(object sender, EventArgs e)
        {
            frmNewPINUM frm6 = new frmNewPINUM(user);
            frm6.ShowDialog();
        }

        /// <summary>
        /// The answer is handled in the DelUser callback rather than read from the return value.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            Result = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, new EventHandler(DelUser));

        }
        /// <summary>
        /// The sender is the closed message box, and Cancel stops here. A second, plain
        /// confirmation follows, so disabling UM needs two OKs.
        /// </summary>
        private void DelUser(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.Cancel)
            {
                return;
            }

            Result = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (Result == DialogResult.Cancel)
            {

                return;
            }

            Runspace CRunspace = cyleZo.GetCRunspace();

            if (!cyleZo.ExRunCheck(ref CRunspace))
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }
        

            // Create a PowerShell object to run commands in the Runspace
            PowerShell powershell = PowerShell.Create();
            bool error1 = false;

            try
            {
                // Create a pipeline
                Pipeline pipeline = CRunspace.CreatePipeline();


                Pipeline pipeline1 = CRunspace.CreatePipeline();

                Command getCommand = new Command("Set-AdServerSettings");
                CommandParameter viewentire = new CommandParameter("ViewEntireForest", true);
                getCommand.Parameters.Add(viewentire);
                pipeline.Commands.Add(getCommand);
                pipeline.Invoke();
                Command command = new Command("Disable-UMMailbox");
                command.Parameters.Add("DomainController", Basis.DC);
                command.Parameters.Add("identity", DN.Text);
                // -Confirm:$false stops the cmdlet from asking for confirmation itself, since the
                // two boxes above already do that.
                command.Parameters.Add("confirm", false);
                pipeline1.Commands.Add(command);

                powershell.Runspace = CRunspace;

                // Invoke the pipeline
                string Ext = "";
                foreach (PSObject result1 in pipeline1.Invoke())
                {
                }
                if (pipeline1.Error.Count > 0)
                {
                    error1 = true;
                    // These error boxes have no close handler, so the form stays open after a
                    // failed disable.
                    foreach (object item in pipeline1.Error.ReadToEnd())
                    {
                        MessageBox.Show(item.ToString(), Windowsapplication3.Resource.ErrorCaption);
                    }
                }
                foreach (ErrorRecord error in powershell.Streams.Error)
                {
                    error1 = true;
                    MessageBox.Show(error.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                }
            }
            catch (Exception error)
            {
                error1 = true;

                MessageBox.Show(error.Message, Windowsapplication3.Resource.ErrorCaption);
            }
            finally
            {
                if (!error1)
                {
                    // The disable action is logged after every successful run.
                    cyleZo.logchange(Basis.ActUser, displayname, identity, "", "", "", "Unified Messaging disabled", "user");

                }
                // do not dispose Runspace.
                // dispose the PowerShell object and set var to null
                powershell.Dispose();
                powershell = null;
                Cursor = Cursors.Default;
                if (!error1)
                {
                    // After success the entry's cached msExchUMEnabledFlags attribute is reloaded,
                    // so code holding the same DirectoryEntry sees the new UM state; then the form
                    // closes.
                    user.RefreshCache(new string[] { "msExchUMEnabledFlags" });
                    Close();
                }
            }
        }
        /// <summary>
        /// Callback for error boxes after which the form must stay open; it does nothing for either
        /// result.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
           
            if (((Form)sender).DialogResult == DialogResult.OK)
            {

            }

        }
        /// <summary>
        /// Callback for load errors: acknowledging with OK closes the editor, since its fields
        /// could not be loaded.
        /// </summary>
        private void MessageCloseY(object sender, EventArgs e)
        {
            
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
                Close();
            }

        }
    }
	
}
