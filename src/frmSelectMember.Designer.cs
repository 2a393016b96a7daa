namespace WindowsApplication3
{
    partial class frmSelectMember
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectMember));
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.TreeSelect = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.pathCombo = new Gizmox.WebGUI.Forms.ToolStripComboBox();
            this.AddMulti = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.displayNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.givenNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.surNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.companyDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.mailnicknameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.streetAddressDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.telephoneNumberDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.sAMAccountNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectclassDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.cNDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.mailDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.useraccountcontrolDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canonicalNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dNBaseDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupTypeDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataSet1BindingSource1 = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.dataSet1 = new Windowsapplication3.DataSet1();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.strpath = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.dn = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.dataSet1BindingSource = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.Seek = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1BindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Seek,
            this.toolStripSeparator4,
            this.TreeSelect,
            this.toolStripSeparator2,
            this.pathCombo,
            this.AddMulti,
            this.toolStripSeparator3,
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
            // TreeSelect
            // 
            this.TreeSelect.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.TreeSelect, "TreeSelect");
            this.TreeSelect.Name = "TreeSelect";
            this.TreeSelect.Click += new System.EventHandler(this.TreeSelect_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // pathCombo
            // 
            this.pathCombo.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.pathCombo.DropDownWidth = 250;
            this.pathCombo.Name = "pathCombo";
            resources.ApplyResources(this.pathCombo, "pathCombo");
            this.pathCombo.Sorted = true;
            this.pathCombo.SelectedIndexChanged += new System.EventHandler(this.pathCombo_SelectedIndexChanged);
            // 
            // AddMulti
            // 
            this.AddMulti.Name = "AddMulti";
            resources.ApplyResources(this.AddMulti, "AddMulti");
            this.AddMulti.Click += new System.EventHandler(this.AddMulti_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon,
            this.CName,
            this.canonicalName,
            this.objectClass,
            this.distinguishedName,
            this.groupType,
            this.distinguishedNameDataGridViewTextBoxColumn,
            this.displayNameDataGridViewTextBoxColumn,
            this.givenNameDataGridViewTextBoxColumn,
            this.surNameDataGridViewTextBoxColumn,
            this.companyDataGridViewTextBoxColumn,
            this.mailnicknameDataGridViewTextBoxColumn,
            this.streetAddressDataGridViewTextBoxColumn,
            this.telephoneNumberDataGridViewTextBoxColumn,
            this.sAMAccountNameDataGridViewTextBoxColumn,
            this.objectclassDataGridViewTextBoxColumn,
            this.cNDataGridViewTextBoxColumn,
            this.mailDataGridViewTextBoxColumn,
            this.useraccountcontrolDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.canonicalNameDataGridViewTextBoxColumn,
            this.dNBaseDataGridViewTextBoxColumn,
            this.groupTypeDataGridViewTextBoxColumn});
            this.dataGridView1.DataMember = "ADO";
            this.dataGridView1.DataSource = this.dataSet1BindingSource1;
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.VirtualBlockSize = 30;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Icon
            // 
            dataGridViewCellStyle2.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            this.Icon.DefaultCellStyle = dataGridViewCellStyle2;
            this.Icon.FillWeight = 40F;
            resources.ApplyResources(this.Icon, "Icon");
            this.Icon.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon.Name = "Icon";
            this.Icon.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DataPropertyName = "Name";
            this.CName.FillWeight = 270F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // canonicalName
            // 
            this.canonicalName.DataPropertyName = "canonicalName";
            this.canonicalName.FillWeight = 300F;
            resources.ApplyResources(this.canonicalName, "canonicalName");
            this.canonicalName.Name = "canonicalName";
            this.canonicalName.ReadOnly = true;
            // 
            // objectClass
            // 
            this.objectClass.DataPropertyName = "objectClass";
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            // 
            // distinguishedName
            // 
            this.distinguishedName.DataPropertyName = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.ReadOnly = true;
            // 
            // groupType
            // 
            this.groupType.DataPropertyName = "groupType";
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            // 
            // distinguishedNameDataGridViewTextBoxColumn
            // 
            this.distinguishedNameDataGridViewTextBoxColumn.DataPropertyName = "distinguishedName";
            resources.ApplyResources(this.distinguishedNameDataGridViewTextBoxColumn, "distinguishedNameDataGridViewTextBoxColumn");
            this.distinguishedNameDataGridViewTextBoxColumn.Name = "distinguishedNameDataGridViewTextBoxColumn";
            this.distinguishedNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // displayNameDataGridViewTextBoxColumn
            // 
            this.displayNameDataGridViewTextBoxColumn.DataPropertyName = "displayName";
            resources.ApplyResources(this.displayNameDataGridViewTextBoxColumn, "displayNameDataGridViewTextBoxColumn");
            this.displayNameDataGridViewTextBoxColumn.Name = "displayNameDataGridViewTextBoxColumn";
            this.displayNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // givenNameDataGridViewTextBoxColumn
            // 
            this.givenNameDataGridViewTextBoxColumn.DataPropertyName = "givenName";
            resources.ApplyResources(this.givenNameDataGridViewTextBoxColumn, "givenNameDataGridViewTextBoxColumn");
            this.givenNameDataGridViewTextBoxColumn.Name = "givenNameDataGridViewTextBoxColumn";
            this.givenNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // surNameDataGridViewTextBoxColumn
            // 
            this.surNameDataGridViewTextBoxColumn.DataPropertyName = "surName";
            resources.ApplyResources(this.surNameDataGridViewTextBoxColumn, "surNameDataGridViewTextBoxColumn");
            this.surNameDataGridViewTextBoxColumn.Name = "surNameDataGridViewTextBoxColumn";
            this.surNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyDataGridViewTextBoxColumn
            // 
            this.companyDataGridViewTextBoxColumn.DataPropertyName = "company";
            resources.ApplyResources(this.companyDataGridViewTextBoxColumn, "companyDataGridViewTextBoxColumn");
            this.companyDataGridViewTextBoxColumn.Name = "companyDataGridViewTextBoxColumn";
            this.companyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mailnicknameDataGridViewTextBoxColumn
            // 
            this.mailnicknameDataGridViewTextBoxColumn.DataPropertyName = "mailnickname";
            resources.ApplyResources(this.mailnicknameDataGridViewTextBoxColumn, "mailnicknameDataGridViewTextBoxColumn");
            this.mailnicknameDataGridViewTextBoxColumn.Name = "mailnicknameDataGridViewTextBoxColumn";
            this.mailnicknameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // streetAddressDataGridViewTextBoxColumn
            // 
            this.streetAddressDataGridViewTextBoxColumn.DataPropertyName = "streetAddress";
            resources.ApplyResources(this.streetAddressDataGridViewTextBoxColumn, "streetAddressDataGridViewTextBoxColumn");
            this.streetAddressDataGridViewTextBoxColumn.Name = "streetAddressDataGridViewTextBoxColumn";
            this.streetAddressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // telephoneNumberDataGridViewTextBoxColumn
            // 
            this.telephoneNumberDataGridViewTextBoxColumn.DataPropertyName = "telephoneNumber";
            resources.ApplyResources(this.telephoneNumberDataGridViewTextBoxColumn, "telephoneNumberDataGridViewTextBoxColumn");
            this.telephoneNumberDataGridViewTextBoxColumn.Name = "telephoneNumberDataGridViewTextBoxColumn";
            this.telephoneNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sAMAccountNameDataGridViewTextBoxColumn
            // 
            this.sAMAccountNameDataGridViewTextBoxColumn.DataPropertyName = "sAMAccountName";
            resources.ApplyResources(this.sAMAccountNameDataGridViewTextBoxColumn, "sAMAccountNameDataGridViewTextBoxColumn");
            this.sAMAccountNameDataGridViewTextBoxColumn.Name = "sAMAccountNameDataGridViewTextBoxColumn";
            this.sAMAccountNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // objectclassDataGridViewTextBoxColumn
            // 
            this.objectclassDataGridViewTextBoxColumn.DataPropertyName = "objectclass";
            resources.ApplyResources(this.objectclassDataGridViewTextBoxColumn, "objectclassDataGridViewTextBoxColumn");
            this.objectclassDataGridViewTextBoxColumn.Name = "objectclassDataGridViewTextBoxColumn";
            this.objectclassDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // cNDataGridViewTextBoxColumn
            // 
            this.cNDataGridViewTextBoxColumn.DataPropertyName = "CN";
            resources.ApplyResources(this.cNDataGridViewTextBoxColumn, "cNDataGridViewTextBoxColumn");
            this.cNDataGridViewTextBoxColumn.Name = "cNDataGridViewTextBoxColumn";
            this.cNDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mailDataGridViewTextBoxColumn
            // 
            this.mailDataGridViewTextBoxColumn.DataPropertyName = "mail";
            resources.ApplyResources(this.mailDataGridViewTextBoxColumn, "mailDataGridViewTextBoxColumn");
            this.mailDataGridViewTextBoxColumn.Name = "mailDataGridViewTextBoxColumn";
            this.mailDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // useraccountcontrolDataGridViewTextBoxColumn
            // 
            this.useraccountcontrolDataGridViewTextBoxColumn.DataPropertyName = "useraccountcontrol";
            resources.ApplyResources(this.useraccountcontrolDataGridViewTextBoxColumn, "useraccountcontrolDataGridViewTextBoxColumn");
            this.useraccountcontrolDataGridViewTextBoxColumn.Name = "useraccountcontrolDataGridViewTextBoxColumn";
            this.useraccountcontrolDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // canonicalNameDataGridViewTextBoxColumn
            // 
            this.canonicalNameDataGridViewTextBoxColumn.DataPropertyName = "canonicalName";
            resources.ApplyResources(this.canonicalNameDataGridViewTextBoxColumn, "canonicalNameDataGridViewTextBoxColumn");
            this.canonicalNameDataGridViewTextBoxColumn.Name = "canonicalNameDataGridViewTextBoxColumn";
            this.canonicalNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dNBaseDataGridViewTextBoxColumn
            // 
            this.dNBaseDataGridViewTextBoxColumn.DataPropertyName = "DNBase";
            resources.ApplyResources(this.dNBaseDataGridViewTextBoxColumn, "dNBaseDataGridViewTextBoxColumn");
            this.dNBaseDataGridViewTextBoxColumn.Name = "dNBaseDataGridViewTextBoxColumn";
            this.dNBaseDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // groupTypeDataGridViewTextBoxColumn
            // 
            this.groupTypeDataGridViewTextBoxColumn.DataPropertyName = "groupType";
            resources.ApplyResources(this.groupTypeDataGridViewTextBoxColumn, "groupTypeDataGridViewTextBoxColumn");
            this.groupTypeDataGridViewTextBoxColumn.Name = "groupTypeDataGridViewTextBoxColumn";
            this.groupTypeDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dataSet1BindingSource1
            // 
            this.dataSet1BindingSource1.DataSource = this.dataSet1;
            this.dataSet1BindingSource1.Position = 0;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.strpath,
            this.dn});
            this.statusStrip1.Location = new System.Drawing.Point(0, 614);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // strpath
            // 
            this.strpath.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.strpath.Name = "strpath";
            resources.ApplyResources(this.strpath, "strpath");
            // 
            // dn
            // 
            this.dn.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.dn.Name = "dn";
            resources.ApplyResources(this.dn, "dn");
            // 
            // dataSet1BindingSource
            // 
            this.dataSet1BindingSource.DataSource = this.dataSet1;
            this.dataSet1BindingSource.Position = 0;
            // 
            // Seek
            // 
            this.Seek.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Seek, "Seek");
            this.Seek.Name = "Seek";
            this.Seek.Click += new System.EventHandler(this.Seek_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // frmSelectMember
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmSelectMember_Load);
            this.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.frmSelectMember_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1BindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel strpath;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel dn;
        private Gizmox.WebGUI.Forms.BindingSource dataSet1BindingSource;
        private Windowsapplication3.DataSet1 dataSet1;
        private Gizmox.WebGUI.Forms.BindingSource dataSet1BindingSource1;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn canonicalName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectClass;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn groupType;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn displayNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn givenNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn surNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn companyDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn mailnicknameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn streetAddressDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn telephoneNumberDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn sAMAccountNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclassDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn cNDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn mailDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn useraccountcontrolDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn canonicalNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dNBaseDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn groupTypeDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.ToolStripButton TreeSelect;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton AddMulti;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripComboBox pathCombo;
        private Gizmox.WebGUI.Forms.ToolStripButton Seek;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
    }
}
