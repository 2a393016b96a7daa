namespace WindowsApplication3 {
    partial class frmEditExchangGroup {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditExchangGroup));
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.FromAll = new Gizmox.WebGUI.Forms.CheckBox();
            this.Delete = new Gizmox.WebGUI.Forms.Button();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.dGVAuth = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.fromfalse = new Gizmox.WebGUI.Forms.RadioButton();
            this.fromtrue = new Gizmox.WebGUI.Forms.RadioButton();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Hilfe = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.UpdateRecipient = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.groupBox2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.msExchRequireAuthToSendTo = new Gizmox.WebGUI.Forms.CheckBox();
            this.RecDef = new Gizmox.WebGUI.Forms.CheckBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.delivContLength = new Gizmox.WebGUI.Forms.TextBox();
            this.groupBox3 = new Gizmox.WebGUI.Forms.GroupBox();
            this.groupBox4 = new Gizmox.WebGUI.Forms.GroupBox();
            this.hidedlmembership = new Gizmox.WebGUI.Forms.CheckBox();
            this.radioNoDr = new Gizmox.WebGUI.Forms.RadioButton();
            this.ReportToOriginator = new Gizmox.WebGUI.Forms.RadioButton();
            this.ReportToOwner = new Gizmox.WebGUI.Forms.RadioButton();
            this.oOFReplyToOriginator = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGVAuth)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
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
            this.groupBox1.Location = new System.Drawing.Point(25, 288);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            // 
            // FromAll
            // 
            resources.ApplyResources(this.FromAll, "FromAll");
            this.FromAll.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.FromAll.Location = new System.Drawing.Point(19, 30);
            this.FromAll.Name = "FromAll";
            this.FromAll.UseVisualStyleBackColor = true;
            this.FromAll.Click += new System.EventHandler(this.FromAll_Click);
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(443, 107);
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.CausesValidationChanged += new System.EventHandler(this.Delete_CausesValidationChanged);
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Select
            // 
            this.Select.Location = new System.Drawing.Point(443, 70);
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
            this.Icon1,
            this.CName,
            this.distinguishedName,
            this.objectClass});
            this.dGVAuth.Location = new System.Drawing.Point(18, 70);
            this.dGVAuth.MultiSelect = false;
            this.dGVAuth.Name = "dGVAuth";
            resources.ApplyResources(this.dGVAuth, "dGVAuth");
            this.dGVAuth.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dGVAuth.RowTemplate.Height = 24;
            this.dGVAuth.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.dGVAuth.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dGVAuth_CellFormatting);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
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
            this.fromfalse.Location = new System.Drawing.Point(283, 30);
            this.fromfalse.Name = "fromfalse";
            this.fromfalse.UseVisualStyleBackColor = true;
            // 
            // fromtrue
            // 
            resources.ApplyResources(this.fromtrue, "fromtrue");
            this.fromtrue.Location = new System.Drawing.Point(196, 30);
            this.fromtrue.Name = "fromtrue";
            this.fromtrue.UseVisualStyleBackColor = true;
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
            this.UpdateRecipient,
            this.toolStripSeparator3,
            this.Hilfe});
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
            // Hilfe
            // 
            this.Hilfe.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.Hilfe.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Hilfe, "Hilfe");
            this.Hilfe.Name = "Hilfe";
            this.Hilfe.Click += new System.EventHandler(this.Hilfe_Click);
            // 
            // UpdateRecipient
            // 
            this.UpdateRecipient.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.UpdateRecipient.Name = "toolStripButton1";
            resources.ApplyResources(this.UpdateRecipient, "UpdateRecipient");
            this.UpdateRecipient.Click += new System.EventHandler(this.UpdateRecipient_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // statusStrip2
            // 
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Location = new System.Drawing.Point(0, 532);
            this.statusStrip2.Name = "statusStrip2";
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.statusStrip2_ItemClicked);
            // 
            // DN
            // 
            this.DN.BorderSides = Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.All;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.msExchRequireAuthToSendTo);
            this.groupBox2.Controls.Add(this.RecDef);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.delivContLength);
            this.groupBox2.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(25, 40);
            this.groupBox2.Name = "groupBox2";
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.TabStop = false;
            // 
            // msExchRequireAuthToSendTo
            // 
            resources.ApplyResources(this.msExchRequireAuthToSendTo, "msExchRequireAuthToSendTo");
            this.msExchRequireAuthToSendTo.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.msExchRequireAuthToSendTo.Location = new System.Drawing.Point(39, 66);
            this.msExchRequireAuthToSendTo.Name = "msExchRequireAuthToSendTo";
            this.msExchRequireAuthToSendTo.UseVisualStyleBackColor = true;
            // 
            // RecDef
            // 
            resources.ApplyResources(this.RecDef, "RecDef");
            this.RecDef.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.RecDef.Location = new System.Drawing.Point(317, 38);
            this.RecDef.Name = "RecDef";
            this.RecDef.UseVisualStyleBackColor = true;
            this.RecDef.Click += new System.EventHandler(this.RecDef_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(36, 38);
            this.label1.Name = "label1";
            // 
            // delivContLength
            // 
            this.delivContLength.AllowDrag = false;
            this.delivContLength.Location = new System.Drawing.Point(231, 35);
            this.delivContLength.Name = "delivContLength";
            resources.ApplyResources(this.delivContLength, "delivContLength");
            this.delivContLength.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.delivContLength_KeyPress);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Controls.Add(this.oOFReplyToOriginator);
            this.groupBox3.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox3.Location = new System.Drawing.Point(25, 149);
            this.groupBox3.Name = "groupBox3";
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.TabStop = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.hidedlmembership);
            this.groupBox4.Controls.Add(this.radioNoDr);
            this.groupBox4.Controls.Add(this.ReportToOriginator);
            this.groupBox4.Controls.Add(this.ReportToOwner);
            this.groupBox4.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox4.Location = new System.Drawing.Point(26, 16);
            this.groupBox4.Name = "groupBox4";
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.TabStop = false;
            // 
            // hidedlmembership
            // 
            resources.ApplyResources(this.hidedlmembership, "hidedlmembership");
            this.hidedlmembership.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.hidedlmembership.Location = new System.Drawing.Point(291, 19);
            this.hidedlmembership.Name = "hidedlmembership";
            this.hidedlmembership.UseVisualStyleBackColor = true;
            this.hidedlmembership.Visible = false;
            // 
            // radioNoDr
            // 
            resources.ApplyResources(this.radioNoDr, "radioNoDr");
            this.radioNoDr.Location = new System.Drawing.Point(10, 58);
            this.radioNoDr.Name = "radioNoDr";
            this.radioNoDr.UseVisualStyleBackColor = true;
            // 
            // ReportToOriginator
            // 
            resources.ApplyResources(this.ReportToOriginator, "ReportToOriginator");
            this.ReportToOriginator.Location = new System.Drawing.Point(10, 37);
            this.ReportToOriginator.Name = "ReportToOriginator";
            this.ReportToOriginator.UseVisualStyleBackColor = true;
            // 
            // ReportToOwner
            // 
            resources.ApplyResources(this.ReportToOwner, "ReportToOwner");
            this.ReportToOwner.Location = new System.Drawing.Point(10, 15);
            this.ReportToOwner.Name = "ReportToOwner";
            this.ReportToOwner.UseVisualStyleBackColor = true;
            // 
            // oOFReplyToOriginator
            // 
            resources.ApplyResources(this.oOFReplyToOriginator, "oOFReplyToOriginator");
            this.oOFReplyToOriginator.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.oOFReplyToOriginator.Location = new System.Drawing.Point(35, 106);
            this.oOFReplyToOriginator.Name = "oOFReplyToOriginator";
            this.oOFReplyToOriginator.UseVisualStyleBackColor = true;
            // 
            // frmEditExchangGroup
            // 
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEditExchangeGroup_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGVAuth)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        public Gizmox.WebGUI.Forms.CheckBox FromAll;
        private Gizmox.WebGUI.Forms.Button Delete;
        private Gizmox.WebGUI.Forms.Button Select;
        public Gizmox.WebGUI.Forms.DataGridView dGVAuth;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectClass;
        public Gizmox.WebGUI.Forms.RadioButton fromfalse;
        public Gizmox.WebGUI.Forms.RadioButton fromtrue;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip2;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.GroupBox groupBox2;
        private Gizmox.WebGUI.Forms.CheckBox msExchRequireAuthToSendTo;
        private Gizmox.WebGUI.Forms.CheckBox RecDef;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox delivContLength;
        private Gizmox.WebGUI.Forms.GroupBox groupBox3;
        private Gizmox.WebGUI.Forms.CheckBox oOFReplyToOriginator;
        private Gizmox.WebGUI.Forms.GroupBox groupBox4;
        private Gizmox.WebGUI.Forms.RadioButton radioNoDr;
        private Gizmox.WebGUI.Forms.RadioButton ReportToOriginator;
        private Gizmox.WebGUI.Forms.RadioButton ReportToOwner;
        private Gizmox.WebGUI.Forms.CheckBox hidedlmembership;
        private Gizmox.WebGUI.Forms.ToolStripButton Hilfe;
        private Gizmox.WebGUI.Forms.ToolStripButton UpdateRecipient;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private System.DirectoryServices.DirectoryEntry user;
    }
}
