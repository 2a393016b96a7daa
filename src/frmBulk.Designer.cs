namespace WindowsApplication3
{
    partial class frmBulk
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.ComboBox attribut;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox wert;
        private Gizmox.WebGUI.Forms.Label Count;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBulk));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.attribut = new Gizmox.WebGUI.Forms.ComboBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.wert = new Gizmox.WebGUI.Forms.TextBox();
            this.Count = new Gizmox.WebGUI.Forms.Label();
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
            this.label1.Location = new System.Drawing.Point(30, 60);
            this.label1.Name = "label1";
            // 
            // attribut
            // 
            this.attribut.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.attribut.Location = new System.Drawing.Point(130, 57);
            this.attribut.Name = "attribut";
            this.attribut.Size = new System.Drawing.Size(250, 21);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(30, 95);
            this.label2.Name = "label2";
            // 
            // wert
            // 
            this.wert.Location = new System.Drawing.Point(130, 92);
            this.wert.Name = "wert";
            this.wert.Size = new System.Drawing.Size(250, 20);
            // 
            // Count
            // 
            this.Count.Location = new System.Drawing.Point(30, 130);
            this.Count.Name = "Count";
            // 
            // frmBulk
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Count);
            this.Controls.Add(this.wert);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.attribut);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(420, 190);
            this.Load += new System.EventHandler(this.frmBulk_Load);
            this.ResumeLayout(false);
        }
    }
}
