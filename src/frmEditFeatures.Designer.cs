namespace WindowsApplication3
{
    partial class frmEditFeatures
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.CheckBox OWAEnabled;
        private Gizmox.WebGUI.Forms.CheckBox ActiveSyncEnabled;
        private Gizmox.WebGUI.Forms.CheckBox PopEnabled;
        private Gizmox.WebGUI.Forms.CheckBox ImapEnabled;
        private Gizmox.WebGUI.Forms.CheckBox MAPIEnabled;
        private Gizmox.WebGUI.Forms.Label label1;
        public Gizmox.WebGUI.Forms.TextBox OwaMailboxPolicy;
        private Gizmox.WebGUI.Forms.Button OwaMailboxPolicySel;
        private Gizmox.WebGUI.Forms.Button OwaMailboxPolicyDel;
        private Gizmox.WebGUI.Forms.Label label2;
        public Gizmox.WebGUI.Forms.TextBox ActiveSyncMailboxPolicy;
        private Gizmox.WebGUI.Forms.Button ActiveSyncPolicySel;
        private Gizmox.WebGUI.Forms.Button ActiveSyncPolicyDel;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DNText;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditFeatures));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.OWAEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.ActiveSyncEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.PopEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.ImapEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.MAPIEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.OwaMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.OwaMailboxPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.OwaMailboxPolicyDel = new Gizmox.WebGUI.Forms.Button();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.ActiveSyncMailboxPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.ActiveSyncPolicySel = new Gizmox.WebGUI.Forms.Button();
            this.ActiveSyncPolicyDel = new Gizmox.WebGUI.Forms.Button();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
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
            // übernehmen
            // 
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Enabled = false;
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // OWAEnabled
            // 
            resources.ApplyResources(this.OWAEnabled, "OWAEnabled");
            this.OWAEnabled.Location = new System.Drawing.Point(30, 45);
            this.OWAEnabled.Name = "OWAEnabled";
            this.OWAEnabled.Size = new System.Drawing.Size(250, 20);
            // 
            // ActiveSyncEnabled
            // 
            resources.ApplyResources(this.ActiveSyncEnabled, "ActiveSyncEnabled");
            this.ActiveSyncEnabled.Location = new System.Drawing.Point(30, 73);
            this.ActiveSyncEnabled.Name = "ActiveSyncEnabled";
            this.ActiveSyncEnabled.Size = new System.Drawing.Size(250, 20);
            // 
            // PopEnabled
            // 
            resources.ApplyResources(this.PopEnabled, "PopEnabled");
            this.PopEnabled.Location = new System.Drawing.Point(30, 101);
            this.PopEnabled.Name = "PopEnabled";
            this.PopEnabled.Size = new System.Drawing.Size(250, 20);
            // 
            // ImapEnabled
            // 
            resources.ApplyResources(this.ImapEnabled, "ImapEnabled");
            this.ImapEnabled.Location = new System.Drawing.Point(30, 129);
            this.ImapEnabled.Name = "ImapEnabled";
            this.ImapEnabled.Size = new System.Drawing.Size(250, 20);
            // 
            // MAPIEnabled
            // 
            resources.ApplyResources(this.MAPIEnabled, "MAPIEnabled");
            this.MAPIEnabled.Location = new System.Drawing.Point(30, 157);
            this.MAPIEnabled.Name = "MAPIEnabled";
            this.MAPIEnabled.Size = new System.Drawing.Size(250, 20);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(30, 200);
            this.label1.Name = "label1";
            // 
            // OwaMailboxPolicy
            // 
            this.OwaMailboxPolicy.Location = new System.Drawing.Point(30, 220);
            this.OwaMailboxPolicy.Name = "OwaMailboxPolicy";
            this.OwaMailboxPolicy.ReadOnly = true;
            this.OwaMailboxPolicy.Size = new System.Drawing.Size(250, 20);
            // 
            // OwaMailboxPolicySel
            // 
            resources.ApplyResources(this.OwaMailboxPolicySel, "OwaMailboxPolicySel");
            this.OwaMailboxPolicySel.Location = new System.Drawing.Point(290, 219);
            this.OwaMailboxPolicySel.Name = "OwaMailboxPolicySel";
            this.OwaMailboxPolicySel.Size = new System.Drawing.Size(75, 22);
            this.OwaMailboxPolicySel.Click += new System.EventHandler(this.OwaMailboxPolicySel_Click);
            // 
            // OwaMailboxPolicyDel
            // 
            resources.ApplyResources(this.OwaMailboxPolicyDel, "OwaMailboxPolicyDel");
            this.OwaMailboxPolicyDel.Location = new System.Drawing.Point(370, 219);
            this.OwaMailboxPolicyDel.Name = "OwaMailboxPolicyDel";
            this.OwaMailboxPolicyDel.Size = new System.Drawing.Size(75, 22);
            this.OwaMailboxPolicyDel.Click += new System.EventHandler(this.OwaMailboxPolicyDel_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(30, 255);
            this.label2.Name = "label2";
            // 
            // ActiveSyncMailboxPolicy
            // 
            this.ActiveSyncMailboxPolicy.Location = new System.Drawing.Point(30, 275);
            this.ActiveSyncMailboxPolicy.Name = "ActiveSyncMailboxPolicy";
            this.ActiveSyncMailboxPolicy.ReadOnly = true;
            this.ActiveSyncMailboxPolicy.Size = new System.Drawing.Size(250, 20);
            // 
            // ActiveSyncPolicySel
            // 
            resources.ApplyResources(this.ActiveSyncPolicySel, "ActiveSyncPolicySel");
            this.ActiveSyncPolicySel.Location = new System.Drawing.Point(290, 274);
            this.ActiveSyncPolicySel.Name = "ActiveSyncPolicySel";
            this.ActiveSyncPolicySel.Size = new System.Drawing.Size(75, 22);
            this.ActiveSyncPolicySel.Click += new System.EventHandler(this.ActiveSyncPolicySel_Click);
            // 
            // ActiveSyncPolicyDel
            // 
            resources.ApplyResources(this.ActiveSyncPolicyDel, "ActiveSyncPolicyDel");
            this.ActiveSyncPolicyDel.Location = new System.Drawing.Point(370, 274);
            this.ActiveSyncPolicyDel.Name = "ActiveSyncPolicyDel";
            this.ActiveSyncPolicyDel.Size = new System.Drawing.Size(75, 22);
            this.ActiveSyncPolicyDel.Click += new System.EventHandler(this.ActiveSyncPolicyDel_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNText});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // DNText
            // 
            this.DNText.Name = "DNText";
            // 
            // frmEditFeatures
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ActiveSyncPolicyDel);
            this.Controls.Add(this.ActiveSyncPolicySel);
            this.Controls.Add(this.ActiveSyncMailboxPolicy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.OwaMailboxPolicyDel);
            this.Controls.Add(this.OwaMailboxPolicySel);
            this.Controls.Add(this.OwaMailboxPolicy);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.MAPIEnabled);
            this.Controls.Add(this.ImapEnabled);
            this.Controls.Add(this.PopEnabled);
            this.Controls.Add(this.ActiveSyncEnabled);
            this.Controls.Add(this.OWAEnabled);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(480, 380);
            this.Load += new System.EventHandler(this.frmEditFeatures_Load);
            this.ResumeLayout(false);
        }
    }
}
