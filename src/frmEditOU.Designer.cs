namespace WindowsApplication3
{
    partial class frmEditOU
    {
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
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmEditOU));
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.postalCode = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.street = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.l = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.st = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.name = new Gizmox.WebGUI.Forms.TextBox();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.managedByOut = new Gizmox.WebGUI.Forms.Label();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.description = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.managedBy = new Gizmox.WebGUI.Forms.TextBox();
            this.co = new Gizmox.WebGUI.Forms.ComboBox();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Objekt = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.distinguishedName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label11
            // 
            componentResourceManager.ApplyResources(this.label11, "label11");
            this.label11.Location = new System.Drawing.Point(87, 252);
            this.label11.Name = "label11";
            // 
            // postalCode
            // 
            this.postalCode.AllowDrag = false;
            this.postalCode.Location = new System.Drawing.Point(189, 249);
            this.postalCode.Name = "postalCode";
            componentResourceManager.ApplyResources(this.postalCode, "postalCode");
            // 
            // label6
            // 
            componentResourceManager.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(87, 320);
            this.label6.Name = "label6";
            // 
            // label5
            // 
            componentResourceManager.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(87, 128);
            this.label5.Name = "label5";
            // 
            // street
            // 
            this.street.AllowDrag = false;
            this.street.Location = new System.Drawing.Point(189, 123);
            componentResourceManager.ApplyResources(this.street, "street");
            this.street.Name = "street";
            this.street.TextChanged += new System.EventHandler(this.streetAddress_TextChanged);
            // 
            // label4
            // 
            componentResourceManager.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(87, 211);
            this.label4.Name = "label4";
            // 
            // l
            // 
            this.l.AllowDrag = false;
            this.l.Location = new System.Drawing.Point(189, 213);
            this.l.Name = "l";
            componentResourceManager.ApplyResources(this.l, "l");
            // 
            // label3
            // 
            componentResourceManager.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(87, 285);
            this.label3.Name = "label3";
            // 
            // st
            // 
            this.st.AllowDrag = false;
            this.st.Location = new System.Drawing.Point(189, 282);
            this.st.Name = "st";
            componentResourceManager.ApplyResources(this.st, "st");
            // 
            // label1
            // 
            componentResourceManager.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(87, 52);
            this.label1.Name = "label1";
            // 
            // name
            // 
            this.name.AllowDrag = false;
            this.name.Location = new System.Drawing.Point(189, 50);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            componentResourceManager.ApplyResources(this.name, "name");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.managedByOut);
            this.panel1.Controls.Add(this.Select);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.managedBy);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.postalCode);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.co);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.street);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.l);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.st);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.name);
            this.panel1.Location = new System.Drawing.Point(25, 50);
            this.panel1.Name = "panel1";
            componentResourceManager.ApplyResources(this.panel1, "panel1");
            // 
            // managedByOut
            // 
            this.managedByOut.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.managedByOut.Location = new System.Drawing.Point(188, 353);
            this.managedByOut.Name = "managedByOut";
            componentResourceManager.ApplyResources(this.managedByOut, "managedByOut");
            // 
            // Select
            // 
            this.Select.Location = new System.Drawing.Point(502, 352);
            this.Select.Name = "Select";
            componentResourceManager.ApplyResources(this.Select, "Select");
            this.Select.UseVisualStyleBackColor = true;
            this.Select.Click += new System.EventHandler(this.Select_Click);
            // 
            // label8
            // 
            componentResourceManager.ApplyResources(this.label8, "label8");
            this.label8.Location = new System.Drawing.Point(87, 87);
            this.label8.Name = "label8";
            // 
            // description
            // 
            this.description.AllowDrag = false;
            this.description.Location = new System.Drawing.Point(188, 85);
            this.description.Name = "description";
            componentResourceManager.ApplyResources(this.description, "description");
            this.description.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label2
            // 
            componentResourceManager.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(87, 354);
            this.label2.Name = "label2";
            // 
            // managedBy
            // 
            this.managedBy.AllowDrag = false;
            this.managedBy.Enabled = false;
            this.managedBy.Location = new System.Drawing.Point(189, 353);
            this.managedBy.Name = "managedBy";
            componentResourceManager.ApplyResources(this.managedBy, "managedBy");
            this.managedBy.Visible = false;
            // 
            // co
            // 
            this.co.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.co.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.co.FormattingEnabled = true;
            this.co.Location = new System.Drawing.Point(191, 312);
            this.co.Name = "co";
            componentResourceManager.ApplyResources(this.co, "co");
            this.co.Sorted = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Objekt,
            this.toolStripSeparator3,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            componentResourceManager.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            this.toolStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            componentResourceManager.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            componentResourceManager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            componentResourceManager.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            componentResourceManager.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            componentResourceManager.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click_1);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            componentResourceManager.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // Objekt
            // 
            this.Objekt.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            componentResourceManager.ApplyResources(this.Objekt, "Objekt");
            this.Objekt.Name = "Objekt";
            this.Objekt.Click += new System.EventHandler(this.Objekt_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            componentResourceManager.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // hilfeToolStripButton
            // 
            componentResourceManager.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click_1);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN,
            this.distinguishedName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 509);
            this.statusStrip1.Name = "statusStrip1";
            componentResourceManager.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // DN
            // 
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            componentResourceManager.ApplyResources(this.DN, "DN");
            // 
            // distinguishedName
            // 
            this.distinguishedName.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.distinguishedName.Name = "distinguishedName";
            componentResourceManager.ApplyResources(this.distinguishedName, "distinguishedName");
            // 
            // frmEditOU
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(componentResourceManager.GetString("$this.Icon"));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            componentResourceManager.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.Form6_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private Gizmox.WebGUI.Forms.Label label11;
        private Gizmox.WebGUI.Forms.TextBox postalCode;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.TextBox street;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox l;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox st;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox name;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox managedBy;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.Label label8;
        private Gizmox.WebGUI.Forms.TextBox description;
        private Gizmox.WebGUI.Forms.ToolStripButton Objekt;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel distinguishedName;
        private Gizmox.WebGUI.Forms.Button Select;
        private Gizmox.WebGUI.Forms.Label managedByOut;
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ComboBox co;
    }
}
