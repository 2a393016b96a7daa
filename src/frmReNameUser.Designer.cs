using Gizmox.WebGUI.Common;

namespace WindowsApplication3
{
    partial class frmReNameUser
    {
        public frmReNameUser(string strDN,string DNBase)
        {
            InitializeComponent();
			DN.Text = strDN;
            stringDN = strDN;
            DNB = DNBase;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmReNameUser));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.displayName = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.givenName = new Gizmox.WebGUI.Forms.TextBox();
            this.sn = new Gizmox.WebGUI.Forms.TextBox();
            this.sam = new Gizmox.WebGUI.Forms.TextBox();
            this.label21 = new Gizmox.WebGUI.Forms.Label();
            this.panel2 = new Gizmox.WebGUI.Forms.Panel();
            this.label19 = new Gizmox.WebGUI.Forms.Label();
            this.uPNSuffix = new Gizmox.WebGUI.Forms.ComboBox();
            this.netBiosDomain = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.UPN1 = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.CN = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.DN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 244);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // DN
            // 
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(48, 102);
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(48, 77);
            this.label3.Name = "label3";
            // 
            // displayName
            // 
            this.displayName.Location = new System.Drawing.Point(145, 125);
            this.displayName.Name = "displayName";
            resources.ApplyResources(this.displayName, "displayName");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(48, 127);
            this.label1.Name = "label1";
            // 
            // givenName
            // 
            this.givenName.Location = new System.Drawing.Point(145, 99);
            this.givenName.Name = "givenName";
            resources.ApplyResources(this.givenName, "givenName");
            // 
            // sn
            // 
            this.sn.Location = new System.Drawing.Point(145, 73);
            this.sn.Name = "sn";
            resources.ApplyResources(this.sn, "sn");
            // 
            // sam
            // 
            this.sam.Location = new System.Drawing.Point(274, 63);
            this.sam.Name = "sam";
            resources.ApplyResources(this.sam, "sam");
            this.sam.Leave += new System.EventHandler(this.sam_Leave);
            this.sam.Validating += new System.ComponentModel.CancelEventHandler(this.sam_Validating);
            this.sam.TextChanged += new System.EventHandler(this.sam_TextChanged);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(257, 66);
            this.label21.Name = "label21";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.sam);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.uPNSuffix);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.netBiosDomain);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.UPN1);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Location = new System.Drawing.Point(26, 158);
            this.panel2.Name = "panel2";
            resources.ApplyResources(this.panel2, "panel2");
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(253, 29);
            this.label19.Name = "label19";
            // 
            // uPNSuffix
            // 
            this.uPNSuffix.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.uPNSuffix.FormattingEnabled = true;
            this.uPNSuffix.Location = new System.Drawing.Point(274, 24);
            this.uPNSuffix.Name = "uPNSuffix";
            resources.ApplyResources(this.uPNSuffix, "uPNSuffix");
            // 
            // netBiosDomain
            // 
            this.netBiosDomain.Enabled = false;
            this.netBiosDomain.Location = new System.Drawing.Point(115, 63);
            this.netBiosDomain.Name = "netBiosDomain";
            resources.ApplyResources(this.netBiosDomain, "netBiosDomain");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(10, 68);
            this.label2.Name = "label2";
            // 
            // UPN1
            // 
            this.UPN1.Location = new System.Drawing.Point(115, 24);
            this.UPN1.Name = "UPN1";
            resources.ApplyResources(this.UPN1, "UPN1");
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(10, 27);
            this.label4.Name = "label4";
            // 
            // CN
            // 
            this.CN.Location = new System.Drawing.Point(145, 42);
            this.CN.Name = "CN";
            resources.ApplyResources(this.CN, "CN");
            this.CN.Validating += new System.ComponentModel.CancelEventHandler(this.CN_Validating);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(48, 45);
            this.label5.Name = "label5";
            // 
            // frmReNameUser
            // 
            this.Controls.Add(this.CN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.displayName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.givenName);
            this.Controls.Add(this.sn);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmReNameUser_Load);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox displayName;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox givenName;
        private Gizmox.WebGUI.Forms.TextBox sn;
        private Gizmox.WebGUI.Forms.TextBox sam;
        private Gizmox.WebGUI.Forms.Label label21;
        private Gizmox.WebGUI.Forms.Panel panel2;
        private Gizmox.WebGUI.Forms.Label label19;
        private Gizmox.WebGUI.Forms.ComboBox uPNSuffix;
        private Gizmox.WebGUI.Forms.TextBox netBiosDomain;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox UPN1;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox CN;
        private Gizmox.WebGUI.Forms.Label label5;
        private System.DirectoryServices.DirectoryEntry user;
        public string stringDN;
        public string DNB;
        public string oldCN;
        public string oldSAM;
        public string oldUPN;
    }
}
