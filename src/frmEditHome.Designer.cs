namespace WindowsApplication3
{
    partial class frmEditHome
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditHome));
            this.folderBrowserDialog1 = new Gizmox.WebGUI.Forms.FolderBrowserDialog();
            this.O = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.select = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.Root = new Gizmox.WebGUI.Forms.TextBox();
            this.path2 = new Gizmox.WebGUI.Forms.TextBox();
            this.createFolder = new Gizmox.WebGUI.Forms.Button();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.comboBox1 = new Gizmox.WebGUI.Forms.ComboBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.MyComputer;
            ((Gizmox.WebGUI.Forms.CommonDialog)(this.folderBrowserDialog1)).Theme = "";
            this.folderBrowserDialog1.HelpRequest += new System.EventHandler(this.folderBrowserDialog1_HelpRequest);
            // 
            // O
            // 
            resources.ApplyResources(this.O, "O");
            ((Gizmox.WebGUI.Forms.Control)(this.O)).BackgroundImage = null;
            this.O.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.select,
            this.toolStripSeparator2,
            this.hilfeToolStripButton});
            ((Gizmox.WebGUI.Forms.Control)(this.O)).Name = "O";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.O), resources.GetString("O.ToolTip"));
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.OK)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.OK)).DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.OK)).Name = "OK";
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.OK)).Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.toolStripSeparator1)).ForeColor = System.Drawing.SystemColors.ControlDark;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.toolStripSeparator1)).Name = "toolStripSeparator1";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.Abbrechen)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.Abbrechen)).DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.Abbrechen)).Name = "Abbrechen";
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.Abbrechen)).Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.toolStripSeparator)).ForeColor = System.Drawing.SystemColors.ControlDark;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.toolStripSeparator)).Name = "toolStripSeparator";
            // 
            // select
            // 
            resources.ApplyResources(this.select, "select");
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.select)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.select)).Name = "select";
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.select)).Click += new System.EventHandler(this.select_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.toolStripSeparator2)).ForeColor = System.Drawing.SystemColors.ControlDark;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.toolStripSeparator2)).Name = "toolStripSeparator2";
            // 
            // hilfeToolStripButton
            // 
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.hilfeToolStripButton)).Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.hilfeToolStripButton)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.hilfeToolStripButton)).DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.hilfeToolStripButton)).Name = "hilfeToolStripButton";
            ((Gizmox.WebGUI.Forms.ToolStripItem)(this.hilfeToolStripButton)).Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            ((Gizmox.WebGUI.Forms.Control)(this.statusStrip1)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.Control)(this.statusStrip1)).Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            ((Gizmox.WebGUI.Forms.ScrollableControl)(this.statusStrip1)).DockPadding.Left = 1;
            ((Gizmox.WebGUI.Forms.ScrollableControl)(this.statusStrip1)).DockPadding.Right = 14;
            ((Gizmox.WebGUI.Forms.Control)(this.statusStrip1)).Name = "statusStrip1";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.statusStrip1), resources.GetString("statusStrip1.ToolTip"));
            // 
            // Root
            // 
            resources.ApplyResources(this.Root, "Root");
            ((Gizmox.WebGUI.Forms.Control)(this.Root)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.Control)(this.Root)).Name = "Root";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.Root), resources.GetString("Root.ToolTip"));
            ((Gizmox.WebGUI.Forms.Control)(this.Root)).TextChanged += new System.EventHandler(this.Root_TextChanged);
            // 
            // path2
            // 
            resources.ApplyResources(this.path2, "path2");
            ((Gizmox.WebGUI.Forms.Control)(this.path2)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.Control)(this.path2)).Name = "path2";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.path2), resources.GetString("path2.ToolTip"));
            // 
            // createFolder
            // 
            resources.ApplyResources(this.createFolder, "createFolder");
            ((Gizmox.WebGUI.Forms.Control)(this.createFolder)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.Control)(this.createFolder)).Name = "createFolder";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.createFolder), resources.GetString("createFolder.ToolTip"));
            ((Gizmox.WebGUI.Forms.ButtonBase)(this.createFolder)).UseVisualStyleBackColor = true;
            ((Gizmox.WebGUI.Forms.Control)(this.createFolder)).Click += new System.EventHandler(this.createFolder_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            ((Gizmox.WebGUI.Forms.Control)(this.label1)).Name = "label1";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.label1), resources.GetString("label1.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            ((Gizmox.WebGUI.Forms.Control)(this.label2)).Name = "label2";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.label2), resources.GetString("label2.ToolTip"));
            // 
            // comboBox1
            // 
            resources.ApplyResources(this.comboBox1, "comboBox1");
            ((Gizmox.WebGUI.Forms.Control)(this.comboBox1)).BackgroundImage = null;
            ((Gizmox.WebGUI.Forms.ListControl)(this.comboBox1)).FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "%Vorname%.%Name%",
            "%Name%.%Vorname%",
            "%Name%-%Vorname%",
            "%Name%",
            "%Username%"});
            ((Gizmox.WebGUI.Forms.Control)(this.comboBox1)).Name = "comboBox1";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.comboBox1), resources.GetString("comboBox1.ToolTip"));
            ((Gizmox.WebGUI.Forms.Control)(this.comboBox1)).Click += new System.EventHandler(this.comboBox1_Click);
            ((Gizmox.WebGUI.Forms.Control)(this.comboBox1)).TextChanged += new System.EventHandler(this.comboBox1_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            ((Gizmox.WebGUI.Forms.Control)(this.label3)).Name = "label3";
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this.label3), resources.GetString("label3.ToolTip"));
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.createFolder);
            this.Controls.Add(this.Root);
            this.Controls.Add(this.path2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.O);
            this.toolTip1.SetToolTip((Gizmox.WebGUI.Forms.Control)(this), resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.frmEditHome_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Gizmox.WebGUI.Forms.FolderBrowserDialog folderBrowserDialog1;
        private Gizmox.WebGUI.Forms.ToolStrip O;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.TextBox Root;
        private Gizmox.WebGUI.Forms.TextBox path2;
        private Gizmox.WebGUI.Forms.ToolStripButton select;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.ComboBox comboBox1;
        private Gizmox.WebGUI.Forms.Label label3;
        public Gizmox.WebGUI.Forms.Button createFolder;
        private System.ComponentModel.IContainer components = null;
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
    }
}
