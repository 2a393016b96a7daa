namespace WindowsApplication3
{
    partial class frmEditAttr
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditAttr));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Refresh = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Ex2010SP2 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.label18 = new Gizmox.WebGUI.Forms.Label();
            this.LegacyExchangeDN = new Gizmox.WebGUI.Forms.TextBox();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute15 = new Gizmox.WebGUI.Forms.TextBox();
            this.extensionAttribute14 = new Gizmox.WebGUI.Forms.TextBox();
            this.label17 = new Gizmox.WebGUI.Forms.Label();
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute2 = new Gizmox.WebGUI.Forms.TextBox();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute3 = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.label13 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute13 = new Gizmox.WebGUI.Forms.TextBox();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute10 = new Gizmox.WebGUI.Forms.TextBox();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute11 = new Gizmox.WebGUI.Forms.TextBox();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute9 = new Gizmox.WebGUI.Forms.TextBox();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute8 = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute7 = new Gizmox.WebGUI.Forms.TextBox();
            this.extensionAttribute12 = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute6 = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute5 = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute4 = new Gizmox.WebGUI.Forms.TextBox();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.extensionAttribute1 = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.name = new Gizmox.WebGUI.Forms.TextBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Refresh,
            this.toolStripSeparator4,
            this.Ex2010SP2,
            this.toolStripSeparator3,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // übernehmen
            // 
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.BackgroundImage = null;
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.BackgroundImage = null;
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // Refresh
            // 
            resources.ApplyResources(this.Refresh, "Refresh");
            this.Refresh.BackgroundImage = null;
            this.Refresh.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Refresh.Name = "Refresh";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // Ex2010SP2
            // 
            resources.ApplyResources(this.Ex2010SP2, "Ex2010SP2");
            this.Ex2010SP2.BackgroundImage = null;
            this.Ex2010SP2.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Ex2010SP2.Name = "Ex2010SP2";
            this.Ex2010SP2.Click += new System.EventHandler(this.Ex2010SP2_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.LegacyExchangeDN);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.extensionAttribute15);
            this.panel1.Controls.Add(this.extensionAttribute14);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.extensionAttribute2);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.extensionAttribute3);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.extensionAttribute13);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.extensionAttribute10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.extensionAttribute11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.extensionAttribute9);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.extensionAttribute8);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.extensionAttribute7);
            this.panel1.Controls.Add(this.extensionAttribute12);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.extensionAttribute6);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.extensionAttribute5);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.extensionAttribute4);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.extensionAttribute1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.name);
            this.panel1.Location = new System.Drawing.Point(41, 46);
            this.panel1.Name = "panel1";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Location = new System.Drawing.Point(44, 500);
            this.label18.Name = "label18";
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // LegacyExchangeDN
            // 
            resources.ApplyResources(this.LegacyExchangeDN, "LegacyExchangeDN");
            this.LegacyExchangeDN.BackgroundImage = null;
            this.LegacyExchangeDN.Location = new System.Drawing.Point(188, 498);
            this.LegacyExchangeDN.Name = "LegacyExchangeDN";
            this.LegacyExchangeDN.ReadOnly = true;
            this.LegacyExchangeDN.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Location = new System.Drawing.Point(44, 469);
            this.label16.Name = "label16";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // extensionAttribute15
            // 
            resources.ApplyResources(this.extensionAttribute15, "extensionAttribute15");
            this.extensionAttribute15.BackgroundImage = null;
            this.extensionAttribute15.Location = new System.Drawing.Point(188, 467);
            this.extensionAttribute15.Name = "extensionAttribute15";
            this.extensionAttribute15.TextChanged += new System.EventHandler(this.textBox13_TextChanged);
            // 
            // extensionAttribute14
            // 
            resources.ApplyResources(this.extensionAttribute14, "extensionAttribute14");
            this.extensionAttribute14.BackgroundImage = null;
            this.extensionAttribute14.Location = new System.Drawing.Point(188, 437);
            this.extensionAttribute14.Name = "extensionAttribute14";
            this.extensionAttribute14.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Location = new System.Drawing.Point(44, 440);
            this.label17.Name = "label17";
            this.label17.Click += new System.EventHandler(this.label17_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Location = new System.Drawing.Point(44, 79);
            this.label15.Name = "label15";
            // 
            // extensionAttribute2
            // 
            resources.ApplyResources(this.extensionAttribute2, "extensionAttribute2");
            this.extensionAttribute2.BackgroundImage = null;
            this.extensionAttribute2.Location = new System.Drawing.Point(188, 78);
            this.extensionAttribute2.Name = "extensionAttribute2";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Location = new System.Drawing.Point(44, 107);
            this.label14.Name = "label14";
            // 
            // extensionAttribute3
            // 
            resources.ApplyResources(this.extensionAttribute3, "extensionAttribute3");
            this.extensionAttribute3.BackgroundImage = null;
            this.extensionAttribute3.Location = new System.Drawing.Point(188, 107);
            this.extensionAttribute3.Name = "extensionAttribute3";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(44, 410);
            this.label5.Name = "label5";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Location = new System.Drawing.Point(44, 318);
            this.label13.Name = "label13";
            // 
            // extensionAttribute13
            // 
            resources.ApplyResources(this.extensionAttribute13, "extensionAttribute13");
            this.extensionAttribute13.BackgroundImage = null;
            this.extensionAttribute13.Location = new System.Drawing.Point(188, 407);
            this.extensionAttribute13.Name = "extensionAttribute13";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Location = new System.Drawing.Point(44, 289);
            this.label12.Name = "label12";
            // 
            // extensionAttribute10
            // 
            resources.ApplyResources(this.extensionAttribute10, "extensionAttribute10");
            this.extensionAttribute10.BackgroundImage = null;
            this.extensionAttribute10.Location = new System.Drawing.Point(188, 315);
            this.extensionAttribute10.Name = "extensionAttribute10";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Location = new System.Drawing.Point(44, 256);
            this.label11.Name = "label11";
            // 
            // extensionAttribute11
            // 
            resources.ApplyResources(this.extensionAttribute11, "extensionAttribute11");
            this.extensionAttribute11.BackgroundImage = null;
            this.extensionAttribute11.Location = new System.Drawing.Point(188, 345);
            this.extensionAttribute11.Name = "extensionAttribute11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Location = new System.Drawing.Point(44, 228);
            this.label10.Name = "label10";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // extensionAttribute9
            // 
            resources.ApplyResources(this.extensionAttribute9, "extensionAttribute9");
            this.extensionAttribute9.BackgroundImage = null;
            this.extensionAttribute9.Location = new System.Drawing.Point(188, 285);
            this.extensionAttribute9.Name = "extensionAttribute9";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Location = new System.Drawing.Point(44, 196);
            this.label9.Name = "label9";
            // 
            // extensionAttribute8
            // 
            resources.ApplyResources(this.extensionAttribute8, "extensionAttribute8");
            this.extensionAttribute8.BackgroundImage = null;
            this.extensionAttribute8.Location = new System.Drawing.Point(188, 255);
            this.extensionAttribute8.Name = "extensionAttribute8";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(44, 347);
            this.label6.Name = "label6";
            // 
            // extensionAttribute7
            // 
            resources.ApplyResources(this.extensionAttribute7, "extensionAttribute7");
            this.extensionAttribute7.BackgroundImage = null;
            this.extensionAttribute7.Location = new System.Drawing.Point(188, 226);
            this.extensionAttribute7.Name = "extensionAttribute7";
            // 
            // extensionAttribute12
            // 
            resources.ApplyResources(this.extensionAttribute12, "extensionAttribute12");
            this.extensionAttribute12.BackgroundImage = null;
            this.extensionAttribute12.Location = new System.Drawing.Point(188, 376);
            this.extensionAttribute12.Name = "extensionAttribute12";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(44, 378);
            this.label4.Name = "label4";
            // 
            // extensionAttribute6
            // 
            resources.ApplyResources(this.extensionAttribute6, "extensionAttribute6");
            this.extensionAttribute6.BackgroundImage = null;
            this.extensionAttribute6.Location = new System.Drawing.Point(188, 195);
            this.extensionAttribute6.Name = "extensionAttribute6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(44, 167);
            this.label3.Name = "label3";
            // 
            // extensionAttribute5
            // 
            resources.ApplyResources(this.extensionAttribute5, "extensionAttribute5");
            this.extensionAttribute5.BackgroundImage = null;
            this.extensionAttribute5.Location = new System.Drawing.Point(188, 165);
            this.extensionAttribute5.Name = "extensionAttribute5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(44, 137);
            this.label2.Name = "label2";
            // 
            // extensionAttribute4
            // 
            resources.ApplyResources(this.extensionAttribute4, "extensionAttribute4");
            this.extensionAttribute4.BackgroundImage = null;
            this.extensionAttribute4.Location = new System.Drawing.Point(188, 137);
            this.extensionAttribute4.Name = "extensionAttribute4";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Location = new System.Drawing.Point(44, 49);
            this.label8.Name = "label8";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // extensionAttribute1
            // 
            resources.ApplyResources(this.extensionAttribute1, "extensionAttribute1");
            this.extensionAttribute1.BackgroundImage = null;
            this.extensionAttribute1.Location = new System.Drawing.Point(188, 47);
            this.extensionAttribute1.Name = "extensionAttribute1";
            this.extensionAttribute1.TextChanged += new System.EventHandler(this.extensionAttribute1_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(45, 15);
            this.label1.Name = "label1";
            // 
            // name
            // 
            resources.ApplyResources(this.name, "name");
            this.name.BackgroundImage = null;
            this.name.Location = new System.Drawing.Point(188, 13);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.DN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 606);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.BackgroundImage = null;
            this.toolStripStatusLabel1.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // DN
            // 
            resources.ApplyResources(this.DN, "DN");
            this.DN.BackgroundImage = null;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            // 
            // frmEditAttr
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            this.Load += new System.EventHandler(this.frmeditAttr_Load);
            this.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.frmeditAttr_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.Label label8;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute1;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox name;
        private Gizmox.WebGUI.Forms.Label label15;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute2;
        private Gizmox.WebGUI.Forms.Label label14;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute3;
        private Gizmox.WebGUI.Forms.Label label13;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute13;
        private Gizmox.WebGUI.Forms.Label label12;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute10;
        private Gizmox.WebGUI.Forms.Label label11;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute11;
        private Gizmox.WebGUI.Forms.Label label10;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute9;
        private Gizmox.WebGUI.Forms.Label label9;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute8;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute7;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute12;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute6;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute5;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute4;
        private Gizmox.WebGUI.Forms.Label label16;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute15;
        private Gizmox.WebGUI.Forms.TextBox extensionAttribute14;
        private Gizmox.WebGUI.Forms.Label label17;
        private Gizmox.WebGUI.Forms.Label label18;
        private Gizmox.WebGUI.Forms.TextBox LegacyExchangeDN;
        public string DName;
        public System.DirectoryServices.DirectoryEntry user;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.ToolStripButton Refresh;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
        private Gizmox.WebGUI.Forms.ToolStripButton Ex2010SP2;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;

    }
}
