/*
 * Lists group rows from the shared cache table Basis.ds1.ADO in a grid and hands the user's choice
 * back to the caller. Load fills the path combo and binds a sorted, filtered DataView. The filter
 * depends on flag bits in the Tag of the frmgroups form held in Basis.frmname. Choosing a base in
 * the combo, or calling SelObjDN, rebinds the grid with an added DNBase suffix filter. When
 * Basis.frmname is null, a pick puts the distinguishedName in this.Tag and closes the form.
 * Otherwise rows are appended to that form's dataGridView1, skipping any already listed, and its
 * übernehmen button is enabled.
 */
using System;
using System.Globalization;
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Data;
using System.DirectoryServices;
using System.Management.Automation;
using System.Web;
using Windowsapplication3;

namespace WindowsApplication3
{
    public class frmSelectGroup : Gizmox.WebGUI.Forms.Form
    {
        object sender;
        DataGridViewCellEventArgs eeee;
        /// <summary>
        /// Suffix that SelObjDN matches against DNBase; it is public so code outside the form can
        /// set it before calling SelObjDN.
        /// </summary>
        public String tags;
        public frmgroups group;
        /// <summary>
        /// Search base last chosen in pathCombo, used as the DNBase suffix in that handler's
        /// filter.
        /// </summary>
        string Basisldap;
        /// <summary>
        /// When true, AddMulti_Click shows a warning for each selected group already in the target
        /// grid; OK_Click clears it so duplicates are skipped silently.
        /// </summary>
        bool Warn = true;
        private System.ComponentModel.IContainer components = null;
        public frmSelectGroup()
        {
            InitializeComponent();
        }
  
