namespace WindowsApplication3 {
    using System;
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Common.Resources;
    using Gizmox.WebGUI.Forms;

    
    public partial class frmObject : Form {
        
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmObject));
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.whenChanged = new Gizmox.WebGUI.Forms.TextBox();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.uSNCreated = new Gizmox.WebGUI.Forms.TextBox();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.objectClass = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.uSNChanged = new Gizmox.WebGUI.Forms.TextBox();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.whenCreated = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.name = new Gizmox.WebGUI.Forms.TextBox();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNLabel = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.distinguishedName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // label15
            resources.ApplyResources(this.label15, "label15");
            this.label15.Location = new System.Drawing.Point(50, 139);
            this.label15.Name = "label15";
            // panel1
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.whenChanged);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.uSNCreated);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.objectClass);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.uSNChanged);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.whenCreated);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.name);
            this.panel1.Location = new System.Drawing.Point(36, 44);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.panel1, "panel1");
            // whenChanged
            this.whenChanged.AllowDrag = false;
            this.whenChanged.Location = new System.Drawing.Point(182, 136);
            this.whenChanged.Name = "whenChanged";
            this.whenChanged.ReadOnly = true;
            resources.ApplyResources(this.whenChanged, "whenChanged");
            // label14
            resources.ApplyResources(this.label14, "label14");
            this.label14.Location = new System.Drawing.Point(50, 175);
            this.label14.Name = "label14";
            // uSNCreated
            this.uSNCreated.AllowDrag = false;
            this.uSNCreated.Location = new System.Drawing.Point(182, 171);
            this.uSNCreated.Name = "uSNCreated";
            this.uSNCreated.ReadOnly = true;
            resources.ApplyResources(this.uSNCreated, "uSNCreated");
            // label9
            resources.ApplyResources(this.label9, "label9");
            this.label9.Location = new System.Drawing.Point(50, 67);
            this.label9.Name = "label9";
            // objectClass
            this.objectClass.AllowDrag = false;
            this.objectClass.Location = new System.Drawing.Point(182, 66);
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.TextChanged += new System.EventHandler(this.objectClass_TextChanged);
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(50, 211);
            this.label2.Name = "label2";
            // uSNChanged
            this.uSNChanged.AllowDrag = false;
            this.uSNChanged.Location = new System.Drawing.Point(182, 206);
            this.uSNChanged.Name = "uSNChanged";
            this.uSNChanged.ReadOnly = true;
            resources.ApplyResources(this.uSNChanged, "uSNChanged");
            // label8
            resources.ApplyResources(this.label8, "label8");
            this.label8.Location = new System.Drawing.Point(50, 103);
            this.label8.Name = "label8";
            // whenCreated
            this.whenCreated.AllowDrag = false;
            this.whenCreated.Location = new System.Drawing.Point(182, 101);
            this.whenCreated.Name = "whenCreated";
            this.whenCreated.ReadOnly = true;
            resources.ApplyResources(this.whenCreated, "whenCreated");
            // label1
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(50, 31);
            this.label1.Name = "label1";
            // name
            this.name.AllowDrag = false;
            this.name.Location = new System.Drawing.Point(182, 31);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            resources.ApplyResources(this.name, "name");
            // übernehmen
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.ImageAndText;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            // OK
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // toolStrip1
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // toolStripSeparator1
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // toolStripSeparator2
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // Abbrechen
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.ImageAndText;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // toolStripSeparator
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // hilfeToolStripButton
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // statusStrip1
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNLabel,
            this.distinguishedName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 251);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // DNLabel
            this.DNLabel.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DNLabel.Name = "DNLabel";
            resources.ApplyResources(this.DNLabel, "DNLabel");
            // distinguishedName
            this.distinguishedName.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.distinguishedName.Name = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            // frmObject
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmObject_Load);
            this.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.frmObject_KeyDown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Gizmox.WebGUI.Forms.Label label15;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.TextBox whenChanged;
        private Gizmox.WebGUI.Forms.Label label14;
        private Gizmox.WebGUI.Forms.TextBox uSNCreated;
        private Gizmox.WebGUI.Forms.Label label9;
        private Gizmox.WebGUI.Forms.TextBox objectClass;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox uSNChanged;
        private Gizmox.WebGUI.Forms.Label label8;
        private Gizmox.WebGUI.Forms.TextBox whenCreated;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox name;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DNLabel;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel distinguishedName;
    }
}
