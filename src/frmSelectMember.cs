/*
 * Lets the user pick users, contacts and groups and copies them into the member grid of the
 * frmMembers form held in Basis.frmname, checking group scope against the checkboxes of the
 * frmEditGroup held in Basis.frmnameGrp. On load it fills pathCombo with search bases, then shows
 * either a sorted, class-filtered view of the shared Basis.ds1.ADO table or, if that table is
 * empty, the results of a live DirectorySearcher query added row by row. Choosing a path in
 * pathCombo or in the tree dialog re-filters the shared table by DNBase suffix. A double-click
 * adds one row, AddMulti adds every selected row, and OK runs AddMulti with OKB set and then
 * closes. CellFormatting picks each row's icon from its object class cell.
 */
using System;
using System.ComponentModel;
using System.Data;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;
using System.DirectoryServices;
using System.Web;

namespace WindowsApplication3
{
    public partial class frmSelectMember : Form
    {
        public frmSelectMember()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set only by OK_Click; while true, AddMulti_Click still skips rows that are already
        /// members but shows no warning for them.
        /// </summary>
        bool OKB = false;
        #region Variables

        //  This is the actual searcher object
        DirectorySearcher src = new DirectorySearcher();
        int rowInEdit = -1;
        private object sender;
        private EventArgs e;
        /// <summary>
        /// Holds the path last chosen in pathCombo, which becomes the DNBase suffix filter.
        /// </summary>
        string Basisldap;
        #endregion

