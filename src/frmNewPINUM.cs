/*
 * Shows and sets the Exchange Unified Messaging mailbox PIN settings of one directory user through
 * PowerShell. On load the form defaults to an automatic PIN and puts the user's distinguishedName
 * in the status label. It then runs Get-UMMailboxPin in the runspace from cyleZo to fill the
 * Lockedout and PinExpired boxes. OK runs Set-UMMailboxPin with those flags and the typed or empty
 * PIN, and logs the change with the PIN masked. The two radio buttons decide whether the PIN box
 * can be edited.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Management.Automation.Runspaces;
using System.Management.Automation;
using System.Collections.Generic;
using System.IO;
using System.DirectoryServices;
using Windowsapplication3;

namespace WindowsApplication3
{
    public class frmNewPINUM : Form
    {
        private System.ComponentModel.IContainer components = null;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel DN;
        /// <summary>
        /// Despite its name, this holds the distinguishedName copied from DN.Text during load, and
        /// OK passes it to logchange.
        /// </summary>
        private String displayname = "";
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        public ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Cancel;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.TextBox PIN;
        private Label label1;
        /// <summary>
        /// The directory entry passed to the constructor, which is read for displayname and
        /// distinguishedName.
        /// </summary>
        private DirectoryEntry user;
        private CheckBox PinExpired;
        private GroupBox groupBox1;
        private RadioButton EditPIN;
        private RadioButton AutoPIN;
        private CheckBox Lockedout;

        public frmNewPINUM(DirectoryEntry UserPar)
        {
            InitializeComponent();
            user = UserPar;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewPINUM));            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Cancel = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.PIN = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.PinExpired = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.EditPIN = new Gizmox.WebGUI.Forms.RadioButton();
            this.AutoPIN = new Gizmox.WebGUI.Forms.RadioButton();
            this.Lockedout = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
// 
// statusStrip2
// 
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Font = null;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Location = new System.Drawing.Point(0, 282);
            this.statusStrip2.Name = "statusStrip2";
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
// 
// DN
// 
            this.DN.BorderSides = ((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides)(((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Left | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Top)
                        | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Right | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
// 
// toolStrip1
// 
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Cancel,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
// 
// OK
// 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
// 
// toolStripSeparator1
// 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
// 
// Cancel
// 
            this.Cancel.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Cancel.Name = "Cancel";
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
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
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
// 
// PIN
// 
            this.PIN.AllowDrag = false;
            this.PIN.Font = null;
            this.PIN.Location = new System.Drawing.Point(88, 89);
            this.PIN.Name = "PIN";
            resources.ApplyResources(this.PIN, "PIN");
// 
// label1
// 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Location = new System.Drawing.Point(32, 92);
            this.label1.Name = "label1";
// 
// PinExpired
// 
            this.PinExpired.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.PinExpired.Font = null;
            this.PinExpired.Location = new System.Drawing.Point(79, 191);
            this.PinExpired.Name = "PinExpired";
            resources.ApplyResources(this.PinExpired, "PinExpired");
            this.PinExpired.UseVisualStyleBackColor = true;
// 
// groupBox1
// 
            this.groupBox1.Controls.Add(this.EditPIN);
            this.groupBox1.Controls.Add(this.AutoPIN);
            this.groupBox1.Controls.Add(this.PIN);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox1.Font = null;
            this.groupBox1.Location = new System.Drawing.Point(44, 45);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
// 
// EditPIN
// 
            this.EditPIN.Font = null;
            this.EditPIN.Location = new System.Drawing.Point(35, 57);
            this.EditPIN.Name = "EditPIN";
            resources.ApplyResources(this.EditPIN, "EditPIN");
            this.EditPIN.UseVisualStyleBackColor = true;
            this.EditPIN.CheckedChanged += new System.EventHandler(this.EditPIN_CheckedChanged);
// 
// AutoPIN
// 
            this.AutoPIN.Font = null;
            this.AutoPIN.Location = new System.Drawing.Point(35, 29);
            this.AutoPIN.Name = "AutoPIN";
            resources.ApplyResources(this.AutoPIN, "AutoPIN");
            this.AutoPIN.UseVisualStyleBackColor = true;
            this.AutoPIN.CheckedChanged += new System.EventHandler(this.AutoPIN_CheckedChanged);
// 
// Lockedout
// 

            this.Lockedout.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.Lockedout.Font = null;
            this.Lockedout.Location = new System.Drawing.Point(79, 227);
            this.Lockedout.Name = "Lockedout";
            resources.ApplyResources(this.Lockedout, "Lockedout");
            this.Lockedout.UseVisualStyleBackColor = true;
            this.Lockedout.CheckedChanged += new System.EventHandler(this.Lockedout_CheckedChanged);
// 
// frmNewPINUM
// 
            this.Controls.Add(this.Lockedout);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.PinExpired);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Font = null;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmNewPIMUM_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private void frmNewPIMUM_Load(object sender, EventArgs e)
        {
            // Both flags start unchecked and are changed only by what Get-UMMailboxPin returns
            // below.
            AutoPIN.Checked = true;
            EditPIN.Checked = false;
            PIN.Enabled = false;
            PinExpired.Checked = false;
            Lockedout.Checked = false;

            // The form opens only for entries that have a displayname. Without one it shows an
            // error and closes before any PowerShell call is made.
            if (user.Properties["displayname"].Value != null) {
                DN.Text  = user.Properties["distinguishedName"].Value.ToString();
                displayname = DN.Text;
            } else {
                MessageBox.Show(Resource.ErrorMessage, Resource.ErrorCaption);
                this.Close();
                return;
            }
            Cursor = Cursors.WaitCursor;
            String UserDN = user.Properties["distinguishedName"].Value.ToString();

            // When ExRunCheck fails, only a message is shown and the query is skipped. The form
            // stays open with the default settings.
            Runspace myRunSpace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref myRunSpace)) {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
            }
            else
            {
                PowerShell PowerShellInstance = PowerShell.Create();
                Boolean Exerr = false;

                try {
                    if ((EditPIN.Checked) && (PIN.Text.Length == 0)) {
                        MessageBox.Show(Resource.HintInvalidValue, Resource.ErrorCaption);
                        return;
                    }

                    PSCommand myCommand = new PSCommand();

                    myCommand.AddCommand("Get-UMMailboxPin");
                    myCommand.AddParameter("Identity", DN.Text);

                    PowerShellInstance.Commands = myCommand;

                    PowerShellInstance.Runspace = myRunSpace;

                    // Only non-null values change the checkboxes. If several objects come back,
                    // the last one with a value decides.
                    foreach (PSObject returnCommand in PowerShellInstance.Invoke()) {
                        if (returnCommand.Properties["Lockedout"].Value != null) {
                            Lockedout.Checked = (Boolean)returnCommand.Properties["Lockedout"].Value;
                        }
                        if (returnCommand.Properties["PinExpired"].Value != null) {
                            PinExpired.Checked = (Boolean)returnCommand.Properties["PinExpired"].Value;
                        }


                    }
                    // Non-terminating cmdlet errors do not throw, so they are read from the error
                    // stream and shown one message box each. Thrown exceptions reach the catch
                    // block instead.
                    IEnumerator<ErrorRecord> enumerator = PowerShellInstance.Streams.Error.GetEnumerator();
                    while (enumerator.MoveNext()) {
                        ErrorRecord err = enumerator.Current;
                        Exerr = true;
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                } catch (Exception ex) {
                    Exerr = true;
                    MessageBox.Show(ex.Message, Resource.ErrorCaption);
                }

                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Switching to automatic also empties the box. A PIN typed earlier is then discarded, and
        /// OK sends an empty Pin.
        /// </summary>
        private void AutoPIN_CheckedChanged(object sender, EventArgs e)
        {
            if (AutoPIN.Checked) {
                PIN.Enabled = false;
                PIN.Text = "";
            } else {
                PIN.Enabled = true;
            }
        }

        private void Lockedout_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes without running any cmdlet, so nothing is changed.
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            
            Cursor = Cursors.WaitCursor;
            String UserDN = user.Properties["distinguishedName"].Value.ToString();

            Runspace myRunSpace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref myRunSpace)) {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
            }
            else {

                PowerShell PowerShellInstance = PowerShell.Create();
                Boolean Exerr = false;

                try {
                    // Choosing EditPIN with an empty box stops here, before the cmdlet is built or
                    // run.
                    if ((EditPIN.Checked) && (PIN.Text.Length == 0)) {
                        MessageBox.Show(Resource.HintInvalidValue, Resource.ErrorCaption);
                        return;
                    }

                    PSCommand myCommand = new PSCommand();
                    myCommand.AddCommand("Set-UMMailboxPin");
                    myCommand.AddParameter("Identity", DN.Text);
                    // PinExpired and Lockedout are always sent, so
                    // unchecking either sends an explicit false.
                    if (PinExpired.Checked) {
                        myCommand.AddParameter("PinExpired", true);
                    }
                    else {
                        myCommand.AddParameter("PinExpired", false);
                    }
                    if (Lockedout.Checked) {
                        myCommand.AddParameter("Lockedout", true);
                    }
                    else {
                        myCommand.AddParameter("Lockedout", false);
                    }
                    // Pin is always sent. With AutoPIN selected it is the empty string set by
                    // AutoPIN_CheckedChanged, and with EditPIN it is the typed text without
                    // surrounding spaces.
                    myCommand.AddParameter("Pin", PIN.Text.Trim());

                    PowerShellInstance.Commands = myCommand;

                    PowerShellInstance.Runspace = myRunSpace;

                    // The returned objects are not used. Success is judged only by the error
                    // stream and by exceptions.
                    foreach (PSObject returnCommand in PowerShellInstance.Invoke()) {
                    }
                    IEnumerator<ErrorRecord> enumerator = PowerShellInstance.Streams.Error.GetEnumerator();
                    while (enumerator.MoveNext()) {
                        ErrorRecord err = enumerator.Current;
                        Exerr = true;
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                } catch (Exception ex) {
                    Exerr = true;
                    MessageBox.Show(ex.Message, Resource.ErrorCaption);
                }

                // Logging and closing happen only when there were no error records and no
                // exception, otherwise the form stays open so the user can retry. Both the old and
                // the new value are logged as "****", so the PIN is never written to the log.
                if (!Exerr) {
                    cyleZo.logchange(Basis.ActUser, displayname, UserDN, "Exchange UM-PIN", "****", "****", "Exchange UM-PIN set", "user");
                    Cursor = Cursors.Default;
                    this.Close();
                }
                Cursor = Cursors.Default;
            }


        }

        private void EditPIN_CheckedChanged(object sender, EventArgs e)
        {
            // Only the enabled state changes here. Clearing the text is left to
            // AutoPIN_CheckedChanged, which fires for the other button of the pair.
            if (EditPIN.Checked) {
                PIN.Enabled =true;
            }
            else {
                PIN.Enabled = false;
            }
        }
    }
}
