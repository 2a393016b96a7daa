/*
 * Shows and changes the Lync client PIN state of one directory user. The constructor takes a
 * DirectoryEntry and reads its distinguished name and display name. On Load the form runs
 * Get-CSClientPinInfo through a PowerShell runspace, fills the lockout checkbox and the two time
 * boxes, and records each value as a baseline in the control's Tag. Edits are compared against
 * those baselines to enable the apply button. Applying runs Lock-CSClientPin or Unlock-CSClientPin
 * depending on the checkbox, and logs the change only when no error was reported.
 */
using Gizmox.WebGUI.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;

namespace WindowsApplication3
{
    public class frmEditPIN : Form
    {
        private IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        public Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Cancel;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip2;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.TextBox LastPinChangeTime;
        private Gizmox.WebGUI.Forms.CheckBox IsLockedOut;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripButton NewPin;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.TextBox PinExpirationTime;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Builds the toolbar, status strip and fields; text, sizes and images come from the form's
        /// resources through ApplyResources, and the toolbar buttons are wired to their Click
        /// handlers here.
        /// </summary>
        private void InitializeComponent()
        {

            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditPIN));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Cancel = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.NewPin = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.LastPinChangeTime = new Gizmox.WebGUI.Forms.TextBox();
            this.IsLockedOut = new Gizmox.WebGUI.Forms.CheckBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.PinExpirationTime = new Gizmox.WebGUI.Forms.TextBox();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator3,
            this.Cancel,
            this.toolStripSeparator,
            this.NewPin,
            this.toolStripSeparator2,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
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
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Cancel
            // 
            this.Cancel.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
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
            // NewPin
            // 
            this.NewPin.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.NewPin.Name = "NewPin";
            resources.ApplyResources(this.NewPin, "NewPin");
            this.NewPin.Click += new System.EventHandler(this.NewPin_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            // 
            // statusStrip2
            // 
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Location = new System.Drawing.Point(0, 251);
            this.statusStrip2.Name = "statusStrip2";
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            // 
            // DN
            // 
            this.DN.BorderSides = ((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides)((((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Left | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Top) 
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Right) 
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // LastPinChangeTime
            // 
            this.LastPinChangeTime.AllowDrag = false;
            this.LastPinChangeTime.Location = new System.Drawing.Point(142, 109);
            this.LastPinChangeTime.Name = "LastPinChangeTime";
            this.LastPinChangeTime.ReadOnly = true;
            resources.ApplyResources(this.LastPinChangeTime, "LastPinChangeTime");
            // 
            // IsLockedOut
            // 
            resources.ApplyResources(this.IsLockedOut, "IsLockedOut");
            this.IsLockedOut.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.IsLockedOut.Location = new System.Drawing.Point(142, 69);
            this.IsLockedOut.Name = "IsLockedOut";
            this.IsLockedOut.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(23, 113);
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(23, 166);
            this.label3.Name = "label3";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // PinExpirationTime
            // 
            this.PinExpirationTime.AllowDrag = false;
            this.PinExpirationTime.Location = new System.Drawing.Point(142, 162);
            this.PinExpirationTime.Name = "PinExpirationTime";
            this.PinExpirationTime.ReadOnly = true;
            resources.ApplyResources(this.PinExpirationTime, "PinExpirationTime");
            this.PinExpirationTime.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // frmEditPIN
            // 
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.IsLockedOut);
            this.Controls.Add(this.PinExpirationTime);
            this.Controls.Add(this.LastPinChangeTime);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEditPIN_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The entry must have a distinguishedName value, because ToString is called on it without
        /// a null check; it becomes the status label text and later the cmdlet Identity.
        /// </summary>
        public frmEditPIN(System.DirectoryServices.DirectoryEntry UserPar)
		{
		    InitializeComponent();
            user = UserPar;
            DN.Text = user.Properties["distinguishedName"].Value.ToString();
            // displayname is optional; without it the field stays "" and that empty name is what
            // gets logged.
            if (user.Properties["displayname"].Value != null)
            {
                displayname = user.Properties["displayname"].Value.ToString();
            }
		}
        
        /// <summary>
        /// Used only as the display-name argument to cyleZo.logchange after a successful apply.
        /// </summary>
        private string displayname = "";
        System.DirectoryServices.DirectoryEntry user;
        private string poolserver;


        private void frmEditPIN_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The runspace is fetched, passed to cyleZo.LyncRunCheck, then fetched again, so the
            // command runs on whatever GetLyncRunspace returns after the check.
            string poolFQDN = cyleZo.GetLyncPoolServer(user);
            System.Management.Automation.Runspaces.Runspace runspace = cyleZo.GetLyncRunspace();
            cyleZo.LyncRunCheck(runspace);
            runspace = cyleZo.GetLyncRunspace();
            bool hasErrs = false;
            try
            {
                System.Management.Automation.PowerShell psCmd;
                psCmd = System.Management.Automation.PowerShell.Create();
                var psCommand = new System.Management.Automation.PSCommand();
                psCommand.AddCommand("Get-CSClientPinInfo");
                psCommand.AddParameter("Identity", DN.Text);
                psCmd.Commands = psCommand;
                psCmd.Runspace = runspace;
                var results = psCmd.Invoke();
                // Each returned object overwrites the fields, so with several results the last one
                // wins; a null property leaves its control at its designer default.
                foreach (System.Management.Automation.PSObject info in results)
                {
                    if (info.Properties["IsLockedOut"].Value!=null)
                    {
                        IsLockedOut.Checked = (Boolean)info.Properties["IsLockedOut"].Value;
                    }
                    if (info.Properties["LastPinChangeTime"].Value != null)
                    {
                        LastPinChangeTime.Text = info.Properties["LastPinChangeTime"].Value.ToString();
                    }
                    if (info.Properties["PinExpirationTime"].Value != null)
                    {
                        PinExpirationTime.Text = info.Properties["PinExpirationTime"].Value.ToString();
                    }
                }
                // Errors written to the error stream are shown one message box each rather than
                // thrown, so loading continues after them.
                foreach (System.Management.Automation.ErrorRecord er in  psCmd.Streams.Error)
                {
                    hasErrs = true;
                    MessageBox.Show(er.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                }
                psCmd.Dispose();
                psCmd = null;
            }
            catch (Exception Ex)
            {
                hasErrs = true;
                MessageBox.Show(Ex.Message);
                // Close is requested here, but execution still continues to the code below.
                this.Close();
            }
            finally
            {
            }
            this.Cursor = Cursors.Default;
            // Baselines are captured only after the fields are filled and before the change
            // handlers are attached, so the values loaded above never count as edits.
            übernehmen.Enabled = false;
            // Each TextBox, CheckBox and ComboBox stores its current value in Tag; CheckChanges
            // later casts Tag back to string or bool for its type.
            foreach (object ctl in cyleZo.GetControls(this))
            {
                if (ctl is TextBox)
                {
                    (ctl as TextBox).Tag = (ctl as TextBox).Text;
                    (ctl as TextBox).TextChanged += new EventHandler(displayName_Validated);

                }
                if (ctl is CheckBox)
                {
                    (ctl as CheckBox).Tag = (ctl as CheckBox).Checked;
                    (ctl as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (ctl is ComboBox)
                {
                    (ctl as ComboBox).Tag = (ctl as ComboBox).Text;
                    (ctl as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
            }
        }


        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }


        /// <summary>
        /// Enables the apply button when any control differs from its Tag baseline. Example: the
        /// checkbox loads unchecked (Tag false); the user ticks it, Checked true != false, so the
        /// button is enabled. This method never disables the button again, even if the value
        /// returns to its baseline; only übernehmen_Click resets it.
        /// </summary>
        private void CheckChanges()
        {
            foreach (object ctl in cyleZo.GetControls(this))
            {
                if (ctl is TextBox)
                {
                    if ((ctl as TextBox).Text != (string)(ctl as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctl is CheckBox)
                {
                    if ((ctl as CheckBox).Checked != (bool)(ctl as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctl is ComboBox)
                {
                    if ((ctl as ComboBox).Text != (string)(ctl as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        private void NewPin_Click(object sender, EventArgs e)
        {
            // Opens the new-PIN dialog modally for the same entry; the fields on this form are not
            // reloaded when it closes.
            frmNewPIN f1 = new frmNewPIN(user);
            f1.ShowDialog();
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Applies the lockout state: a ticked checkbox runs Lock-CSClientPin, an unticked one runs
        /// the unlock cmdlet, both with the distinguished name from the status label as Identity.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string distinguishedName = user.Properties["distinguishedName"].Value.ToString();
            string poolFQDN = cyleZo.GetLyncPoolServer(user);
            System.Management.Automation.Runspaces.Runspace runspace = cyleZo.GetLyncRunspace();
            cyleZo.LyncRunCheck(runspace);
            runspace = cyleZo.GetLyncRunspace();
            bool hasErrs = false;
            string cmdlet = "";
            try
            {
                System.Management.Automation.PowerShell psCmd;
                psCmd = System.Management.Automation.PowerShell.Create();
                var psCommand = new System.Management.Automation.PSCommand();
                if (IsLockedOut.Checked)
                {
                    psCommand.AddCommand("Lock-CSClientPin");
                    cmdlet = "Lock-CSClientPin";
                }
                else
                {
                    psCommand.AddCommand("UnLock-CSClientPin");
                    // This spelling is what gets logged, while the command added above is spelled
                    // UnLock-CSClientPin.
                    cmdlet = "Unlock-CSClientPin";
                }
                psCommand.AddParameter("Identity", DN.Text);
                psCmd.Commands = psCommand;
                psCmd.Runspace = runspace;
                var results = psCmd.Invoke();
                // The cmdlet's output is not used; only the error stream decides success.
                foreach (System.Management.Automation.PSObject info in results)
                {
                }
                foreach (System.Management.Automation.ErrorRecord er in psCmd.Streams.Error)
                {
                    hasErrs = true;
                    MessageBox.Show(er.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                }
                psCmd.Dispose();
                psCmd = null;
            }
            catch (Exception Ex)
            {
                hasErrs = true;
                MessageBox.Show(Ex.Message);
            }
            finally
            {
            }
            // The change is logged and the form closed only when neither the error stream nor an
            // exception reported a problem; otherwise the form stays open with the button
            // disabled.
            if (!hasErrs)
            {
                // The cmdlet name is passed in two argument positions, and Basis.ActUser is passed
                // as the first argument.
                cyleZo.logchange(Basis.ActUser, displayname, distinguishedName, "Lync-PIN", "", cmdlet, cmdlet, "user");
                this.Cursor = Cursors.Default;
                this.Close();
            }
            this.Cursor = Cursors.Default;
            übernehmen.Enabled = false;
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Runs the apply step even if nothing changed, sending the lock or unlock for the
            // checkbox's current state, then closes whether or not that step reported errors.
            übernehmen_Click(null, null);
            this.Close();
        }

        /// <summary>
        /// Wired to label3's Click in InitializeComponent and does nothing.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {

        }
    }
}
