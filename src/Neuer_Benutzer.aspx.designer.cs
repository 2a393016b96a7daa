using System;

namespace WindowsApplication3 {
    
    public partial class frmNewUser : Gizmox.WebGUI.Forms.Form {
        
        /// <summary>
        /// components contains event handlers and other components that are unique to the 
        /// code-behind.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the code-behind.
        /// <param name="disposing">true if Dispose was called by the code-behind.</param>
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// InitializeComponent is used to initialize the code-behind components and update the
        /// components and their properties to the client.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewUser));
            this.sam = new Gizmox.WebGUI.Forms.TextBox();
            this.UPN1 = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.label19 = new Gizmox.WebGUI.Forms.Label();
            this.uPNSuffix = new Gizmox.WebGUI.Forms.ComboBox();
            this.givenName = new Gizmox.WebGUI.Forms.TextBox();
            this.netBiosDomain = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.sn = new Gizmox.WebGUI.Forms.TextBox();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.label20 = new Gizmox.WebGUI.Forms.Label();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.cn = new Gizmox.WebGUI.Forms.TextBox();
            this.timer1 = new Gizmox.WebGUI.Forms.Timer(this.components);
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.Password = new Gizmox.WebGUI.Forms.TextBox();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.label21 = new Gizmox.WebGUI.Forms.Label();
            this.KontoStatus = new Gizmox.WebGUI.Forms.GroupBox();
            this.disabled = new Gizmox.WebGUI.Forms.RadioButton();
            this.active = new Gizmox.WebGUI.Forms.RadioButton();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.template = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.TSL1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.RDN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.KontoStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // sam
            // 
            this.sam.AllowDrag = false;
            this.sam.Location = new System.Drawing.Point(340, 179);
            this.sam.Name = "sam";
            this.sam.TabIndex = 26;
            resources.ApplyResources(this.sam, "sam");
            // 
            // UPN1
            // 
            this.UPN1.AllowDrag = false;
            this.UPN1.Location = new System.Drawing.Point(141, 145);
            this.UPN1.Name = "UPN1";
            this.UPN1.TabIndex = 11;
            resources.ApplyResources(this.UPN1, "UPN1");
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(26, 64);
            this.label6.Name = "label6";
            this.label6.TabIndex = 31;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.label19.Location = new System.Drawing.Point(313, 149);
            this.label19.Name = "label19";
            this.label19.TabIndex = 33;
            // 
            // uPNSuffix
            // 
            this.uPNSuffix.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.uPNSuffix.FormattingEnabled = true;
            this.uPNSuffix.Location = new System.Drawing.Point(340, 145);
            this.uPNSuffix.Name = "uPNSuffix";
            this.uPNSuffix.TabIndex = 12;
            resources.ApplyResources(this.uPNSuffix, "uPNSuffix");
            // 
            // givenName
            // 
            this.givenName.AllowDrag = false;
            this.givenName.Location = new System.Drawing.Point(141, 61);
            this.givenName.Name = "givenName";
            this.givenName.TabIndex = 2;
            resources.ApplyResources(this.givenName, "givenName");
            this.givenName.TextChanged += new System.EventHandler(this.givenName_TextChanged);
            this.givenName.Leave += new System.EventHandler(this.sn_Leave);
            // 
            // netBiosDomain
            // 
            this.netBiosDomain.AllowDrag = false;
            this.netBiosDomain.Enabled = false;
            this.netBiosDomain.Location = new System.Drawing.Point(141, 179);
            this.netBiosDomain.Name = "netBiosDomain";
            this.netBiosDomain.TabIndex = 25;
            resources.ApplyResources(this.netBiosDomain, "netBiosDomain");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(26, 28);
            this.label3.Name = "label3";
            this.label3.TabIndex = 27;
            // 
            // sn
            // 
            this.sn.AllowDrag = false;
            this.sn.Location = new System.Drawing.Point(141, 25);
            this.sn.Name = "sn";
            this.sn.TabIndex = 1;
            resources.ApplyResources(this.sn, "sn");
            this.sn.TextChanged += new System.EventHandler(this.sn_TextChanged);
            this.sn.Leave += new System.EventHandler(this.givenName_Leave);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Location = new System.Drawing.Point(26, 181);
            this.label16.Name = "label16";
            this.label16.TabIndex = 30;
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Location = new System.Drawing.Point(26, 148);
            this.label20.Name = "label20";
            this.label20.TabIndex = 32;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(26, 110);
            this.label1.Name = "label1";
            this.label1.TabIndex = 28;
            // 
            // cn
            // 
            this.cn.AllowDrag = false;
            this.cn.Location = new System.Drawing.Point(141, 106);
            this.cn.Name = "cn";
            this.cn.TabIndex = 3;
            resources.ApplyResources(this.cn, "cn");
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(26, 305);
            this.label2.Name = "label2";
            this.label2.TabIndex = 35;
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // Password
            // 
            this.Password.AllowDrag = false;
            this.Password.Location = new System.Drawing.Point(140, 301);
            this.Password.Name = "Password";
            this.Password.PasswordChar = '*';
            this.Password.TabIndex = 29;
            resources.ApplyResources(this.Password, "Password");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.KontoStatus);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.Password);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cn);
            this.panel1.Controls.Add(this.sam);
            this.panel1.Controls.Add(this.UPN1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.uPNSuffix);
            this.panel1.Controls.Add(this.givenName);
            this.panel1.Controls.Add(this.netBiosDomain);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.sn);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label20);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Location = new System.Drawing.Point(36, 57);
            this.panel1.Name = "panel1";
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold))));
            this.label21.Location = new System.Drawing.Point(318, 182);
            this.label21.Name = "label21";
            this.label21.TabIndex = 36;
            // 
            // KontoStatus
            // 
            this.KontoStatus.Controls.Add(this.disabled);
            this.KontoStatus.Controls.Add(this.active);
            this.KontoStatus.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Standard;
            this.KontoStatus.Location = new System.Drawing.Point(21, 221);
            this.KontoStatus.Name = "KontoStatus";
            resources.ApplyResources(this.KontoStatus, "KontoStatus");
            this.KontoStatus.TabIndex = 31;
            this.KontoStatus.TabStop = false;
            this.KontoStatus.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // disabled
            // 
            this.disabled.Location = new System.Drawing.Point(317, 17);
            this.disabled.Name = "disabled";
            this.disabled.TabIndex = 8;
            resources.ApplyResources(this.disabled, "disabled");
            this.disabled.UseVisualStyleBackColor = true;
            this.disabled.CheckedChanged += new System.EventHandler(this.disabled_CheckedChanged);
            // 
            // active
            // 
            resources.ApplyResources(this.active, "active");
            this.active.Location = new System.Drawing.Point(117, 17);
            this.active.Name = "active";
            this.active.TabIndex = 7;
            this.active.UseVisualStyleBackColor = true;
            this.active.CheckedChanged += new System.EventHandler(this.active_CheckedChanged);
            // 
            // Ok
            // 
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Ok.Name = "Ok";
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Click += new System.EventHandler(this.Ok_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // abbrechen
            // 
            this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.abbrechen.Name = "abbrechen";
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click_1);
            // 
            // Ok11
            // 
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
                        this.Ok,
                        this.toolStripSeparator2,
                        this.abbrechen,
                        this.toolStripSeparator1,
                        this.template,
                        this.toolStripSeparator3,
                        this.hilfeToolStripButton});
            this.Ok11.Location = new System.Drawing.Point(0, 0);
            this.Ok11.Name = "Ok11";
            resources.ApplyResources(this.Ok11, "Ok11");
            this.Ok11.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.Ok11_ItemClicked);
            // 
            // template
            // 
            this.template.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.template, "template");
            this.template.Name = "template";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
                        this.TSL1,
                        this.RDN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 431);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // TSL1
            // 
            this.TSL1.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.TSL1.Name = "TSL1";
            resources.ApplyResources(this.TSL1, "TSL1");
            // 
            // RDN
            // 
            this.RDN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.RDN.Name = "RDN";
            resources.ApplyResources(this.RDN, "RDN");
            // 
            // frmNewUser
            // 
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Ok11);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmNewUser_Load);
            this.GotFocus += new System.EventHandler(this.frmNewUser_GotFocus);
            this.RegisteredTimers = new Gizmox.WebGUI.Forms.Timer[] {
                        this.timer1};
            this.panel1.ResumeLayout(false);
            this.KontoStatus.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        
        private Gizmox.WebGUI.Forms.TextBox sam;
        
        private Gizmox.WebGUI.Forms.TextBox UPN1;
        
        private Gizmox.WebGUI.Forms.Label label6;
        
        private Gizmox.WebGUI.Forms.Label label19;
        
        private Gizmox.WebGUI.Forms.ComboBox uPNSuffix;
        
        private Gizmox.WebGUI.Forms.TextBox givenName;
        
        private Gizmox.WebGUI.Forms.TextBox netBiosDomain;
        
        private Gizmox.WebGUI.Forms.Label label3;
        
        private Gizmox.WebGUI.Forms.TextBox sn;
        
        private Gizmox.WebGUI.Forms.Label label16;
        
        private Gizmox.WebGUI.Forms.Label label20;
        
        private Gizmox.WebGUI.Forms.Label label1;
        
        private Gizmox.WebGUI.Forms.TextBox cn;
        
        private Gizmox.WebGUI.Forms.Timer timer1;
        
        private Gizmox.WebGUI.Forms.Label label2;
        
        private Gizmox.WebGUI.Forms.TextBox Password;
        
        private Gizmox.WebGUI.Forms.Panel panel1;
        
        private Gizmox.WebGUI.Forms.GroupBox KontoStatus;
        
        private Gizmox.WebGUI.Forms.RadioButton disabled;
        
        private Gizmox.WebGUI.Forms.RadioButton active;
        
        private Gizmox.WebGUI.Forms.ToolStripButton Ok;
        
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        
        private Gizmox.WebGUI.Forms.ToolStripButton abbrechen;
        
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        
        private Gizmox.WebGUI.Forms.ToolStrip Ok11;
        
        private Gizmox.WebGUI.Forms.ToolStripButton template;
        
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel TSL1;
        
        private Gizmox.WebGUI.Forms.Label label21;
        
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel RDN;
    }
}
