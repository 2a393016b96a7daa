namespace WindowsApplication3
{
    partial class frmDemo
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Test;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.Label label3;
        public Gizmox.WebGUI.Forms.TextBox DC;
        public Gizmox.WebGUI.Forms.TextBox tbldapsearch;
        public Gizmox.WebGUI.Forms.TextBox LDAPSearchBase;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDemo));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Test = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.DC = new Gizmox.WebGUI.Forms.TextBox();
            this.tbldapsearch = new Gizmox.WebGUI.Forms.TextBox();
            this.LDAPSearchBase = new Gizmox.WebGUI.Forms.TextBox();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Test,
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Test
            // 
            resources.ApplyResources(this.Test, "Test");
            this.Test.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Test.Name = "Test";
            this.Test.Click += new System.EventHandler(this.Test_Click);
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
            this.label1.Location = new System.Drawing.Point(30, 60);
            this.label1.Name = "label1";
            // 
            // DC
            // 
            this.DC.Location = new System.Drawing.Point(200, 57);
            this.DC.Name = "DC";
            this.DC.Size = new System.Drawing.Size(300, 20);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(30, 95);
            this.label2.Name = "label2";
            // 
            // tbldapsearch
            // 
            this.tbldapsearch.Location = new System.Drawing.Point(200, 92);
            this.tbldapsearch.Name = "tbldapsearch";
            this.tbldapsearch.Size = new System.Drawing.Size(300, 20);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(30, 130);
            this.label3.Name = "label3";
            // 
            // LDAPSearchBase
            // 
            this.LDAPSearchBase.Location = new System.Drawing.Point(200, 127);
            this.LDAPSearchBase.Name = "LDAPSearchBase";
            this.LDAPSearchBase.Size = new System.Drawing.Size(300, 20);
            // 
            // frmDemo
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.LDAPSearchBase);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbldapsearch);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DC);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(540, 200);
            this.Load += new System.EventHandler(this.frmDemo_Load);
            this.ResumeLayout(false);
        }
    }
}
