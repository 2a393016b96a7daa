/*
 * Sets a Lync client PIN for one directory user through a remote PowerShell session. The
 * constructor takes the user's DirectoryEntry, shows its distinguished name in the status bar and
 * keeps the display name for logging. OK_Click asks cyleZo for the user's pool server and its
 * WSMan connection details, then runs Set-CSClientPin on that server. It writes a change-log entry
 * and closes only when there was neither an exception nor an error record.
 */
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using Gizmox.WebGUI.Forms;

using System.Security.Permissions;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using WindowsApplication3;
using Button = Gizmox.WebGUI.Forms.Button;
using Control = Gizmox.WebGUI.Forms.Control;
using FolderBrowserDialog = Gizmox.WebGUI.Forms.FolderBrowserDialog;
using Form = Gizmox.WebGUI.Forms.Form;
using ListView = Gizmox.WebGUI.Forms.ListView;
using ListViewItem = Gizmox.WebGUI.Forms.ListViewItem;
using MessageBox = Gizmox.WebGUI.Forms.MessageBox;
using Resource = Windowsapplication3.Resource;
using DialogResult = Gizmox.WebGUI.Forms.DialogResult;
using Keys = Gizmox.WebGUI.Forms.Keys;

namespace WindowsApplication3
{
    public class frmNewPIN : Form
    {

        private DirectoryEntry user;
        private string poolserver;
        private string displayname = "";
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        public ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Cancel;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private TextBox PIN;
        private Label label1;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel DN;
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// distinguishedName must be present, because its Value is converted without a null check.
        /// displayname is optional and stays empty when absent.
        /// </summary>
        public frmNewPIN(DirectoryEntry UserPar)
        {
            InitializeComponent();
            user = UserPar;
            DN.Text = user.Properties["distinguishedName"].Value.ToString();
            if (user.Properties["displayname"].Value != null)
            {
                displayname = user.Properties["displayname"].Value.ToString();
            }
        }


        private void OK_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            string mui = user.Properties["distinguishedName"].Value.ToString();
            poolserver = cyleZo.GetLyncPoolServer(user);

            WSManConnectionInfo connectionInfo = cyleZo.GetLyncPSWaninfo(poolserver);
            Runspace runspace = null;
            bool failed = false;
            try
            {
                runspace = RunspaceFactory.CreateRunspace(connectionInfo);
                runspace.Open();
                PowerShell shell = PowerShell.Create();
                PSCommand command = new PSCommand();
                command.AddCommand("Set-CSClientPin");
                // Identity is the status-bar text, which the constructor filled with the
                // distinguished name.
                command.AddParameter("Identity", DN.Text);
                // Only surrounding whitespace is removed. The PIN's format is left to the cmdlet,
                // and a rejection arrives as an error record below.
                command.AddParameter("Pin", PIN.Text.Trim());
                shell.Commands = command;
                shell.Runspace = runspace;
                shell.Invoke();
                // Cmdlet failures that do not throw are collected in the error stream, so each
                // record is shown and marks the attempt as failed.
                foreach (ErrorRecord error in shell.Streams.Error)
                {
                    failed = true;
                    MessageBox.Show(error.Exception.Message, Resource.ErrorCaption);
                }
                shell.Dispose();
            }
            catch (Exception err)
            {
                failed = true;
                MessageBox.Show(err.Message);
            }
            finally
            {
                // runspace stays null when CreateRunspace throws, so then there is nothing to
                // close.
                if (runspace != null)
                {
                    runspace.Close();
                }
            }

            if (!failed)
            {
                // The old and new values are logged as *** so the PIN itself is not recorded.
                cyleZo.logchange(Basis.ActUser, displayname, mui, "Lync-PIN", "***", "***", "PIN set", "user");
                this.Cursor = Cursors.Default;
                Close();
            }
            // Also reached on failure, so the cursor is restored while the form stays open for
            // another try.
            this.Cursor = Cursors.Default;
        }


        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewPIN));
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Cancel = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.PIN = new TextBox();
            this.label1 = new Label();
            this.statusStrip2 = new StatusStrip();
            this.DN = new ToolStripStatusLabel();
            this.SuspendLayout();

            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.OK, this.toolStripSeparator1, this.Cancel, this.toolStripSeparator, this.hilfeToolStripButton });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");

            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new EventHandler(OK_Click);

            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");

            this.Cancel.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Cancel.Name = "Cancel";
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.Click += new EventHandler(Cancel_Click);

            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");

            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");

            this.PIN.AllowDrag = false;
            this.PIN.Font = null;
            this.PIN.Location = new System.Drawing.Point(114, 111);
            this.PIN.Name = "PIN";
            resources.ApplyResources(this.PIN, "PIN");

            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Location = new System.Drawing.Point(52, 116);
            this.label1.Name = "label1";

            this.statusStrip2.Dock = DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Font = null;
            this.statusStrip2.Items.AddRange(new ToolStripItem[] { this.DN });
            this.statusStrip2.Location = new System.Drawing.Point(0, 251);
            this.statusStrip2.Name = "statusStrip2";
            resources.ApplyResources(this.statusStrip2, "statusStrip2");

            this.DN.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");


            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.PIN);
            this.Controls.Add(this.label1);
            this.Font = null;
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }

        #endregion

    }
}
