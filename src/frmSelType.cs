/*
 * A dialog where the user picks a mailbox type with radio buttons and passes the choice back to
 * the form that opened it. OK stores the chosen type as a string in Tag. If the owner is an
 * frmEditUser, OK sends the type and the linked user text to that form's SetTypeDoWork. If the
 * owner is an frmCreateMB2010, OK writes the type into that form's MBType and enables its
 * LinkedSel only for Linked. Choosing Linked shows a read-only user box and a select button, and
 * OK will not accept Linked while that box is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Resources;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    public class frmSelType : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip statusStrip1;
        private GroupBox groupBox1;
        public ToolStripSeparator toolStripSeparator1;
        public RadioButton Equipment;
        public RadioButton Room;
        public RadioButton Shared;
        public RadioButton Linked;
        public RadioButton Mailbox;
        private Label label8;
        public Button LinkedSel;
        public TextBox LinkedUser;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelType));
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.statusStrip1 = new StatusStrip();
            this.Mailbox = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.label8 = new Label();
            this.LinkedSel = new Button();
            this.LinkedUser = new TextBox();
            this.Linked = new RadioButton();
            this.Shared = new RadioButton();
            this.Equipment = new RadioButton();
            this.Room = new RadioButton();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.OK,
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
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Text;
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
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Text;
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
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Location = new System.Drawing.Point(0, 251);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // Mailbox
            // 
            resources.ApplyResources(this.Mailbox, "Mailbox");
            this.Mailbox.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Mailbox.Location = new System.Drawing.Point(40, 30);
            this.Mailbox.Name = "Mailbox";
            this.Mailbox.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.LinkedSel);
            this.groupBox1.Controls.Add(this.LinkedUser);
            this.groupBox1.Controls.Add(this.Linked);
            this.groupBox1.Controls.Add(this.Shared);
            this.groupBox1.Controls.Add(this.Equipment);
            this.groupBox1.Controls.Add(this.Room);
            this.groupBox1.Controls.Add(this.Mailbox);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(33, 43);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Location = new System.Drawing.Point(43, 172);
            this.label8.Name = "label8";
            this.label8.Visible = false;
            // 
            // LinkedSel
            // 
            this.LinkedSel.Location = new System.Drawing.Point(260, 192);
            this.LinkedSel.Name = "LinkedSel";
            resources.ApplyResources(this.LinkedSel, "LinkedSel");
            this.LinkedSel.Visible = false;
            this.LinkedSel.Click += new System.EventHandler(this.LinkedSel_Click);
            // 
            // LinkedUser
            // 
            this.LinkedUser.AllowDrag = false;
            this.LinkedUser.Location = new System.Drawing.Point(40, 193);
            this.LinkedUser.Name = "LinkedUser";
            this.LinkedUser.ReadOnly = true;
            resources.ApplyResources(this.LinkedUser, "LinkedUser");
            this.LinkedUser.Visible = false;
            // 
            // Linked
            // 
            resources.ApplyResources(this.Linked, "Linked");
            this.Linked.Location = new System.Drawing.Point(40, 143);
            this.Linked.Name = "Linked";
            this.Linked.UseVisualStyleBackColor = true;
            this.Linked.CheckedChanged += new System.EventHandler(this.Linked_Click);
            this.Linked.Click += new System.EventHandler(this.Linked_Click);
            // 
            // Shared
            // 
            this.Shared.Location = new System.Drawing.Point(40, 58);
            this.Shared.Name = "Shared";
            resources.ApplyResources(this.Shared, "Shared");
            this.Shared.UseVisualStyleBackColor = true;
            // 
            // Equipment
            // 
            resources.ApplyResources(this.Equipment, "Equipment");
            this.Equipment.Location = new System.Drawing.Point(40, 114);
            this.Equipment.Name = "Equipment";
            this.Equipment.UseVisualStyleBackColor = true;
            // 
            // Room
            // 
            resources.ApplyResources(this.Room, "Room");
            this.Room.Location = new System.Drawing.Point(40, 86);
            this.Room.Name = "Room";
            this.Room.UseVisualStyleBackColor = true;
            // 
            // frmSelType
            // 
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public frmSelType()
        {
            InitializeComponent();
            // Mailbox starts checked, so on OK one option is already set and Tag has a value
            // before the owner branches read it.
            this.Mailbox.Checked = true;
        }
               

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Cancel clears Tag, so the closed form holds no type choice.
            this.Tag = null;
            this.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {

            // All five buttons sit in groupBox1, so at most one is checked and only that line
            // assigns Tag.
            if (Equipment.Checked == true) this.Tag = "Equipment";
            if (Room.Checked == true) this.Tag = "Room";
            if (Mailbox.Checked == true) this.Tag = "Mailbox";
            if (Shared.Checked == true) this.Tag = "Shared";
            if (Linked.Checked == true) this.Tag = "Linked";            
            

            // Tag is already "Linked" here; on an empty LinkedUser the method returns and the
            // dialog stays open for another try.
            if (Linked.Checked == true && LinkedUser.Text.Length == 0)
            {
                MessageBox.Show(Resource.HintNoLinked, Resource.ErrorCaption, this.MessageClose);
                return;
            }
                    
            //Von Frm_EditUser aus aufgerufen
            if (this.Owner.ToString().Contains("frmEditUser") == true)
            {
                // The owner is found by its ToString text, and the cast relies on that match. Tag
                // is non-null here because one option was checked.
                string type = this.Tag.ToString();
                string erg = (this.Owner as frmEditUser).SetTypeDoWork(type, LinkedUser.Text);
                // Either outcome only shows a message, and this branch returns without closing the
                // dialog.
                if (erg == "success")
                {
                    DialogResult rsltS = MessageBox.Show(Resource.HintChangetype, Resource.Information, MessageBoxButtons.OKCancel, this.MessageClose);
                } else
                {
                    DialogResult rsltS = MessageBox.Show(Resource.HintChangetypeError, Resource.Information, MessageBoxButtons.OKCancel, this.MessageClose);
                }
                return;
            }
            // FrmCreateMB2010 aus aufgerufen
            if (this.Owner.ToString().Contains("frmCreateMB2010") == true)
            {                
                (this.Owner as frmCreateMB2010).MBType.Text = this.Tag.ToString();
                if (this.Tag.ToString() == "Linked")
                {
                    (this.Owner as frmCreateMB2010).LinkedSel.Enabled = true;
                }
                else
                {
                    (this.Owner as frmCreateMB2010).LinkedSel.Enabled = false;
                }
                // Only this branch closes the dialog, after the owner's fields are updated.
                this.Close();                
                return;
            }

            
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is found under the physical path of the current web request. Any
            // failure is shown as the inner exception text if there is one.
            string path = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;            
            try
            {
                Help.ShowHelp(this, path + "ADOplus.chm", HelpNavigator.TableOfContents);      
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void MessageClose(object sender, EventArgs eArgs)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }

        private void LinkedSel_Click(object sender, EventArgs e)
        {
            // LinkedUser is public and read-only, so its text is filled from outside this form.
            // This handler only opens frmSelDom modally.
            frmSelDom frm = new frmSelDom();
            frm.ShowDialog();
        }

        /// <summary>
        /// This handler is wired to both CheckedChanged and Click. The three linked controls
        /// therefore hide again when another option unchecks Linked.
        /// </summary>
        private void Linked_Click(object sender, EventArgs e)
        {
            if (Linked.Checked == true)
            {
                LinkedSel.Visible = true;
                label8.Visible = true;
                LinkedUser.Visible = true;
            } else
            {
                LinkedSel.Visible = false;
                label8.Visible = false;
                LinkedUser.Visible = false;
            }
        }
    }
}
