namespace WindowsApplication3
{
    partial class frmImportMB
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportMB));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.FilePath = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.AcceptLargeDataLoss = new Gizmox.WebGUI.Forms.CheckBox();
            this.ExcludeDumpster = new Gizmox.WebGUI.Forms.CheckBox();
            this.IsArchive = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.KeepAll = new Gizmox.WebGUI.Forms.RadioButton();
            this.KeepLatestItem = new Gizmox.WebGUI.Forms.RadioButton();
            this.KeepSourceItem = new Gizmox.WebGUI.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.Abbrechen});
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(20, 40);
            this.label1.Name = "label1";
            // 
            // FilePath
            // 
            this.FilePath.Location = new System.Drawing.Point(20, 60);
            this.FilePath.Name = "FilePath";
            this.FilePath.Size = new System.Drawing.Size(400, 20);
            // 
            // IsArchive
            // 
            resources.ApplyResources(this.IsArchive, "IsArchive");
            this.IsArchive.Location = new System.Drawing.Point(20, 95);
            this.IsArchive.Name = "IsArchive";
            this.IsArchive.Size = new System.Drawing.Size(300, 20);
            // 
            // AcceptLargeDataLoss
            // 
            resources.ApplyResources(this.AcceptLargeDataLoss, "AcceptLargeDataLoss");
            this.AcceptLargeDataLoss.Location = new System.Drawing.Point(20, 120);
            this.AcceptLargeDataLoss.Name = "AcceptLargeDataLoss";
            this.AcceptLargeDataLoss.Size = new System.Drawing.Size(300, 20);
            // 
            // ExcludeDumpster
            // 
            resources.ApplyResources(this.ExcludeDumpster, "ExcludeDumpster");
            this.ExcludeDumpster.Location = new System.Drawing.Point(20, 145);
            this.ExcludeDumpster.Name = "ExcludeDumpster";
            this.ExcludeDumpster.Size = new System.Drawing.Size(300, 20);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.KeepAll);
            this.groupBox1.Controls.Add(this.KeepLatestItem);
            this.groupBox1.Controls.Add(this.KeepSourceItem);
            this.groupBox1.Location = new System.Drawing.Point(20, 175);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(400, 100);
            // 
            // KeepSourceItem
            // 
            resources.ApplyResources(this.KeepSourceItem, "KeepSourceItem");
            this.KeepSourceItem.Location = new System.Drawing.Point(15, 20);
            this.KeepSourceItem.Name = "KeepSourceItem";
            this.KeepSourceItem.Size = new System.Drawing.Size(300, 20);
            // 
            // KeepLatestItem
            // 
            resources.ApplyResources(this.KeepLatestItem, "KeepLatestItem");
            this.KeepLatestItem.Location = new System.Drawing.Point(15, 45);
            this.KeepLatestItem.Name = "KeepLatestItem";
            this.KeepLatestItem.Size = new System.Drawing.Size(300, 20);
            // 
            // KeepAll
            // 
            resources.ApplyResources(this.KeepAll, "KeepAll");
            this.KeepAll.Location = new System.Drawing.Point(15, 70);
            this.KeepAll.Name = "KeepAll";
            this.KeepAll.Size = new System.Drawing.Size(300, 20);
            // 
            // frmImportMB
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ExcludeDumpster);
            this.Controls.Add(this.AcceptLargeDataLoss);
            this.Controls.Add(this.IsArchive);
            this.Controls.Add(this.FilePath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(450, 330);
            this.Load += new System.EventHandler(this.frmImportMB_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.TextBox FilePath;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.CheckBox AcceptLargeDataLoss;
        private Gizmox.WebGUI.Forms.CheckBox ExcludeDumpster;
        private Gizmox.WebGUI.Forms.CheckBox IsArchive;
        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        private Gizmox.WebGUI.Forms.RadioButton KeepAll;
        private Gizmox.WebGUI.Forms.RadioButton KeepLatestItem;
        private Gizmox.WebGUI.Forms.RadioButton KeepSourceItem;
    }
}
