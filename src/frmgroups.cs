/*
 * Shows the groups that one directory object belongs to in a grid and writes membership changes
 * back to the directory. On load, the object's memberOf values are each resolved through a
 * global-catalog binding to fill one grid row per group. Rows marked "N" in the ART column are
 * additions that have not been written yet; groups deleted from the grid are queued in delgroups.
 * Writechanges and the else branch of OK_Click apply both sets of changes, and the übernehmen
 * button stays enabled while changes are pending.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.DirectoryServices;

namespace WindowsApplication3
{
    public class frmgroups : Gizmox.WebGUI.Forms.Form
    {
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.ToolStripButton Hinzufügen;
        private ToolStripButton Delete;
        public ToolStripButton übernehmen;
        private StatusStrip statusStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        public DataGridView dataGridView1;
        private ToolStripStatusLabel dnstr;
        private ToolStripSeparator toolStripSeparator3;

        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Distinguished names of groups to take the object out of; DelUser fills it only for rows
        /// not marked "N", and a Writechanges run without errors clears it.
        /// </summary>
        public System.Collections.ArrayList delgroups = new System.Collections.ArrayList();

        private string Komment = "";

        /// <summary>
        /// The DN is parked in the distinguishedName status label, and frmgroups_Load reads it back
        /// from there to bind the entry. Basis.frmname is pointed at this form instance.
        /// </summary>
        public frmgroups(string userdn)
        {
            InitializeComponent();
            distinguishedName.Text = userdn;
            udn = userdn;
            Basis.frmname = this;
        }

        private void frmgroups_Load(object sender, System.EventArgs e)
        {
            // udn is replaced with the distinguishedName that the directory returns, so later
            // member edits use the stored form of the DN rather than the constructor argument.
            user = cyleZo.Dire(distinguishedName.Text);
            udn = user.Properties["distinguishedName"].Value.ToString();
            // The form's Tag holds the entry's grouptype, or null when the entry has none.
            if (user.Properties["grouptype"].Value != null)
            { Tag = user.Properties["grouptype"].Value; }
            else { Tag = null; }
            dpn = (string)user.Properties["Name"].Value;
            this.Text = this.Text + " -" + dpn;

            // objecttype takes the last value of objectclass and is passed to every logchange
            // call.
            int cobjct1 = user.Properties["objectclass"].Count;
            objecttype = (string)user.Properties["objectclass"][cobjct1 - 1];

            übernehmen.Enabled = false;

            int groupsCount = user.Properties["memberOf"].Count;


            // The memberOf values are copied into an array first, and the second loop then binds
            // each group from that array.
            string[] grouparr = new string[groupsCount];
            int g;

            for (g = 0; g < groupsCount; g++)
            {
                grouparr[g] = (string)user.Properties["memberOf"][g];
            }


            for (g = 0; g < groupsCount; g++)
            {
                string gdn = grouparr[g];
                // A forward slash inside a DN must be escaped as "\/" in an ADsPath, so
                // "CN=A/B,DC=x" becomes "CN=A\/B,DC=x" before DireGC binds it.
                gdn = gdn.Replace(@"/", @"\/");
                DirectoryEntry gruppe = cyleZo.DireGC(gdn);
                // canonicalname is a constructed attribute and is only loaded when requested
                // explicitly, so RefreshCache asks for it before it is read.
                gruppe.RefreshCache(new string[] { "canonicalname" });
                gdn = gruppe.Properties["cn"].Value.ToString();

                // Cell order follows the columns: icon (empty, drawn by CellFormatting), cn,
                // canonical name, DN, an empty ART marking an existing membership, and grouptype.
                dataGridView1.Rows.Add("", gdn, gruppe.Properties["canonicalname"].Value.ToString(), gruppe.Properties["distinguishedName"].Value.ToString(), "", gruppe.Properties["grouptype"].Value);
            }


            dataGridView1.Sort(dataGridView1.Columns["CName"], System.ComponentModel.ListSortDirection.Ascending);

            if (dataGridView1.RowCount > 0)
            {
                // Selecting the first cell gives the grid a CurrentRow, which Delete_Click and the
                // double-click handler need before they do anything.
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
            }

            Count.Text = dataGridView1.RowCount + " Objects";

            übernehmen.Enabled = false;


            // Each text box, check box, combo box and date picker gets its initial value stored in
            // its Tag and its change event wired to displayName_Validated.
            foreach (object c in cyleZo.GetControls(this))
            {
                if (c is TextBox)
                {
                    (c as TextBox).Tag = (c as TextBox).Text;
                    (c as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if (c is CheckBox)
                {
                    (c as CheckBox).Tag = (c as CheckBox).Checked;
                    (c as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }

                if (c is ComboBox)
                {
                    (c as ComboBox).Tag = (c as ComboBox).Text;
                    (c as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }

                if (c is DateTimePicker)
                {
                    (c as DateTimePicker).Tag = (c as DateTimePicker).Value;
                    (c as DateTimePicker).ValueChanged += new EventHandler(displayName_Validated);
                }



            }
        }


        private void displayName_Validated(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// DN of the object whose memberships are edited; it is the value added to or removed from
        /// each group's member attribute.
        /// </summary>
        private string udn;
        /// <summary>
        /// Name of the object; it is appended to the window title and passed to logchange.
        /// </summary>
        private string dpn;



        /// <summary>
        /// With pending changes the form closes only when Writechanges reports no error; otherwise
        /// the dialog stays open with übernehmen enabled. Without pending changes, the else branch
        /// runs the same add and remove passes and then closes.
        /// </summary>
        private void OK_Click(object sender, System.EventArgs e)
        {
            if (übernehmen.Enabled) { if (Writechanges()) { übernehmen.Enabled = true; } else Close(); }

            else
            {
                Close();

                int rowcount = dataGridView1.RowCount;
                string dnm;
                DirectoryEntry Entrytow;
                for (int o = 0; o < rowcount; o++)
                {
                    dnm = (string)dataGridView1.Rows[o].Cells["distinguishedName1"].Value;
                    // Only rows marked "N" are written. The text before the first "/" of a
                    // canonical name is the domain, so "corp.local/Groups/Admins" gives
                    // "corp.local". If a canonical name has no "/", IndexOf returns -1 and
                    // Substring throws.
                    if ((string)dataGridView1.Rows[o].Cells["ART"].Value == "N")
                    {
                        DirectoryEntry nd = cyleZo.Dire(distinguishedName.Text);
                        nd.RefreshCache(new string[] { "canonicalname" });
                        string own = nd.Properties["canonicalname"].Value.ToString();
                        char ss1 = '/';
                        int ss3 = own.IndexOf(ss1);
                        own = own.Substring(0, ss3);

                        DirectoryEntry de = cyleZo.DireGC(dnm);
                        de.RefreshCache(new string[] { "canonicalname" });
                        string gwn = de.Properties["canonicalname"].Value.ToString();
                        int gq4 = gwn.IndexOf(ss1);
                        gwn = gwn.Substring(0, gq4);

                        // When the group lives in the same domain as the object, the group is
                        // bound through cyleZo.Dire. Otherwise it is bound by a plain LDAP path
                        // with the stored login and the Secure and Delegation flags.
                        if (own == gwn)
                        {
                            Entrytow = cyleZo.Dire(dnm);
                            Entrytow.Properties["member"].AddRange(new object[] { udn });
                            // logchange is called before CommitChanges, so the entry is recorded
                            // even when the commit then fails.
                            cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "memberOf", "", dnm, "membership added", objecttype);

                            try
                            {

                                Entrytow.CommitChanges();

                            }
                            catch (Exception ex)
                            { MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, this.MessageClose); }
                        }
                        else
                        {
                            Entrytow = new DirectoryEntry("LDAP://" + dnm);
                            Entrytow.Username = Basis.loginName;
                            Entrytow.Password = Basis.passWord;
                            Entrytow.AuthenticationType = AuthenticationTypes.Secure | AuthenticationTypes.Delegation;
                            Entrytow.Properties["member"].AddRange(new object[] { udn });
                            cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "memberOf", "", dnm, "membership added", objecttype);
                            try
                            {

                                Entrytow.CommitChanges();

                            }
                            catch (System.DirectoryServices.DirectoryServicesCOMException ex)
                            { MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, this.MessageClose); }
                        }

                    }
                }


                // Each queued DN has udn removed from its member attribute and the change
                // committed one group at a time.
                for (int i = 0; i < delgroups.Count; i++)
                {
                    dnm = (string)delgroups[i];
                    Entrytow = cyleZo.Dire(dnm);

                    Entrytow.Properties["member"].Remove(udn);

                    cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "memberOf", dnm, "", "membership deleted", objecttype);

                    try
                    {

                        Entrytow.CommitChanges();

                    }
                    catch (Exception ex)
                    {
                        // A message is shown only when the exception's Data contains key 1377;
                        // other failures here show nothing.
                        if (ex.Data.Contains(1377))
                        {

                            MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, this.MessageClose);
                        }

                    }


                }

                Close();
            }
        }

        /// <summary>
        /// Returns true if any add or remove failed, and false when all succeeded. Unlike OK_Click,
        /// it logs each change only after its commit succeeds. A failure in one group does not stop
        /// the remaining groups from being processed.
        /// </summary>
        private bool Writechanges()
        {
            bool fehler = false;
            int rowcount = dataGridView1.RowCount;
            string gdn;
            DirectoryEntry Entrytow;
            for (int i = 0; i < rowcount; i++)
            {
                gdn = (string)dataGridView1.Rows[i].Cells["distinguishedName1"].Value;
                if ((string)dataGridView1.Rows[i].Cells["ART"].Value == "N")
                {
                    DirectoryEntry nd = cyleZo.Dire(distinguishedName.Text);
                    nd.RefreshCache(new string[] { "canonicalname" });
                    string own = nd.Properties["canonicalname"].Value.ToString();
                    char ss1 = '/';
                    int ss3 = own.IndexOf(ss1);
                    own = own.Substring(0, ss3);

                    DirectoryEntry de = cyleZo.DireGC(gdn);
                    de.RefreshCache(new string[] { "canonicalname" });
                    string gwn = de.Properties["canonicalname"].Value.ToString();
                    int gq4 = gwn.IndexOf(ss1);
                    gwn = gwn.Substring(0, gq4);


                    if (own == gwn)
                    {
                        Entrytow = cyleZo.Dire(gdn);
                        Entrytow.Properties["member"].AddRange(new object[] { udn });

                        try
                        {

                            Entrytow.CommitChanges();
                            cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "memberOf", "", gdn, "membership added", objecttype);

                        }
                        catch (Exception ex)
                        {
                            fehler = true;
                            MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, this.MessageClose);
                        }
                    }
                    else
                    {
                        Entrytow = new DirectoryEntry("LDAP://" + gdn);
                        // Credentials for groups in another domain come from the first open form
                        // whose type name contains "ADOplus". If no such form is open, the entry
                        // keeps no username or password.
                        foreach (Gizmox.WebGUI.Forms.Form fm in Gizmox.WebGUI.Forms.Application.OpenForms)
                        {
                            if (fm.GetType().ToString().Contains("ADOplus"))
                            {
                                Entrytow.Password = (fm as ADOplus).ADOPW;
                                Entrytow.Username = (fm as ADOplus).ADOuser;
                                break;
                            }
                        }


                        Entrytow.AuthenticationType = AuthenticationTypes.Secure | AuthenticationTypes.Delegation;
                        Entrytow.Properties["member"].AddRange(new object[] { udn });
                        try
                        {

                            Entrytow.CommitChanges();
                            cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "memberOf", "", gdn, "membership added", objecttype);

                        }
                        catch (System.DirectoryServices.DirectoryServicesCOMException ex)
                        {
                            fehler = true;
                            MessageBox.Show(ex.Message + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, this.MessageClose);
                        }
                    }


                }
            }


            for (int i = 0; i < delgroups.Count; i++)
            {
                gdn = (string)delgroups[i];
                Entrytow = cyleZo.Dire(gdn);

                Entrytow.Properties["member"].Remove(udn);

                try
                {

                    Entrytow.CommitChanges();
                    cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "memberOf", gdn, "", "membership deleted", objecttype);

                }
                catch (Exception ex)
                {
                    fehler = true;
                    MessageBox.Show(ex.Message + (ex.Data.Contains(1377) ? Windowsapplication3.Resource.NoRights : ""), Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, this.MessageClose);
                }


            }
            // After a successful write the new rows count as stored and nothing is left to remove.
            if (!fehler)
            {
                for (int i = 0; i < rowcount; i++)
                {
                    // Clearing "N" to "" makes the row count as an existing membership, so a
                    // second save does not add it again.
                    if ((string)dataGridView1.Rows[i].Cells["ART"].Value == "N") dataGridView1.Rows[i].Cells["ART"].Value = "";
                }
                delgroups.Clear();
            }
            return fehler;
        }

        /// <summary>
        /// While übernehmen is enabled there are unsaved changes; choosing Cancel in the prompt
        /// keeps the form open.
        /// </summary>
        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult diares = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, this.MessageClose);
                if (diares == DialogResult.Cancel)
                { return; }
            }
            Close();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// The count label is computed again from the grid after frmSelectGroup returns from
        /// ShowDialog.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmSelectGroup sp1 = new frmSelectGroup();
            sp1.ShowDialog();
            Count.Text = dataGridView1.RowCount + " Objects";
        }

        #region Variables

        /// <summary>
        /// Container for designer components; Dispose releases it when it is not null.
        /// </summary>
        private IContainer components = null;

        #endregion
        public ToolStripStatusLabel distinguishedName;
        private ToolStripButton TokenGroups;
        private ToolStripSeparator toolStripSeparator5;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn canaonicalName;
        private DataGridViewTextBoxColumn distinguishedName1;
        private DataGridViewTextBoxColumn ART;
        private DataGridViewTextBoxColumn groupType;
        public DateTime expire2;
        /// <summary>
        /// Status label showing the row count as "&lt;n&gt; Objects"; it is updated after load, add
        /// and delete.
        /// </summary>
        ToolStripStatusLabel Count;
        /// <summary>
        /// Object class of the edited entry, filled on load and written into every log record.
        /// </summary>
        public string objecttype;
        #region Framework

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// The bound directory entry of the edited object; it is used for logging and passed to
        /// frmTokenGroups.
        /// </summary>
        DirectoryEntry user;
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmgroups));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Hinzufügen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.TokenGroups = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.dnstr = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.distinguishedName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.Count = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canaonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.ART = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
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
            this.Hinzufügen,
            this.toolStripSeparator3,
            this.Delete,
            this.toolStripSeparator4,
            this.TokenGroups,
            this.toolStripSeparator5,
            this.hilfeToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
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
            // Hinzufügen
            // 
            this.Hinzufügen.Name = "Hinzufügen";
            resources.ApplyResources(this.Hinzufügen, "Hinzufügen");
            this.Hinzufügen.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // TokenGroups
            // 
            this.TokenGroups.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.TokenGroups.Name = "TokenGroups";
            resources.ApplyResources(this.TokenGroups, "TokenGroups");
            this.TokenGroups.Click += new System.EventHandler(this.TokenGroups_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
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
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.dnstr,
            this.distinguishedName,
            this.Count});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // dnstr
            // 
            this.dnstr.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.dnstr.Name = "dnstr";
            resources.ApplyResources(this.dnstr, "dnstr");
            // 
            // distinguishedName
            // 
            this.distinguishedName.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.distinguishedName.Name = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            // 
            // Count
            // 
            this.Count.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.Count.Name = "Count";
            resources.ApplyResources(this.Count, "Count");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.CName,
            this.canaonicalName,
            this.distinguishedName1,
            this.ART,
            this.groupType});
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.Click += new System.EventHandler(this.dataGridView1_Click);
            // 
            // Icon1
            // 
            dataGridViewCellStyle1.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.Icon1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DefaultCellStyle = dataGridViewCellStyle2;
            this.CName.FillWeight = 350F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // canaonicalName
            // 
            this.canaonicalName.DefaultCellStyle = dataGridViewCellStyle3;
            this.canaonicalName.FillWeight = 300F;
            resources.ApplyResources(this.canaonicalName, "canaonicalName");
            this.canaonicalName.Name = "canaonicalName";
            this.canaonicalName.ReadOnly = true;
            // 
            // distinguishedName1
            // 
            this.distinguishedName1.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.distinguishedName1, "distinguishedName1");
            this.distinguishedName1.Name = "distinguishedName1";
            this.distinguishedName1.ReadOnly = true;
            // 
            // ART
            // 
            this.ART.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.ART, "ART");
            this.ART.Name = "ART";
            this.ART.ReadOnly = true;
            // 
            // groupType
            // 
            this.groupType.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            // 
            // frmgroups
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.MaximumSize = new System.Drawing.Size(800, 600);
            this.MinimizeBox = false;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmgroups_Load);
            this.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.frmgroups_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion


        /// <summary>
        /// Rows marked "P" cannot be removed and only produce a hint. For other rows the
        /// confirmation result is handled in DelUser, which is passed as the dialog's close
        /// handler, so the local result is not used here.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow == null)
            { return; }

            int rowindx = dataGridView1.CurrentRow.Index;

            if ((string)dataGridView1.CurrentRow.Cells["ART"].Value == "P")
            {
                MessageBox.Show(Windowsapplication3.Resource.HintCantDeletePrimeryGroup, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Question, this.MessageClose);
                Count.Text = dataGridView1.RowCount + " Objects";
                return;
            }

            DialogResult auferg = MessageBox.Show(Windowsapplication3.Resource.RequestDeleteGroupMember, Windowsapplication3.Resource.Information, MessageBoxButtons.YesNo, this.DelUser);
        }

        private void DelUser(object sender, System.EventArgs e)
        {

            // The row index is read again when the dialog closes, so it refers to whatever row is
            // current at that moment.
            int rowindx = dataGridView1.CurrentRow.Index;



            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == DialogResult.No)
            { return; }

            // Rows marked "N" were never written, so they are only dropped from the grid. Existing
            // rows queue their DN in delgroups for removal on save.
            if ((string)dataGridView1.Rows[rowindx].Cells["ART"].Value != "N")
            { delgroups.Add(dataGridView1.Rows[rowindx].Cells["distinguishedName1"].Value); }

            dataGridView1.Rows.RemoveAt(rowindx);

            // Enabling übernehmen marks the form as having pending changes, which the close paths
            // check.
            übernehmen.Enabled = true;
            Count.Text = dataGridView1.RowCount + " Objects";



        }

        private void übernehmen_Click(object sender, System.EventArgs e)
        {
            // Writechanges returns true on error; on success the button is disabled.
            if (übernehmen.Enabled) übernehmen.Enabled = Writechanges();
        }



        /// <summary>
        /// On key value 27 the form closes, after a confirmation when changes are pending.
        /// </summary>
        private void frmgroups_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {

            if (e.KeyValue == 27)
            {
                if (übernehmen.Enabled)
                {
                    DialogResult diares = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, this.MessageClose);
                    if (diares == DialogResult.Cancel)
                    { return; }
                }

                Close();
            }
        }

        /// <summary>
        /// Picks the icon in column 0 from the row's groupType bits, testing bit 1, then 2, then 4,
        /// then 8. For example, a value of 6 has bit 1 clear and bit 2 set, so it gets GroupG. A
        /// null groupType leaves grouptype at 0, no branch matches, and e.Value is left unchanged.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {

            int grouptype = 0;

            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {

                if (dataGridView1["groupType", e.RowIndex].Value != null)
                grouptype = (int)dataGridView1["groupType", e.RowIndex].Value;

                {
                    if ((grouptype & 1) == 1)
                    { e.Value = Basis.GroupL; }
                    else if ((grouptype & 2) > 0)
                    { e.Value = Basis.GroupG; }
                    else if ((grouptype & 4) > 0)
                    {e.Value = Basis.GroupL; }
                    else if ((grouptype & 8) > 0)
                    { e.Value = Basis.GroupU; }

                }
            }
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked for as ADOplus.chm in the web application's physical root.
            string pth2 = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, pth2 + @"ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception's full text when there is one, and otherwise the
                // exception's own text.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        private void dataGridView1_DoubleClick(object sender, System.EventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            string dn = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;

            // Groups whose DN does not end with Basis.ldapsearch, compared without regard to case,
            // are not opened; a hint is shown instead.
            if (!dn.EndsWith(Basis.ldapsearch, StringComparison.InvariantCultureIgnoreCase))
                MessageBox.Show(Windowsapplication3.Resource.LDAPFocus, Windowsapplication3.Resource.Information, this.MessageClose);
            else
                frmOpen(dn);
        }

        /// <summary>
        /// Reading distinguishedName forces the bind, so an unreachable or invalid DN shows an
        /// error and returns before frmEditGroup is opened.
        /// </summary>
        private void frmOpen(string V1)
        {
            DirectoryEntry NT;
            NT = cyleZo.Dire(V1);
            string dname;

            try
            { dname = (string)NT.Properties["distinguishedName"].Value; }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Windowsapplication3.Resource.ErrorCaption, this.MessageClose);

                return;
            }

            frmEditGroup sp1 = new frmEditGroup(V1);
            sp1.ShowDialog();
        }

        private void TokenGroups_Click(object sender, EventArgs e)
        {
            // The already bound entry is handed to frmTokenGroups, which is shown modeless.
            frmTokenGroups sp1 = new frmTokenGroups(user);
            sp1.Show();
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
        }

        private void MessageClose(object sender, System.EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == DialogResult.OK) { }
        }
    }
}