        private void frmSelectGroup_Load(object sender, EventArgs e)
        {
            dn.Text = Basis.ldapsearch;
            // Each editable control keeps its starting value in Tag and gets the same change
            // handler, so the original value stays available after edits.
            foreach (object ctlToChange in cyleZo.GetControls(this))
            {
                if (ctlToChange is TextBox)
                {
                    (ctlToChange as TextBox).Tag = (ctlToChange as TextBox).Text;
                    (ctlToChange as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if (ctlToChange is CheckBox)
                {
                    (ctlToChange as CheckBox).Tag = (ctlToChange as CheckBox).Checked;
                    (ctlToChange as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (ctlToChange is ComboBox)
                {
                    (ctlToChange as ComboBox).Tag = (ctlToChange as ComboBox).Text;
                    (ctlToChange as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if (ctlToChange is DateTimePicker)
                {
                    (ctlToChange as DateTimePicker).Tag = (ctlToChange as DateTimePicker).Value;
                    (ctlToChange as DateTimePicker).ValueChanged += new EventHandler(displayName_Validated);
                }
            }
            // In mode "SE" the combo takes Basis.Paras from index 3 on. Otherwise ParasOut is
            // split on ';' and replaces Basis.Paras. Either way empty entries are skipped, so
            // "A;;B" adds only A and B.
            if (Basis.Modus == "SE")
            {
                for (int i = 3; i < Basis.Paras.Length; i++)
                {
                    if (Basis.Paras[i].Length > 0)
                    {
                        pathCombo.Items.Add(Basis.Paras[i]);
                    }
                }
            }
            else
            {
                if (Basis.ParasOut != null && Basis.ParasOut != "")
                {
                    String[] arr = Basis.ParasOut.Split(';');
                    Basis.Paras = arr;
                    for (int i = 0; i < arr.Length; i++)
                    {
                        if (Basis.Paras[i].Length > 0)
                        {
                            pathCombo.Items.Add(arr[i]);
                        }
                    }
                }
            }      
            // The session search base is always added and becomes the selected text; pathCombo is
            // Sorted, so its place in the list follows the sort, not the order of adding.
            pathCombo.Items.Add(Session["Basis_LDAPSearchBase"].ToString());
            pathCombo.Text = Session["Basis_LDAPSearchBase"].ToString();
            dn.Text = pathCombo.Text;
            // With an empty cache table the grid keeps its design-time binding and no filter is
            // applied.
            if (Basis.ds1.ADO.Rows.Count > 0)
            {
                // If the cache is not ready the form closes at once; the return stops the binding
                // code from running on a closed form.
                if (!Basis.GetCache)
                {
                    MessageBox.Show(Resource.waitcache, Resource.Information);
                    this.Close();
                    return;
                }
                DataView dv1 = new DataView(Basis.ds1.ADO);                  
                dv1.Sort = "Name";
                if (Basis.frmname != null)
                {
                    if ((Basis.frmname as frmgroups).Tag != null)
                    {
                        // The caller's Tag is read as an int bit mask: bit 1 or bit 4 limits the
                        // list to one tree, bit 8 excludes some group types, and anything else
                        // shows all groups.
                        int i = (int)(Basis.frmname as frmgroups).Tag;
                        if ((i & 1) == 1 || (i & 4) > 0)
                        {
                            DirectoryEntry eer2 = cyleZo.Dire((Basis.frmname as frmgroups).distinguishedName.Text);
                            eer2.RefreshCache(new String[] { "canonicalname" });
                            // Only the part of canonicalname before the first '/' is kept:
                            // "dom.local/OU/Admins" gives "dom.local", and the filter then matches
                            // canonicalName LIKE 'dom.local*'. The value -2147483644 is 4 with the
                            // top bit set.
                            String canonic= eer2.Properties["canonicalname"].Value.ToString();
                            char c = '/';
                            int pos = canonic.IndexOf(c);
                            canonic = canonic.Substring(0, pos);
                            dv1.RowFilter = "(objectclass='group') AND ((grouptype = '4') OR (grouptype = '-2147483644')) AND (canonicalName LIKE '"+canonic+"*')";
                        }
                        else if ((i & 8) == 8)
                        {
                            // Drops rows whose grouptype is 2 or -2147483646 (2 with the top bit
                            // set).
                            dv1.RowFilter = "(objectclass='group' AND (grouptype NOT IN (2,-2147483646)))";
                        }
                        else
                        {
                            dv1.RowFilter = "objectclass='group'";
                        }
                    }
                    else
                    {
                       dv1.RowFilter = "objectclass='group'";
                    }
                }
                else
                {
                    dv1.RowFilter = "objectclass='group'";
                }
                // The status label shows the base together with the row count after filtering, so
                // it must be set after the view is bound.
                dataGridView1.DataSource = dv1;
                dataGridView1.Sort(CName, ListSortDirection.Ascending);
                dn.Text = Session["Basis_LDAPSearchBase"].ToString() +"   Objects:"+dv1.Count.ToString();
             }
        }

        void displayName_Validated(object sender, EventArgs e)
        {
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
  
        }

        /// <summary>
        /// Reads the grid's current row rather than e.RowIndex. Without a target form, the picked
        /// distinguishedName goes into this.Tag for the caller and the form closes.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string name = (string)dataGridView1.CurrentRow.Cells["CName"].Value;
            string dnA = (string)dataGridView1.CurrentRow.Cells["canonicalName"].Value;
            string dn = (string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
            string nOpt = "N";
            if (Basis.frmname == null)
            {
                this.Tag = dn;
                this.Close();
            }
            else
            {
                int msgrou= (int)dataGridView1.CurrentRow.Cells["grouptype"].Value;
                int rows = (Basis.frmname as frmgroups).dataGridView1.Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    // Duplicates are found by comparing distinguishedName with the target's
                    // distinguishedName1 cell; one match shows a warning and adds nothing.
                    if (dn == (Basis.frmname as frmgroups).dataGridView1.Rows[i].Cells["distinguishedName1"].FormattedValue.ToString())
                    {
                        MessageBox.Show(Resource.HintAlreadyMemberOfGroup, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                }
                (Basis.frmname as frmgroups).dataGridView1.Rows.Add(new Object[] { "", name, dnA, dn, nOpt,msgrou });
                (Basis.frmname as frmgroups).übernehmen.Enabled = true;
            }

        }

        /// <summary>
        /// Handles every selected row in turn. Without a target form, the first row's
        /// distinguishedName goes into Tag and the form closes right away, so later rows are
        /// ignored.
        /// </summary>
        private void AddMulti_Click(object sender, EventArgs e)
        {
            string name = "";
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                name = (string)row.Cells["CName"].Value;
                string dnA = (string)row.Cells["canonicalName"].Value;
                string dn = (string)row.Cells["distinguishedName"].Value;
                string nOpt = "N";
                if (Basis.frmname == null)
                {
                    this.Tag = dn;
                    this.Close();
                    return;
                }
                else
                {

                    int msgrou = (int)row.Cells["grouptype"].Value;
                    int rows = (Basis.frmname as frmgroups).dataGridView1.Rows.Count;
                    bool skip=false;
                    for (int i = 0; i < rows; i++)
                    {

                        // The whole target grid is scanned before deciding, and the skip flag
                        // makes the continue pass over only this row.
                        if (dn == (Basis.frmname as frmgroups).dataGridView1.Rows[i].Cells["distinguishedName1"].FormattedValue.ToString())
                        {
                            if (Warn)
                            {
                                MessageBox.Show(Resource.HintAlreadyMemberOfGroup + " " + name, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            skip = true;
                        }

                    }
                    if (skip == true)
                    {
                        continue;
                    }
                    (Basis.frmname as frmgroups).dataGridView1.Rows.Add(new Object[] { "", name, dnA, dn, nOpt, msgrou });
                    (Basis.frmname as frmgroups).übernehmen.Enabled = true;
                }
            }
            // The selection is cleared afterwards so a second click does not try to add the same
            // rows again.
            if (dataGridView1.SelectedRows.Count > 0)
            {
                dataGridView1.ClearSelection();
            }
        }

        /// <summary>
        /// Adds the selection without duplicate warnings, then closes; with no target form
        /// AddMulti_Click has already closed the form.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            Warn = false;
            AddMulti_Click(sender, e);
            this.Close();
        }

        /// <summary>
        /// Letters and digits jump to the first row whose column 1 (Name) starts with the search
        /// text, compared upper-cased; all other keys are left to the grid.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char ch;
            String suchtext = "";
            ch = e.KeyChar;
            if (!(Char.IsLetterOrDigit(ch)))
            {
                return;
            }

            bool found = false;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                    found = true;
                    break;
                }
            }
            dataGridView1.Select();
            e.Handled = true;                             // Sonst ist piep Zeichen !!
            if (!found)
            {
                MessageBox.Show(Resource.HintnoObject, Resource.Information);
            }
        }

        private void displayName_TextChanged(object sender, EventArgs e)
        {
    
        }

        /// <summary>
        /// Only column 0 (Icon1) gets a picture, chosen by groupType at column 4. The bits are
        /// checked in the order 1, 2, 4, 8 and the first one set wins: -2147483644 has bit 4 and
        /// gets GroupL, 8 gets GroupU. A null value counts as 0 and sets no picture.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int isobject = 0;
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                // Index 4 only points to groupType as long as the column order in
                // InitializeComponent stays Icon1, CName, canonicalName, distinguishedName,
                // groupType.
                if (dataGridView1[4, e.RowIndex].Value != null) isobject = (int)dataGridView1[4, e.RowIndex].Value;
                if ((isobject & 1) == 1)
                {
                    e.Value = Basis.GroupL;
                }
                else if ((isobject & 2) > 0)
                {
                    e.Value = Basis.GroupG;
                }
                else if ((isobject & 4) > 0)
                {
                    e.Value = Basis.GroupL;
                }
                else if ((isobject & 8) > 0)
                {
                    e.Value = Basis.GroupU;
                }
            }
        }



        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the selection dialog modally and passes this form to it.
            frmSelDNASE frmSel = new frmSelDNASE(this);
            frmSel.ShowDialog();
        }

        /// <summary>
        /// Does nothing while tags is null. LIKE '%' + tags keeps groups whose DNBase ends with
        /// tags; this view is sorted by Name but the grid is not re-sorted by CName afterwards.
        /// </summary>
        public void SelObjDN()
        {
            if (tags != null)
            {
                DataView dv1 = new DataView(Basis.ds1.ADO);
                String accl = tags;
                dv1.Sort = "Name";
                dv1.RowFilter = "(objectclass='group') AND DNBase like  '%" + accl + "'";            
                // Setting DataSource to null first makes the grid rebind to the new view.
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = dv1;
                dn.Text = accl + "   Objects:" + dv1.Count.ToString();

            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root. If opening it
            // fails, the inner exception is shown when there is one, otherwise the exception
            // itself.
            String pfad = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, pfad + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception e1)
            {
                MessageBox.Show((e1.InnerException ?? e1).ToString());
            }
        }

        /// <summary>
        /// Enter does the same as a double click: it returns or adds the current row, with the same
        /// duplicate check.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                string name = (string)dataGridView1.CurrentRow.Cells["CName"].Value;
                string dnA = (string)dataGridView1.CurrentRow.Cells["canonicalName"].Value;
                string dn = (string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
                string nOpt = "N";
                if (Basis.frmname == null)
                {
                    this.Tag = dn;
                    this.Close();
                }
                else
                {
                    int msgrou = (int)dataGridView1.CurrentRow.Cells["grouptype"].Value;
                    int rows = (Basis.frmname as frmgroups).dataGridView1.Rows.Count;
                    for (int i = 0; i < rows; i++)
                    {
                        if (dn == (Basis.frmname as frmgroups).dataGridView1.Rows[i].Cells["distinguishedName1"].FormattedValue.ToString())
                        {
                            MessageBox.Show(Resource.HintAlreadyMemberOfGroup, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                    }
                    (Basis.frmname as frmgroups).dataGridView1.Rows.Add(new Object[] { "", name, dnA, dn, nOpt, msgrou });
                    (Basis.frmname as frmgroups).übernehmen.Enabled = true;
                }
            }
        }
   
        private void Seek_Click(object sender, EventArgs e)
        {
            // Opens the search dialog modally; it gets this form and the grid name, and is
            // expected to call Seek_ClickDoWork.
            frmSucheNew frms = new frmSucheNew(this, "dataGridView1",false);
            frms.ShowDialog();
        }

        /// <summary>
        /// Makes the first row whose Name starts with suchtext, ignoring case, the current row.
        /// Returns false after a message when nothing matches.
        /// </summary>
        public bool Seek_ClickDoWork(string suchtext)
        {
             bool found = false;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                    found = true;
                    break;
                }
            }
            if (!found)
            {
                MessageBox.Show(Resource.HintnoObject, Resource.Information);
                return false;
            }
            dataGridView1.Select();
            return true;
        }

