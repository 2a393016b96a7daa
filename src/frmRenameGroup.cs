using System;
using System.Collections.Generic;
using System.Text;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Xml.Serialization;
using Gizmox.WebGUI.Forms.Extended;
using System.DirectoryServices;

namespace WindowsApplication3
{
    /// <summary>
    /// Dialog that renames one directory group: on load it refuses when the user lacks group-edit
    /// rights, for built-in groups and for the two named Exchange server groups; on OK it checks
    /// the new names and renames the entry.
    /// </summary>
    public class frmRenameGroup : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private TextBox sam;
        private TextBox CN;
        private Label label5;
        private Label label2;
        private TextBox displayName;
        private Label label1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel DN;
        private System.ComponentModel.IContainer components = null;
        private DirectoryEntry user;
        public string stringDN;
        public string DNB;
        public string oldCN, oldSAM, oldUPN;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRenameGroup));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.sam = new Gizmox.WebGUI.Forms.TextBox();
            this.CN = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.displayName = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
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
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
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
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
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
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // sam
            // 
            this.sam.Location = new System.Drawing.Point(185, 118);
            this.sam.Name = "sam";
            resources.ApplyResources(this.sam, "sam");
            // 
            // CN
            // 
            this.CN.Location = new System.Drawing.Point(185, 56);
            this.CN.Name = "CN";
            resources.ApplyResources(this.CN, "CN");
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(17, 62);
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(17, 122);
            this.label2.Name = "label2";
            // 
            // displayName
            // 
            this.displayName.Location = new System.Drawing.Point(185, 86);
            this.displayName.Name = "displayName";
            resources.ApplyResources(this.displayName, "displayName");
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(17, 91);
            this.label1.Name = "label1";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.DN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 179);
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
            // frmRenameGroup
            // 
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.displayName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.sam);
            this.Controls.Add(this.CN);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmRenameGroup_Load);
            this.ResumeLayout(false);

        }
        public frmRenameGroup(string strDN, string DNBase)
        {
            InitializeComponent();
            DN.Text = strDN;
            stringDN = strDN;
            DNB = DNBase;
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            CN.Text = CN.Text.Trim();
            // Comparison ignores case, so changing only the case of the CN counts as no change and
            // the dialog closes without writing anything.
            if (oldCN.ToUpper() == CN.Text.ToUpper())
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNoChanges, Windowsapplication3.Resource.Information);
                Close();
                return;
            }
            // SAM uniqueness is checked only when the SAM differs from the loaded value ignoring
            // case, so the group's own name is not reported as taken.
            if (oldSAM.ToUpper() != sam.Text.ToUpper())
            {
                if (cyleZo.existSAM(sam.Text).Length != 0)
                {
                    MessageBox.Show(cyleZo.existSAM(sam.Text) + Windowsapplication3.Resource.HintObjectExistsSAM, Windowsapplication3.Resource.Information);
                    sam.Focus();
                    return;
                }
            }
            if (CN.Text.Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintInvalidValue, Windowsapplication3.Resource.Information);
                CN.Text = oldCN;
                CN.Focus();
            }
            else
            {

                DirectoryEntry Dir = cyleZo.Dire(DNB);
                DirectoryEntries cs = Dir.Children;
                // The entry is located under DNB by its old CN, so DNB must be the parent
                // container of the group being renamed.
                DirectoryEntry stud = cs.Find("cn=" + cyleZo.MDN(oldCN));
                // Example: new CN "Sales" under parent "OU=Groups,DC=x" gives
                // "cn=Sales,OU=Groups,DC=x", which is tested for a clash before anything is
                // written.
                String distinguishedname = "cn=" + cyleZo.MDN(CN.Text) + "," + Dir.Properties["distinguishedName"].Value;

                if (cyleZo.existDN(distinguishedname))
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintObjExists, Windowsapplication3.Resource.Information);
                    CN.Text = oldCN;
                    CN.Focus();
                    return;
                }
                if (displayName.Text.Trim().Length == 0)
                {
                    stud.Properties["displayName"].Clear();
                }
                else
                {
                    stud.Properties["displayName"].Value = displayName.Text.Trim();
                }
                if (oldSAM.ToUpper() != sam.Text.ToUpper()) stud.Properties["sAMAccountName"].Value = sam.Text;
                // DeleteDS runs before the commit and FillDS after the rename, so the cached data
                // is rebuilt from the entry under its new name.
                cyleZo.DeleteDS(stud);
                try
                {
                    // The display name is committed first; if the rename then fails, that
                    // display-name change has already been written.
                    stud.CommitChanges();
                    stud.Rename("cn=" + cyleZo.MDN(CN.Text));
                    stud.CommitChanges();
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.ToString());
                    Close();
                    return;
                }
                cyleZo.FillDS(stud);
                // The log uses the distinguished name read on load, before the rename, together
                // with the old and new CN.
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), oldCN, user.Properties["distinguishedName"].Value.ToString(), "cn", oldCN, CN.Text, "object renamed", "group");
                stud.Close();

                Close();
            }
        }

        private void frmRenameGroup_Load(object sender, EventArgs e)
        {
            if (!Basis.groupEdit)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }
            user = cyleZo.Dire(stringDN);

            cyleZo.LoadForm(user, this);
            oldCN = CN.Text;
            oldSAM = sam.Text;

            // Bit 1 of grouptype marks a built-in group; these are refused before any edit, so OK
            // never runs for them.
            int ust = (int)user.Properties["grouptype"].Value;

            if ((ust & 1) > 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintBuiltInRename, Windowsapplication3.Resource.Information);
                Close();
                return;
            }
            string Name = user.Properties["Name"].Value.ToString();
            // Non-short-circuit | compares both names; the result matches what || would give.
            if (Name == "Exchange Domain Servers" | Name == "Exchange Enterprise Servers")
            {
                MessageBox.Show(Windowsapplication3.Resource.HintExchangeRename, Windowsapplication3.Resource.Information);
                Close();
                return;
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
        }
    }
}
