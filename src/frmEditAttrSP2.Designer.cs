using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Drawing;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    partial class frmEditAttrSP2 : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung -
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditAttrSP2));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Refresh = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MV1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MV2 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MV3 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MV4 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator7 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MV5 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator8 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute45 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute30 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute44 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute29 = new Gizmox.WebGUI.Forms.TextBox();
            this.label18 = new Gizmox.WebGUI.Forms.Label();
            this.label17 = new Gizmox.WebGUI.Forms.Label();
            this.label19 = new Gizmox.WebGUI.Forms.Label();
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute32 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute17 = new Gizmox.WebGUI.Forms.TextBox();
            this.label20 = new Gizmox.WebGUI.Forms.Label();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute33 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute18 = new Gizmox.WebGUI.Forms.TextBox();
            this.label21 = new Gizmox.WebGUI.Forms.Label();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.label22 = new Gizmox.WebGUI.Forms.Label();
            this.label13 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute43 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute28 = new Gizmox.WebGUI.Forms.TextBox();
            this.label23 = new Gizmox.WebGUI.Forms.Label();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute40 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute25 = new Gizmox.WebGUI.Forms.TextBox();
            this.label24 = new Gizmox.WebGUI.Forms.Label();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute41 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute26 = new Gizmox.WebGUI.Forms.TextBox();
            this.label25 = new Gizmox.WebGUI.Forms.Label();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute39 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute24 = new Gizmox.WebGUI.Forms.TextBox();
            this.label26 = new Gizmox.WebGUI.Forms.Label();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute38 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute23 = new Gizmox.WebGUI.Forms.TextBox();
            this.label27 = new Gizmox.WebGUI.Forms.Label();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute37 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute22 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute42 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute27 = new Gizmox.WebGUI.Forms.TextBox();
            this.label28 = new Gizmox.WebGUI.Forms.Label();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute36 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute21 = new Gizmox.WebGUI.Forms.TextBox();
            this.label29 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute35 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute20 = new Gizmox.WebGUI.Forms.TextBox();
            this.label30 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute34 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute19 = new Gizmox.WebGUI.Forms.TextBox();
            this.label31 = new Gizmox.WebGUI.Forms.Label();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.msExchExtensionAttribute31 = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchExtensionAttribute16 = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.name = new Gizmox.WebGUI.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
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
            this.Refresh,
            this.toolStripSeparator4,
            this.MV1,
            this.toolStripSeparator3,
            this.MV2,
            this.toolStripSeparator5,
            this.MV3,
            this.toolStripSeparator6,
            this.MV4,
            this.toolStripSeparator7,
            this.MV5,
            this.toolStripSeparator8,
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
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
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
            // Refresh
            // 
            this.Refresh.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Refresh, "Refresh");
            this.Refresh.Name = "Refresh";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // MV1
            // 
            this.MV1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.MV1.Name = "MV1";
            resources.ApplyResources(this.MV1, "MV1");
            this.MV1.Click += new System.EventHandler(this.MV1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // MV2
            // 
            this.MV2.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.MV2.Name = "MV2";
            resources.ApplyResources(this.MV2, "MV2");
            this.MV2.Click += new System.EventHandler(this.MV2_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // MV3
            // 
            this.MV3.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.MV3.Name = "MV3";
            resources.ApplyResources(this.MV3, "MV3");
            this.MV3.Click += new System.EventHandler(this.MV3_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // MV4
            // 
            this.MV4.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.MV4.Name = "MV4";
            resources.ApplyResources(this.MV4, "MV4");
            this.MV4.Click += new System.EventHandler(this.MV4_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // MV5
            // 
            this.MV5.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.MV5.Name = "MV5";
            resources.ApplyResources(this.MV5, "MV5");
            this.MV5.Click += new System.EventHandler(this.MV5_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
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
            this.statusStrip1.Location = new System.Drawing.Point(0, 1003);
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
            // panel1
            // 
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.msExchExtensionAttribute45);
            this.panel1.Controls.Add(this.msExchExtensionAttribute30);
            this.panel1.Controls.Add(this.msExchExtensionAttribute44);
            this.panel1.Controls.Add(this.msExchExtensionAttribute29);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.msExchExtensionAttribute32);
            this.panel1.Controls.Add(this.msExchExtensionAttribute17);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.msExchExtensionAttribute33);
            this.panel1.Controls.Add(this.msExchExtensionAttribute18);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.msExchExtensionAttribute43);
            this.panel1.Controls.Add(this.msExchExtensionAttribute28);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.msExchExtensionAttribute40);
            this.panel1.Controls.Add(this.msExchExtensionAttribute25);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.msExchExtensionAttribute41);
            this.panel1.Controls.Add(this.msExchExtensionAttribute26);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.msExchExtensionAttribute39);
            this.panel1.Controls.Add(this.msExchExtensionAttribute24);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.msExchExtensionAttribute38);
            this.panel1.Controls.Add(this.msExchExtensionAttribute23);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.msExchExtensionAttribute37);
            this.panel1.Controls.Add(this.msExchExtensionAttribute22);
            this.panel1.Controls.Add(this.msExchExtensionAttribute42);
            this.panel1.Controls.Add(this.msExchExtensionAttribute27);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.msExchExtensionAttribute36);
            this.panel1.Controls.Add(this.msExchExtensionAttribute21);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.msExchExtensionAttribute35);
            this.panel1.Controls.Add(this.msExchExtensionAttribute20);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.msExchExtensionAttribute34);
            this.panel1.Controls.Add(this.msExchExtensionAttribute19);
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.msExchExtensionAttribute31);
            this.panel1.Controls.Add(this.msExchExtensionAttribute16);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.name);
            this.panel1.Location = new System.Drawing.Point(33, 50);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.panel1, "panel1");
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Location = new System.Drawing.Point(44, 886);
            this.label7.Name = "label7";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Location = new System.Drawing.Point(44, 450);
            this.label16.Name = "label16";
            // 
            // msExchExtensionAttribute45
            // 
            this.msExchExtensionAttribute45.Location = new System.Drawing.Point(215, 884);
            this.msExchExtensionAttribute45.Name = "msExchExtensionAttribute45";
            resources.ApplyResources(this.msExchExtensionAttribute45, "msExchExtensionAttribute45");
            // 
            // msExchExtensionAttribute30
            // 
            this.msExchExtensionAttribute30.Location = new System.Drawing.Point(215, 448);
            this.msExchExtensionAttribute30.Name = "msExchExtensionAttribute30";
            resources.ApplyResources(this.msExchExtensionAttribute30, "msExchExtensionAttribute30");
            // 
            // msExchExtensionAttribute44
            // 
            this.msExchExtensionAttribute44.Location = new System.Drawing.Point(215, 855);
            this.msExchExtensionAttribute44.Name = "msExchExtensionAttribute44";
            resources.ApplyResources(this.msExchExtensionAttribute44, "msExchExtensionAttribute44");
            // 
            // msExchExtensionAttribute29
            // 
            this.msExchExtensionAttribute29.Location = new System.Drawing.Point(215, 419);
            this.msExchExtensionAttribute29.Name = "msExchExtensionAttribute29";
            resources.ApplyResources(this.msExchExtensionAttribute29, "msExchExtensionAttribute29");
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Location = new System.Drawing.Point(44, 857);
            this.label18.Name = "label18";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Location = new System.Drawing.Point(44, 421);
            this.label17.Name = "label17";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Location = new System.Drawing.Point(44, 510);
            this.label19.Name = "label19";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Location = new System.Drawing.Point(44, 74);
            this.label15.Name = "label15";
            // 
            // msExchExtensionAttribute32
            // 
            this.msExchExtensionAttribute32.Location = new System.Drawing.Point(215, 507);
            this.msExchExtensionAttribute32.Name = "msExchExtensionAttribute32";
            resources.ApplyResources(this.msExchExtensionAttribute32, "msExchExtensionAttribute32");
            // 
            // msExchExtensionAttribute17
            // 
            this.msExchExtensionAttribute17.Location = new System.Drawing.Point(215, 71);
            this.msExchExtensionAttribute17.Name = "msExchExtensionAttribute17";
            resources.ApplyResources(this.msExchExtensionAttribute17, "msExchExtensionAttribute17");
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Location = new System.Drawing.Point(44, 539);
            this.label20.Name = "label20";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Location = new System.Drawing.Point(44, 103);
            this.label14.Name = "label14";
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // msExchExtensionAttribute33
            // 
            this.msExchExtensionAttribute33.Location = new System.Drawing.Point(215, 536);
            this.msExchExtensionAttribute33.Name = "msExchExtensionAttribute33";
            resources.ApplyResources(this.msExchExtensionAttribute33, "msExchExtensionAttribute33");
            // 
            // msExchExtensionAttribute18
            // 
            this.msExchExtensionAttribute18.Location = new System.Drawing.Point(215, 100);
            this.msExchExtensionAttribute18.Name = "msExchExtensionAttribute18";
            resources.ApplyResources(this.msExchExtensionAttribute18, "msExchExtensionAttribute18");
            this.msExchExtensionAttribute18.TextChanged += new System.EventHandler(this.extensionAttribute3_TextChanged);
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Location = new System.Drawing.Point(44, 828);
            this.label21.Name = "label21";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(44, 392);
            this.label5.Name = "label5";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Location = new System.Drawing.Point(44, 741);
            this.label22.Name = "label22";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Location = new System.Drawing.Point(44, 305);
            this.label13.Name = "label13";
            // 
            // msExchExtensionAttribute43
            // 
            this.msExchExtensionAttribute43.Location = new System.Drawing.Point(215, 826);
            this.msExchExtensionAttribute43.Name = "msExchExtensionAttribute43";
            resources.ApplyResources(this.msExchExtensionAttribute43, "msExchExtensionAttribute43");
            // 
            // msExchExtensionAttribute28
            // 
            this.msExchExtensionAttribute28.Location = new System.Drawing.Point(215, 390);
            this.msExchExtensionAttribute28.Name = "msExchExtensionAttribute28";
            resources.ApplyResources(this.msExchExtensionAttribute28, "msExchExtensionAttribute28");
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Location = new System.Drawing.Point(44, 712);
            this.label23.Name = "label23";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Location = new System.Drawing.Point(44, 276);
            this.label12.Name = "label12";
            // 
            // msExchExtensionAttribute40
            // 
            this.msExchExtensionAttribute40.Location = new System.Drawing.Point(215, 739);
            this.msExchExtensionAttribute40.Name = "msExchExtensionAttribute40";
            resources.ApplyResources(this.msExchExtensionAttribute40, "msExchExtensionAttribute40");
            // 
            // msExchExtensionAttribute25
            // 
            this.msExchExtensionAttribute25.Location = new System.Drawing.Point(215, 303);
            this.msExchExtensionAttribute25.Name = "msExchExtensionAttribute25";
            resources.ApplyResources(this.msExchExtensionAttribute25, "msExchExtensionAttribute25");
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Location = new System.Drawing.Point(44, 683);
            this.label24.Name = "label24";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Location = new System.Drawing.Point(44, 247);
            this.label11.Name = "label11";
            // 
            // msExchExtensionAttribute41
            // 
            this.msExchExtensionAttribute41.Location = new System.Drawing.Point(215, 768);
            this.msExchExtensionAttribute41.Name = "msExchExtensionAttribute41";
            resources.ApplyResources(this.msExchExtensionAttribute41, "msExchExtensionAttribute41");
            // 
            // msExchExtensionAttribute26
            // 
            this.msExchExtensionAttribute26.Location = new System.Drawing.Point(215, 332);
            this.msExchExtensionAttribute26.Name = "msExchExtensionAttribute26";
            resources.ApplyResources(this.msExchExtensionAttribute26, "msExchExtensionAttribute26");
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Location = new System.Drawing.Point(44, 654);
            this.label25.Name = "label25";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Location = new System.Drawing.Point(44, 218);
            this.label10.Name = "label10";
            // 
            // msExchExtensionAttribute39
            // 
            this.msExchExtensionAttribute39.Location = new System.Drawing.Point(215, 710);
            this.msExchExtensionAttribute39.Name = "msExchExtensionAttribute39";
            resources.ApplyResources(this.msExchExtensionAttribute39, "msExchExtensionAttribute39");
            // 
            // msExchExtensionAttribute24
            // 
            this.msExchExtensionAttribute24.Location = new System.Drawing.Point(215, 274);
            this.msExchExtensionAttribute24.Name = "msExchExtensionAttribute24";
            resources.ApplyResources(this.msExchExtensionAttribute24, "msExchExtensionAttribute24");
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Location = new System.Drawing.Point(44, 625);
            this.label26.Name = "label26";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Location = new System.Drawing.Point(44, 189);
            this.label9.Name = "label9";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // msExchExtensionAttribute38
            // 
            this.msExchExtensionAttribute38.Location = new System.Drawing.Point(215, 681);
            this.msExchExtensionAttribute38.Name = "msExchExtensionAttribute38";
            resources.ApplyResources(this.msExchExtensionAttribute38, "msExchExtensionAttribute38");
            // 
            // msExchExtensionAttribute23
            // 
            this.msExchExtensionAttribute23.Location = new System.Drawing.Point(215, 245);
            this.msExchExtensionAttribute23.Name = "msExchExtensionAttribute23";
            resources.ApplyResources(this.msExchExtensionAttribute23, "msExchExtensionAttribute23");
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Location = new System.Drawing.Point(44, 770);
            this.label27.Name = "label27";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(44, 334);
            this.label6.Name = "label6";
            // 
            // msExchExtensionAttribute37
            // 
            this.msExchExtensionAttribute37.Location = new System.Drawing.Point(215, 652);
            this.msExchExtensionAttribute37.Name = "msExchExtensionAttribute37";
            resources.ApplyResources(this.msExchExtensionAttribute37, "msExchExtensionAttribute37");
            // 
            // msExchExtensionAttribute22
            // 
            this.msExchExtensionAttribute22.Location = new System.Drawing.Point(215, 216);
            this.msExchExtensionAttribute22.Name = "msExchExtensionAttribute22";
            resources.ApplyResources(this.msExchExtensionAttribute22, "msExchExtensionAttribute22");
            this.msExchExtensionAttribute22.TextChanged += new System.EventHandler(this.extensionAttribute7_TextChanged);
            // 
            // msExchExtensionAttribute42
            // 
            this.msExchExtensionAttribute42.Location = new System.Drawing.Point(215, 797);
            this.msExchExtensionAttribute42.Name = "msExchExtensionAttribute42";
            resources.ApplyResources(this.msExchExtensionAttribute42, "msExchExtensionAttribute42");
            // 
            // msExchExtensionAttribute27
            // 
            this.msExchExtensionAttribute27.Location = new System.Drawing.Point(215, 361);
            this.msExchExtensionAttribute27.Name = "msExchExtensionAttribute27";
            resources.ApplyResources(this.msExchExtensionAttribute27, "msExchExtensionAttribute27");
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Location = new System.Drawing.Point(44, 799);
            this.label28.Name = "label28";
            this.label28.Click += new System.EventHandler(this.label28_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(44, 363);
            this.label4.Name = "label4";
            // 
            // msExchExtensionAttribute36
            // 
            this.msExchExtensionAttribute36.Location = new System.Drawing.Point(215, 623);
            this.msExchExtensionAttribute36.Name = "msExchExtensionAttribute36";
            resources.ApplyResources(this.msExchExtensionAttribute36, "msExchExtensionAttribute36");
            // 
            // msExchExtensionAttribute21
            // 
            this.msExchExtensionAttribute21.Location = new System.Drawing.Point(215, 187);
            this.msExchExtensionAttribute21.Name = "msExchExtensionAttribute21";
            resources.ApplyResources(this.msExchExtensionAttribute21, "msExchExtensionAttribute21");
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Location = new System.Drawing.Point(44, 596);
            this.label29.Name = "label29";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(44, 160);
            this.label3.Name = "label3";
            // 
            // msExchExtensionAttribute35
            // 
            this.msExchExtensionAttribute35.Location = new System.Drawing.Point(215, 594);
            this.msExchExtensionAttribute35.Name = "msExchExtensionAttribute35";
            resources.ApplyResources(this.msExchExtensionAttribute35, "msExchExtensionAttribute35");
            // 
            // msExchExtensionAttribute20
            // 
            this.msExchExtensionAttribute20.Location = new System.Drawing.Point(215, 158);
            this.msExchExtensionAttribute20.Name = "msExchExtensionAttribute20";
            resources.ApplyResources(this.msExchExtensionAttribute20, "msExchExtensionAttribute20");
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Location = new System.Drawing.Point(44, 568);
            this.label30.Name = "label30";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(44, 132);
            this.label2.Name = "label2";
            // 
            // msExchExtensionAttribute34
            // 
            this.msExchExtensionAttribute34.Location = new System.Drawing.Point(215, 565);
            this.msExchExtensionAttribute34.Name = "msExchExtensionAttribute34";
            resources.ApplyResources(this.msExchExtensionAttribute34, "msExchExtensionAttribute34");
            // 
            // msExchExtensionAttribute19
            // 
            this.msExchExtensionAttribute19.Location = new System.Drawing.Point(215, 129);
            this.msExchExtensionAttribute19.Name = "msExchExtensionAttribute19";
            resources.ApplyResources(this.msExchExtensionAttribute19, "msExchExtensionAttribute19");
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Location = new System.Drawing.Point(44, 482);
            this.label31.Name = "label31";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Location = new System.Drawing.Point(44, 46);
            this.label8.Name = "label8";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // msExchExtensionAttribute31
            // 
            this.msExchExtensionAttribute31.Location = new System.Drawing.Point(215, 478);
            this.msExchExtensionAttribute31.Name = "msExchExtensionAttribute31";
            resources.ApplyResources(this.msExchExtensionAttribute31, "msExchExtensionAttribute31");
            // 
            // msExchExtensionAttribute16
            // 
            this.msExchExtensionAttribute16.Location = new System.Drawing.Point(215, 42);
            this.msExchExtensionAttribute16.Name = "msExchExtensionAttribute16";
            resources.ApplyResources(this.msExchExtensionAttribute16, "msExchExtensionAttribute16");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(45, 18);
            this.label1.Name = "label1";
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(215, 13);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            resources.ApplyResources(this.name, "name");

            // 
            // frmEditAttrSP2
            // 
            resources.ApplyResources(this, "$this");
            
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Load += new System.EventHandler(this.frmEditAttrSP2_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel. IContainer   components      = null;
        private Gizmox.WebGUI.Forms.ToolStrip       toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen; 
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private ToolStripButton OK; 
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;   
        private ToolStripButton Refresh; 
        private ToolStripSeparator toolStripSeparator4;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton; 
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.Label label16;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute30;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute29;
        private Gizmox.WebGUI.Forms.Label label17;
        private Gizmox.WebGUI.Forms.Label label15;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute17;
        private Gizmox.WebGUI.Forms.Label label14;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute18;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.Label label13;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute28;
        private Gizmox.WebGUI.Forms.Label label12;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute25;
        private Gizmox.WebGUI.Forms.Label label11;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute26;
        private Gizmox.WebGUI.Forms.Label label10;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute24;
        private Gizmox.WebGUI.Forms.Label label9;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute23;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute22;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute27;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute21;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute20;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute19;
        private Gizmox.WebGUI.Forms.Label label8;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute16;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox name;
        private Gizmox.WebGUI.Forms.Label label7;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute45;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute44;
        private Gizmox.WebGUI.Forms.Label label18;
        private Gizmox.WebGUI.Forms.Label label19;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute32;
        private Gizmox.WebGUI.Forms.Label label20;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute33;
        private Gizmox.WebGUI.Forms.Label label21;
        private Gizmox.WebGUI.Forms.Label label22;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute43;
        private Gizmox.WebGUI.Forms.Label label23;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute40;
        private Gizmox.WebGUI.Forms.Label label24;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute41;
        private Gizmox.WebGUI.Forms.Label label25;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute39;
        private Gizmox.WebGUI.Forms.Label label26;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute38;
        private Gizmox.WebGUI.Forms.Label label27;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute37;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute42;
        private Gizmox.WebGUI.Forms.Label label28;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute36;
        private Gizmox.WebGUI.Forms.Label label29;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute35;
        private Gizmox.WebGUI.Forms.Label label30;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute34;
        private Gizmox.WebGUI.Forms.Label label31;
        private Gizmox.WebGUI.Forms.TextBox msExchExtensionAttribute31;
        private ToolStripButton MV1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton MV2;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton MV3;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton MV4;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton MV5;
        private ToolStripSeparator toolStripSeparator8;
    }
}
