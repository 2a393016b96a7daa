using Gizmox.WebGUI.Common.Resources;
using System.ComponentModel;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    partial class frmEditExchange
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(WindowsApplication3.frmEditExchange));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Policies = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator8 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.UM = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.editDumpster = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Archive = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.AutoMap1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.updateRecipient = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator7 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.FromAll = new Gizmox.WebGUI.Forms.CheckBox();
            this.Delete = new Gizmox.WebGUI.Forms.Button();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.dGVAuth = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon0 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = ((Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn)(new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn()));
            this.distinguishedName = ((Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn)(new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn()));
            this.objectClass = ((Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn)(new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn()));
            this.fromfalse = new Gizmox.WebGUI.Forms.RadioButton();
            this.fromtrue = new Gizmox.WebGUI.Forms.RadioButton();
            this.groupBox2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.msExchRequireAuthToSendTo = new Gizmox.WebGUI.Forms.CheckBox();
            this.RecipDef = new Gizmox.WebGUI.Forms.CheckBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.msExchRecipLimit = new Gizmox.WebGUI.Forms.TextBox();
            this.RecDef = new Gizmox.WebGUI.Forms.CheckBox();
            this.SendDef = new Gizmox.WebGUI.Forms.CheckBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.delivContLength = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.submissionContLength = new Gizmox.WebGUI.Forms.TextBox();
            this.Postfachgrößenbegrenzungen = new Gizmox.WebGUI.Forms.GroupBox();
            this.LabelSenden = new Gizmox.WebGUI.Forms.Label();
            this.mDBUseDefaults = new Gizmox.WebGUI.Forms.CheckBox();
            this.label24 = new Gizmox.WebGUI.Forms.Label();
            this.mDBStorageQuota = new Gizmox.WebGUI.Forms.TextBox();
            this.label23 = new Gizmox.WebGUI.Forms.Label();
            this.mDBOverQuotaLimit = new Gizmox.WebGUI.Forms.TextBox();
            this.mDBOverHardQuotaLimit = new Gizmox.WebGUI.Forms.TextBox();
            this.groupBox4 = new Gizmox.WebGUI.Forms.GroupBox();
            this.altrecip = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.SelRec1 = new Gizmox.WebGUI.Forms.Button();
            this.altrecipient = new Gizmox.WebGUI.Forms.TextBox();
            this.deliverandredirect = new Gizmox.WebGUI.Forms.CheckBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.garbageCollPeriod = new Gizmox.WebGUI.Forms.TextBox();
            this.groupBox3 = new Gizmox.WebGUI.Forms.GroupBox();
            this.deletedItemFlags = new Gizmox.WebGUI.Forms.CheckBox();
            this.useDelDef = new Gizmox.WebGUI.Forms.CheckBox();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.groupBox5 = new Gizmox.WebGUI.Forms.GroupBox();
            this.sendOnDel = new Gizmox.WebGUI.Forms.Button();
            this.sendOnSel = new Gizmox.WebGUI.Forms.Button();
            this.dGVSendOnBehalf = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName1 = ((Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn)(new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn()));
            this.distinguishedName1 = ((Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn)(new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn()));
            this.objectClass1 = ((Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn)(new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn()));
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAuth)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.Postfachgrößenbegrenzungen.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVSendOnBehalf)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Policies,
            this.toolStripSeparator8,
            this.UM,
            this.toolStripSeparator3,
            this.editDumpster,
            this.toolStripSeparator5,
            this.Archive,
            this.toolStripSeparator4,
            this.AutoMap1,
            this.toolStripSeparator6,
            this.updateRecipient,
            this.toolStripSeparator7,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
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
            // Policies
            // 
            this.Policies.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Policies.Name = "Policies";
            resources.ApplyResources(this.Policies, "Policies");
            this.Policies.Click += new System.EventHandler(this.Policies_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // UM
            // 
            this.UM.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.UM.Name = "UM";
            resources.ApplyResources(this.UM, "UM");
            this.UM.Click += new System.EventHandler(this.UM_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // editDumpster
            // 
            this.editDumpster.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.editDumpster.Name = "editDumpster";
            resources.ApplyResources(this.editDumpster, "editDumpster");
            this.editDumpster.Click += new System.EventHandler(this.editDumpster_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // Archive
            // 
            this.Archive.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Archive.Name = "Archive";
            resources.ApplyResources(this.Archive, "Archive");
            this.Archive.Click += new System.EventHandler(this.EditArchive_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // AutoMap1
            // 
            this.AutoMap1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.AutoMap1.Name = "AutoMap1";
            resources.ApplyResources(this.AutoMap1, "AutoMap1");
            this.AutoMap1.Click += new System.EventHandler(this.AutoMap1_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // updateRecipient
            // 
            this.updateRecipient.Name = "updateRecipient";
            resources.ApplyResources(this.updateRecipient, "updateRecipient");
            this.updateRecipient.Click += new System.EventHandler(this.updateRecipient_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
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
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Location = new System.Drawing.Point(0, 754);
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
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FromAll);
            this.groupBox1.Controls.Add(this.Delete);
            this.groupBox1.Controls.Add(this.Select);
            this.groupBox1.Controls.Add(this.dGVAuth);
            this.groupBox1.Controls.Add(this.fromfalse);
            this.groupBox1.Controls.Add(this.fromtrue);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(19, 559);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            // 
            // FromAll
            // 
            resources.ApplyResources(this.FromAll, "FromAll");
            this.FromAll.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.FromAll.Location = new System.Drawing.Point(25, 18);
            this.FromAll.Name = "FromAll";
            this.FromAll.UseVisualStyleBackColor = true;
            this.FromAll.Click += new System.EventHandler(this.FromAll_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(469, 80);
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Select
            // 
            this.Select.Location = new System.Drawing.Point(469, 50);
            this.Select.Name = "Select";
            resources.ApplyResources(this.Select, "Select");
            this.Select.UseVisualStyleBackColor = true;
            this.Select.Click += new System.EventHandler(this.Select_Click);
            // 
            // dGVAuth
            // 
            this.dGVAuth.AllowDrag = false;
            this.dGVAuth.AllowUserToAddRows = false;
            this.dGVAuth.AllowUserToDeleteRows = false;
            this.dGVAuth.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.dGVAuth.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dGVAuth.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVAuth.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon0,
            this.CName,
            this.distinguishedName,
            this.objectClass});
            this.dGVAuth.Location = new System.Drawing.Point(24, 48);
            this.dGVAuth.MultiSelect = false;
            this.dGVAuth.Name = "dGVAuth";
            resources.ApplyResources(this.dGVAuth, "dGVAuth");
            this.dGVAuth.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dGVAuth.RowTemplate.Height = 24;
            this.dGVAuth.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.dGVAuth.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dGVAuth_CellFormatting);
            // 
            // Icon0
            // 
            this.Icon0.FillWeight = 40F;
            this.Icon0.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Zoom;
            this.Icon0.Name = "Icon0";
            // 
            // CName
            // 
            this.CName.FillWeight = 350F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.CName.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // distinguishedName
            // 
            this.distinguishedName.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.distinguishedName.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // objectClass
            // 
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            // 
            // fromfalse
            // 
            resources.ApplyResources(this.fromfalse, "fromfalse");
            this.fromfalse.Location = new System.Drawing.Point(377, 18);
            this.fromfalse.Name = "fromfalse";
            this.fromfalse.UseVisualStyleBackColor = true;
            // 
            // fromtrue
            // 
            resources.ApplyResources(this.fromtrue, "fromtrue");
            this.fromtrue.Location = new System.Drawing.Point(262, 18);
            this.fromtrue.Name = "fromtrue";
            this.fromtrue.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.msExchRequireAuthToSendTo);
            this.groupBox2.Controls.Add(this.RecipDef);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.msExchRecipLimit);
            this.groupBox2.Controls.Add(this.RecDef);
            this.groupBox2.Controls.Add(this.SendDef);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.delivContLength);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.submissionContLength);
            this.groupBox2.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(19, 440);
            this.groupBox2.Name = "groupBox2";
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.TabStop = false;
            // 
            // msExchRequireAuthToSendTo
            // 
            resources.ApplyResources(this.msExchRequireAuthToSendTo, "msExchRequireAuthToSendTo");
            this.msExchRequireAuthToSendTo.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.msExchRequireAuthToSendTo.Location = new System.Drawing.Point(264, 92);
            this.msExchRequireAuthToSendTo.Name = "msExchRequireAuthToSendTo";
            this.msExchRequireAuthToSendTo.UseVisualStyleBackColor = true;
            // 
            // RecipDef
            // 
            resources.ApplyResources(this.RecipDef, "RecipDef");
            this.RecipDef.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.RecipDef.Location = new System.Drawing.Point(379, 69);
            this.RecipDef.Name = "RecipDef";
            this.RecipDef.UseVisualStyleBackColor = true;
            this.RecipDef.CheckedChanged += new System.EventHandler(this.RecipDef_CheckedChanged);
            this.RecipDef.Click += new System.EventHandler(this.RecipDef_Click_1);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(18, 69);
            this.label4.Name = "label4";
            // 
            // msExchRecipLimit
            // 
            this.msExchRecipLimit.AllowDrag = false;
            this.msExchRecipLimit.Location = new System.Drawing.Point(264, 68);
            this.msExchRecipLimit.Name = "msExchRecipLimit";
            resources.ApplyResources(this.msExchRecipLimit, "msExchRecipLimit");
            this.msExchRecipLimit.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.msExchRecipLimit_KeyPress);
            // 
            // RecDef
            // 
            resources.ApplyResources(this.RecDef, "RecDef");
            this.RecDef.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.RecDef.Location = new System.Drawing.Point(379, 20);
            this.RecDef.Name = "RecDef";
            this.RecDef.UseVisualStyleBackColor = true;
            this.RecDef.CheckedChanged += new System.EventHandler(this.RecDef_CheckedChanged);
            this.RecDef.Click += new System.EventHandler(this.RecDef_Click_1);
            // 
            // SendDef
            // 
            resources.ApplyResources(this.SendDef, "SendDef");
            this.SendDef.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.SendDef.Location = new System.Drawing.Point(379, 45);
            this.SendDef.Name = "SendDef";
            this.SendDef.UseVisualStyleBackColor = true;
            this.SendDef.Click += new System.EventHandler(this.SendDef_Click_1);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(17, 45);
            this.label2.Name = "label2";
            // 
            // delivContLength
            // 
            this.delivContLength.AllowDrag = false;
            this.delivContLength.Location = new System.Drawing.Point(264, 43);
            this.delivContLength.Name = "delivContLength";
            resources.ApplyResources(this.delivContLength, "delivContLength");
            this.delivContLength.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.delivContLength_KeyPress);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(18, 21);
            this.label1.Name = "label1";
            // 
            // submissionContLength
            // 
            this.submissionContLength.AllowDrag = false;
            this.submissionContLength.Location = new System.Drawing.Point(264, 18);
            this.submissionContLength.Name = "submissionContLength";
            resources.ApplyResources(this.submissionContLength, "submissionContLength");
            this.submissionContLength.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.submissionContLength_KeyPress);
            // 
            // Postfachgrößenbegrenzungen
            // 
            this.Postfachgrößenbegrenzungen.Controls.Add(this.LabelSenden);
            this.Postfachgrößenbegrenzungen.Controls.Add(this.mDBUseDefaults);
            this.Postfachgrößenbegrenzungen.Controls.Add(this.label24);
            this.Postfachgrößenbegrenzungen.Controls.Add(this.mDBStorageQuota);
            this.Postfachgrößenbegrenzungen.Controls.Add(this.label23);
            this.Postfachgrößenbegrenzungen.Controls.Add(this.mDBOverQuotaLimit);
            this.Postfachgrößenbegrenzungen.Controls.Add(this.mDBOverHardQuotaLimit);
            this.Postfachgrößenbegrenzungen.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.Postfachgrößenbegrenzungen.Location = new System.Drawing.Point(19, 29);
            this.Postfachgrößenbegrenzungen.Name = "Postfachgrößenbegrenzungen";
            resources.ApplyResources(this.Postfachgrößenbegrenzungen, "Postfachgrößenbegrenzungen");
            this.Postfachgrößenbegrenzungen.TabStop = false;
            // 
            // LabelSenden
            // 
            resources.ApplyResources(this.LabelSenden, "LabelSenden");
            this.LabelSenden.Location = new System.Drawing.Point(46, 84);
            this.LabelSenden.Name = "LabelSenden";
            // 
            // mDBUseDefaults
            // 
            resources.ApplyResources(this.mDBUseDefaults, "mDBUseDefaults");
            this.mDBUseDefaults.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.mDBUseDefaults.Location = new System.Drawing.Point(264, 14);
            this.mDBUseDefaults.Name = "mDBUseDefaults";
            this.mDBUseDefaults.UseVisualStyleBackColor = true;
            this.mDBUseDefaults.Click += new System.EventHandler(this.mDBUseDefaults_Click);
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Location = new System.Drawing.Point(46, 36);
            this.label24.Name = "label24";
            // 
            // mDBStorageQuota
            // 
            this.mDBStorageQuota.AllowDrag = false;
            this.mDBStorageQuota.Location = new System.Drawing.Point(263, 35);
            this.mDBStorageQuota.Name = "mDBStorageQuota";
            resources.ApplyResources(this.mDBStorageQuota, "mDBStorageQuota");
            this.mDBStorageQuota.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.mDBStorageQuota_KeyPress);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Location = new System.Drawing.Point(46, 61);
            this.label23.Name = "label23";
            // 
            // mDBOverQuotaLimit
            // 
            this.mDBOverQuotaLimit.AllowDrag = false;
            this.mDBOverQuotaLimit.Location = new System.Drawing.Point(263, 58);
            this.mDBOverQuotaLimit.Name = "mDBOverQuotaLimit";
            resources.ApplyResources(this.mDBOverQuotaLimit, "mDBOverQuotaLimit");
            this.mDBOverQuotaLimit.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.mDBOverQuotaLimit_KeyPress);
            // 
            // mDBOverHardQuotaLimit
            // 
            this.mDBOverHardQuotaLimit.AllowDrag = false;
            this.mDBOverHardQuotaLimit.Location = new System.Drawing.Point(263, 81);
            this.mDBOverHardQuotaLimit.Name = "mDBOverHardQuotaLimit";
            resources.ApplyResources(this.mDBOverHardQuotaLimit, "mDBOverHardQuotaLimit");
            this.mDBOverHardQuotaLimit.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.mDBOverHardQuotaLimit_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.altrecip);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Controls.Add(this.SelRec1);
            this.groupBox4.Controls.Add(this.altrecipient);
            this.groupBox4.Controls.Add(this.deliverandredirect);
            this.groupBox4.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox4.Location = new System.Drawing.Point(19, 209);
            this.groupBox4.Name = "groupBox4";
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.TabStop = false;
            // 
            // altrecip
            // 
            this.altrecip.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.altrecip.Location = new System.Drawing.Point(215, 15);
            this.altrecip.Name = "altrecip";
            resources.ApplyResources(this.altrecip, "altrecip");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(47, 19);
            this.label3.Name = "label3";
            // 
            // SelRec1
            // 
            this.SelRec1.Location = new System.Drawing.Point(499, 15);
            this.SelRec1.Name = "SelRec1";
            resources.ApplyResources(this.SelRec1, "SelRec1");
            this.SelRec1.UseVisualStyleBackColor = true;
            this.SelRec1.Click += new System.EventHandler(this.SelRec1_Click);
            // 
            // altrecipient
            // 
            this.altrecipient.AllowDrag = false;
            this.altrecipient.Enabled = false;
            this.altrecipient.Location = new System.Drawing.Point(214, 17);
            this.altrecipient.Name = "altrecipient";
            resources.ApplyResources(this.altrecipient, "altrecipient");
            this.altrecipient.Visible = false;
            // 
            // deliverandredirect
            // 
            resources.ApplyResources(this.deliverandredirect, "deliverandredirect");
            this.deliverandredirect.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.deliverandredirect.Location = new System.Drawing.Point(214, 46);
            this.deliverandredirect.Name = "deliverandredirect";
            this.deliverandredirect.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(45, 18);
            this.label5.Name = "label5";
            // 
            // garbageCollPeriod
            // 
            this.garbageCollPeriod.AllowDrag = false;
            this.garbageCollPeriod.Location = new System.Drawing.Point(262, 16);
            this.garbageCollPeriod.Name = "garbageCollPeriod";
            resources.ApplyResources(this.garbageCollPeriod, "garbageCollPeriod");
            this.garbageCollPeriod.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.garbageCollPeriod_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.deletedItemFlags);
            this.groupBox3.Controls.Add(this.useDelDef);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.garbageCollPeriod);
            this.groupBox3.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox3.Location = new System.Drawing.Point(20, 138);
            this.groupBox3.Name = "groupBox3";
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.TabStop = false;
            // 
            // deletedItemFlags
            // 
            resources.ApplyResources(this.deletedItemFlags, "deletedItemFlags");
            this.deletedItemFlags.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.deletedItemFlags.Location = new System.Drawing.Point(263, 39);
            this.deletedItemFlags.Name = "deletedItemFlags";
            this.deletedItemFlags.UseVisualStyleBackColor = true;
            this.deletedItemFlags.CheckedChanged += new System.EventHandler(this.deletedItemFlags_CheckedChanged);
            // 
            // useDelDef
            // 
            resources.ApplyResources(this.useDelDef, "useDelDef");
            this.useDelDef.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.useDelDef.Location = new System.Drawing.Point(49, 39);
            this.useDelDef.Name = "useDelDef";
            this.useDelDef.UseVisualStyleBackColor = true;
            this.useDelDef.Click += new System.EventHandler(this.useDelDef_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.sendOnDel);
            this.groupBox5.Controls.Add(this.sendOnSel);
            this.groupBox5.Controls.Add(this.dGVSendOnBehalf);
            this.groupBox5.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox5.Location = new System.Drawing.Point(19, 280);
            this.groupBox5.Name = "groupBox5";
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.TabStop = false;
            // 
            // sendOnDel
            // 
            this.sendOnDel.Location = new System.Drawing.Point(469, 45);
            this.sendOnDel.Name = "sendOnDel";
            resources.ApplyResources(this.sendOnDel, "sendOnDel");
            this.sendOnDel.UseVisualStyleBackColor = true;
            this.sendOnDel.Click += new System.EventHandler(this.sendOnDel_Click);
            // 
            // sendOnSel
            // 
            this.sendOnSel.Location = new System.Drawing.Point(469, 17);
            this.sendOnSel.Name = "sendOnSel";
            resources.ApplyResources(this.sendOnSel, "sendOnSel");
            this.sendOnSel.UseVisualStyleBackColor = true;
            this.sendOnSel.Click += new System.EventHandler(this.sendOnSel_Click);
            // 
            // dGVSendOnBehalf
            // 
            this.dGVSendOnBehalf.AllowDrag = false;
            this.dGVSendOnBehalf.AllowUserToAddRows = false;
            this.dGVSendOnBehalf.AllowUserToDeleteRows = false;
            this.dGVSendOnBehalf.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.dGVSendOnBehalf.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dGVSendOnBehalf.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dGVSendOnBehalf.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.CName1,
            this.distinguishedName1,
            this.objectClass1});
            this.dGVSendOnBehalf.Location = new System.Drawing.Point(24, 18);
            this.dGVSendOnBehalf.MultiSelect = false;
            this.dGVSendOnBehalf.Name = "dGVSendOnBehalf";
            resources.ApplyResources(this.dGVSendOnBehalf, "dGVSendOnBehalf");
            this.dGVSendOnBehalf.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dGVSendOnBehalf.RowTemplate.Height = 24;
            this.dGVSendOnBehalf.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.RowHeaderSelect;
            this.dGVSendOnBehalf.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dGVSendOnBehalf_CellFormatting);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Zoom;
            this.Icon1.Name = "Icon1";
            // 
            // CName1
            // 
            this.CName1.FillWeight = 350F;
            resources.ApplyResources(this.CName1, "CName1");
            this.CName1.Name = "CName1";
            this.CName1.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.CName1.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // distinguishedName1
            // 
            this.distinguishedName1.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName1, "distinguishedName1");
            this.distinguishedName1.Name = "distinguishedName1";
            this.distinguishedName1.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.distinguishedName1.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // objectClass1
            // 
            resources.ApplyResources(this.objectClass1, "objectClass1");
            this.objectClass1.Name = "objectClass1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.Postfachgrößenbegrenzungen);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(((string)(resources.GetString("$this.Icon"))));
            this.Load += new System.EventHandler(this.frmEditExchange_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVAuth)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.Postfachgrößenbegrenzungen.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVSendOnBehalf)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private Button Delete;
        private Button Select;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel DN;
        public RadioButton fromfalse;
        public RadioButton fromtrue;
        private CheckBox msExchRequireAuthToSendTo;
        private CheckBox RecipDef;
        private Label label4;
        private TextBox msExchRecipLimit;
        private CheckBox RecDef;
        private CheckBox SendDef;
        private Label label2;
        private TextBox delivContLength;
        private Label label1;
        private TextBox submissionContLength;
        private Label LabelSenden;
        private CheckBox mDBUseDefaults;
        private Label label24;
        private TextBox mDBStorageQuota;
        private Label label23;
        private TextBox mDBOverQuotaLimit;
        private TextBox mDBOverHardQuotaLimit;
        private Label label3;
        private Button SelRec1;
        private TextBox altrecipient;
        private CheckBox deliverandredirect;
        private ToolStripSeparator toolStripSeparator3;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn distinguishedName;
        private DataGridViewTextBoxColumn objectClass;
        public DataGridView dGVAuth;
        public CheckBox FromAll;
        private Label label5;
        public TextBox garbageCollPeriod;
        public CheckBox useDelDef;
        public CheckBox deletedItemFlags;
        private Label altrecip;
        private ToolTip toolTip1;
        private Button sendOnDel;
        private Button sendOnSel;
        public DataGridView dGVSendOnBehalf;
        private DataGridViewImageColumn Icon0;
        private DataGridViewTextBoxColumn CName1;
        private DataGridViewTextBoxColumn distinguishedName1;
        private DataGridViewTextBoxColumn objectClass1;
        private ToolStripButton Policies;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton Archive;
        private ToolStripButton editDumpster;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton AutoMap1;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton updateRecipient;
        private ToolStripSeparator toolStripSeparator7;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox Postfachgrößenbegrenzungen;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private GroupBox groupBox5;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton UM;

    }
}
