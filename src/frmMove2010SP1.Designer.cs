namespace WindowsApplication3
{
    partial class frmMove2010SP1
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.Label label1;
        public Gizmox.WebGUI.Forms.TextBox dataBase;
        private Gizmox.WebGUI.Forms.Button StoreSel;
        private Gizmox.WebGUI.Forms.Label label2;
        public Gizmox.WebGUI.Forms.TextBox archivedataBase;
        private Gizmox.WebGUI.Forms.Button AStoreSel;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox BadItemLimit;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMove2010SP1));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.dataBase = new Gizmox.WebGUI.Forms.TextBox();
            this.StoreSel = new Gizmox.WebGUI.Forms.Button();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.archivedataBase = new Gizmox.WebGUI.Forms.TextBox();
            this.AStoreSel = new Gizmox.WebGUI.Forms.Button();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.BadItemLimit = new Gizmox.WebGUI.Forms.TextBox();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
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
            // dataBase
            // 
            this.dataBase.Location = new System.Drawing.Point(20, 60);
            this.dataBase.Name = "dataBase";
            this.dataBase.ReadOnly = true;
            this.dataBase.Size = new System.Drawing.Size(280, 20);
            // 
            // StoreSel
            // 
            resources.ApplyResources(this.StoreSel, "StoreSel");
            this.StoreSel.Location = new System.Drawing.Point(310, 59);
            this.StoreSel.Name = "StoreSel";
            this.StoreSel.Size = new System.Drawing.Size(90, 22);
            this.StoreSel.Click += new System.EventHandler(this.StoreSel_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(20, 95);
            this.label2.Name = "label2";
            // 
            // archivedataBase
            // 
            this.archivedataBase.Location = new System.Drawing.Point(20, 115);
            this.archivedataBase.Name = "archivedataBase";
            this.archivedataBase.ReadOnly = true;
            this.archivedataBase.Size = new System.Drawing.Size(280, 20);
            // 
            // AStoreSel
            // 
            resources.ApplyResources(this.AStoreSel, "AStoreSel");
            this.AStoreSel.Location = new System.Drawing.Point(310, 114);
            this.AStoreSel.Name = "AStoreSel";
            this.AStoreSel.Size = new System.Drawing.Size(90, 22);
            this.AStoreSel.Click += new System.EventHandler(this.AStoreSel_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(20, 153);
            this.label3.Name = "label3";
            // 
            // BadItemLimit
            // 
            this.BadItemLimit.Location = new System.Drawing.Point(220, 150);
            this.BadItemLimit.Name = "BadItemLimit";
            this.BadItemLimit.Size = new System.Drawing.Size(80, 20);
            // 
            // frmMove2010SP1
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.BadItemLimit);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AStoreSel);
            this.Controls.Add(this.archivedataBase);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.StoreSel);
            this.Controls.Add(this.dataBase);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(430, 220);
            this.Load += new System.EventHandler(this.frmMove2010SP1_Load);
            this.ResumeLayout(false);
        }
    }
}
