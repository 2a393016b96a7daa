namespace WindowsApplication3
{
    partial class frmShowAddresslists
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn ListName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn ListDN;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DNText;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel Count;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmShowAddresslists));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.ListName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.ListDN = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.Count = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.ListName,
            this.ListDN});
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // ListName
            // 
            resources.ApplyResources(this.ListName, "ListName");
            this.ListName.FillWeight = 200F;
            this.ListName.Name = "ListName";
            this.ListName.ReadOnly = true;
            // 
            // ListDN
            // 
            resources.ApplyResources(this.ListDN, "ListDN");
            this.ListDN.FillWeight = 300F;
            this.ListDN.Name = "ListDN";
            this.ListDN.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNText,
            this.Count});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // DNText
            // 
            this.DNText.Name = "DNText";
            // 
            // Count
            // 
            this.Count.Name = "Count";
            // 
            // frmShowAddresslists
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(600, 350);
            this.Load += new System.EventHandler(this.frmShowAddresslists_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