        private void frmSelectMember_Load(object sender, EventArgs e)
        {
            dn.Text = Basis.LDAPSearchBase;
            // We need to add the Event Handlers for every Control

            foreach (object aControl in cyleZo.GetControls(this))
            {
                // For each input control found, Tag keeps the value it had at load, and its change
                // event is routed to displayName_Validated.
                if (aControl is TextBox)
                {
                    (aControl as TextBox).Tag = (aControl as TextBox).Text;
                    (aControl as TextBox).TextChanged += new EventHandler(this.displayName_Validated);
                }
                if (aControl is CheckBox)
                {
                    (aControl as CheckBox).Tag = (aControl as CheckBox).Checked;
                    (aControl as CheckBox).CheckedChanged += new EventHandler(this.displayName_Validated);
                }
                if (aControl is ComboBox)
                {
                    (aControl as ComboBox).Tag = (aControl as ComboBox).Text;
                    (aControl as ComboBox).TextChanged += new EventHandler(this.displayName_Validated);
                }
                if (aControl is DateTimePicker)
                {
                    (aControl as DateTimePicker).Tag = (aControl as DateTimePicker).Value;
                    (aControl as DateTimePicker).ValueChanged += new EventHandler(this.displayName_Validated);
                }
            }
            int ii;

            // In mode SE, path choices come from Basis.Paras starting at index 3, and empty
            // entries are skipped; for Paras {a, b, c, "OU=X", ""} only "OU=X" is added.
            if (Basis.Modus == "SE")
            {
                for (ii = 3; ii < Basis.Paras.Length; ii++)
                {
                    if (Basis.Paras[ii].Length > 0)
                    {
                        pathCombo.Items.Add(Basis.Paras[ii]);
                    }
                }
            }
            else
            {
                // Otherwise ParasOut is split on ';' and replaces Basis.Paras for all later
                // readers; "OU=A;;OU=B" gives three tokens, and the empty middle one is skipped,
                // leaving two entries.
                if (Basis.ParasOut != null && Basis.ParasOut != "")
                {
                    string[] toks = Basis.ParasOut.Split(';');
                    Basis.Paras = toks;
                    for (ii = 0; ii < toks.Length; ii++)
                    {
                        if (Basis.Paras[ii].Length > 0)
                        {
                            pathCombo.Items.Add(toks[ii]);
                        }
                    }
                }
            }
            // The search base itself is always offered, and because the combo is sorted it lands
            // wherever its text sorts.
            pathCombo.Items.Add(Basis.LDAPSearchBase);
            pathCombo.Text = Basis.LDAPSearchBase;
            dn.Text = pathCombo.Text;

            // Data already cached in the shared table is reused without querying the directory;
            // the view keeps only user, contact and group rows and sorts them by Name.
            if (Basis.ds1.ADO.Rows.Count > 0)
            {
                DataView ADOv = new DataView(Basis.ds1.ADO);
                ADOv.Sort = "Name";
                ADOv.RowFilter = "objectclass='user' OR objectclass='contact' OR objectclass='group'";
                dataGridView1.DataSource = ADOv;
                // For example, 42 matching rows give the search base, six spaces, then "42
                // Objects".
                dn.Text = dn.Text + "      " + ADOv.Count + " Objects";
            }
            else
            {
                // With nothing cached, the directory is queried live, starting from Basis.selldap.
                DirectoryEntry myDE = cyleZo.Dire(Basis.selldap);
                src.SearchRoot = myDE;
                //  we probably don't want the same search to have
                //  the same results
                src.CacheResults = false;
                //  We might as well just return the ADSPaths we need
                //  to build each tree, that way we really reduce
                //  the size of the response from GC.  The hope is there
                //  is a performance gain.
                src.PropertiesToLoad.Clear();
                // Each property read in the result loop below has to be listed here, or its lookup
                // finds no values.
                src.PropertiesToLoad.Add("distinguishedName");
                src.PropertiesToLoad.Add("Name");
                src.PropertiesToLoad.Add("canonicalname");
                src.PropertiesToLoad.Add("objectClass");
                src.PropertiesToLoad.Add("useraccountcontrol");
                src.PropertiesToLoad.Add("groupType");
                //  Need to determine the SearchScope of the search
                int wert = 1;
                // Because wert is 1, the search runs over the whole subtree under the root.
                if (wert == 0) //one level
                {
                    src.SearchScope = SearchScope.OneLevel;
                }
                else
                {
                    src.SearchScope = SearchScope.Subtree;
                }

                // determine how many items to load at once
                src.PageSize = 1000;
                //  Need to set the filter on our search
                src.Filter = "(|(objectClass=group)(objectClass=user)(objectClass=contact))";

                // A failure while searching or filling the grid ends the whole fill and shows the
                // error text.
                try
                {
                    foreach (SearchResult resEnt in src.FindAll())
                    {
                        // A result that lacks any of these properties throws on the [0] index,
                        // which jumps to the catch and stops adding further rows.
                        string cn = resEnt.Properties["Name"][0].ToString();
                        string canon = resEnt.Properties["canonicalname"][0].ToString();
                        string objClass;
                        string sAMAccountName = resEnt.Properties["distinguishedName"][0].ToString();
                        // The last objectClass value is taken, as it is the most specific class;
                        // for top, person, organizationalPerson, user this gives "user".
                        objClass = (string)resEnt.Properties["objectclass"][resEnt.Properties["objectclass"].Count - 1];
                        string groupScope = "";
                        if (objClass != "group")
                        {
                            // Column order must match the grid: icon, name, canonical name,
                            // object class, distinguished name. Non-groups get no scope cell.
                            dataGridView1.Rows.Add("", cn, canon, objClass, sAMAccountName);
                        }
                        // Groups with bit 1 of groupType set are left out. Otherwise the first of
                        // bits 2, 4 and 8 that is set gives the scope; groupType 0x80000002 has
                        // bit 1 clear and bit 2 set, so the scope is Global.
                        if (objClass == "group")
                        {
                            int uac = (int)resEnt.Properties["groupType"][0];
                            if ((((int)resEnt.Properties["groupType"][0] & 1) > 0))
                            {
                                continue;
                            }

                            if ((uac & 2) > 0) { groupScope = "Global"; }
                            else if ((uac & 4) > 0) { groupScope = "Local"; }
                            else if ((uac & 8) > 0) { groupScope = "Universal"; }

                            // The sixth value fills the groupType column, which non-group rows
                            // leave empty.
                            dataGridView1.Rows.Add("", cn, canon, objClass, sAMAccountName, groupScope);
                        }
                    }
                    // Rows were added in directory order, so they are sorted by the name column
                    // once loading is done.
                    dataGridView1.Sort(CName, ListSortDirection.Ascending);

                    // When the search returns no rows, Rows[0] throws and the catch reports it as
                    // an error.
                    dataGridView1.Rows[0].Selected = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resource.ErrorCreateDatabase + "\n" + ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Closes the form and changes nothing else.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Adds the double-clicked object to the frmMembers grid after the scope and duplicate
        /// checks below, then confirms with a message.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            int groupType = 0;
            // Rows that are not groups have an empty groupType cell, so groupType stays 0, the
            // scope stays empty and none of the scope rules below apply.
            if (Convert.ToString(dataGridView1.CurrentRow.Cells["groupType"].Value) != "")
            {
                groupType = (int)dataGridView1.CurrentRow.Cells["groupType"].Value;
            }
            string groupScope = "";
            if ((groupType & 2) > 0) { groupScope = "Global"; }
            else if ((groupType & 4) > 0) { groupScope = "Local"; }
            else if ((groupType & 8) > 0) { groupScope = "Universal"; }
            // If the group being edited is Global, Local and Global members are refused; if it is
            // Universal, Local members are refused. For example, when Universal is checked, a
            // candidate with groupType 4 is Local and gets the warning.
            if ((Basis.frmnameGrp as frmEditGroup).Global.Checked && groupScope == "Local")
            {
                MessageBox.Show(Resource.HintLocGrpNotAllowed, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if ((Basis.frmnameGrp as frmEditGroup).Universal.Checked && groupScope == "Local")
            {
                MessageBox.Show(Resource.HintLocGrpNotAllowed, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if ((Basis.frmnameGrp as frmEditGroup).Global.Checked && groupScope == "Global")
            {
                MessageBox.Show(Resource.HintGblGrpNotAllowed, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string cn = "";

            cn = (string)dataGridView1.CurrentRow.Cells["CName"].Value;
            string canonical = (string)dataGridView1.CurrentRow.Cells["canonicalName"].Value;

            //  Get distinguishedName
            string dn = (string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
            //  remove escape chars
            dn = dn.Replace("\\/", "/");
            dn = dn.Replace("\\\\/", "/");
            // N is written into the fifth cell of the new member row, between the distinguished
            // name and the object class.
            string del = "N";

            //  Get ObjectClass
            string objectClass = (string)dataGridView1.CurrentRow.Cells["objectclass"].Value;

            // The unescaped dn is compared with every member row's distinguishedName1 text, so an
            // entry shown as CN=A\/B matches an existing member stored as CN=A/B.
            int num = (Basis.frmname as frmMembers).dataGridView1.Rows.Count;
            int i;
            for (i = 0; i < num; i++)
            {
                if (dn == (Basis.frmname as frmMembers).dataGridView1.Rows[i].Cells["distinguishedName1"].FormattedValue.ToString())
                {
                    MessageBox.Show(Resource.HintAlreadyMemberOfGroup, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            (Basis.frmname as frmMembers).dataGridView1.Rows.Add("", cn, canonical, dn, del, objectClass);
            (Basis.frmname as frmMembers).übernehmen.Enabled = true;

            // The confirmation shows the added object's name after the GroupAddMember text.
            frmMessage frm1 = new frmMessage(Resource.CapGroup, Resource.GroupAddMember + cn);
            frm1.ShowDialog();
        }

        /// <summary>
        /// OKB is set first so that AddMulti_Click skips already-present rows without warning, and
        /// the form closes after the selected rows have been added.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            OKB = true;
            AddMulti_Click(sender, e);
            Close();
        }

        private void frmSelectMember_Shown(object sender, EventArgs e)
        {
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
            }
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmSucheNew form = new frmSucheNew(this, "dataGridView1",false);
            form.ShowDialog();

        }

        /// <summary>
        /// Scans the rows from the top and stops at the first whose column 1 (the name) starts with
        /// suchtext, ignoring case through ToUpper; "mü" matches "Müller". On a match it moves the
        /// current cell to that row's icon cell and returns true; with no match it focuses the grid
        /// and returns false.
        /// </summary>
        public bool SeekClick(string suchtext)
        {

            // nach dem Text suchen
            // bestehende Sortierung merken

            DataGridViewColumn alt = dataGridView1.SortedColumn;


            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (dataGridView1.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];

                    return true;
                }

            }


            dataGridView1.Select();
            return false;

        }

        private void displayName_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only cells in the icon column of data rows are set; the header row has index -1 and is
        /// skipped.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
                int uac = 0;
                string objc;
                if (dataGridView1[3,e.RowIndex].Value != null)
                {
                }
                // Column 3 is the objectClass column, and it decides which icon the row shows.
                objc = (string)dataGridView1[3, e.RowIndex].Value;
                // Rows with no object class get the generic object icon.
                if (objc == null)
                {
                    e.Value = Basis.objectico;
                    return;
                }

                const int SCRIPT = 2;

                //objectclass
                switch (objc)
                {
                    case "user":
                        if ((uac & SCRIPT) > 0) { e.Value = Basis.Disuser; }
                        else { e.Value = Basis.Person; }
                        break;
                    case "group":
                        e.Value = Basis.Group;
                        break;
                    case "contact":
                        e.Value = Basis.Contact;
                        break;
                    case "organizationalUnit":
                        e.Value = Basis.Orgunit;
                        break;
                    default:
                        e.Value = Basis.objectico;
                        break;
                }
            }
        }

        /// <summary>
        /// Closes without adding anything more; rows already added by double-click stay in the
        /// frmMembers grid.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void frmSelectMember_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form the same way as the cancel button.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
        }

        /// <summary>
        /// The tree dialog returns its chosen path in its Tag, and a null Tag leaves the view
        /// unchanged. Otherwise the shared table is shown only for rows whose DNBase ends with that
        /// path.
        /// </summary>
        private void TreeSelect_Click(object sender, EventArgs e)
        {
            frmSelDNASE oaw = new frmSelDNASE(this);
            oaw.ShowDialog();
            if (oaw.Tag != null)
            {
                DataView ADOv = new DataView(Basis.ds1.ADO);
                string AMN = oaw.Tag.ToString();
                ADOv.Sort = "Name";
                // Single quotes are doubled so the path stays one string literal in the filter;
                // OU=O'Neil becomes OU=O''Neil.
                ADOv.RowFilter = "(objectclass='user' OR objectclass='contact' OR objectclass='group') AND DNBase like  '%" + AMN.Replace("'", "''") + "'";
                // Clearing DataSource first makes the grid rebind to the new view instead of
                // keeping its old binding.
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = ADOv;

                dn.Text = AMN + " " + ADOv.Count;
            };
        }
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked for in the web application's physical root folder.
            string RootPath = HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Help.ShowHelp(this, RootPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception exe)
            {
                // The inner exception, if there is one, is shown instead of its wrapper.
                MessageBox.Show((exe.InnerException ?? exe).ToString());
            }
        }

        /// <summary>
        /// Applies the same scope and duplicate checks as the double-click to every selected row. A
        /// refused row is skipped with a warning that starts with its name, and the remaining rows
        /// are still processed.
        /// </summary>
        private void AddMulti_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow gvr in dataGridView1.SelectedRows)
            {
                int groupType = 0;
                string groupScope = "";
                // An empty groupType cell marks a row that is not a group, so its scope stays
                // empty and none of the scope rules below apply.
                if (Convert.ToString(gvr.Cells["groupType"].Value) != "")
                {
                    groupType = (int)gvr.Cells["groupType"].Value;
                    if ((groupType & 2) > 0) { groupScope = "Global"; }
                    else if ((groupType & 4) > 0) { groupScope = "Local"; }
                    else if ((groupType & 8) > 0) { groupScope = "Universal"; }
                }
                string cnn = (string)gvr.Cells["CName"].Value;
                if ((Basis.frmnameGrp as frmEditGroup).Global.Checked && groupScope == "Local")
                {
                    MessageBox.Show(cnn + "\n" + Resource.HintLocGrpNotAllowed, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                else if ((Basis.frmnameGrp as frmEditGroup).Universal.Checked && groupScope == "Local")
                {
                    MessageBox.Show(cnn + "\n" + Resource.HintLocGrpNotAllowed, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                else if ((Basis.frmnameGrp as frmEditGroup).Global.Checked && groupScope == "Global")
                {
                    MessageBox.Show(cnn + "\n" + Resource.HintGblGrpNotAllowed, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    continue;
                }
                string canonical ="";
                string cn ;
                cn = (string)gvr.Cells["CName"].Value;
                canonical = (string)gvr.Cells["canonicalName"].Value;
                //  Get distinguishedName
                string dn = (string)gvr.Cells["distinguishedName"].Value;
                //  remove escape chars
                dn = dn.Replace("\\/", "/");
                dn = dn.Replace("\\\\/", "/");
                string del = "N";

                //  Get ObjectClass
                string objectClass = (string)gvr.Cells["objectclass"].Value;

                int num = (Basis.frmname as frmMembers).dataGridView1.Rows.Count;
                int i;
                // doit records a match in the frmMembers grid; the continue inside the loop only
                // moves on to the next member row, and the check after the loop is what skips
                // adding the duplicate.
                bool doit = false;
                for (i = 0; i < num; i++)
                {
                    if (dn == (Basis.frmname as frmMembers).dataGridView1.Rows[i].Cells["distinguishedName1"].FormattedValue.ToString())
                    {
                        if (!OKB)
                        {
                            MessageBox.Show(cnn + "\n" + Resource.HintAlreadyMemberOfGroup, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        doit = true;
                        continue;
                    }
                }
                if (doit) {
                    continue;
                }

                (Basis.frmname as frmMembers).dataGridView1.Rows.Add("", cn, canonical, dn, del, objectClass);
                (Basis.frmname as frmMembers).übernehmen.Enabled = true;
            }
            // The summary message appears whenever rows were selected, even if every one of them
            // was skipped.
            if (dataGridView1.SelectedRows.Count > 0) {
                frmMessage frm1 = new frmMessage(Resource.CapGroup, Resource.HintGroupMembers);
                frm1.ShowDialog();
            }
            // Clearing the selection means a later OK click does not run the same rows through
            // again.
            dataGridView1.ClearSelection();
        }
        /// <summary>
        /// Re-filters the shared table to rows whose DNBase ends with the chosen path and shows the
        /// match count, for example "OU=Sales,DC=x   Objects:12".
        /// </summary>
        private void pathCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

            Basisldap = pathCombo.SelectedItem.ToString();
            dn.Text = Basisldap;
            if (Basisldap != null)
            {
                DataView ADOv = new DataView(Basis.ds1.ADO);
                string AMN = Basisldap;
                ADOv.Sort = "Name";
                ADOv.RowFilter = "(objectclass='user' OR objectclass='contact' OR objectclass='group') AND DNBase like  '%" + AMN.Replace("'", "''") + "'";
                dataGridView1.DataSource = null;
                dataGridView1.DataSource = ADOv;

                dn.Text = AMN + "   Objects:" + ADOv.Count;
            };
        }

        /// <summary>
        /// Opens the search dialog for this grid; it receives this form and the grid's name.
        /// </summary>
        private void Seek_Click(object sender, EventArgs e)
        {
            frmSucheNew form = new frmSucheNew(this, "dataGridView1", false);
            form.ShowDialog();
        }
   }
}
