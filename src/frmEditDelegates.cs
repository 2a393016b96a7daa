/*
 * Lets an operator view and change the publicDelegates attribute of the one directory entry passed
 * to the constructor. On load, each stored value is resolved into a grid row. A delegate added
 * later is a row marked "N" in the ART column. An existing delegate that is removed has its
 * distinguished name queued in delgroups. The enabled state of the übernehmen button serves as the
 * pending-changes flag. übernehmenDo writes additions first and then removals, with one
 * CommitChanges per value, and logs each success through cyleZo.logchange.
 */
using System;
using Gizmox.WebGUI.Forms;
using System.Drawing;
using System.DirectoryServices;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

namespace WindowsApplication3
{
    public class frmEditDelegates : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Neu;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton Delete;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton hilfeToolStripButton;
        public DataGridView dataGridView1;
        private DataGridViewImageColumn Icon;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn canaonicalName;
        private DataGridViewTextBoxColumn distinguishedName1;
        private DataGridViewTextBoxColumn ART;
        private DataGridViewTextBoxColumn objectClass;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel dnstr;
        private ToolStripStatusLabel distinguishedName;
        private ToolStripStatusLabel Count;
        private ToolStripButton edit;
        private ToolStripSeparator toolStripSeparator5;
        public DateTime expire2;
        /// <summary>
        /// The directory entry being edited; every read and write of publicDelegates goes through
        /// it.
        /// </summary>
        private DirectoryEntry user;
        /// <summary>
        /// Set from the entry in the constructor, then overwritten with each queued distinguished
        /// name while removals are applied.
        /// </summary>
        private string udn;
        /// <summary>
        /// Name of the edited entry, captured on load and passed to each log call.
        /// </summary>
        private string dpn;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Removal queue holding the distinguished names of delegates that were already stored and
        /// were deleted from the grid; it is emptied at the end of every apply.
        /// </summary>
        public ArrayList delgroups = new ArrayList();
        private string Komment = "";
        /// <summary>
        /// Last value of the entry's objectClass, set on load and passed to each log call.
        /// </summary>
        public string objecttype;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only and users can neither add nor delete rows, so rows change only
        /// through this form's code. Column order matters: Rows.Add fills cells by position, and
        /// CellFormatting reads the class from index 5 to draw the icon in index 0.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditDelegates));
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.übernehmen = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.edit = new ToolStripButton();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.Neu = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.Delete = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.dataGridView1 = new DataGridView();
            this.Icon = new DataGridViewImageColumn();
            this.CName = new DataGridViewTextBoxColumn();
            this.canaonicalName = new DataGridViewTextBoxColumn();
            this.distinguishedName1 = new DataGridViewTextBoxColumn();
            this.ART = new DataGridViewTextBoxColumn();
            this.objectClass = new DataGridViewTextBoxColumn();
            this.statusStrip1 = new StatusStrip();
            this.dnstr = new ToolStripStatusLabel();
            this.distinguishedName = new ToolStripStatusLabel();
            this.Count = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.OK,
                this.toolStripSeparator2,
                this.übernehmen,
                this.toolStripSeparator1,
                this.Abbrechen,
                this.toolStripSeparator,
                this.edit,
                this.toolStripSeparator5,
                this.Neu,
                this.toolStripSeparator3,
                this.Delete,
                this.toolStripSeparator4,
                this.hilfeToolStripButton});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // OK
            // 
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new EventHandler(this.OK_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // edit
            // 
            this.edit.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.edit.Name = "edit";
            resources.ApplyResources(this.edit, "edit");
            this.edit.Click += new EventHandler(this.edit_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // Neu
            // 
            this.Neu.Name = "Neu";
            resources.ApplyResources(this.Neu, "Neu");
            this.Neu.Click += new EventHandler(this.Neu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new EventHandler(this.hilfeToolStripButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Icon,
                this.CName,
                this.canaonicalName,
                this.distinguishedName1,
                this.ART,
                this.objectClass});
            this.dataGridView1.Location = new Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
            // 
            // Icon
            // 
            this.Icon.FillWeight = 40F;
            resources.ApplyResources(this.Icon, "Icon");
            this.Icon.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.Icon.Name = "Icon";
            this.Icon.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.FillWeight = 300F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // canaonicalName
            // 
            this.canaonicalName.FillWeight = 300F;
            resources.ApplyResources(this.canaonicalName, "canaonicalName");
            this.canaonicalName.Name = "canaonicalName";
            this.canaonicalName.ReadOnly = true;
            // 
            // distinguishedName1
            // 
            resources.ApplyResources(this.distinguishedName1, "distinguishedName1");
            this.distinguishedName1.Name = "distinguishedName1";
            this.distinguishedName1.ReadOnly = true;
            // 
            // ART
            // 
            resources.ApplyResources(this.ART, "ART");
            this.ART.Name = "ART";
            this.ART.ReadOnly = true;
            // 
            // objectClass
            // 
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.dnstr,
                this.distinguishedName,
                this.Count});
            this.statusStrip1.Location = new Point(0, 431);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // dnstr
            // 
            this.dnstr.Margin = new Padding(0, 1, 0, 2);
            this.dnstr.Name = "dnstr";
            resources.ApplyResources(this.dnstr, "dnstr");
            // 
            // distinguishedName
            // 
            this.distinguishedName.Margin = new Padding(0, 1, 0, 2);
            this.distinguishedName.Name = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            // 
            // Count
            // 
            this.Count.Margin = new Padding(0, 1, 0, 2);
            this.Count.Name = "Count";
            resources.ApplyResources(this.Count, "Count");
            // 
            // frmEditDelegates
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this, "$this");
            this.Load += new EventHandler(this.frmEditDelegates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Expects an entry whose distinguishedname property is set, since its value is
        /// dereferenced at once. It also registers this form as Basis.frmname.
        /// </summary>
        public frmEditDelegates(DirectoryEntry userdn)
          : base()
        {
            InitializeComponent();
            distinguishedName.Text = userdn.Properties["distinguishedname"].Value.ToString();
            user = userdn;
            udn = userdn.ToString();
            Basis.frmname = this;
        }

        /// <summary>
        /// Builds the grid from the stored publicDelegates values. A value whose entry cannot be
        /// resolved, or whose row cannot be built, is skipped, so the grid may hold fewer rows than
        /// the count shown.
        /// </summary>
        private void frmEditDelegates_Load(object sender, EventArgs e)
        {
            if (Basis.Demo)
                {
                    frmDemoWait demoform = new frmDemoWait();
                    demoform.ShowDialog();
                }
            
            this.Cursor = Cursors.WaitCursor;
            this.Text = this.Text + " - " + (string)user.Properties["Name"].Value;
            dpn = (string)user.Properties["Name"].Value;
            // objectClass is multi-valued; the last value is taken as the object type.
            int i = user.Properties["objectclass"].Count;
            objecttype = (string)user.Properties["objectclass"][i - 1];

            übernehmen.Enabled = false;

            int len2 = user.Properties["publicDelegates"].Count;
            
            // The count reflects the stored values, read before any lookup can fail.
            Count.Text = " " + len2.ToString() + " Objects";

            // This local array shadows the delgroups field, so the removal queue is not touched
            // while loading.
            string[] delgroups = new string[len2];
            for (int c = 0; (c < len2); c = (c + 1))
            {
                delgroups[c] = ((string)(user.Properties["publicDelegates"][c]));
            }
            
            for (int c = 0; (c < len2); c = (c + 1))
            {
                DirectoryEntry deleg;
                try
                {
                    deleg = cyleZo.DireGC(delgroups[c]);
                }
                catch (Exception)
                {
                    // An unresolvable value produces no row; it stays stored and cannot be removed
                    // from this form.
                    continue;
                }
                string ico;
                try
                {
                    deleg.RefreshCache(new string[] { "canonicalname" });
                    ico = deleg.Properties["canonicalname"].Value.ToString();
                }
                catch (Exception)
                {
                    // A missing canonical name leaves that cell empty instead of dropping the row.
                    ico = "";
                }
                try
                {
                    // For foreign security principals the displayed name comes from
                    // clsResExt.ResolveName instead of the Name property. All other classes use
                    // Name. Loaded rows get an empty ART marker, meaning already stored.
                    if ((string)deleg.Properties["objectclass"][deleg.Properties["objectclass"].Count - 1] == "foreignSecurityPrincipal")
                    {
                        this.dataGridView1.Rows.Add("", clsResExt.ResolveName(deleg), ico, deleg.Properties["distinguishedName"].Value.ToString(), "", 
                            (string)deleg.Properties["objectclass"][deleg.Properties["objectclass"].Count - 1]);
                    }
                    else
                    {                       
                        this.dataGridView1.Rows.Add("", deleg.Properties["Name"].Value.ToString(), ico, deleg.Properties["distinguishedName"].Value.ToString(), "", 
                            (string)deleg.Properties["objectclass"][deleg.Properties["objectclass"].Count - 1]);
                    }
                }
                catch (Exception)
                {
                }
            }

            übernehmen.Enabled = false;


            // Saves each input control's starting value in its Tag and hooks its change event to
            // displayName_Validated.
            foreach (object c in cyleZo.GetControls(this))
            {
                if (c is TextBox)
                {
                    ((TextBox)c).Tag = ((TextBox)c).Text;
                    ((TextBox)c).TextChanged += new EventHandler(this.displayName_Validated);
                }
                if (c is CheckBox)
                {
                    ((CheckBox)c).Tag = ((CheckBox)c).Checked;
                    ((CheckBox)c).CheckedChanged += new EventHandler(this.displayName_Validated);
                }
                if (c is ComboBox)
                {
                    ((ComboBox)c).Tag = ((ComboBox)c).Text;
                    ((ComboBox)c).TextChanged += new EventHandler(this.displayName_Validated);
                }
                if (c is DateTimePicker)
                {
                    ((DateTimePicker)c).Tag = ((DateTimePicker)c).Value;
                    ((DateTimePicker)c).ValueChanged += new EventHandler(this.displayName_Validated);
                }
            }
            // Sorting by name happens after all rows are added; the first cell is selected only
            // when a row exists, because an empty grid has no cell [0, 0].
            dataGridView1.Sort(this.CName, System.ComponentModel.ListSortDirection.Ascending);
            if (dataGridView1.RowCount > 0)
                dataGridView1.CurrentCell = dataGridView1[0, 0];

            this.Cursor = Cursors.Default;
        }

        private void displayName_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Draws the icon in column 0 from the class text in column 5. Rows added by
        /// Neu_ClickDoWork pass only five values, so their class cell is null, and a switch on null
        /// falls to the default icon.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 0) & (e.RowIndex >= 0))
            {
                int Status = 0;
                string objectclass = (string)(dataGridView1[5, e.RowIndex].Value);
                if (!(dataGridView1[5, e.RowIndex].Value == null))
                    if (objectclass == null) {
                        e.Value = Basis.objectico;
                        return;
                    }
                int ADS_UF_ACCOUNTDISABLE = 2;
                switch (objectclass)
                {
                    case ("user"):
                        if (((Status & ADS_UF_ACCOUNTDISABLE) > 0))
                        {
                            e.Value = Basis.Disuser;
                            break;
                        }
                        else
                        {
                            e.Value = Basis.Person;
                            break;
                        }
                    case ("group"):
                        e.Value = Basis.Group;
                        break;
                    case ("contact"):
                        e.Value = Basis.Contact;
                        break;
                    case ("organizationalUnit"):
                        e.Value = Basis.Orgunit;
                        break;
                    case ("foreignSecurityPrincipal"):
                        e.Value = Basis.ExtUser;
                        break;
                    case ("computer"):
                        e.Value = Basis.Computer;
                        break;

                    default:
                        e.Value = Basis.objectico;
                        break;
                }
            }
        }

        /// <summary>
        /// Asks before closing only when changes are pending; the form stays open if Cancel is
        /// returned.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
            DialogResult b = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges,
                                Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel,
                                MessageBoxIcon.Question, new System.EventHandler(this.MessageClose));
            if (b == DialogResult.Cancel) return;
            }
            this.Close();
        }

        /// <summary>
        /// Only asks for confirmation here; the row is removed in DelUser, which the message box
        /// calls when it closes.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            // Delete the currently selected row from the grid.
            if (dataGridView1.RowCount == 0)
                return;
            int index1 = ((DataGridViewBand)this.dataGridView1.CurrentRow).Index;
            MessageBox.Show(Windowsapplication3.Resource.DelegateDel,
                                Windowsapplication3.Resource.Information, MessageBoxButtons.YesNo, new System.EventHandler(this.DelUser));
        }

        /// <summary>
        /// Stored rows (ART not "N") have their distinguished name queued for removal on the next
        /// apply. New rows were never written, so they are only dropped from the grid. Either way
        /// the pending-changes flag is raised.
        /// </summary>
        private void DelUser(Object sender, EventArgs e)
        {
            int index1 = ((DataGridViewBand)this.dataGridView1.CurrentRow).Index;
            if (((Form)sender).DialogResult == DialogResult.No) return;
            if ((string)(dataGridView1.CurrentRow.Cells["ART"].Value) != "N")
            {
                delgroups.Add(dataGridView1.CurrentRow.Cells["distinguishedName1"].Value);
                dataGridView1.Rows.RemoveAt(index1);
                übernehmen.Enabled = true;
            }
            else
            {
                dataGridView1.Rows.RemoveAt(index1);
                übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// The selection form receives this form as an argument.
        /// </summary>
        private void Neu_Click(object sender, EventArgs e)
        {

            frmSelObj frmSelObj1 = new frmSelObj("Delegate", false, this);
            frmSelObj1.ShowDialog();
        }

        /// <summary>
        /// Adds a row for the given path marked "N", so it is written on the next apply. Unlike the
        /// load loop, lookup failures here are not caught and reach the caller. Adding the same
        /// path twice yields two "N" rows.
        /// </summary>
        public void Neu_ClickDoWork(string Tag)
        {
            DirectoryEntry deleg = cyleZo.DireGC(Tag);

            string ico;
            deleg.RefreshCache(new string[] { "canonicalname" });
            ico = deleg.Properties["canonicalname"].Value.ToString();
            dataGridView1.Rows.Add(null, deleg.Properties["Name"].Value.ToString(), ico, deleg.Properties["distinguishedName"].Value.ToString(), "N");
            übernehmen.Enabled = true;
        }

        /// <summary>
        /// The button stays enabled after a failed apply, so the user can retry.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            if (!übernehmenDo())
            {
                übernehmen.Enabled = false;
            }
        }

        /// <summary>
        /// Returns true when at least one commit failed. Each value is committed on its own, so one
        /// failure does not block the others.
        /// </summary>
        private Boolean übernehmenDo()
        {
            Boolean b = false;
            int j = dataGridView1.RowCount;
            for (int i = 0; i < j; i++)
            {
                if ((string)(dataGridView1.Rows[i].Cells["ART"].Value) == "N")
                {
                    user.Properties["publicDelegates"].AddRange(new object[] { (string)(dataGridView1.Rows[i].Cells["distinguishedName1"].Value) });
                    string par = (string)(dataGridView1.Rows[i].Cells["distinguishedName1"].Value);
                    try
                    {
                        user.CommitChanges();
                    }
                    catch (Exception e1)
                    {
                        b = true;
                        MessageBox.Show(e1.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, new System.EventHandler(this.MessageClose));
                        // Re-reading publicDelegates from the directory drops the uncommitted
                        // change so it is not sent again with the next commit.
                        user.RefreshCache(new string[] { "publicDelegates" });
                        übernehmen.Enabled = true;
                        // Skipping the reset below keeps the row marked "N", so it is tried again
                        // on the next apply.
                        continue;
                    }
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "publicDelegates", "", par, "delegate added", objecttype);
                }
                // A committed row loses its "N" marker and counts as stored from now on; later
                // deletion queues it for removal.
                dataGridView1.Rows[i].Cells["ART"].Value = "";
            }
            // Removals run after all additions, one commit per queued name; a failure shows the
            // error, refreshes the attribute and moves on.
            for (int i = 0; i < delgroups.Count; i++)
            {

                udn = delgroups[i].ToString();
                user.Properties["publicDelegates"].Remove(udn);
                try
                {
                    user.CommitChanges();
                }
                catch (Exception e1)
                {
                    b = true;
                    MessageBox.Show(e1.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, new System.EventHandler(this.MessageClose));
                    user.RefreshCache(new string[] { "publicDelegates" });
                    continue;
                }
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "publicDelegates", udn, "", "delegate deleted", objecttype);
            }
            // The queue is cleared whether or not each removal succeeded.
            delgroups.Clear();
            this.Cursor = Cursors.Default;
            return b;
        }

        /// <summary>
        /// Opens ADOplus.chm from the application's physical path. On failure it shows the inner
        /// exception text, or the outer one when there is none.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string appPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {               
                Help.ShowHelp(this, appPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception exep)
            {
                MessageBox.Show((exep.InnerException ?? exep).ToString());
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Opens the options form for the selected row's distinguished name and the edited entry.
        /// It does nothing on an empty grid, and it does not read its arguments, which lets other
        /// handlers call it with nulls.
        /// </summary>
        private void dataGridView1_DoubleClick(object sender, System.EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                this.Cursor = Cursors.Default;
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            frmDelOptions delopt = new frmDelOptions((string)(dataGridView1.CurrentRow.Cells["distinguishedName1"].Value), user);
            delopt.ShowDialog();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Enter behaves like a double-click on the current row.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                object sender1 = null;
                EventArgs e1 = null;
                dataGridView1_DoubleClick(sender1, e1);
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// The edit button reuses the double-click path.
        /// </summary>
        private void edit_Click(object sender, EventArgs e)
        {
            object sender1 = null;
            EventArgs e1 = null;
            dataGridView1_DoubleClick(sender1, e1);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Applies pending changes first and keeps the form open with the flag raised when any
        /// commit failed. With nothing pending it just closes.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                if (übernehmenDo())
                {
                    übernehmen.Enabled = true;
                    return;
                }
                else
                {
                    this.Close();
                }
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Close handler for the message boxes; it takes no action whichever button was pressed.
        /// </summary>
        private void MessageClose(System.Object sender, System.EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }
    }

}
