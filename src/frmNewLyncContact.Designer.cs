namespace WindowsApplication3
{
    partial class frmNewLyncContact
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewLyncContact));
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.LineURI = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.comboPool = new Gizmox.WebGUI.Forms.ComboBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.MobilityPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.PersistentChatPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label13 = new Gizmox.WebGUI.Forms.Label();
            this.ClientPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.VoicePolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.MobilityPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.PersistantChatPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ClientPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.VoicePolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.MobilityPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.PersistantChatPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ClientPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.EditSIPCombo = new Gizmox.WebGUI.Forms.ComboBox();
            this.UseFirstLast = new Gizmox.WebGUI.Forms.RadioButton();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.EditSIPText = new Gizmox.WebGUI.Forms.TextBox();
            this.EditSIP = new Gizmox.WebGUI.Forms.RadioButton();
            this.UseEmail = new Gizmox.WebGUI.Forms.RadioButton();
            this.VoicePolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.DisplayNumber = new Gizmox.WebGUI.Forms.TextBox();
            this.DisplayName = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.toolStripButton1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripButton2 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ok11
            // 
            resources.ApplyResources(this.Ok11, "Ok11");
            this.Ok11.BackgroundImage = null;
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator2,
            this.abbrechen,
            this.toolStripSeparator1,
            this.hilfeToolStripButton});
            this.Ok11.Name = "Ok11";
            this.toolTip1.SetToolTip(this.Ok11, resources.GetString("Ok11.ToolTip"));
            // 
            // Ok
            // 
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.BackgroundImage = null;
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Ok.Name = "Ok";
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // abbrechen
            // 
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.BackgroundImage = null;
            this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.abbrechen.Name = "abbrechen";
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click_1);
            // 
            // statusStrip2
            // 
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.BackgroundImage = null;
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Name = "statusStrip2";
            this.toolTip1.SetToolTip(this.statusStrip2, resources.GetString("statusStrip2.ToolTip"));
            // 
            // DN
            // 
            resources.ApplyResources(this.DN, "DN");
            this.DN.BackgroundImage = null;
            this.DN.BorderSides = Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.All;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            // 
            // LineURI
            // 
            resources.ApplyResources(this.LineURI, "LineURI");
            this.LineURI.AllowDrag = false;
            this.LineURI.BackgroundImage = null;
            this.LineURI.Name = "LineURI";
            this.toolTip1.SetToolTip(this.LineURI, resources.GetString("LineURI.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Tag = "";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // comboPool
            // 
            resources.ApplyResources(this.comboPool, "comboPool");
            this.comboPool.BackgroundImage = null;
            this.comboPool.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.comboPool.FormattingEnabled = true;
            this.comboPool.Name = "comboPool";
            this.toolTip1.SetToolTip(this.comboPool, resources.GetString("comboPool.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Tag = "A";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // MobilityPolicy
            // 
            resources.ApplyResources(this.MobilityPolicy, "MobilityPolicy");
            this.MobilityPolicy.AllowDrag = false;
            this.MobilityPolicy.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.MobilityPolicy.BackgroundImage = null;
            this.MobilityPolicy.Name = "MobilityPolicy";
            this.MobilityPolicy.ReadOnly = true;
            this.toolTip1.SetToolTip(this.MobilityPolicy, resources.GetString("MobilityPolicy.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.Tag = "";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // PersistentChatPolicy
            // 
            resources.ApplyResources(this.PersistentChatPolicy, "PersistentChatPolicy");
            this.PersistentChatPolicy.AllowDrag = false;
            this.PersistentChatPolicy.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PersistentChatPolicy.BackgroundImage = null;
            this.PersistentChatPolicy.Name = "PersistentChatPolicy";
            this.PersistentChatPolicy.ReadOnly = true;
            this.toolTip1.SetToolTip(this.PersistentChatPolicy, resources.GetString("PersistentChatPolicy.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.Tag = "A";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // ClientPolicy
            // 
            resources.ApplyResources(this.ClientPolicy, "ClientPolicy");
            this.ClientPolicy.AllowDrag = false;
            this.ClientPolicy.BackgroundImage = null;
            this.ClientPolicy.Name = "ClientPolicy";
            this.toolTip1.SetToolTip(this.ClientPolicy, resources.GetString("ClientPolicy.ToolTip"));
            // 
            // VoicePolicy_Sel
            // 
            resources.ApplyResources(this.VoicePolicy_Sel, "VoicePolicy_Sel");
            this.VoicePolicy_Sel.BackgroundImage = null;
            this.VoicePolicy_Sel.Name = "VoicePolicy_Sel";
            this.toolTip1.SetToolTip(this.VoicePolicy_Sel, resources.GetString("VoicePolicy_Sel.ToolTip"));
            this.VoicePolicy_Sel.UseVisualStyleBackColor = true;
            this.VoicePolicy_Sel.Click += new System.EventHandler(this.VoicePolicy_Sel_Click);
            // 
            // MobilityPolicy_Sel
            // 
            resources.ApplyResources(this.MobilityPolicy_Sel, "MobilityPolicy_Sel");
            this.MobilityPolicy_Sel.BackgroundImage = null;
            this.MobilityPolicy_Sel.Name = "MobilityPolicy_Sel";
            this.toolTip1.SetToolTip(this.MobilityPolicy_Sel, resources.GetString("MobilityPolicy_Sel.ToolTip"));
            // 
            // PersistantChatPolicy_Sel
            // 
            resources.ApplyResources(this.PersistantChatPolicy_Sel, "PersistantChatPolicy_Sel");
            this.PersistantChatPolicy_Sel.BackgroundImage = null;
            this.PersistantChatPolicy_Sel.Name = "PersistantChatPolicy_Sel";
            this.toolTip1.SetToolTip(this.PersistantChatPolicy_Sel, resources.GetString("PersistantChatPolicy_Sel.ToolTip"));
            // 
            // ClientPolicy_Sel
            // 
            resources.ApplyResources(this.ClientPolicy_Sel, "ClientPolicy_Sel");
            this.ClientPolicy_Sel.BackgroundImage = null;
            this.ClientPolicy_Sel.Name = "ClientPolicy_Sel";
            this.toolTip1.SetToolTip(this.ClientPolicy_Sel, resources.GetString("ClientPolicy_Sel.ToolTip"));
            // 
            // VoicePolicy_Del
            // 
            resources.ApplyResources(this.VoicePolicy_Del, "VoicePolicy_Del");
            this.VoicePolicy_Del.BackgroundImage = null;
            this.VoicePolicy_Del.Name = "VoicePolicy_Del";
            this.toolTip1.SetToolTip(this.VoicePolicy_Del, resources.GetString("VoicePolicy_Del.ToolTip"));
            this.VoicePolicy_Del.UseVisualStyleBackColor = true;
            this.VoicePolicy_Del.Click += new System.EventHandler(this.VoicePolicy_Del_Click);
            // 
            // MobilityPolicy_Del
            // 
            resources.ApplyResources(this.MobilityPolicy_Del, "MobilityPolicy_Del");
            this.MobilityPolicy_Del.BackgroundImage = null;
            this.MobilityPolicy_Del.Name = "MobilityPolicy_Del";
            this.toolTip1.SetToolTip(this.MobilityPolicy_Del, resources.GetString("MobilityPolicy_Del.ToolTip"));
            // 
            // PersistantChatPolicy_Del
            // 
            resources.ApplyResources(this.PersistantChatPolicy_Del, "PersistantChatPolicy_Del");
            this.PersistantChatPolicy_Del.BackgroundImage = null;
            this.PersistantChatPolicy_Del.Name = "PersistantChatPolicy_Del";
            this.toolTip1.SetToolTip(this.PersistantChatPolicy_Del, resources.GetString("PersistantChatPolicy_Del.ToolTip"));
            // 
            // ClientPolicy_Del
            // 
            resources.ApplyResources(this.ClientPolicy_Del, "ClientPolicy_Del");
            this.ClientPolicy_Del.BackgroundImage = null;
            this.ClientPolicy_Del.Name = "ClientPolicy_Del";
            this.toolTip1.SetToolTip(this.ClientPolicy_Del, resources.GetString("ClientPolicy_Del.ToolTip"));
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.EditSIPCombo);
            this.groupBox1.Controls.Add(this.UseFirstLast);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.EditSIPText);
            this.groupBox1.Controls.Add(this.EditSIP);
            this.groupBox1.Controls.Add(this.UseEmail);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // EditSIPCombo
            // 
            resources.ApplyResources(this.EditSIPCombo, "EditSIPCombo");
            this.EditSIPCombo.BackgroundImage = null;
            this.EditSIPCombo.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.EditSIPCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSIPCombo.FormattingEnabled = true;
            this.EditSIPCombo.Name = "EditSIPCombo";
            this.toolTip1.SetToolTip(this.EditSIPCombo, resources.GetString("EditSIPCombo.ToolTip"));
            // 
            // UseFirstLast
            // 
            resources.ApplyResources(this.UseFirstLast, "UseFirstLast");
            this.UseFirstLast.BackgroundImage = null;
            this.UseFirstLast.Name = "UseFirstLast";
            this.toolTip1.SetToolTip(this.UseFirstLast, resources.GetString("UseFirstLast.ToolTip"));
            this.UseFirstLast.UseVisualStyleBackColor = true;
            this.UseFirstLast.CheckedChanged += new System.EventHandler(this.UseFirstLast_CheckedChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // EditSIPText
            // 
            resources.ApplyResources(this.EditSIPText, "EditSIPText");
            this.EditSIPText.AllowDrag = false;
            this.EditSIPText.BackgroundImage = null;
            this.EditSIPText.Name = "EditSIPText";
            this.toolTip1.SetToolTip(this.EditSIPText, resources.GetString("EditSIPText.ToolTip"));
            // 
            // EditSIP
            // 
            resources.ApplyResources(this.EditSIP, "EditSIP");
            this.EditSIP.BackgroundImage = null;
            this.EditSIP.Name = "EditSIP";
            this.toolTip1.SetToolTip(this.EditSIP, resources.GetString("EditSIP.ToolTip"));
            this.EditSIP.UseVisualStyleBackColor = true;
            this.EditSIP.CheckedChanged += new System.EventHandler(this.EditSIP_CheckedChanged);
            // 
            // UseEmail
            // 
            resources.ApplyResources(this.UseEmail, "UseEmail");
            this.UseEmail.BackgroundImage = null;
            this.UseEmail.Name = "UseEmail";
            this.toolTip1.SetToolTip(this.UseEmail, resources.GetString("UseEmail.ToolTip"));
            this.UseEmail.UseVisualStyleBackColor = true;
            this.UseEmail.CheckedChanged += new System.EventHandler(this.UseEmail_CheckedChanged);
            // 
            // VoicePolicy
            // 
            resources.ApplyResources(this.VoicePolicy, "VoicePolicy");
            this.VoicePolicy.AllowDrag = false;
            this.VoicePolicy.BackColor = System.Drawing.SystemColors.Window;
            this.VoicePolicy.BackgroundImage = null;
            this.VoicePolicy.Name = "VoicePolicy";
            this.VoicePolicy.ReadOnly = true;
            this.toolTip1.SetToolTip(this.VoicePolicy, resources.GetString("VoicePolicy.ToolTip"));
            // 
            // DisplayNumber
            // 
            resources.ApplyResources(this.DisplayNumber, "DisplayNumber");
            this.DisplayNumber.AllowDrag = false;
            this.DisplayNumber.BackgroundImage = null;
            this.DisplayNumber.Name = "DisplayNumber";
            this.toolTip1.SetToolTip(this.DisplayNumber, resources.GetString("DisplayNumber.ToolTip"));
            // 
            // DisplayName
            // 
            resources.ApplyResources(this.DisplayName, "DisplayName");
            this.DisplayName.AllowDrag = false;
            this.DisplayName.BackgroundImage = null;
            this.DisplayName.Name = "DisplayName";
            this.toolTip1.SetToolTip(this.DisplayName, resources.GetString("DisplayName.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.BackgroundImage = null;
            this.toolStripButton1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Name = "hilfeToolStripButton";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.BackgroundImage = null;
            this.toolStripButton2.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Name = "hilfeToolStripButton";
            // 
            // frmNewLyncContact
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.DisplayName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DisplayNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.VoicePolicy_Del);
            this.Controls.Add(this.VoicePolicy_Sel);
            this.Controls.Add(this.VoicePolicy);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboPool);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LineURI);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.Ok11);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.frmNewLyncUser_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Gizmox.WebGUI.Forms.ToolStrip Ok11;
        private Gizmox.WebGUI.Forms.ToolStripButton Ok;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip2;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.TextBox LineURI;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.ComboBox comboPool;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.TextBox MobilityPolicy;
        private Gizmox.WebGUI.Forms.Label label12;
        private Gizmox.WebGUI.Forms.TextBox PersistentChatPolicy;
        private Gizmox.WebGUI.Forms.Label label13;
        private Gizmox.WebGUI.Forms.TextBox ClientPolicy;
        private Gizmox.WebGUI.Forms.Button VoicePolicy_Sel;
        private Gizmox.WebGUI.Forms.Button MobilityPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button PersistantChatPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button ClientPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button VoicePolicy_Del;
        private Gizmox.WebGUI.Forms.Button MobilityPolicy_Del;
        private Gizmox.WebGUI.Forms.Button PersistantChatPolicy_Del;
        private Gizmox.WebGUI.Forms.Button ClientPolicy_Del;
        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        private Gizmox.WebGUI.Forms.RadioButton UseFirstLast;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.TextBox EditSIPText;
        private Gizmox.WebGUI.Forms.RadioButton EditSIP;
        private Gizmox.WebGUI.Forms.RadioButton UseEmail;
        private Gizmox.WebGUI.Forms.TextBox VoicePolicy;
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox DisplayNumber;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox DisplayName;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripButton1;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripButton2;
        private Gizmox.WebGUI.Forms.ComboBox EditSIPCombo;
    }
}
