namespace WindowsApplication3
{
    partial class frmNewContact
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip Ok11;
        private Gizmox.WebGUI.Forms.ToolStripButton Ok;
        private Gizmox.WebGUI.Forms.ToolStripButton abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox displayName;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox cn;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.TextBox givenName;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox sn;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewContact));
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.displayName = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.cn = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.givenName = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.sn = new Gizmox.WebGUI.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ok11
            // 
            resources.ApplyResources(this.Ok11, "Ok11");
            this.Ok11.BackgroundImage = null;
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator1,
            this.abbrechen,
            this.toolStripSeparator2,
            this.hilfeToolStripButton});
            this.Ok11.Location = new System.Drawing.Point(0, 0);
            this.Ok11.Name = "Ok11";
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.BackgroundImage = null;
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Ok.Name = "Ok";
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // abbrechen
            // 
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.BackgroundImage = null;
            this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.abbrechen.Name = "abbrechen";
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.displayName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cn);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.givenName);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.sn);
            this.panel1.Location = new System.Drawing.Point(38, 45);
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(56, 237);
            this.label2.Name = "label2";
            // 
            // displayName
            // 
            resources.ApplyResources(this.displayName, "displayName");
            this.displayName.BackgroundImage = null;
            this.displayName.Location = new System.Drawing.Point(145, 235);
            this.displayName.Name = "displayName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(56, 166);
            this.label1.Name = "label1";
            // 
            // cn
            // 
            resources.ApplyResources(this.cn, "cn");
            this.cn.BackgroundImage = null;
            this.cn.Location = new System.Drawing.Point(145, 161);
            this.cn.Name = "cn";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(56, 122);
            this.label6.Name = "label6";
            // 
            // givenName
            // 
            resources.ApplyResources(this.givenName, "givenName");
            this.givenName.BackgroundImage = null;
            this.givenName.Location = new System.Drawing.Point(145, 118);
            this.givenName.Name = "givenName";
            this.givenName.TextChanged += new System.EventHandler(this.givenName_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(56, 68);
            this.label3.Name = "label3";
            // 
            // sn
            // 
            resources.ApplyResources(this.sn, "sn");
            this.sn.BackgroundImage = null;
            this.sn.Location = new System.Drawing.Point(145, 66);
            this.sn.Name = "sn";
            this.sn.TextChanged += new System.EventHandler(this.sn_TextChanged);
            // 
            // frmNewContact
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Ok11);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.Load += new System.EventHandler(this.frmNewContact_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
