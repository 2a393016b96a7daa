namespace WindowsApplication3
{
    partial class frmNewGroup
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip Ok11;
        private Gizmox.WebGUI.Forms.ToolStripButton Ok;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton abbrechen;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox cn;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox sam;
        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        private Gizmox.WebGUI.Forms.RadioButton Local;
        private Gizmox.WebGUI.Forms.RadioButton Global;
        private Gizmox.WebGUI.Forms.RadioButton Universal;
        private Gizmox.WebGUI.Forms.GroupBox groupBox2;
        private Gizmox.WebGUI.Forms.RadioButton Security;
        private Gizmox.WebGUI.Forms.RadioButton Distribution;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewGroup));
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.cn = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.sam = new Gizmox.WebGUI.Forms.TextBox();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.Local = new Gizmox.WebGUI.Forms.RadioButton();
            this.Global = new Gizmox.WebGUI.Forms.RadioButton();
            this.Universal = new Gizmox.WebGUI.Forms.RadioButton();
            this.groupBox2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.Security = new Gizmox.WebGUI.Forms.RadioButton();
            this.Distribution = new Gizmox.WebGUI.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ok11
            // 
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator1,
            this.abbrechen});
            this.Ok11.Location = new System.Drawing.Point(0, 0);
            this.Ok11.Name = "Ok11";
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Ok.Name = "Ok";
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // abbrechen
            // 
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.abbrechen.Name = "abbrechen";
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(30, 60);
            this.label1.Name = "label1";
            // 
            // cn
            // 
            this.cn.Location = new System.Drawing.Point(200, 57);
            this.cn.Name = "cn";
            this.cn.Size = new System.Drawing.Size(250, 20);
            this.cn.TextChanged += new System.EventHandler(this.cn_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(30, 95);
            this.label2.Name = "label2";
            // 
            // sam
            // 
            this.sam.Location = new System.Drawing.Point(200, 92);
            this.sam.Name = "sam";
            this.sam.Size = new System.Drawing.Size(250, 20);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.Local);
            this.groupBox1.Controls.Add(this.Global);
            this.groupBox1.Controls.Add(this.Universal);
            this.groupBox1.Location = new System.Drawing.Point(30, 130);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 110);
            // 
            // Local
            // 
            resources.ApplyResources(this.Local, "Local");
            this.Local.Location = new System.Drawing.Point(15, 20);
            this.Local.Name = "Local";
            // 
            // Global
            // 
            resources.ApplyResources(this.Global, "Global");
            this.Global.Location = new System.Drawing.Point(15, 47);
            this.Global.Name = "Global";
            // 
            // Universal
            // 
            resources.ApplyResources(this.Universal, "Universal");
            this.Universal.Location = new System.Drawing.Point(15, 74);
            this.Universal.Name = "Universal";
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.Security);
            this.groupBox2.Controls.Add(this.Distribution);
            this.groupBox2.Location = new System.Drawing.Point(250, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(200, 110);
            // 
            // Security
            // 
            resources.ApplyResources(this.Security, "Security");
            this.Security.Location = new System.Drawing.Point(15, 20);
            this.Security.Name = "Security";
            // 
            // Distribution
            // 
            resources.ApplyResources(this.Distribution, "Distribution");
            this.Distribution.Location = new System.Drawing.Point(15, 47);
            this.Distribution.Name = "Distribution";
            // 
            // frmNewGroup
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.sam);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Ok11);
            this.Size = new System.Drawing.Size(490, 290);
            this.Load += new System.EventHandler(this.frmNewGroup_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
