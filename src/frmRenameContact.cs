/*
 * Edits a directory contact's name attributes and renames it, using a Gizmox WebGUI form. The
 * constructor takes the contact's DN and the DN of its parent container. Load checks the
 * contactEdit flag, fills the text boxes through cyleZo.LoadForm and remembers the loaded CN. OK
 * then finds the contact under the parent by that remembered CN, writes givenName, sn and
 * displayName, renames the contact to the new CN and logs the change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Management.Automation;

namespace WindowsApplication3
{

    public class frmRenameContact : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// strDN is shown in the status bar and is opened again at Load. DNBase is the container
        /// that OK_Click searches for the contact and builds the new DN under.
        /// </summary>
        public frmRenameContact(string strDN, string DNBase)
        {
            InitializeComponent();
            DN.Text = strDN;
            stringDN = strDN;
            DNB = DNBase;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRenameContact));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.CN = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.displayName = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.givenName = new Gizmox.WebGUI.Forms.TextBox();
            this.sn = new Gizmox.WebGUI.Forms.TextBox();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.BackgroundImage = null;
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.DN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 210);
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
            // CN
            // 
            resources.ApplyResources(this.CN, "CN");
            this.CN.BackgroundImage = null;
            this.CN.Location = new System.Drawing.Point(198, 54);
            this.CN.Name = "CN";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(77, 55);
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(77, 113);
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(77, 88);
            this.label3.Name = "label3";
            // 
            // displayName
            // 
            resources.ApplyResources(this.displayName, "displayName");
            this.displayName.BackgroundImage = null;
            this.displayName.Location = new System.Drawing.Point(198, 137);
            this.displayName.Name = "displayName";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(77, 139);
            this.label1.Name = "label1";
            // 
            // givenName
            // 
            resources.ApplyResources(this.givenName, "givenName");
            this.givenName.BackgroundImage = null;
            this.givenName.Location = new System.Drawing.Point(198, 111);
            this.givenName.Name = "givenName";
            // 
            // sn
            // 
            resources.ApplyResources(this.sn, "sn");
            this.sn.BackgroundImage = null;
            this.sn.Location = new System.Drawing.Point(198, 85);
            this.sn.Name = "sn";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.CN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.displayName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.givenName);
            this.Controls.Add(this.sn);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Load += new System.EventHandler(this.frmRenameContact_Load);
            this.ResumeLayout(false);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Only the CN is compared, ignoring case. A form where only given name, surname or
            // display name were edited closes here without writing anything. A change of case
            // alone, such as "smith" to "Smith", also counts as no change.
            if (oldCN.ToUpper() == CN.Text.ToUpper())
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNoChanges, Windowsapplication3.Resource.Information);
                this.Close();
                return;
            }

            // A blank or whitespace-only CN restores the loaded value and keeps the form open.
            if (CN.Text.Trim().Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintInvalidValue, Windowsapplication3.Resource.Information);
                CN.Text = oldCN;
                CN.Focus(); return;
            }


            DirectoryEntry user0 = cyleZo.Dire(DNB);
            DirectoryEntries dc = user0.Children;
            // The contact is found again under DNB by its loaded CN; the user field filled at Load
            // is not used here.
            DirectoryEntry user = dc.Find("cn=" + cyleZo.MDN(oldCN));


            // For example, CN "Jane Doe" under "ou=Contacts,dc=corp" gives "cn=" + MDN("Jane Doe")
            // + ",ou=Contacts,dc=corp". If an object already exists at that DN, the method returns
            // before any attribute is touched.
            string strDN2 = "cn=" + cyleZo.MDN(CN.Text) + "," + user0.Properties["distinguishedName"].Value.ToString();

            if (cyleZo.existDN(strDN2))
            {
                MessageBox.Show(Windowsapplication3.Resource.HintObjExists, Windowsapplication3.Resource.Information);
                CN.Text = oldCN;
                CN.Focus(); return;
            }

            // An empty field clears the attribute rather than storing an empty string, and
            // non-empty values are stored trimmed.
            if (givenName.Text.Trim().Length == 0)
            {
                user.Properties["givenName"].Clear();
            }
            else
            {
                user.Properties["givenName"].Value = givenName.Text.Trim();
            }
            if (sn.Text.Trim().Length == 0)
            {
                user.Properties["sn"].Clear();
            }
            else
            {
                user.Properties["sn"].Value = sn.Text.Trim();
            }
            if (displayName.Text.Trim().Length == 0)
            {
                user.Properties["displayName"].Clear();
            }
            else
            {
                user.Properties["displayName"].Value = displayName.Text.Trim();
            }
            cyleZo.DeleteDS(user);
            // Attribute edits are committed first, then the rename is applied and committed. An
            // exception at any of these steps is shown and the form closes, so FillDS and
            // logchange are not reached.
            try
            {
                user.CommitChanges();
                user.Rename("cn=" + cyleZo.MDN(CN.Text));
                user.CommitChanges();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Close(); return;
            }
            cyleZo.FillDS(user);
            // this.user is the field opened from stringDN at Load, so the logged DN comes from
            // that entry, not from the local entry just renamed.
            cyleZo.logchange(this.Session["Basis_ActUser"].ToString(), oldCN, 
                this.user.Properties["distinguishedName"].Value.ToString(),
                "cn", oldCN, CN.Text, "object renamed", "contact");

            user.Close();
            this.Close();
        }

        private void frmRenameContact_Load(object sender, EventArgs e)
        {
            // Without contactEdit the form closes before any directory entry is opened, and oldCN
            // stays unset.
            if (!Basis.contactEdit)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close(); return;
            }

            user = cyleZo.Dire(stringDN);
            cyleZo.LoadForm(user, this);
            // OK_Click compares against oldCN and uses it to find the entry, so it must be taken
            // after LoadForm has filled CN.
            oldCN = CN.Text;
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {

        }
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel DN;
        private TextBox CN;
        private Label label5;
        private Label label6;
        private Label label3;
        private TextBox displayName;
        private Label label1;
        private TextBox givenName;
        private TextBox sn;
        private DirectoryEntry user;
        public string stringDN;
        public string DNB;
        public string oldCN, oldSAM, oldUPN;
    }


}
