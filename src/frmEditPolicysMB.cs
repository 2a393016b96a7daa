/*
 * Lets an operator view and change the Exchange policies assigned to one Active Directory user's
 * mailbox in a Gizmox WebGUI form. On load it takes the distinguished name from the DirectoryEntry
 * passed to the constructor. It runs Get-Mailbox and Get-CasMailbox through a runspace obtained
 * from cyleZo, fills read-only text boxes, and then stores each box's text in its Tag as a
 * baseline. The select and clear buttons change the boxes, and text changes rerun CheckChanges,
 * which enables übernehmen when any box differs from its Tag. Saving runs Set-Mailbox and then
 * Set-CasMailbox with only the changed policies, logs each change through cyleZo.logchange and
 * moves the baseline forward.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Text;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Drawing;
using System.Resources;
using Windowsapplication3;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections.ObjectModel;

#endregion

namespace WindowsApplication3
{
	public class frmEditPolicysMB : Form
	{
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Releases the designer container only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private Gizmox.WebGUI.Forms.Button RoleAssignmentSelect;
		private Gizmox.WebGUI.Forms.Label label5;
		/// <summary>
		/// The policy boxes are public but set ReadOnly in InitializeComponent, so inside this form
		/// their text changes only through the values loaded in Load, the select buttons and the
		/// clear buttons.
		/// </summary>
		public Gizmox.WebGUI.Forms.TextBox RoleAssignmentPolicy;
		private Gizmox.WebGUI.Forms.Button retensionPolicySel;
		private Gizmox.WebGUI.Forms.Label label4;
		public Gizmox.WebGUI.Forms.TextBox retentionPolicy;
		private Gizmox.WebGUI.Forms.Button ActiveSyncPolicySel;
		private Gizmox.WebGUI.Forms.Label label2;
		public Gizmox.WebGUI.Forms.TextBox ActiveSyncMailboxPolicy;
		private Gizmox.WebGUI.Forms.ToolStrip Ok11;
		private Gizmox.WebGUI.Forms.ToolStripButton Ok;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton abbrechen;
		private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
		private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Button sharingSelect;
        private Gizmox.WebGUI.Forms.Label label1;
        public Gizmox.WebGUI.Forms.TextBox SharingPolicy;
        /// <summary>
        /// button2 opens the managed folder policy picker. button1 and button3 to button7 clear the
        /// ActiveSync, OWA, retention, role assignment, sharing and managed folder boxes in that
        /// order, matching the rows they sit on at x 602.
        /// </summary>
        private Gizmox.WebGUI.Forms.Button button2;
        private Gizmox.WebGUI.Forms.Label label3;
        public Gizmox.WebGUI.Forms.TextBox ManagedFolderMailboxPolicy;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.Button OwaMailboxPolicySel;
        private Gizmox.WebGUI.Forms.Label label6;
        public Gizmox.WebGUI.Forms.TextBox OwaMailboxPolicy;
        private Gizmox.WebGUI.Forms.Button button1;
        private Gizmox.WebGUI.Forms.Button button3;
        private Gizmox.WebGUI.Forms.Button button4;
        private Gizmox.WebGUI.Forms.Button button5;
        private Gizmox.WebGUI.Forms.Button button6;
        private Gizmox.WebGUI.Forms.Button button7;
        /// <summary>
        /// Its Enabled state is the form's record of unsaved changes: CheckChanges sets it, a save
        /// without errors clears it, and Ok_Click and abbrechen_Click read it.
        /// </summary>
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel statusDisplayName;
        private Gizmox.WebGUI.Forms.Button AddressBookPolicyDel;
        private Gizmox.WebGUI.Forms.Button AddressBookPolicySel;
        private Gizmox.WebGUI.Forms.Label label7;
        public Gizmox.WebGUI.Forms.TextBox AddressBookPolicy;

        /// <summary>
        /// Directory entry of the user whose mailbox is edited; Load and übernehmenDo each read its
        /// distinguishedName.
        /// </summary>
        private DirectoryEntry user;
        /// <summary>
        /// Shown in the status strip and passed to the change log; stays empty when the directory
        /// entry has no displayname value.
        /// </summary>
        private String displayname = "";
        /// <summary>
        /// Distinguished name of the user, passed as Identity to every Get and Set cmdlet in this
        /// form.
        /// </summary>
        private string identity;
        private String DN;
        /// <summary>
        /// True when the Exchange 2010 version string ends with SP2 or SP3; gates reading and
        /// sending the address book policy and enables that row.
        /// </summary>
        private Boolean Ex2010SP2 = false;


        /// <summary>
        /// Keeps the caller's directory entry; nothing is read from it until the Load handler runs.
        /// </summary>
        public frmEditPolicysMB(DirectoryEntry usertrans)
        {
            InitializeComponent();
            user = usertrans;
          
        }

        /// <summary>
        /// Designer layout. Each policy row has a label at x 46, a read-only box at x 201, a select
        /// button at x 513 and a clear button at x 602, with rows roughly 39 pixels apart from y 60
        /// to y 292. Texts, sizes and images come from the form's resources through ApplyResources,
        /// and the Load handler is wired last.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditPolicysMB));
            this.RoleAssignmentSelect = new Gizmox.WebGUI.Forms.Button();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.RoleAssignmentPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.retensionPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.retentionPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.ActiveSyncPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.ActiveSyncMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.sharingSelect = new Gizmox.WebGUI.Forms.Button();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.SharingPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.button2 = new Gizmox.WebGUI.Forms.Button();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.ManagedFolderMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.statusDisplayName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.OwaMailboxPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.OwaMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.button1 = new Gizmox.WebGUI.Forms.Button();
            this.button3 = new Gizmox.WebGUI.Forms.Button();
            this.button4 = new Gizmox.WebGUI.Forms.Button();
            this.button5 = new Gizmox.WebGUI.Forms.Button();
            this.button6 = new Gizmox.WebGUI.Forms.Button();
            this.button7 = new Gizmox.WebGUI.Forms.Button();
            this.AddressBookPolicyDel = new Gizmox.WebGUI.Forms.Button();
            this.AddressBookPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.AddressBookPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.SuspendLayout();
            // 
            // RoleAssignmentSelect
            // 
            resources.ApplyResources(this.RoleAssignmentSelect, "RoleAssignmentSelect");
            this.RoleAssignmentSelect.BackgroundImage = null;
            this.RoleAssignmentSelect.Location = new System.Drawing.Point(513, 176);
            this.RoleAssignmentSelect.Name = "RoleAssignmentSelect";
            this.RoleAssignmentSelect.UseVisualStyleBackColor = true;
            this.RoleAssignmentSelect.Click += new System.EventHandler(this.RoleAssignmentSelect_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(46, 181);
            this.label5.Name = "label5";
            // 
            // RoleAssignmentPolicy
            // 
            resources.ApplyResources(this.RoleAssignmentPolicy, "RoleAssignmentPolicy");
            this.RoleAssignmentPolicy.BackgroundImage = null;
            this.RoleAssignmentPolicy.Location = new System.Drawing.Point(201, 177);
            this.RoleAssignmentPolicy.Name = "RoleAssignmentPolicy";
            this.RoleAssignmentPolicy.ReadOnly = true;
            // 
            // retensionPolicySel
            // 
            resources.ApplyResources(this.retensionPolicySel, "retensionPolicySel");
            this.retensionPolicySel.BackgroundImage = null;
            this.retensionPolicySel.Location = new System.Drawing.Point(513, 137);
            this.retensionPolicySel.Name = "retensionPolicySel";
            this.retensionPolicySel.UseVisualStyleBackColor = true;
            this.retensionPolicySel.Click += new System.EventHandler(this.retensionPolicySel_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(46, 142);
            this.label4.Name = "label4";
            // 
            // retentionPolicy
            // 
            resources.ApplyResources(this.retentionPolicy, "retentionPolicy");
            this.retentionPolicy.BackgroundImage = null;
            this.retentionPolicy.Location = new System.Drawing.Point(201, 138);
            this.retentionPolicy.Name = "retentionPolicy";
            this.retentionPolicy.ReadOnly = true;
            // 
            // ActiveSyncPolicySel
            // 
            resources.ApplyResources(this.ActiveSyncPolicySel, "ActiveSyncPolicySel");
            this.ActiveSyncPolicySel.BackgroundImage = null;
            this.ActiveSyncPolicySel.Location = new System.Drawing.Point(513, 59);
            this.ActiveSyncPolicySel.Name = "ActiveSyncPolicySel";
            this.ActiveSyncPolicySel.UseVisualStyleBackColor = true;
            this.ActiveSyncPolicySel.Click += new System.EventHandler(this.ActiveSyncPolicySel_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(46, 64);
            this.label2.Name = "label2";
            // 
            // ActiveSyncMailboxPolicy
            // 
            resources.ApplyResources(this.ActiveSyncMailboxPolicy, "ActiveSyncMailboxPolicy");
            this.ActiveSyncMailboxPolicy.BackgroundImage = null;
            this.ActiveSyncMailboxPolicy.Location = new System.Drawing.Point(201, 60);
            this.ActiveSyncMailboxPolicy.Name = "ActiveSyncMailboxPolicy";
            this.ActiveSyncMailboxPolicy.ReadOnly = true;
            // 
            // Ok11
            // 
            resources.ApplyResources(this.Ok11, "Ok11");
            this.Ok11.BackgroundImage = null;
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator1,
            this.abbrechen,
            this.toolStripSeparator3,
            this.hilfeToolStripButton});
            this.Ok11.Location = new System.Drawing.Point(0, 0);
            this.Ok11.Name = "Ok11";
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.BackgroundImage = null;
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Ok.Name = "Ok";
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // übernehmen
            // 
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.BackgroundImage = null;
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // abbrechen
            // 
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.BackgroundImage = null;
            this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.abbrechen.Name = "abbrechen";
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // sharingSelect
            // 
            resources.ApplyResources(this.sharingSelect, "sharingSelect");
            this.sharingSelect.BackgroundImage = null;
            this.sharingSelect.Location = new System.Drawing.Point(513, 215);
            this.sharingSelect.Name = "sharingSelect";
            this.sharingSelect.UseVisualStyleBackColor = true;
            this.sharingSelect.Click += new System.EventHandler(this.sharingSelect_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(46, 220);
            this.label1.Name = "label1";
            // 
            // SharingPolicy
            // 
            resources.ApplyResources(this.SharingPolicy, "SharingPolicy");
            this.SharingPolicy.BackgroundImage = null;
            this.SharingPolicy.Location = new System.Drawing.Point(201, 216);
            this.SharingPolicy.Name = "SharingPolicy";
            this.SharingPolicy.ReadOnly = true;
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackgroundImage = null;
            this.button2.Location = new System.Drawing.Point(513, 254);
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(46, 259);
            this.label3.Name = "label3";
            // 
            // ManagedFolderMailboxPolicy
            // 
            resources.ApplyResources(this.ManagedFolderMailboxPolicy, "ManagedFolderMailboxPolicy");
            this.ManagedFolderMailboxPolicy.BackgroundImage = null;
            this.ManagedFolderMailboxPolicy.Location = new System.Drawing.Point(201, 255);
            this.ManagedFolderMailboxPolicy.Name = "ManagedFolderMailboxPolicy";
            this.ManagedFolderMailboxPolicy.ReadOnly = true;
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.statusDisplayName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 372);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // statusDisplayName
            // 
            resources.ApplyResources(this.statusDisplayName, "statusDisplayName");
            this.statusDisplayName.BackgroundImage = null;
            this.statusDisplayName.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.statusDisplayName.Name = "statusDisplayName";
            // 
            // OwaMailboxPolicySel
            // 
            resources.ApplyResources(this.OwaMailboxPolicySel, "OwaMailboxPolicySel");
            this.OwaMailboxPolicySel.BackgroundImage = null;
            this.OwaMailboxPolicySel.Location = new System.Drawing.Point(513, 98);
            this.OwaMailboxPolicySel.Name = "OwaMailboxPolicySel";
            this.OwaMailboxPolicySel.UseVisualStyleBackColor = true;
            this.OwaMailboxPolicySel.Click += new System.EventHandler(this.OwaMailboxPolicySel_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(46, 103);
            this.label6.Name = "label6";
            // 
            // OwaMailboxPolicy
            // 
            resources.ApplyResources(this.OwaMailboxPolicy, "OwaMailboxPolicy");
            this.OwaMailboxPolicy.BackgroundImage = null;
            this.OwaMailboxPolicy.Location = new System.Drawing.Point(201, 99);
            this.OwaMailboxPolicy.Name = "OwaMailboxPolicy";
            this.OwaMailboxPolicy.ReadOnly = true;
            this.OwaMailboxPolicy.TextChanged += new System.EventHandler(this.OwaMailboxPolicy_TextChanged);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Location = new System.Drawing.Point(602, 59);
            this.button1.Name = "button1";
            this.button1.Tag = "m";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackgroundImage = null;
            this.button3.Location = new System.Drawing.Point(602, 98);
            this.button3.Name = "button3";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackgroundImage = null;
            this.button4.Location = new System.Drawing.Point(602, 137);
            this.button4.Name = "button4";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.BackgroundImage = null;
            this.button5.Location = new System.Drawing.Point(602, 176);
            this.button5.Name = "button5";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.BackgroundImage = null;
            this.button6.Location = new System.Drawing.Point(602, 215);
            this.button6.Name = "button6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            resources.ApplyResources(this.button7, "button7");
            this.button7.BackgroundImage = null;
            this.button7.Location = new System.Drawing.Point(602, 254);
            this.button7.Name = "button7";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // AddressBookPolicyDel
            // 
            resources.ApplyResources(this.AddressBookPolicyDel, "AddressBookPolicyDel");
            this.AddressBookPolicyDel.BackgroundImage = null;
            this.AddressBookPolicyDel.Location = new System.Drawing.Point(602, 291);
            this.AddressBookPolicyDel.Name = "AddressBookPolicyDel";
            this.AddressBookPolicyDel.UseVisualStyleBackColor = true;
            this.AddressBookPolicyDel.Click += new System.EventHandler(this.AddressBookPolicyDel_Click);
            // 
            // AddressBookPolicySel
            // 
            resources.ApplyResources(this.AddressBookPolicySel, "AddressBookPolicySel");
            this.AddressBookPolicySel.BackgroundImage = null;
            this.AddressBookPolicySel.Location = new System.Drawing.Point(513, 291);
            this.AddressBookPolicySel.Name = "AddressBookPolicySel";
            this.AddressBookPolicySel.UseVisualStyleBackColor = true;
            this.AddressBookPolicySel.Click += new System.EventHandler(this.AddressBookPolicySel_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Location = new System.Drawing.Point(46, 296);
            this.label7.Name = "label7";
            // 
            // AddressBookPolicy
            // 
            resources.ApplyResources(this.AddressBookPolicy, "AddressBookPolicy");
            this.AddressBookPolicy.BackgroundImage = null;
            this.AddressBookPolicy.Location = new System.Drawing.Point(201, 292);
            this.AddressBookPolicy.Name = "AddressBookPolicy";
            this.AddressBookPolicy.ReadOnly = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.AddressBookPolicyDel);
            this.Controls.Add(this.AddressBookPolicySel);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.AddressBookPolicy);
            this.Controls.Add(this.button7);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button5);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.OwaMailboxPolicySel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.OwaMailboxPolicy);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ManagedFolderMailboxPolicy);
            this.Controls.Add(this.sharingSelect);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SharingPolicy);
            this.Controls.Add(this.Ok11);
            this.Controls.Add(this.RoleAssignmentSelect);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.RoleAssignmentPolicy);
            this.Controls.Add(this.retensionPolicySel);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.retentionPolicy);
            this.Controls.Add(this.ActiveSyncPolicySel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ActiveSyncMailboxPolicy);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.Load += new System.EventHandler(this.frmEditPolicysMB_Load);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Reads the current policies from Exchange and then snapshots every box into its Tag. The
        /// snapshot and the TextChanged wiring come after the boxes are filled, so the loaded
        /// values form the baseline and filling them does not enable übernehmen.
        /// </summary>
        private void frmEditPolicysMB_Load(object sender, EventArgs e)
        {

            // The single bar evaluates both sides, so the version lookup runs twice; a string
            // ending in SP3 sets the same flag as one ending in SP2.
            if (cyleZo.getExchange2010SPVersion().EndsWith("SP2") | cyleZo.getExchange2010SPVersion().EndsWith("SP3"))
            {
                Ex2010SP2 = true;
            }

            this.Cursor = Cursors.WaitCursor;
            // The distinguished name becomes the identity for both Get cmdlets; displayname is
            // optional and is copied only when present.
            identity = user.Properties["distinguishedName"].Value.ToString();
            if (user.Properties["displayname"].Value != null)
            {
                displayname = user.Properties["displayname"].Value.ToString();
            }
            statusDisplayName.Text = Resource.user + displayname + " DN: " + identity;

            // Without SP2 or SP3 the address book row is disabled, so its Text stays equal to its
            // Tag and it is never sent or logged.
            if (!Ex2010SP2)
            {
                AddressBookPolicy.Enabled = false;
                AddressBookPolicyDel.Enabled = false;
                AddressBookPolicySel.Enabled = false;
            }

            Boolean error1 = false;
            Boolean error2 = false;
            Runspace runspace = cyleZo.GetCRunspace();
            // ExRunCheck receives the runspace by ref and may replace it; on failure the method
            // returns before any cmdlet runs.
            if (!cyleZo.ExRunCheck(ref runspace))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                return;
            }

            // One PowerShell instance and one PSCommand serve both reads. The command is cleared
            // and refilled between them, and the instance is disposed after the second read.
            PowerShell powerShell = PowerShell.Create();
            PSCommand command = new PSCommand();
            command.AddCommand("Get-Mailbox");
            command.AddParameter("Identity", identity);
            powerShell.Commands = command;


            try
            {
                powerShell.Runspace = runspace;
                // Each returned object fills the boxes, and a null property leaves that box as it
                // was. If several objects came back, the values of the last one would remain.
                foreach (PSObject result in powerShell.Invoke())
                {
                    PSObject outputItem = result;
                    if (outputItem.Properties["SharingPolicy"].Value != null)
                    {
                        SharingPolicy.Text = outputItem.Properties["SharingPolicy"].Value.ToString();
                    }
                    if (outputItem.Properties["retentionPolicy"].Value != null)
                    {
                        retentionPolicy.Text = outputItem.Properties["retentionPolicy"].Value.ToString();
                    }

                    if (outputItem.Properties["ManagedFolderMailboxPolicy"].Value != null)
                    {
                        ManagedFolderMailboxPolicy.Text = outputItem.Properties["ManagedFolderMailboxPolicy"].Value.ToString();
                    }

                    if (outputItem.Properties["RoleAssignmentPolicy"].Value != null)
                    {
                        RoleAssignmentPolicy.Text = outputItem.Properties["RoleAssignmentPolicy"].Value.ToString();
                    }

                    // The address book property is read only when Ex2010SP2 is set, matching the
                    // row that is disabled otherwise.
                    if (Ex2010SP2)
                    {
                        if (outputItem.Properties["AddressBookPolicy"].Value != null)
                        {
                            AddressBookPolicy.Text = outputItem.Properties["AddressBookPolicy"].Value.ToString();
                        }
                    }

                    
                }
                // Non-terminating errors land in the error stream instead of throwing, so the
                // stream is checked separately; any entry there, or a thrown exception, marks the
                // first read as failed.
                foreach (ErrorRecord item in powerShell.Streams.Error)
                {
                    error1 = true;
                    MessageBox.Show(item.Exception.Message, Resource.ErrorCaption);
                }
            }
            catch (Exception e1)
            {
                error1 = true;
                MessageBox.Show(e1.Message, Resource.ErrorCaption);
            }
            finally
            {

            }
           

            // Reuses the same PSCommand for Get-CasMailbox, which supplies the OWA and ActiveSync
            // policies that the Get-Mailbox loop does not read.
            command.Clear();
            command.AddCommand("Get-CasMailbox");
            command.AddParameter("Identity", identity);
            powerShell.Commands = command;
            try
            {
                powerShell.Runspace = runspace;
                foreach (PSObject result in powerShell.Invoke())
                {
                    PSObject outputItem = result;
                    if (outputItem.Properties["OwaMailboxPolicy"].Value != null)
                    {
                        OwaMailboxPolicy.Text = outputItem.Properties["OwaMailboxPolicy"].Value.ToString();
                    }
                    if (outputItem.Properties["ActiveSyncMailboxPolicy"].Value != null)
                    {
                        ActiveSyncMailboxPolicy.Text = outputItem.Properties["ActiveSyncMailboxPolicy"].Value.ToString();
                    }
                }

                foreach (ErrorRecord item in powerShell.Streams.Error)
                {
                    error2 = true;
                    MessageBox.Show(item.Exception.Message, Resource.ErrorCaption);
                }
            }
            catch (Exception e1)
            {
                error2 = true;
                MessageBox.Show(e1.Message, Resource.ErrorCaption);
            }
            finally
            {
                powerShell.Dispose();
                powerShell = null;
            }


            // A failure in either read closes the form.
            if (error1 | error2)
            {
                this.Close();
            }

            this.Cursor = Cursors.Default;

            // Baseline snapshot. Each TextBox and ComboBox stores its text in Tag, each CheckBox
            // stores its Checked value, and each gets a change handler that reruns CheckChanges.
            // Example: ActiveSyncMailboxPolicy loaded as P1 gets Tag P1; clearing it later makes
            // Text empty, which differs from the Tag and enables übernehmen.
            foreach (Object control in cyleZo.GetControls(this))
            {

                if (control is TextBox)
                {
                    (control as TextBox).Tag = (control as TextBox).Text;
                    (control as TextBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                    (control as TextBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                }
                if (control is CheckBox)
                {
                    (control as CheckBox).Tag = (control as CheckBox).Checked;

                    (control as CheckBox).CheckedChanged += new System.EventHandler(this.displayName_Validated);

                }
                if (control is ComboBox)
                {
                    (control as ComboBox).Tag = (control as ComboBox).Text;

                    (control as ComboBox).TextChanged += new System.EventHandler(this.displayName_Validated);

                }

            }
            

        }

        /// <summary>
        /// Shared change handler attached in Load to every snapshotted control.
        /// </summary>
        private void displayName_Validated(Object sender, EventArgs e)
        {
            CheckChanges();
        }

        /// <summary>
        /// Compares each control with the baseline in its Tag and enables übernehmen on any
        /// difference. It never disables the button, so putting a box back to its original value
        /// leaves the button enabled until a save succeeds.
        /// </summary>
        private void CheckChanges()
        {
            foreach (Object control in cyleZo.GetControls(this))
            {
                if (control is TextBox)
                {
                    // The cast relies on Load having stored a string in every TextBox and ComboBox
                    // Tag and a Boolean in every CheckBox Tag.
                    if ((control as TextBox).Text != (string)(control as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (control is CheckBox)
                {
                    if ((control as CheckBox).Checked != (Boolean)(control as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (control is ComboBox)
                {
                    if ((control as ComboBox).Text != (string)(control as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                    
                
            }
        }


        /// <summary>
        /// Opens the policy picker for the ActiveSync kind and reads the choice from the picker's
        /// Tag after ShowDialog. An empty Tag returns without touching the box; otherwise the Tag
        /// text becomes the box text and the change check runs.
        /// </summary>
        private void ActiveSyncPolicySel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("ActiveSync");
            fSP.ShowDialog();
            if (fSP.Tag.ToString() == "Delete")
            {
                ActiveSyncMailboxPolicy.Text = "";
            }
            else if ((fSP.Tag.ToString() == "") | (fSP.Tag.ToString() == null))
            {
                return;
            }

            ActiveSyncMailboxPolicy.Text = fSP.Tag.ToString();
            CheckChanges();

        }

        /// <summary>
        /// Same picker flow as the ActiveSync selector, for the Retention kind.
        /// </summary>
        private void retensionPolicySel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("Retention");
            fSP.ShowDialog();
            if (fSP.Tag.ToString() == "Delete")
            {
                retentionPolicy.Text = "";
            }
            else if ((fSP.Tag.ToString() == "") | (fSP.Tag.ToString() == null))
            {
                return;
            }
            retentionPolicy.Text = fSP.Tag.ToString();
            CheckChanges();
        }

        /// <summary>
        /// Uses the role assignment picker, which takes no kind argument; otherwise the flow is the
        /// same as for the other selectors.
        /// </summary>
        private void RoleAssignmentSelect_Click(object sender, EventArgs e)
        {
            frmSelectRoleAssignmentPolicy fSP = new frmSelectRoleAssignmentPolicy();
            fSP.ShowDialog();
            if (fSP.Tag.ToString() == "Delete")
            {
                RoleAssignmentPolicy.Text = "";
            }
            else if ((fSP.Tag.ToString() == "") | (fSP.Tag.ToString() == null))
            {
                return;
            }
            RoleAssignmentPolicy.Text = fSP.Tag.ToString();
            CheckChanges();
        }

        /// <summary>
        /// Same picker flow, for the Sharing kind.
        /// </summary>
        private void sharingSelect_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("Sharing");
            fSP.ShowDialog();
            if (fSP.Tag.ToString() == "Delete")
            {
                SharingPolicy.Text = "";
            }
            else if ((fSP.Tag.ToString() == "") | (fSP.Tag.ToString() == null))
            {
                return;
            }
            SharingPolicy.Text = fSP.Tag.ToString();
            CheckChanges();
        }

        /// <summary>
        /// Same picker flow, for the ManagedFolder kind, filling the managed folder box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("ManagedFolder");
            fSP.ShowDialog();
            if (fSP.Tag.ToString() == "Delete")
            {
                ManagedFolderMailboxPolicy.Text = "";
            }
            else if ((fSP.Tag.ToString() == "") | (fSP.Tag.ToString() == null))
            {
                return;
            }
            ManagedFolderMailboxPolicy.Text = fSP.Tag.ToString();
            CheckChanges();
        }

        /// <summary>
        /// Asks for confirmation only when übernehmen is enabled, meaning CheckChanges has seen a
        /// difference since the last save without errors; choosing Cancel keeps the form open.
        /// </summary>
        private void abbrechen_Click(object sender, EventArgs e)
        {

            if (übernehmen.Enabled == true)
            {
                DialogResult result = MessageBox.Show(Resource.HintLooseChanges,
                           Resource.Information,
                           MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                {
                    return;
                }

            }
            this.Close();
        }

        /// <summary>
        /// Same picker flow, for the OwaMailboxPolicy kind.
        /// </summary>
        private void OwaMailboxPolicySel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("OwaMailboxPolicy");
            fSP.ShowDialog();
            if (fSP.Tag.ToString() == "Delete")
            {
                OwaMailboxPolicy.Text = "";
            }
            else if ((fSP.Tag.ToString() == "") | (fSP.Tag.ToString() == null))
            {
                return;
            }
            OwaMailboxPolicy.Text = fSP.Tag.ToString();
            CheckChanges();

        }

        /// <summary>
        /// The clear buttons only empty the box. The TextChanged handler from Load then runs
        /// CheckChanges, and a later save turns the empty text into a null parameter.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ActiveSyncMailboxPolicy.Text = "";
        }

        private void button3_Click(object sender, EventArgs e)
        {
            OwaMailboxPolicy.Text = "";
        }

        private void button4_Click(object sender, EventArgs e)
        {
            retentionPolicy.Text = "";
        }

        private void button5_Click(object sender, EventArgs e)
        {
            RoleAssignmentPolicy.Text = "";
        }

        private void button6_Click(object sender, EventArgs e)
        {
            SharingPolicy.Text = "";
        }

        private void button7_Click(object sender, EventArgs e)
        {
            ManagedFolderMailboxPolicy.Text = "";
        }

        /// <summary>
        /// übernehmenDo returns true when something failed, so the button stays enabled for another
        /// attempt; it returns false after a save without errors.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            if (übernehmenDo())
            {
                übernehmen.Enabled = true;
            }
            else
                übernehmen.Enabled = false;
        }

        /// <summary>
        /// Writes the changed policies back in two independent steps, Set-Mailbox and then
        /// Set-CasMailbox, and returns true if either step reported an error. Only boxes whose Text
        /// differs from their Tag become parameters. After a step succeeds, its changed boxes are
        /// logged and their Tags move to the new text, so a repeated save does not send them again.
        /// </summary>
        private Boolean übernehmenDo()
        {
            Boolean error = false;
            this.Cursor = Cursors.WaitCursor;
            // The identity is read again from the directory entry rather than reused from Load.
            identity = user.Properties["distinguishedName"].Value.ToString();

            Runspace runspace = cyleZo.GetCRunspace();
            // When the Exchange check fails the method reports failure, so callers keep übernehmen
            // enabled and Ok_Click leaves the form open.
            if (!cyleZo.ExRunCheck(ref runspace))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                return true;
            }
      

            PowerShell powerShell = PowerShell.Create();
            PSCommand command = new PSCommand();
            powerShell.Commands = command;

            // A separate pipeline on the same runspace first runs Set-AdServerSettings with
            // ViewEntireForest, so the Set cmdlets that follow in this session resolve the
            // identity across the whole forest.
            Pipeline pipeline = runspace.CreatePipeline();

            try
            {
                powerShell.Runspace = runspace;

                Command cmdlet22 = new Command("Set-AdServerSettings");
                CommandParameter param22 = new CommandParameter("ViewEntireForest", true);
                cmdlet22.Parameters.Add(param22);
                pipeline.Commands.Add(cmdlet22);
                Collection<PSObject> outputCollection2 = pipeline.Invoke();

                // Set-Mailbox always carries Identity; if no policy changed, it runs with Identity
                // alone.
                command.AddCommand("Set-Mailbox");
                command.AddParameter("Identity", identity);

               

                // A changed, nonempty box passes the new name, and a box changed to empty passes
                // null instead of an empty string. Example: Tag P1 and empty Text give
                // SharingPolicy null; Tag P1 and Text P1 add no parameter.
                if (SharingPolicy.Text != SharingPolicy.Tag.ToString())
                {
                    if (SharingPolicy.Text != "")
                    {
                        command.AddParameter("SharingPolicy", SharingPolicy.Text);
                    }
                    else
                    {
                        command.AddParameter("SharingPolicy", null);
                    }
                }
                if (retentionPolicy.Text != retentionPolicy.Tag.ToString())
                {
                    if (retentionPolicy.Text != "")
                    {
                        command.AddParameter("retentionPolicy", retentionPolicy.Text);
                    }
                    else
                    {
                        command.AddParameter("retentionPolicy", null);
                    }
                }

                if (ManagedFolderMailboxPolicy.Text != ManagedFolderMailboxPolicy.Tag.ToString())
                {
                    if (ManagedFolderMailboxPolicy.Text != "")
                    {
                        command.AddParameter("ManagedFolderMailboxPolicy", ManagedFolderMailboxPolicy.Text);
                    }
                    else
                    {
                        command.AddParameter("ManagedFolderMailboxPolicy", null);
                    }
                }

                if (RoleAssignmentPolicy.Text != RoleAssignmentPolicy.Tag.ToString())
                {
                    if (RoleAssignmentPolicy.Text != "")
                    {
                        command.AddParameter("RoleAssignmentPolicy", RoleAssignmentPolicy.Text);
                    }
                    else
                    {
                        command.AddParameter("RoleAssignmentPolicy", null);
                    }
                }

                // The address book parameter is added only when Ex2010SP2 is set, matching the
                // read in Load.
                if (Ex2010SP2)
                {
                    if (AddressBookPolicy.Text != AddressBookPolicy.Tag.ToString())
                    {
                        if (AddressBookPolicy.Text != "")
                        {
                            command.AddParameter("AddressBookPolicy", AddressBookPolicy.Text);
                        }
                        else
                        {
                            command.AddParameter("AddressBookPolicy", null);
                        }
                    }
                }

                powerShell.Commands = command;

                foreach (PSObject result in powerShell.Invoke())
                {
                    PSObject outputItem = result;
                }

                // Errors are collected from both the forest-scope pipeline and the Set-Mailbox
                // stream. Each is shown with the NoRights text appended and MessageClose as the
                // close callback.
                if (pipeline.Error.Count > 0)
                {
                    error = true;
                    Collection<object> errors = pipeline.Error.ReadToEnd();
                    if (errors != null)
                    {
                        foreach (object record in errors)
                        {
                            MessageBox.Show(record.ToString() + Resource.NoRights, Resource.ErrorCaption, new EventHandler(MessageClose));
                        }
                    }
                }

                foreach (ErrorRecord item in powerShell.Streams.Error)
                {
                    error = true;
                    MessageBox.Show(item.Exception.Message + Resource.NoRights, Resource.ErrorCaption, new EventHandler(MessageClose));
                }
            }
            catch (Exception e1)
            {
                error = true;
                MessageBox.Show(e1.Message + Resource.NoRights, Resource.ErrorCaption, new EventHandler(MessageClose));
            }
            finally
            {
                // Logging runs only when no error was recorded, and an exception sets error first,
                // so a failed Set-Mailbox is never logged. Each changed box is logged with the
                // session user from Basis_ActUser, the old Tag and the new text, and its Tag then
                // takes the new text.
                if (!error)
                {
                    if (SharingPolicy.Text != SharingPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), displayname, identity, "SharingPolicy", SharingPolicy.Tag.ToString(), SharingPolicy.Text, "SharingPolicy changed", "user");
                        SharingPolicy.Tag = SharingPolicy.Text;
                    }
                    if (retentionPolicy.Text != retentionPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), displayname, identity, "RetentionPolicy", retentionPolicy.Tag.ToString(), retentionPolicy.Text, "RetentionPolicy changed", "user");
                        retentionPolicy.Tag = retentionPolicy.Text;
                    }
                    if (ManagedFolderMailboxPolicy.Text != ManagedFolderMailboxPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), displayname, identity, "ManagedFolderMailboxPolicy", ManagedFolderMailboxPolicy.Tag.ToString(), ManagedFolderMailboxPolicy.Text, "ManagedFolderMailboxPolicy changed", "user");
                        ManagedFolderMailboxPolicy.Tag = ManagedFolderMailboxPolicy.Text;
                    }
                    
                    if (RoleAssignmentPolicy.Text != RoleAssignmentPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), displayname, identity, "RoleAssignmentPolicy", RoleAssignmentPolicy.Tag.ToString(), RoleAssignmentPolicy.Text, "RoleAssignmentPolicy changed", "user");
                        RoleAssignmentPolicy.Tag = RoleAssignmentPolicy.Text;
                    }

                    // This check is not gated by Ex2010SP2; without it the disabled box keeps
                    // equal Text and Tag, so nothing is logged.
                    if (AddressBookPolicy.Text != AddressBookPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), displayname, identity, "AddressBookPolicy", AddressBookPolicy.Tag.ToString(), AddressBookPolicy.Text, "AddressBookPolicy changed", "user");
                        AddressBookPolicy.Tag = AddressBookPolicy.Text;
                    }
                }
               
            }

            // The CAS step reuses the command and runspace and runs whether or not Set-Mailbox
            // succeeded, with its own error flag.
            command.Clear();
            command.AddCommand("Set-CasMailbox");
            command.AddParameter("Identity", identity);
            // Same rule for OWA and ActiveSync: a parameter is added only when Text differs from
            // Tag, and an emptied box passes null.
            if (OwaMailboxPolicy.Text != OwaMailboxPolicy.Tag.ToString())
            {
                if (OwaMailboxPolicy.Text != "")
                {
                    command.AddParameter("OwaMailboxPolicy", OwaMailboxPolicy.Text);
                }
                else
                {
                    command.AddParameter("OwaMailboxPolicy", null);
                }
            }

            if (ActiveSyncMailboxPolicy.Text != ActiveSyncMailboxPolicy.Tag.ToString())
            {
                if (ActiveSyncMailboxPolicy.Text != "")
                {
                    command.AddParameter("ActiveSyncMailboxPolicy", ActiveSyncMailboxPolicy.Text);
                }
                else
                {
                    command.AddParameter("ActiveSyncMailboxPolicy", null);
                }
            }

            powerShell.Commands = command;
            Boolean error1 = false;
            try
            {
                powerShell.Runspace = runspace;
                foreach (PSObject result in powerShell.Invoke())
                {
                    PSObject outputItem = result;
                }

                foreach (ErrorRecord item in powerShell.Streams.Error)
                {
                    error1 = true;
                    MessageBox.Show(item.Exception.Message + Resource.NoRights, Resource.ErrorCaption);
                }
            }
            catch (Exception e1)
            {
                error1 = true;
                MessageBox.Show(e1.Message + Resource.NoRights, Resource.ErrorCaption, new EventHandler(MessageClose));
            }
            finally
            {
                // As with Set-Mailbox, OWA and ActiveSync are logged and their Tags updated only
                // when this step raised no error; the PowerShell instance is disposed in either
                // case.
                if (!error1)
                {
                    if (OwaMailboxPolicy.Text != OwaMailboxPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), displayname, identity, "OwaMailboxPolicy", OwaMailboxPolicy.Tag.ToString(), OwaMailboxPolicy.Text, "OwaMailboxPolicy changed", "user");
                        OwaMailboxPolicy.Tag = OwaMailboxPolicy.Text;
                    }
                    if (ActiveSyncMailboxPolicy.Text != ActiveSyncMailboxPolicy.Tag.ToString())
                    {
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), displayname, identity, "ActiveSyncMailboxPolicy", ActiveSyncMailboxPolicy.Tag.ToString(), ActiveSyncMailboxPolicy.Text, "ActiveSyncMailboxPolicy changed", "user");
                        ActiveSyncMailboxPolicy.Tag = ActiveSyncMailboxPolicy.Text;
                    }
                }
                powerShell.Dispose();
                powerShell = null;
            }


            // Combines both step flags. Example: Set-Mailbox fails and Set-CasMailbox succeeds, so
            // error is true, OWA and ActiveSync are logged and rebased, and übernehmen stays
            // enabled for the mailbox policies that still differ from their Tags.
            if (error | error1)
            {
                this.Cursor = Cursors.Default;
                übernehmen.Enabled = true;
                return true;
            }
            else
            {
                this.Cursor = Cursors.Default;
                übernehmen.Enabled = false;
                return false;
            }

        }

        /// <summary>
        /// With pending changes Ok saves first and closes only if the save reported no error; with
        /// none it closes at once.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled == true)
            {
                if (übernehmenDo())
                {
                    übernehmen.Enabled = true;
                }
                else
                {
                    this.Close();
                }
            }
            else
                this.Close();
        }

        /// <summary>
        /// Same picker flow, for the AddressBookPolicy kind; reachable only when the row was
        /// enabled in Load.
        /// </summary>
        private void AddressBookPolicySel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("AddressBookPolicy");
            fSP.ShowDialog();
            if (fSP.Tag.ToString() == "Delete")
            {
                AddressBookPolicy.Text = "";
            }
            else if ((fSP.Tag.ToString() == "") | (fSP.Tag.ToString() == null))
            {
                return;
            }
            AddressBookPolicy.Text = fSP.Tag.ToString();
            CheckChanges();
        }

        /// <summary>
        /// Like the other clear buttons, it relies on the TextChanged handler from Load to update
        /// übernehmen.
        /// </summary>
        private void AddressBookPolicyDel_Click(object sender, EventArgs e)
        {
            AddressBookPolicy.Text = "";
        }

        private void hilfeToolStripButton_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the help file in the web application's physical root at its table of contents; on
        /// failure it shows the inner exception when there is one, otherwise the exception itself.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            
            string s = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, s + "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);

            }
            catch (Exception e1)
            {

                Gizmox.WebGUI.Forms.MessageBox.Show((e1.InnerException ?? e1).ToString());
            }
        }

        private void OwaMailboxPolicy_TextChanged(object sender, EventArgs e)
        {

        }

        private void MessageClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {

                return;


            }
        }



    }
}
