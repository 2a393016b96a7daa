/*
 * A Gizmox WebGUI dialog that turns on Unified Messaging for one Active Directory user by running
 * Exchange PowerShell cmdlets. The constructor stores the user's DirectoryEntry, and Load reads
 * its distinguished name and display name. The policy button fills a read-only text box. OK checks
 * that policy, extension and SIP identifier are filled in, widens the AD scope to the whole
 * forest, then runs Enable-UMMailbox on a runspace from cyleZo with the optional parameters that
 * have text. Pipeline errors, PowerShell stream errors and exceptions each appear as a message
 * box; when none occurred, the change is logged through cyleZo.logchange and the form closes.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Data;
using System.DirectoryServices;
using System.Collections.ObjectModel;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using ActiveDs;
using System.Text;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;

namespace WindowsApplication3
{
    public class frmEnableUM : Form
    {
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip2;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.Button UMPolicySel;
        private Gizmox.WebGUI.Forms.RadioButton AutomaticGeneratePIN;
        private Gizmox.WebGUI.Forms.RadioButton ManualPIN;
        private Gizmox.WebGUI.Forms.CheckBox ResetPINFirst;
        private Gizmox.WebGUI.Forms.TextBox PIN;
        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        private Gizmox.WebGUI.Forms.GroupBox groupBox2;
        private Gizmox.WebGUI.Forms.RadioButton ExtensionAutomatic;
        private Gizmox.WebGUI.Forms.RadioButton ExtensionManual;
        private Gizmox.WebGUI.Forms.TextBox Extension;
        private Gizmox.WebGUI.Forms.GroupBox SipResourceIdgroupBox;
        private Gizmox.WebGUI.Forms.RadioButton SipResourceIdAuto;
        private Gizmox.WebGUI.Forms.RadioButton SipResourceIdManual;
        private Gizmox.WebGUI.Forms.TextBox SipResourceId;
        private Gizmox.WebGUI.Forms.Label label2;
        /// <summary>
        /// Read-only for the user; in this class only UMPolicySel_Click writes it, and OK_Click
        /// refuses to run while it is empty.
        /// </summary>
        public Gizmox.WebGUI.Forms.TextBox UMMailboxPolicy;

        /// <summary>
        /// Set by the constructor and read only in Load; after that, OK_Click uses DN.Text as the
        /// identity.
        /// </summary>
        private DirectoryEntry user;
        private String DNText;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, applies localized text and layout from the form's resource file,
        /// and wires the Load, Click, CheckedChanged and TextChanged handlers. ExtensionAutomatic
        /// and SipResourceIdAuto start disabled, so for those two values only manual entry can be
        /// picked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnableUM));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.UMMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.UMPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.AutomaticGeneratePIN = new Gizmox.WebGUI.Forms.RadioButton();
            this.ManualPIN = new Gizmox.WebGUI.Forms.RadioButton();
            this.ResetPINFirst = new Gizmox.WebGUI.Forms.CheckBox();
            this.PIN = new Gizmox.WebGUI.Forms.TextBox();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.groupBox2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.ExtensionAutomatic = new Gizmox.WebGUI.Forms.RadioButton();
            this.ExtensionManual = new Gizmox.WebGUI.Forms.RadioButton();
            this.Extension = new Gizmox.WebGUI.Forms.TextBox();
            this.SipResourceIdgroupBox = new Gizmox.WebGUI.Forms.GroupBox();
            this.SipResourceIdAuto = new Gizmox.WebGUI.Forms.RadioButton();
            this.SipResourceIdManual = new Gizmox.WebGUI.Forms.RadioButton();
            this.SipResourceId = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SipResourceIdgroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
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
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.Name = "statusStrip2";
            // 
            // DN
            // 
            this.DN.BorderSides = Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.All;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // UMMailboxPolicy
            // 
            this.UMMailboxPolicy.AllowDrag = false;
            resources.ApplyResources(this.UMMailboxPolicy, "UMMailboxPolicy");
            this.UMMailboxPolicy.Name = "UMMailboxPolicy";
            this.UMMailboxPolicy.ReadOnly = true;
            // 
            // UMPolicySel
            // 
            resources.ApplyResources(this.UMPolicySel, "UMPolicySel");
            this.UMPolicySel.Name = "UMPolicySel";
            this.UMPolicySel.UseVisualStyleBackColor = true;
            this.UMPolicySel.Click += new System.EventHandler(this.UMPolicySel_Click);
            // 
            // AutomaticGeneratePIN
            // 
            resources.ApplyResources(this.AutomaticGeneratePIN, "AutomaticGeneratePIN");
            this.AutomaticGeneratePIN.Name = "AutomaticGeneratePIN";
            this.AutomaticGeneratePIN.UseVisualStyleBackColor = true;
            this.AutomaticGeneratePIN.CheckedChanged += new System.EventHandler(this.AutomaticGeneratePIN_CheckedChanged);
            // 
            // ManualPIN
            // 
            resources.ApplyResources(this.ManualPIN, "ManualPIN");
            this.ManualPIN.Name = "ManualPIN";
            this.ManualPIN.UseVisualStyleBackColor = true;
            // 
            // ResetPINFirst
            // 
            resources.ApplyResources(this.ResetPINFirst, "ResetPINFirst");
            this.ResetPINFirst.Name = "ResetPINFirst";
            this.ResetPINFirst.UseVisualStyleBackColor = true;
            // 
            // PIN
            // 
            this.PIN.AllowDrag = false;
            resources.ApplyResources(this.PIN, "PIN");
            this.PIN.Name = "PIN";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AutomaticGeneratePIN);
            this.groupBox1.Controls.Add(this.ManualPIN);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ExtensionAutomatic);
            this.groupBox2.Controls.Add(this.ExtensionManual);
            this.groupBox2.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // ExtensionAutomatic
            // 
            this.ExtensionAutomatic.Enabled = false;
            resources.ApplyResources(this.ExtensionAutomatic, "ExtensionAutomatic");
            this.ExtensionAutomatic.Name = "ExtensionAutomatic";
            this.ExtensionAutomatic.UseVisualStyleBackColor = true;
            this.ExtensionAutomatic.CheckedChanged += new System.EventHandler(this.ExtensionAutomatic_CheckedChanged);
            // 
            // ExtensionManual
            // 
            resources.ApplyResources(this.ExtensionManual, "ExtensionManual");
            this.ExtensionManual.Name = "ExtensionManual";
            this.ExtensionManual.UseVisualStyleBackColor = true;
            // 
            // Extension
            // 
            resources.ApplyResources(this.Extension, "Extension");
            this.Extension.Name = "Extension";
            this.Extension.TextChanged += new System.EventHandler(this.Extension_TextChanged);
            // 
            // SipResourceIdgroupBox
            // 
            this.SipResourceIdgroupBox.Controls.Add(this.SipResourceIdAuto);
            this.SipResourceIdgroupBox.Controls.Add(this.SipResourceIdManual);
            this.SipResourceIdgroupBox.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.SipResourceIdgroupBox, "SipResourceIdgroupBox");
            this.SipResourceIdgroupBox.Name = "SipResourceIdgroupBox";
            this.SipResourceIdgroupBox.TabStop = false;
            // 
            // SipResourceIdAuto
            // 
            this.SipResourceIdAuto.Enabled = false;
            resources.ApplyResources(this.SipResourceIdAuto, "SipResourceIdAuto");
            this.SipResourceIdAuto.Name = "SipResourceIdAuto";
            this.SipResourceIdAuto.UseVisualStyleBackColor = true;
            this.SipResourceIdAuto.CheckedChanged += new System.EventHandler(this.SipResourceIdAuto_CheckedChanged);
            // 
            // SipResourceIdManual
            // 
            resources.ApplyResources(this.SipResourceIdManual, "SipResourceIdManual");
            this.SipResourceIdManual.Name = "SipResourceIdManual";
            this.SipResourceIdManual.UseVisualStyleBackColor = true;
            // 
            // SipResourceId
            // 
            this.SipResourceId.AllowDrag = false;
            resources.ApplyResources(this.SipResourceId, "SipResourceId");
            this.SipResourceId.Name = "SipResourceId";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // frmEnableUM
            // 
            this.Controls.Add(this.SipResourceIdgroupBox);
            this.Controls.Add(this.SipResourceId);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.Extension);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PIN);
            this.Controls.Add(this.ResetPINFirst);
            this.Controls.Add(this.UMPolicySel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.UMMailboxPolicy);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEnableUM_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.SipResourceIdgroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmEnableUM(DirectoryEntry userPar)
        {
            InitializeComponent();
            user = userPar;

        }

        private void frmEnableUM_Load(object sender, EventArgs e)
        {
            
            // If either property is missing, Value is null and ToString throws; the catch then
            // closes the form.
            try
            {
                DN.Text = user.Properties["DistinguishedName"].Value.ToString();
                Displayname = user.Properties["Displayname"].Value.ToString();
            }
            catch (Exception e1)
            {
                this.Close();
            }

            // Defaults: the PIN is generated, and the extension and SIP identifier are typed by
            // hand, so their text boxes are enabled to match.
            AutomaticGeneratePIN.Checked = true;
            PIN.Enabled = false;

            ExtensionAutomatic.Checked = false;
            Extension.Enabled = true;

            ExtensionManual.Checked = true;

            SipResourceIdAuto.Checked = false;
            SipResourceId.Enabled = true;

            SipResourceIdManual.Checked = true;


        }
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            bool err = false;
            // Checked before the demo wait dialog, so a missing policy fails at once without it.
            if (UMMailboxPolicy.Text.Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.UM, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }

            // In demo mode a modal wait form is shown before any work is done.
            if (Basis.Demo)
            {
                WindowsApplication3.frmDemoWait frm = new WindowsApplication3.frmDemoWait();
                frm.ShowDialog();
            }

            this.Cursor = Cursors.WaitCursor;


            if (UMMailboxPolicy.Text.Length == 0)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Windowsapplication3.Resource.UM, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }
            if (Extension.Text.Length == 0)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Windowsapplication3.Resource.UMExtension, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                Extension.Focus();
                return;
            }
            if (SipResourceId.Text.Length == 0)
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Windowsapplication3.Resource.UMSip, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                SipResourceId.Focus();
                return;
            }


            // ExRunCheck takes the runspace by ref and may replace it; false means no Exchange
            // session is available, and nothing is run.
            Runspace runspace = cyleZo.GetCRunspace();

            if (!(cyleZo.ExRunCheck(ref runspace)))
            {
                this.Cursor = Cursors.Default;
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }

            // Not invoked itself; it is given the runspace, its Error stream is read after the
            // pipeline runs, and it is disposed in finally.
            PowerShell ps = PowerShell.Create();

            try
            {
                // den Scope auf gesamten Forest erweitern (notwendig)
                Pipeline pipeline0 = runspace.CreatePipeline();
                // Runs in its own pipeline before Enable-UMMailbox on the same runspace, so the
                // forest-wide view is already in force for the later command; if it throws, the
                // catch below reports it and the mailbox is not enabled.
                Command setAdServerSettingsCmd = new Command("Set-AdServerSettings");
                CommandParameter cp = new CommandParameter("ViewEntireForest", true);
                setAdServerSettingsCmd.Parameters.Add(cp);
                pipeline0.Commands.Add(setAdServerSettingsCmd);
                pipeline0.Invoke();


                Pipeline pipeline = runspace.CreatePipeline();

                Command myCommand = new Command("Enable-UMMailbox");

                // The target domain controller comes from Basis.DC, and the identity is the
                // distinguished name shown in the status label.
                myCommand.Parameters.Add("DomainController", Basis.DC);

                myCommand.Parameters.Add("identity", DN.Text);
                myCommand.Parameters.Add("UMMailboxPolicy", UMMailboxPolicy.Text);
                if (Extension.Text.Length > 0)
                {
                    myCommand.Parameters.Add("Extensions", Extension.Text);
                }
                // When the PIN box is empty, no PIN parameter is sent and Exchange chooses the
                // PIN.
                if (PIN.Text.Length > 0)
                {
                    myCommand.Parameters.Add("PIN", PIN.Text);
                }
                if (SipResourceId.Text.Length > 0)
                {
                    myCommand.Parameters.Add("SipResourceIdentifier", SipResourceId.Text);
                }
                // Sends PINExpired only when the box is ticked, which marks the PIN as expired.
                if (ResetPINFirst.Checked)
                {
                    myCommand.Parameters.Add("PINExpired",true);
                }

                pipeline.Commands.Add(myCommand);

                 ps.Runspace = runspace;


                Collection<PSObject> results = pipeline.Invoke();

                // Non-terminating errors do not throw; they collect in the pipeline's error
                // stream. Each one is shown, and err keeps the form open.
                if (pipeline.Error.Count > 0)
                {
                    // error records were written to the error stream.
                    err = true;
                    Collection<object> errs = pipeline.Error.ReadToEnd();
                    if (errs != null)
                    {
         
                        foreach (object err1 in errs)
                        {
                            MessageBox.Show(err1.ToString(), Windowsapplication3.Resource.ErrorCaption,new EventHandler(MessageClose));
                        }

                    }

                }

                // Any error records in the PowerShell object's stream also count as a failure.
                foreach (ErrorRecord err2 in ps.Streams.Error)
                {
                    err = true;
                    MessageBox.Show(err2.Exception.Message.ToString(), Windowsapplication3.Resource.ErrorCaption,new EventHandler(MessageClose));
                }
            }
            catch (Exception err1)
            {
                // Terminating errors, such as a cmdlet throwing or an unknown parameter, land
                // here; err stays true, so nothing is logged.
                err = true;
                MessageBox.Show(err1.Message.ToString(), Windowsapplication3.Resource.ErrorCaption,new EventHandler(MessageClose));
            }
            finally
            {
                ps.Dispose();
                ps = null;
                this.Cursor = Cursors.Default;

                // Logging and closing happen only after a fully error-free run. Example: two
                // pipeline errors give two message boxes, with no log entry, and the dialog stays
                // open for another try.
                if (err == false)
                {
                    cyleZo.logchange(Basis.ActUser, Displayname, DN.Text, "", "", "", "Unified Messaging enabled", "user");
                    this.Close();
                }
            }
        }
        private void UMPolicySel_Click(object sender, EventArgs e)
        {
            // The selection dialog hands back its result through Tag: "Delete" clears the policy,
            // and an empty string means nothing was chosen, so the box keeps its old value.
            WindowsApplication3.frmSelectPolicy frm = new frmSelectPolicy("UM");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                UMMailboxPolicy.Text = "";
            }
            else if ((frm.Tag.ToString() == "" | frm.Tag.ToString() == null))
            {
                return;
            }


            UMMailboxPolicy.Text = frm.Tag.ToString();

        }

        /// <summary>
        /// Keeps the PIN box enabled only while manual PIN entry is selected.
        /// </summary>
        private void AutomaticGeneratePIN_CheckedChanged(object sender, EventArgs e)
        {
            if (AutomaticGeneratePIN.Checked)
            {
                PIN.Enabled = false;
            }
            else
            {
                PIN.Enabled = true;
            }
        }
        /// <summary>
        /// Disables the extension box when automatic assignment is selected; that radio starts
        /// disabled, so this runs only if it is enabled elsewhere.
        /// </summary>
        private void ExtensionAutomatic_CheckedChanged(object sender, EventArgs e)
        {
            if (ExtensionAutomatic.Checked)
            {
                Extension.Enabled = false;
            }
            else
            {
                Extension.Enabled = true;
            }
        }
        /// <summary>
        /// Same pattern for the SIP identifier: the box is disabled while automatic is checked.
        /// </summary>
        private void SipResourceIdAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (SipResourceIdAuto.Checked)
            {
                SipResourceId.Enabled = false;
            }
            else
            {
                SipResourceId.Enabled = true;
            }
        }

        /// <summary>
        /// Opens ADOplus.chm from the web application's physical root at its table of contents; on
        /// failure it shows the inner exception when there is one, otherwise the exception itself.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string strLocation = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, strLocation + @"ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString());
            }
        }

        /// <summary>
        /// Close callback passed to most message boxes here; it reads the dialog result but takes
        /// no action on it.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            DialogResult dr = ((Form)sender).DialogResult;
            if (dr == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Filled in Load from the user's display name and passed to logchange on success.
        /// </summary>
        private string Displayname = "";

        private void Extension_TextChanged(object sender, EventArgs e)
        {
            
        }
        
    }
}
