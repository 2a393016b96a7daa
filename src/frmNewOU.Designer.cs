namespace WindowsApplication3
{
    partial class frmNewOU
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip Ok11;
        private Gizmox.WebGUI.Forms.ToolStripButton Ok;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton abbrechen;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox ou;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox description;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewOU));
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.ou = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.description = new Gizmox.WebGUI.Forms.TextBox();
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
            // ou
            // 
            this.ou.Location = new System.Drawing.Point(130, 57);
            this.ou.Name = "ou";
            this.ou.Size = new System.Drawing.Size(250, 20);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(30, 95);
            this.label2.Name = "label2";
            // 
            // description
            // 
            this.description.Location = new System.Drawing.Point(130, 92);
            this.description.Name = "description";
            this.description.Size = new System.Drawing.Size(250, 20);
            // 
            // frmNewOU
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.description);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ou);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Ok11);
            this.Size = new System.Drawing.Size(420, 160);
            this.Load += new System.EventHandler(this.frmNewOU_Load);
            this.ResumeLayout(false);
        }
    }
}
