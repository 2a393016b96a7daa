using System;
using System.Collections.Generic;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.Drawing;
using System.ComponentModel;
using System.DirectoryServices;

namespace WindowsApplication3
{
    public partial class frmEditDLFilter : Form
    {

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }


        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditDLFilter));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Member = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.SelectDN = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.msExchDynamicDLBaseDN = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.msExchDynamicDLFilter = new Gizmox.WebGUI.Forms.TextBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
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
            this.Member,
            this.toolStripSeparator3,
            this.SelectDN,
            this.toolStripSeparator4,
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
            // Member
            // 
            this.Member.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Member, "Member");
            this.Member.Name = "Member";
            this.Member.Click += new System.EventHandler(this.Member_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // SelectDN
            // 
            this.SelectDN.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.SelectDN, "SelectDN");
            this.SelectDN.Name = "SelectDN";
            this.SelectDN.Click += new System.EventHandler(this.SelectDN_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Enabled = false;
            this.label8.Location = new System.Drawing.Point(38, 111);
            this.label8.Name = "label8";
            // 
            // msExchDynamicDLBaseDN
            // 
            this.msExchDynamicDLBaseDN.Location = new System.Drawing.Point(121, 57);
            this.msExchDynamicDLBaseDN.Name = "msExchDynamicDLBaseDN";
            this.msExchDynamicDLBaseDN.ReadOnly = true;
            resources.ApplyResources(this.msExchDynamicDLBaseDN, "msExchDynamicDLBaseDN");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(38, 192);
            this.label1.Name = "label1";
            // 
            // msExchDynamicDLFilter
            // 
            this.msExchDynamicDLFilter.Location = new System.Drawing.Point(145, 191);
            resources.ApplyResources(this.msExchDynamicDLFilter, "msExchDynamicDLFilter");
            this.msExchDynamicDLFilter.Name = "msExchDynamicDLFilter";
            this.msExchDynamicDLFilter.Leave += new System.EventHandler(this.msExchDynamicDLFilter_Leave);
            this.msExchDynamicDLFilter.Validating += new System.ComponentModel.CancelEventHandler(this.msExchDynamicDLFilter_Validating);
            this.msExchDynamicDLFilter.Validated += new System.EventHandler(this.msExchDynamicDLFilter_Validated);
            this.msExchDynamicDLFilter.TextChanged += new System.EventHandler(this.msExchDynamicDLFilter_TextChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 402);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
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
            this.panel1.Controls.Add(this.msExchDynamicDLBaseDN);
            this.panel1.Location = new System.Drawing.Point(22, 50);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.panel1, "panel1");
            // 
            // frmEditDLFilter
            // 
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.msExchDynamicDLFilter);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEditDLFilter_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton hilfeToolStripButton;
        private ToolStripButton Member;
        private Label label8;
        private TextBox msExchDynamicDLBaseDN;
        private Label label1;
        private TextBox msExchDynamicDLFilter;
        private StatusStrip statusStrip1;
        private Panel panel1;
        private ToolStripButton SelectDN;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripStatusLabel DN;
    }
}