        /// <summary>
        /// Rebinds the grid to the chosen base. The filter follows the same Tag rules as Load, with
        /// DNBase LIKE '%' + base added to each branch.
        /// </summary>
        private void pathCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            Basisldap = pathCombo.SelectedItem.ToString();
            dn.Text = Basisldap;
            if (Basisldap != null)
            {
                DataView dv1 = new DataView(Basis.ds1.ADO);
                String accl = Basisldap;
                if (Basis.frmname != null)
                {
                    if ((Basis.frmname as frmgroups).Tag != null)
                    {
                        int i = (int)(Basis.frmname as frmgroups).Tag;
                        if ((i & 1) == 1 || (i & 4) > 0)
                        {
                            DirectoryEntry eer2 = cyleZo.Dire((Basis.frmname as frmgroups).distinguishedName.Text);
                            eer2.RefreshCache(new String[] { "canonicalname" });
                            String canonic = eer2.Properties["canonicalname"].Value.ToString();
                            char c = '/';
                            int pos = canonic.IndexOf(c);
                            // Example as in Load: "dom.local/OU/Admins" gives the prefix
                            // "dom.local", here combined with the DNBase suffix filter.
                            canonic = canonic.Substring(0, pos);
                            dv1.RowFilter = "(objectclass='group') AND ((grouptype = '4') OR (grouptype = '-2147483644')) AND (canonicalName LIKE '" + canonic + "*') AND DNBase like  '%" + accl + "'";
                        }
                        else if ((i & 8) == 8)
                        {
                            dv1.RowFilter = "(objectclass='group' AND (grouptype NOT IN (2,-2147483646))) AND DNBase like  '%" + accl + "'";
                        }
                        else
                        {
                            dv1.RowFilter = "objectclass='group' AND DNBase like  '%" + accl + "'";
                        }
                    }
                    else
                    {
                        dv1.RowFilter = "objectclass='group' AND DNBase like  '%" + accl + "'";
                    }
                }
                else
                {
                    dv1.RowFilter = "objectclass='group' AND DNBase like  '%" + accl + "'";
                }

                // Reset to null first so the grid rebinds before the CName sort is applied again.
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = dv1;
                dataGridView1.Sort(CName, ListSortDirection.Ascending);
                dn.Text = accl + "   Objects:" + dv1.Count.ToString();
            }

        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which holds both binding sources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, grid, binding chain and status strip. With AutoGenerateColumns
        /// false, columns bind by DataPropertyName, and their order sets the indexes used in the
        /// formatting and search code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectGroup));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Seek = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.toolStripButton1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.pathCombo = new Gizmox.WebGUI.Forms.ToolStripComboBox();
            this.AddMulti = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.aDOBindingSource = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.dataSet1BindingSource = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.dataSet1 = new Windowsapplication3.DataSet1();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.strpath = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.dn = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Seek,
            this.toolStripSeparator3,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.hilfeToolStripButton,
            this.pathCombo,
            this.AddMulti});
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
            // Seek
            // 
            this.Seek.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Seek, "Seek");
            this.Seek.Name = "Seek";
            this.Seek.Click += new System.EventHandler(this.Seek_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // pathCombo
            // 
            this.pathCombo.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.pathCombo.DropDownWidth = 250;
            this.pathCombo.Name = "pathCombo";
            resources.ApplyResources(this.pathCombo, "pathCombo");
            this.pathCombo.Sorted = true;
            this.pathCombo.SelectedIndexChanged += new System.EventHandler(this.pathCombo_SelectedIndexChanged);
            // 
            // AddMulti
            // 
            this.AddMulti.Name = "AddMulti";
            resources.ApplyResources(this.AddMulti, "AddMulti");
            this.AddMulti.Click += new System.EventHandler(this.AddMulti_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.CName,
            this.canonicalName,
            this.distinguishedName,
            this.groupType});
            this.dataGridView1.DataSource = this.aDOBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellMouseDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.dataGridView1_KeyPress);
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Zoom;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DataPropertyName = "Name";
            this.CName.FillWeight = 360F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // canonicalName
            // 
            this.canonicalName.DataPropertyName = "canonicalName";
            this.canonicalName.FillWeight = 300F;
            resources.ApplyResources(this.canonicalName, "canonicalName");
            this.canonicalName.Name = "canonicalName";
            this.canonicalName.ReadOnly = true;
            // 
            // distinguishedName
            // 
            this.distinguishedName.DataPropertyName = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.ReadOnly = true;
            // 
            // groupType
            // 
            this.groupType.DataPropertyName = "groupType";
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            // 
            // aDOBindingSource
            // 
            this.aDOBindingSource.DataMember = "ADO";
            this.aDOBindingSource.DataSource = this.dataSet1BindingSource;
            // 
            // dataSet1BindingSource
            // 
            this.dataSet1BindingSource.DataSource = this.dataSet1;
            this.dataSet1BindingSource.Position = 0;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "DataSet1";
            this.dataSet1.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.strpath,
            this.dn});
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // strpath
            // 
            this.strpath.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.strpath.Name = "strpath";
            resources.ApplyResources(this.strpath, "strpath");
            // 
            // dn
            // 
            this.dn.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.dn.Name = "dn";
            resources.ApplyResources(this.dn, "dn");
            // 
            // frmSelectGroup
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Font = null;
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmSelectGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.ResumeLayout(false);

        }

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Read-only, full-row grid; in Load its design-time binding to aDOBindingSource is
        /// replaced by a filtered DataView.
        /// </summary>
        private Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel strpath;
        /// <summary>
        /// Status label showing the current search base and the number of rows shown.
        /// </summary>
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel dn;
        private Gizmox.WebGUI.Forms.BindingSource aDOBindingSource;
        private Gizmox.WebGUI.Forms.BindingSource dataSet1BindingSource;
        private DataSet1 dataSet1;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripButton1;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn canonicalName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn groupType;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Seek;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripComboBox pathCombo;
        private Gizmox.WebGUI.Forms.ToolStripButton AddMulti;

    }
}
