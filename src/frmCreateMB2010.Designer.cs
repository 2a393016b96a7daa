namespace WindowsApplication3
{
    partial class frmCreateMB2010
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
        public Gizmox.WebGUI.Forms.TextBox MBType;
        private Gizmox.WebGUI.Forms.Button TypeSel;
        private Gizmox.WebGUI.Forms.Label label3;
        public Gizmox.WebGUI.Forms.TextBox LinkedUser;
        public Gizmox.WebGUI.Forms.Button LinkedSel;
        private Gizmox.WebGUI.Forms.Label label4;
        public Gizmox.WebGUI.Forms.TextBox ActiveSyncMailboxPolicy;
        private Gizmox.WebGUI.Forms.Button ActiveSyncSel;
        private Gizmox.WebGUI.Forms.Label label5;
        public Gizmox.WebGUI.Forms.TextBox retensionPolicy;
        private Gizmox.WebGUI.Forms.Button RetentionSel;
        private Gizmox.WebGUI.Forms.Label label6;
        public Gizmox.WebGUI.Forms.TextBox RoleAssignmentPolicy;
        private Gizmox.WebGUI.Forms.Button RoleAssignmentSel;
        private Gizmox.WebGUI.Forms.CheckBox Archive;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCreateMB2010));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.dataBase = new Gizmox.WebGUI.Forms.TextBox();
            this.StoreSel = new Gizmox.WebGUI.Forms.Button();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.MBType = new Gizmox.WebGUI.Forms.TextBox();
            this.TypeSel = new Gizmox.WebGUI.Forms.Button();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.LinkedUser = new Gizmox.WebGUI.Forms.TextBox();
            this.LinkedSel = new Gizmox.WebGUI.Forms.Button();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.ActiveSyncMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.ActiveSyncSel = new Gizmox.WebGUI.Forms.Button();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.retensionPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.RetentionSel = new Gizmox.WebGUI.Forms.Button();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.RoleAssignmentPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.RoleAssignmentSel = new Gizmox.WebGUI.Forms.Button();
            this.Archive = new Gizmox.WebGUI.Forms.CheckBox();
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
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(20, 43);
            this.label1.Name = "label1";
            // 
            // dataBase
            // 
            this.dataBase.Location = new System.Drawing.Point(180, 40);
            this.dataBase.Name = "dataBase";
            this.dataBase.ReadOnly = true;
            this.dataBase.Size = new System.Drawing.Size(220, 20);
            // 
            // StoreSel
            // 
            resources.ApplyResources(this.StoreSel, "StoreSel");
            this.StoreSel.Location = new System.Drawing.Point(410, 39);
            this.StoreSel.Name = "StoreSel";
            this.StoreSel.Size = new System.Drawing.Size(90, 22);
            this.StoreSel.Click += new System.EventHandler(this.StoreSel_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(20, 75);
            this.label2.Name = "label2";
            // 
            // MBType
            // 
            this.MBType.Location = new System.Drawing.Point(180, 72);
            this.MBType.Name = "MBType";
            this.MBType.ReadOnly = true;
            this.MBType.Size = new System.Drawing.Size(220, 20);
            // 
            // TypeSel
            // 
            resources.ApplyResources(this.TypeSel, "TypeSel");
            this.TypeSel.Location = new System.Drawing.Point(410, 71);
            this.TypeSel.Name = "TypeSel";
            this.TypeSel.Size = new System.Drawing.Size(90, 22);
            this.TypeSel.Click += new System.EventHandler(this.TypeSel_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(20, 107);
            this.label3.Name = "label3";
            // 
            // LinkedUser
            // 
            this.LinkedUser.Location = new System.Drawing.Point(180, 104);
            this.LinkedUser.Name = "LinkedUser";
            this.LinkedUser.ReadOnly = true;
            this.LinkedUser.Size = new System.Drawing.Size(220, 20);
            // 
            // LinkedSel
            // 
            resources.ApplyResources(this.LinkedSel, "LinkedSel");
            this.LinkedSel.Enabled = false;
            this.LinkedSel.Location = new System.Drawing.Point(410, 103);
            this.LinkedSel.Name = "LinkedSel";
            this.LinkedSel.Size = new System.Drawing.Size(90, 22);
            this.LinkedSel.Click += new System.EventHandler(this.LinkedSel_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(20, 139);
            this.label4.Name = "label4";
            // 
            // ActiveSyncMailboxPolicy
            // 
            this.ActiveSyncMailboxPolicy.Location = new System.Drawing.Point(180, 136);
            this.ActiveSyncMailboxPolicy.Name = "ActiveSyncMailboxPolicy";
            this.ActiveSyncMailboxPolicy.ReadOnly = true;
            this.ActiveSyncMailboxPolicy.Size = new System.Drawing.Size(220, 20);
            // 
            // ActiveSyncSel
            // 
            resources.ApplyResources(this.ActiveSyncSel, "ActiveSyncSel");
            this.ActiveSyncSel.Location = new System.Drawing.Point(410, 135);
            this.ActiveSyncSel.Name = "ActiveSyncSel";
            this.ActiveSyncSel.Size = new System.Drawing.Size(90, 22);
            this.ActiveSyncSel.Click += new System.EventHandler(this.ActiveSyncSel_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(20, 171);
            this.label5.Name = "label5";
            // 
            // retensionPolicy
            // 
            this.retensionPolicy.Location = new System.Drawing.Point(180, 168);
            this.retensionPolicy.Name = "retensionPolicy";
            this.retensionPolicy.ReadOnly = true;
            this.retensionPolicy.Size = new System.Drawing.Size(220, 20);
            // 
            // RetentionSel
            // 
            resources.ApplyResources(this.RetentionSel, "RetentionSel");
            this.RetentionSel.Location = new System.Drawing.Point(410, 167);
            this.RetentionSel.Name = "RetentionSel";
            this.RetentionSel.Size = new System.Drawing.Size(90, 22);
            this.RetentionSel.Click += new System.EventHandler(this.RetentionSel_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(20, 203);
            this.label6.Name = "label6";
            // 
            // RoleAssignmentPolicy
            // 
            this.RoleAssignmentPolicy.Location = new System.Drawing.Point(180, 200);
            this.RoleAssignmentPolicy.Name = "RoleAssignmentPolicy";
            this.RoleAssignmentPolicy.ReadOnly = true;
            this.RoleAssignmentPolicy.Size = new System.Drawing.Size(220, 20);
            // 
            // RoleAssignmentSel
            // 
            resources.ApplyResources(this.RoleAssignmentSel, "RoleAssignmentSel");
            this.RoleAssignmentSel.Location = new System.Drawing.Point(410, 199);
            this.RoleAssignmentSel.Name = "RoleAssignmentSel";
            this.RoleAssignmentSel.Size = new System.Drawing.Size(90, 22);
            this.RoleAssignmentSel.Click += new System.EventHandler(this.RoleAssignmentSel_Click);
            // 
            // Archive
            // 
            resources.ApplyResources(this.Archive, "Archive");
            this.Archive.Location = new System.Drawing.Point(20, 237);
            this.Archive.Name = "Archive";
            this.Archive.Size = new System.Drawing.Size(300, 20);
            // 
            // frmCreateMB2010
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.Archive);
            this.Controls.Add(this.RoleAssignmentSel);
            this.Controls.Add(this.RoleAssignmentPolicy);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.RetentionSel);
            this.Controls.Add(this.retensionPolicy);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ActiveSyncSel);
            this.Controls.Add(this.ActiveSyncMailboxPolicy);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.LinkedSel);
            this.Controls.Add(this.LinkedUser);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.TypeSel);
            this.Controls.Add(this.MBType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.StoreSel);
            this.Controls.Add(this.dataBase);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(530, 312);
            this.Load += new System.EventHandler(this.frmCreateMB2010_Load);
            this.ResumeLayout(false);
        }
    }
}
