/*
 * Enables an Exchange archive mailbox for one directory user, given by distinguished name, from a
 * web form. The constructor binds the user's directory entry through cyleZo.Dire and pre-fills the
 * archive name from a resource prefix plus the display name. On load, the form gets a runspace
 * from cyleZo, reads the mailbox with Get-Mailbox, and closes itself unless the ArchiveGuid it
 * finds starts with "000". OK then runs Enable-Mailbox with -Archive over a fresh runspace and
 * logs the change through cyleZo.logchange. Both mailbox commands send Basis.DC as domain
 * controller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.DirectoryServices;
using System.Net.Mail;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Management;
using System.DirectoryServices.ActiveDirectory;
using Gizmox.WebGUI.Common.Resources;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    public class frmNewArchive : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Distinguished name from the constructor: the Identity for both cmdlets and the DN
        /// written to the change log.
        /// </summary>
        private string DNRes;
        /// <summary>
        /// Directory entry read for the display name, for the name in the log entry and for homemdb
        /// in the help handler.
        /// </summary>
        private System.DirectoryServices.DirectoryEntry user;
        private string DN;
        public frmNewArchive(string dn)
        {
            InitializeComponent();
            this.DNRes = dn;
            user = cyleZo.Dire(this.DNRes);
            String DisplayName = "";
            // Without a display name the text box holds only the resource prefix, which still
            // passes the OK check.
            if (user.Properties["Displayname"].Value != null)
                DisplayName = user.Properties["DisplayName"].Value.ToString();
            this.ArchiveName.Text = Windowsapplication3.Resource.Archiv + DisplayName;

        }
        private void Select_Click(object sender, EventArgs e)
        {
            frmSelectStore form = new frmSelectStore("14.1", "Create");
            form.ShowDialog();
            // The picker hands its choice back through the shared Basis.Store. informationStore is
            // read-only, so only this handler fills it.
            informationStore.Text = Basis.Store;
        }

        private void ArchiveName_TextChanged(object sender, EventArgs e)
        {

        }

        private void OK_Click(object sender, EventArgs e)
        {
            // A name of only spaces counts as empty. The form stays open so the user can correct
            // it.
            if (this.ArchiveName.Text.Trim().Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.EmptyValue, Windowsapplication3.Resource.ErrorCaption);
                this.ArchiveName.Focus();
                return;

            }
            this.Cursor = Cursors.WaitCursor;
            Runspace Space = cyleZo.GetCRunspace();
            // ExRunCheck takes the runspace by ref, so it may replace it. On false the form stays
            // open behind the message.
            if (!cyleZo.ExRunCheck(ref Space))
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }
            PowerShell psE = PowerShell.Create();
            PSCommand myPSCommandE = new PSCommand();
            myPSCommandE.AddCommand("Enable-Mailbox");
            myPSCommandE.AddParameter("Identity", this.DNRes);
            myPSCommandE.AddParameter("ArchiveName", this.ArchiveName.Text);
            myPSCommandE.AddParameter("DomainController", Basis.DC);
            myPSCommandE.AddParameter("Archive", true);
            // With no store selected, ArchiveDatabase is left out and Enable-Mailbox chooses the
            // database itself.
            if (this.informationStore.Text.Trim().Length > 0)
                myPSCommandE.AddParameter("ArchiveDatabase", this.informationStore.Text);
            psE.Runspace = Space;
            psE.Commands = myPSCommandE;
            try
            {
                // The pipeline output is ignored. Any exception shows its message and closes the
                // form without a log entry.
                psE.Invoke();
            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Windowsapplication3.Resource.ErrorCaption);
                Close();
                return;
            }
            // Logged only after Enable-Mailbox returns without an exception. The acting user comes
            // from the Basis_ActUser session value.
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["name"].Value.ToString(), this.DNRes, "", "", "", "archive mailbox created", "user");

            Close();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Hilfe_Click(object sender, EventArgs e)
        {
            string h = user.Properties["homemdb"].Value.ToString();
            // ToUpper makes the match case-insensitive. Any homemdb without CN=DATABASES gets the
            // information message instead of the policy editor.
            if (h.ToUpper().Contains("CN=DATABASES"))
            {
                frmEditPolicysMB Form1 = new frmEditPolicysMB(user);
                Form1.ShowDialog();
            }
            else
                MessageBox.Show(Windowsapplication3.Resource.Exchange2010, Windowsapplication3.Resource.Information);


        }
        private void frmNewArchive_Load(object sender, EventArgs e)
        {


            Select.Enabled = false;

            // Store selection opens only at schema number 14726 or above. For example, 14622
            // leaves Select disabled.
            if (Basis.ExchangeSchemaNumber >= 14726)
            {
                Select.Enabled = true;
            }

            this.Cursor = Cursors.WaitCursor;
            Runspace Space = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref Space))
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }
            string homeMDB = "";
            PowerShell psE = PowerShell.Create();
            PSCommand myPSCommandE = new PSCommand();
            myPSCommandE.AddCommand("Get-MailBox");
            myPSCommandE.AddParameter("Identity", this.DNRes);
            myPSCommandE.AddParameter("DomainController", Basis.DC);
            psE.Commands = myPSCommandE;

            try
            {
                psE.Runspace = Space;
                //workaround für PSObject-Problem: DataSerializationException Missing deserialization constructor
                Pipeline pipe = Space.CreatePipeline();
                // This runs on its own pipeline in the same runspace before psE, so the
                // forest-wide view also holds for the Get-Mailbox that follows.
                Command WorkaroundCmds = new Command("Set-AdServerSettings");
                CommandParameter WorkaroundCmdsPprm = new CommandParameter("ViewEntireForest", true);
                WorkaroundCmds.Parameters.Add(WorkaroundCmdsPprm);
                pipe.Commands.Add(WorkaroundCmds);
                pipe.Invoke();
                psE.Invoke();
                foreach (var psObj in psE.Invoke())
                {
                    // The break leaves only the member loop. With several returned objects, the
                    // last one decides. If no ArchiveGuid member exists, homeMDB keeps the last
                    // member name read. If nothing is returned, it stays empty.
                    foreach (var psPropInfo in psObj.Members)
                    {
                        homeMDB = psPropInfo.Name;
                        if (homeMDB == "ArchiveGuid")
                        {
                            homeMDB = psPropInfo.Value.ToString();
                            break;
                        }
                    }
                }

            }
            catch (Exception ex1)
            {
                MessageBox.Show(ex1.Message, Windowsapplication3.Resource.ErrorCaption);
                Close();
                return;

            }
            //wenn im AD ein pseudo-Guid steht, kann das archiv freigeschalten werden
            if (homeMDB.StartsWith("000"))
            {
                // This is the only path in the load handler that restores the default cursor.
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show(Windowsapplication3.Resource.ArchiveExists, Windowsapplication3.Resource.Information);
                Close();
            }
        }
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewArchive));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.informationStore = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.ArchiveName = new Gizmox.WebGUI.Forms.TextBox();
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
            this.hilfeToolStripButton.Click += new System.EventHandler(this.Hilfe_Click);
            // 
            // Select
            // 
            this.Select.Location = new System.Drawing.Point(384, 129);
            this.Select.Name = "Select";
            resources.ApplyResources(this.Select, "Select");
            this.Select.UseVisualStyleBackColor = true;
            this.Select.Click += new System.EventHandler(this.Select_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(16, 135);
            this.label2.Name = "label2";
            // 
            // informationStore
            // 
            this.informationStore.AllowDrag = false;
            this.informationStore.Location = new System.Drawing.Point(128, 131);
            this.informationStore.Name = "informationStore";
            this.informationStore.ReadOnly = true;
            resources.ApplyResources(this.informationStore, "informationStore");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(16, 67);
            this.label1.Name = "label1";
            // 
            // ArchiveName
            // 
            this.ArchiveName.AllowDrag = false;
            this.ArchiveName.Location = new System.Drawing.Point(130, 65);
            this.ArchiveName.Name = "ArchiveName";
            resources.ApplyResources(this.ArchiveName, "ArchiveName");
            this.ArchiveName.TextChanged += new System.EventHandler(this.ArchiveName_TextChanged);
            // 
            // frmNewArchive
            // 
            this.Controls.Add(this.Select);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.informationStore);
            this.Controls.Add(this.ArchiveName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmNewArchive_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Button Select;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox informationStore;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox ArchiveName;

        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
