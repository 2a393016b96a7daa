namespace WindowsApplication3
{
    partial class frmEditLyncContact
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditLyncContact));
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.LineURI = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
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
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.EditSIPCombo = new Gizmox.WebGUI.Forms.ComboBox();
            this.EditSIPText = new Gizmox.WebGUI.Forms.TextBox();
            this.VoicePolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.DisplayNumber = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.DisplayName = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.RegistrarPool = new Gizmox.WebGUI.Forms.ComboBox();
            this.label18 = new Gizmox.WebGUI.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Ok11
            // 
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator3,
            this.abbrechen,
            this.toolStripSeparator1,
            this.hilfeToolStripButton});
            resources.ApplyResources(this.Ok11, "Ok11");
            this.Ok11.Name = "Ok11";
            // 
            // Ok
            // 
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Ok.Name = "Ok";
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // abbrechen
            // 
            this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.abbrechen.Name = "abbrechen";
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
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
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip2
            // 
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.Name = "statusStrip2";
            // 
            // DN
            // 
            this.DN.BorderSides = ((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides)((((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Left | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Top)
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Right)
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // LineURI
            // 
            this.LineURI.AllowDrag = false;
            resources.ApplyResources(this.LineURI, "LineURI");
            this.LineURI.Name = "LineURI";
            this.toolTip1.SetToolTip(this.LineURI, resources.GetString("LineURI.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.label3.Tag = "A";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // MobilityPolicy
            // 
            this.MobilityPolicy.AllowDrag = false;
            this.MobilityPolicy.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.MobilityPolicy, "MobilityPolicy");
            this.MobilityPolicy.Name = "MobilityPolicy";
            this.MobilityPolicy.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.label12.Tag = "";
            // 
            // PersistentChatPolicy
            // 
            this.PersistentChatPolicy.AllowDrag = false;
            this.PersistentChatPolicy.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            resources.ApplyResources(this.PersistentChatPolicy, "PersistentChatPolicy");
            this.PersistentChatPolicy.Name = "PersistentChatPolicy";
            this.PersistentChatPolicy.ReadOnly = true;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.label13.Tag = "A";
            // 
            // ClientPolicy
            // 
            this.ClientPolicy.AllowDrag = false;
            resources.ApplyResources(this.ClientPolicy, "ClientPolicy");
            this.ClientPolicy.Name = "ClientPolicy";
            // 
            // VoicePolicy_Sel
            // 
            resources.ApplyResources(this.VoicePolicy_Sel, "VoicePolicy_Sel");
            this.VoicePolicy_Sel.Name = "VoicePolicy_Sel";
            this.VoicePolicy_Sel.UseVisualStyleBackColor = true;
            this.VoicePolicy_Sel.Click += new System.EventHandler(this.VoicePolicy_Sel_Click);
            // 
            // MobilityPolicy_Sel
            // 
            resources.ApplyResources(this.MobilityPolicy_Sel, "MobilityPolicy_Sel");
            this.MobilityPolicy_Sel.Name = "MobilityPolicy_Sel";
            // 
            // PersistantChatPolicy_Sel
            // 
            resources.ApplyResources(this.PersistantChatPolicy_Sel, "PersistantChatPolicy_Sel");
            this.PersistantChatPolicy_Sel.Name = "PersistantChatPolicy_Sel";
            // 
            // ClientPolicy_Sel
            // 
            resources.ApplyResources(this.ClientPolicy_Sel, "ClientPolicy_Sel");
            this.ClientPolicy_Sel.Name = "ClientPolicy_Sel";
            // 
            // VoicePolicy_Del
            // 
            resources.ApplyResources(this.VoicePolicy_Del, "VoicePolicy_Del");
            this.VoicePolicy_Del.Name = "VoicePolicy_Del";
            this.VoicePolicy_Del.UseVisualStyleBackColor = true;
            this.VoicePolicy_Del.Click += new System.EventHandler(this.VoicePolicy_Del_Click);
            // 
            // MobilityPolicy_Del
            // 
            resources.ApplyResources(this.MobilityPolicy_Del, "MobilityPolicy_Del");
            this.MobilityPolicy_Del.Name = "MobilityPolicy_Del";
            // 
            // PersistantChatPolicy_Del
            // 
            resources.ApplyResources(this.PersistantChatPolicy_Del, "PersistantChatPolicy_Del");
            this.PersistantChatPolicy_Del.Name = "PersistantChatPolicy_Del";
            // 
            // ClientPolicy_Del
            // 
            resources.ApplyResources(this.ClientPolicy_Del, "ClientPolicy_Del");
            this.ClientPolicy_Del.Name = "ClientPolicy_Del";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.EditSIPCombo);
            this.groupBox1.Controls.Add(this.EditSIPText);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Name = "label5";
            // 
            // EditSIPCombo
            // 
            this.EditSIPCombo.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.EditSIPCombo.FormattingEnabled = true;
            resources.ApplyResources(this.EditSIPCombo, "EditSIPCombo");
            this.EditSIPCombo.Name = "EditSIPCombo";
            // 
            // EditSIPText
            // 
            this.EditSIPText.AllowDrag = false;
            resources.ApplyResources(this.EditSIPText, "EditSIPText");
            this.EditSIPText.Name = "EditSIPText";
            // 
            // VoicePolicy
            // 
            this.VoicePolicy.AllowDrag = false;
            this.VoicePolicy.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.VoicePolicy, "VoicePolicy");
            this.VoicePolicy.Name = "VoicePolicy";
            this.VoicePolicy.ReadOnly = true;
            // 
            // DisplayNumber
            // 
            this.DisplayNumber.AllowDrag = false;
            resources.ApplyResources(this.DisplayNumber, "DisplayNumber");
            this.DisplayNumber.Name = "DisplayNumber";
            this.toolTip1.SetToolTip(this.DisplayNumber, resources.GetString("DisplayNumber.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // DisplayName
            // 
            this.DisplayName.AllowDrag = false;
            resources.ApplyResources(this.DisplayName, "DisplayName");
            this.DisplayName.Name = "DisplayName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // RegistrarPool
            // 
            this.RegistrarPool.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.RegistrarPool.FormattingEnabled = true;
            resources.ApplyResources(this.RegistrarPool, "RegistrarPool");
            this.RegistrarPool.Name = "RegistrarPool";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.label18.Tag = "A";
            // 
            // frmEditLyncContact
            // 
            this.Controls.Add(this.label18);
            this.Controls.Add(this.RegistrarPool);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.DisplayNumber);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DisplayName);
            this.Controls.Add(this.VoicePolicy_Del);
            this.Controls.Add(this.VoicePolicy_Sel);
            this.Controls.Add(this.VoicePolicy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.LineURI);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.Ok11);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEditLyncContact_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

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
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.ComboBox EditSIPCombo;
        private Gizmox.WebGUI.Forms.TextBox EditSIPText;
        private Gizmox.WebGUI.Forms.TextBox VoicePolicy;
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox DisplayName;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox DisplayNumber;
        private Gizmox.WebGUI.Forms.ComboBox RegistrarPool;
        private Gizmox.WebGUI.Forms.Label label18;
    }
}
