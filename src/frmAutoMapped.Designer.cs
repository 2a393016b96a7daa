namespace WindowsApplication3
{

    partial class frmAutoMapped
    {
      


        protected override void Dispose(
          bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoMapped));
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.NameTrust = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.CanonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.DN = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Status = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Neu = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.Count = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            ((Gizmox.WebGUI.Forms.Component)this.dataGridView1).AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.NameTrust,
            this.CanonicalName,
            this.DN,
            this.objectClass,
            this.Status});
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            componentResourceManager.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            dataGridViewCellStyle.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle.NullValue = componentResourceManager.GetObject("dataGridViewCellStyle1.NullValue");
            this.Icon1.DefaultCellStyle = dataGridViewCellStyle;
            this.Icon1.FillWeight = 40F;
            componentResourceManager.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            this.NameTrust.FillWeight = 300F;
            componentResourceManager.ApplyResources(this.NameTrust, "NameTrust");
            this.NameTrust.Name = "NameTrust";
            this.NameTrust.ReadOnly = true;
            this.CanonicalName.FillWeight = 300F;
            componentResourceManager.ApplyResources(this.CanonicalName, "CanonicalName");
            this.CanonicalName.Name = "CanonicalName";
            this.CanonicalName.ReadOnly = true;
            this.DN.FillWeight = 120F;
            componentResourceManager.ApplyResources(this.DN, "DN");
            this.DN.Name = "DN";
            this.DN.ReadOnly = true;
            componentResourceManager.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            componentResourceManager.ApplyResources(this.Status, "Status");
            this.Status.Name = "Status";
            this.Status.ReadOnly = true;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Neu,
            this.toolStripSeparator3,
            this.Delete,
            this.toolStripSeparator4,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            componentResourceManager.ApplyResources(this.toolStrip1, "toolStrip1");
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            componentResourceManager.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            componentResourceManager.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            componentResourceManager.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            componentResourceManager.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.Neu.Name = "Neu";
            componentResourceManager.ApplyResources(this.Neu, "Neu");
            this.Neu.Click += new System.EventHandler(this.Neu_Click);
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            componentResourceManager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.Delete.Name = "Delete";
            componentResourceManager.ApplyResources(this.Delete, "Delete");
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            componentResourceManager.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            componentResourceManager.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNText,
            this.Count});
            this.statusStrip1.Location = new System.Drawing.Point(0, 431);
            this.statusStrip1.Name = "statusStrip1";
            componentResourceManager.ApplyResources(this.statusStrip1, "statusStrip1");
            this.DNText.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DNText.Name = "DNText";
            componentResourceManager.ApplyResources(this.DNText, "DNText");
            this.Count.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.Count.Name = "Count";

            componentResourceManager.ApplyResources(this.Count, "Count");
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(componentResourceManager.GetString("$this.Icon"));
            componentResourceManager.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmAutoMapped_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
