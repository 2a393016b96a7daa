using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    public partial class frmADUserFlags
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmADUserFlags));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.name = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.PasswordNotRequired = new Gizmox.WebGUI.Forms.CheckBox();
            this.badPasswordTime = new Gizmox.WebGUI.Forms.TextBox();
            this.lockoutTime = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.pwdLastSet = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.lastlogoff = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.lastlogin = new Gizmox.WebGUI.Forms.TextBox();
            this.cbablauf = new Gizmox.WebGUI.Forms.CheckBox();
            this.dateTimePicker1 = new Gizmox.WebGUI.Forms.DateTimePicker();
            this.PasswordExpired = new Gizmox.WebGUI.Forms.CheckBox();
            this.PasswordDoesNotExpire = new Gizmox.WebGUI.Forms.CheckBox();
            this.PasswordCannotChange = new Gizmox.WebGUI.Forms.CheckBox();
            this.AccountLockedOut = new Gizmox.WebGUI.Forms.CheckBox();
            this.AccountDisabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.distinguishedName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.übernehmen,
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
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // name
            // 
            this.name.AllowDrag = false;
            this.name.Location = new System.Drawing.Point(106, 38);
            this.name.Name = "name";
            this.name.ReadOnly = true;
            resources.ApplyResources(this.name, "name");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(66, 40);
            this.label1.Name = "label1";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.PasswordNotRequired);
            this.panel1.Controls.Add(this.badPasswordTime);
            this.panel1.Controls.Add(this.lockoutTime);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.pwdLastSet);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.lastlogoff);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lastlogin);
            this.panel1.Controls.Add(this.cbablauf);
            this.panel1.Controls.Add(this.dateTimePicker1);
            this.panel1.Controls.Add(this.PasswordExpired);
            this.panel1.Controls.Add(this.PasswordDoesNotExpire);
            this.panel1.Controls.Add(this.PasswordCannotChange);
            this.panel1.Controls.Add(this.AccountLockedOut);
            this.panel1.Controls.Add(this.AccountDisabled);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.name);
            this.panel1.Location = new System.Drawing.Point(39, 49);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.panel1, "panel1");
            // 
            // PasswordNotRequired
            // 
            resources.ApplyResources(this.PasswordNotRequired, "PasswordNotRequired");
            this.PasswordNotRequired.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.PasswordNotRequired.Location = new System.Drawing.Point(104, 209);
            this.PasswordNotRequired.Name = "PasswordNotRequired";
            this.PasswordNotRequired.UseVisualStyleBackColor = true;
            // 
            // badPasswordTime
            // 
            this.badPasswordTime.AllowDrag = false;
            this.badPasswordTime.Enabled = false;
            this.badPasswordTime.Location = new System.Drawing.Point(236, 247);
            this.badPasswordTime.Name = "badPasswordTime";
            resources.ApplyResources(this.badPasswordTime, "badPasswordTime");
            // 
            // lockoutTime
            // 
            this.lockoutTime.AllowDrag = false;
            this.lockoutTime.Enabled = false;
            this.lockoutTime.Location = new System.Drawing.Point(236, 74);
            this.lockoutTime.Name = "lockoutTime";
            resources.ApplyResources(this.lockoutTime, "lockoutTime");
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(101, 417);
            this.label4.Name = "label4";
            // 
            // pwdLastSet
            // 
            this.pwdLastSet.AllowDrag = false;
            this.pwdLastSet.Enabled = false;
            this.pwdLastSet.Location = new System.Drawing.Point(236, 413);
            this.pwdLastSet.Name = "pwdLastSet";
            resources.ApplyResources(this.pwdLastSet, "pwdLastSet");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(101, 378);
            this.label3.Name = "label3";
            // 
            // lastlogoff
            // 
            this.lastlogoff.AllowDrag = false;
            this.lastlogoff.Enabled = false;
            this.lastlogoff.Location = new System.Drawing.Point(236, 374);
            this.lastlogoff.Name = "lastlogoff";
            resources.ApplyResources(this.lastlogoff, "lastlogoff");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(101, 335);
            this.label2.Name = "label2";
            // 
            // lastlogin
            // 
            this.lastlogin.AllowDrag = false;
            this.lastlogin.Enabled = false;
            this.lastlogin.Location = new System.Drawing.Point(236, 333);
            this.lastlogin.Name = "lastlogin";
            resources.ApplyResources(this.lastlogin, "lastlogin");
            // 
            // cbablauf
            // 
            resources.ApplyResources(this.cbablauf, "cbablauf");
            this.cbablauf.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.cbablauf.Location = new System.Drawing.Point(103, 290);
            this.cbablauf.Name = "cbablauf";
            this.cbablauf.UseVisualStyleBackColor = true;
            this.cbablauf.CheckedChanged += new System.EventHandler(this.cbablauf_CheckedChanged);
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Location = new System.Drawing.Point(236, 290);
            this.dateTimePicker1.Name = "dateTimePicker1";
            // 
            // PasswordExpired
            // 
            resources.ApplyResources(this.PasswordExpired, "PasswordExpired");
            this.PasswordExpired.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.PasswordExpired.Enabled = false;
            this.PasswordExpired.Location = new System.Drawing.Point(104, 248);
            this.PasswordExpired.Name = "PasswordExpired";
            this.PasswordExpired.UseVisualStyleBackColor = true;
            this.PasswordExpired.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // PasswordDoesNotExpire
            // 
            resources.ApplyResources(this.PasswordDoesNotExpire, "PasswordDoesNotExpire");
            this.PasswordDoesNotExpire.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.PasswordDoesNotExpire.Location = new System.Drawing.Point(104, 174);
            this.PasswordDoesNotExpire.Name = "PasswordDoesNotExpire";
            this.PasswordDoesNotExpire.UseVisualStyleBackColor = true;
            // 
            // PasswordCannotChange
            // 
            resources.ApplyResources(this.PasswordCannotChange, "PasswordCannotChange");
            this.PasswordCannotChange.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.PasswordCannotChange.Location = new System.Drawing.Point(104, 139);
            this.PasswordCannotChange.Name = "PasswordCannotChange";
            this.PasswordCannotChange.UseVisualStyleBackColor = true;
            // 
            // AccountLockedOut
            // 
            resources.ApplyResources(this.AccountLockedOut, "AccountLockedOut");
            this.AccountLockedOut.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AccountLockedOut.Location = new System.Drawing.Point(104, 74);
            this.AccountLockedOut.Name = "AccountLockedOut";
            this.AccountLockedOut.UseVisualStyleBackColor = true;
            this.AccountLockedOut.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // AccountDisabled
            // 
            resources.ApplyResources(this.AccountDisabled, "AccountDisabled");
            this.AccountDisabled.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AccountDisabled.Location = new System.Drawing.Point(104, 108);
            this.AccountDisabled.Name = "AccountDisabled";
            this.AccountDisabled.UseVisualStyleBackColor = true;
            this.AccountDisabled.CheckedChanged += new System.EventHandler(this.AccountDisabled_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.distinguishedName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 467);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // distinguishedName
            // 
            this.distinguishedName.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.distinguishedName.Name = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            // 
            // frmADUserFlags
            // 
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmADUserFlags_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.TextBox name;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.CheckBox AccountDisabled;
        private Gizmox.WebGUI.Forms.CheckBox AccountLockedOut;
        private Gizmox.WebGUI.Forms.CheckBox PasswordCannotChange;
        private Gizmox.WebGUI.Forms.CheckBox PasswordExpired;
        private Gizmox.WebGUI.Forms.CheckBox PasswordDoesNotExpire;
        private Gizmox.WebGUI.Forms.DateTimePicker dateTimePicker1;
        private Gizmox.WebGUI.Forms.CheckBox cbablauf;
        private Gizmox.WebGUI.Forms.TextBox lastlogin;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox pwdLastSet;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox lastlogoff;
        private Gizmox.WebGUI.Forms.TextBox badPasswordTime;
        private Gizmox.WebGUI.Forms.TextBox lockoutTime;
        private Gizmox.WebGUI.Forms.CheckBox PasswordNotRequired;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel distinguishedName;
    }
}
