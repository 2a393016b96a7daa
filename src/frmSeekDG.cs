/*
 * Lists the results of a directory search in a grid and lets the user act on the objects shown.
 * The form is built with an LDAP filter. On load it clears the shared Basis.ds2.ADO table, binds
 * the grid to that table and fills it through GetAllObj, which walks the search results under the
 * root returned by cyleZo.DireGC and adds one row per object. CellFormatting turns each row's
 * objectclass, useraccountcontrol, groupType and msexchRecipientTypeDetails into the icon shown in
 * the first column. The context-menu handlers read the distinguishedName and objectclass cells of
 * the current or selected rows, check a Basis permission flag for most actions, and then open
 * another form or change the object through DirectoryEntry. Disable, enable, unlock and delete log
 * through cyleZo.logchange after committing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Gizmox.WebGUI.Forms;
using System.ComponentModel;
using System.Data;
using Gizmox.WebGUI.Common;
using System.Drawing;
using System.DirectoryServices;
using System.Management.Automation;
using Windowsapplication3;
using Gizmox.WebGUI.Common.Resources;
using System.Security.Principal;
using System.Web;
using System.Management;
using System.Xml.Schema;
using Microsoft.Exchange.WebServices.Data;

namespace WindowsApplication3
{
    /// <summary>
    /// Search-result window. Rows live in the shared Basis.ds2.ADO table, not in the designer's
    /// dataSet1, so other code that reads that table sees what this form loaded.
    /// </summary>
    public class frmSeekDG : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        /// <summary>
        /// Public so other code can reach the grid; handlers fetch its cells by column name, so
        /// renaming a column breaks those string lookups.
        /// </summary>
        public DataGridView dataGridView1;
        private StatusStrip statusStrip1;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn DisplayName;
        private DataGridViewTextBoxColumn surName;
        private DataGridViewTextBoxColumn givenName;
        private DataGridViewTextBoxColumn company;
        private DataGridViewTextBoxColumn streetAddress;
        private DataGridViewTextBoxColumn telephoneNumber;
        private DataGridViewTextBoxColumn samAccountname;
        private DataGridViewTextBoxColumn mail;
        private DataGridViewTextBoxColumn mailNickname;
        private DataGridViewTextBoxColumn objectClass;
        private DataGridViewTextBoxColumn UserAccountControl;
        private DataGridViewTextBoxColumn distinguishedName;
        private DataGridViewTextBoxColumn groupType;
        private DataGridViewTextBoxColumn DNBase;
        private DataGridViewTextBoxColumn msexchRecipientTypeDetails;
        private BindingSource aDOBindingSource;
        private Windowsapplication3.DataSet1 dataSet1;
        private BindingSource dataSet1BindingSource;
        private BindingSource dataSet1BindingSource1;
        private BindingSource dataSet1BindingSource2;
        /// <summary>
        /// Its DoWork runs GetAllObj(false), and CancelQuery sets its cancellation flag, which
        /// GetAllObj checks once per search result.
        /// </summary>
        public BackgroundWorker bgWorker1;
        private Gizmox.WebGUI.Forms.Timer timer1;
        public ContextMenuStrip Optionen;
        private ToolStripMenuItem Bearbeiten;
        private ToolStripMenuItem Passwort;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem Disablen;
        private ToolStripMenuItem entsperren;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem Kopieren;
        private ToolStripMenuItem umbenennen;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem Löschen;
        private ToolStripStatusLabel Query;
        private ToolStripStatusLabel Count;
        /// <summary>
        /// Both timers are started on load and stopped by timer1_Tick or by the worker's completion
        /// handler; timer2's own Tick handler is empty.
        /// </summary>
        public Gizmox.WebGUI.Forms.Timer timer2;
        private ToolStripMenuItem massenänderungToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        /// <summary>
        /// Grid column index 0 and not data bound; its value is supplied only by
        /// dataGridView1_CellFormatting.
        /// </summary>
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn displayNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn surNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn givenNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn companyDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn streetAddressDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn telephoneNumberDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mailnicknameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn mailDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn sAMAccountNameDataGridViewTextBoxColumn;
        /// <summary>
        /// Handlers look up objectclass1, useraccountcontrol1 and distinguishedName1 by their Name
        /// strings, so these names must match the lookups.
        /// </summary>
        private DataGridViewTextBoxColumn objectclass1;
        private DataGridViewTextBoxColumn useraccountcontrol1;
        private DataGridViewTextBoxColumn distinguishedName1;
        private DataGridViewTextBoxColumn canonicalNameDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn dNBase1;
        private DataGridViewTextBoxColumn groupType1;
        private DataGridViewTextBoxColumn msexchRecipientTypeDetails1;
        private ToolStripButton CancelQuery;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripStatusLabel Objects;
        private ToolStripButton toolStripHelpB;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// DataView over Basis.ds2.ADO, created in frmSeekDG_Load.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// LDAP filter given to the constructor; it serves as the search filter and as the
        /// status-strip text.
        /// </summary>
        private string seekquery;
        private Bitmap Person;
        private Bitmap Group;
        private Bitmap Contact;
        private Bitmap Orgunit;
        private Bitmap objectico;
        private Bitmap Disuser;
        private Bitmap Person1;
        private Bitmap GroupL;
        private Bitmap GroupG;
        private Bitmap GroupU;
        private Bitmap DynDL;
        private Bitmap Computer;

        /// <summary>
        /// InitializeComponent runs first, and seekquery is stored before Load fires, which reads
        /// it.
        /// </summary>
        public frmSeekDG(string query)
        {
            InitializeComponent();
            seekquery = query;
        }
        /// <summary>
        /// Fills Basis.ds2.ADO from the directory. With refresh false it does nothing if the table
        /// already holds rows; with refresh true it clears the table first. It can stop early when
        /// the background worker is asked to cancel.
        /// </summary>
        private void GetAllObj(bool refresh)
        {
            // hole alle Objekte in Domäne und gebe me in die DataGridView
            DirectoryEntry searchRoot = cyleZo.DireGC(Session["Basis_selldap"].ToString());
            DirectorySearcher search = new DirectorySearcher();
            search.SearchRoot = searchRoot;
            // A PageSize above zero makes the searcher request paged results, so large directories
            // are returned in pages of 1000 rather than cut off at the server's size limit.
            search.Asynchronous = true;
            search.SearchScope = SearchScope.Subtree;
            search.PageSize = 1000;
            search.CacheResults = false;
            // This test comes after the searcher is configured, so an early return still leaves
            // the settings above built but unused.
            if ((Basis.ds2.ADO.Rows.Count > 0) & (refresh == false))
            {
                return;
            }
            search.PropertiesToLoad.Clear();
            if (!(bool)Session["Basis_ShowComputer"])
            {
                search.Filter = "(&(|(objectClass=person)(objectClass=group)(objectClass=msExchDynamicDistributionList)(objectClass=organizationalUnit))(!objectClass=computer))";
            }
            else
            {
                search.Filter = "(|(objectClass=person)(objectClass=group)(objectClass=msExchDynamicDistributionList)(objectClass=organizationalUnit)(objectClass=computer))";
            }
            // The query given to the constructor is assigned last, so it is the filter the search
            // actually runs with.
            search.Filter = seekquery;

            // Only these attributes are fetched. Any attribute read below that is missing from
            // this list comes back with Count 0 and is treated as empty.
            search.PropertiesToLoad.Add("displayName");
            search.PropertiesToLoad.Add("Name");
            search.PropertiesToLoad.Add("givenName");
            search.PropertiesToLoad.Add("sn");
            search.PropertiesToLoad.Add("sAMACCOUNTname");
            search.PropertiesToLoad.Add("objectclass");
            search.PropertiesToLoad.Add("distinguishedName");
            search.PropertiesToLoad.Add("mail");
            search.PropertiesToLoad.Add("mailNickname");
            search.PropertiesToLoad.Add("useraccountcontrol");
            search.PropertiesToLoad.Add("Company");
            search.PropertiesToLoad.Add("telephoneNumber");
            search.PropertiesToLoad.Add("streetAddress");
            search.PropertiesToLoad.Add("canonicalName");
            search.PropertiesToLoad.Add("groupType");
            search.PropertiesToLoad.Add("msexchRecipientTypeDetails");

            int i = 0;
            if (refresh)
            {
                // Clearing happens before the loop, so a refreshing search rebuilds the table from
                // scratch instead of adding duplicates.
                Basis.ds2.ADO.Clear();
            }
            foreach (SearchResult searchResult in search.FindAll())
            {
                // Cancellation is checked between results. Rows already added stay in the table
                // when the loop breaks.
                if (bgWorker1.CancellationPending)
                {
                    break;
                }
                i++;
                DataRow dr = Basis.ds2.ADO.NewRow();
                // Names ending in "$" are skipped, e.g. "PC01$". The counter has already been
                // incremented, and the new row is dropped without being added.
                if (searchResult.Properties["Name"][0].ToString().EndsWith("$"))
                {
                    continue;
                }
                if (searchResult.Properties["givenName"].Count > 0)
                {
                    dr["givenName"] = (string)searchResult.Properties["givenName"][0];
                }
                // Name is indexed with [0] without a count check, so the code expects every result
                // to carry it; the same holds for distinguishedName below.
                dr["Name"] = searchResult.Properties["Name"][0].ToString();
                if (searchResult.Properties["samaccountname"].Count > 0)
                {
                    dr["sAMAccountName"] = (string)searchResult.Properties["sAMAccountName"][0];
                }
                else
                {
                    dr["sAMAccountName"] = "";
                }
                if (searchResult.Properties["displayName"].Count > 0)
                {
                    dr["displayName"] = (string)searchResult.Properties["displayName"][0];
                }
                string localdistinguishedName = searchResult.Properties["distinguishedName"][0].ToString();
                // Each "/" becomes "\/" before the DN is stored, so stored DNs can be put into an
                // ADsPath, where a bare slash is read as a path separator.
                localdistinguishedName = localdistinguishedName.Replace("/", "\\/");
                dr["distinguishedName"] = localdistinguishedName;
                int dnPos = 0;
                int dnTemp = 0;
                // Finds the comma that ends the object's own RDN, skipping an escaped "\,". For
                // "CN=Doe\, John,OU=Staff,DC=x", dnPos is 7 and dnTemp is 6, so the search
                // restarts at 8 and finds the comma after "John". DNBase is then "ou=staff,dc=x".
                // With no escaped comma, dnTemp is -1, and the search from index 1 finds the same
                // first comma.
                dnPos = localdistinguishedName.IndexOf(",");
                dnTemp = localdistinguishedName.IndexOf("\\,");
                if (dnTemp < dnPos)
                {
                    dnPos = localdistinguishedName.IndexOf(",", dnTemp + 2);
                }
                // DNBase is the parent path in lower case; the rename dialogs receive it from the
                // DNBase1 cell.
                dr["DNBase"] = localdistinguishedName.Substring((dnPos + 1)).ToLower();
                string localobjectclass = "";
                if (searchResult.Properties["objectclass"].Count > 0)
                {
                    // Stores the last objectclass value, the one the switch in CellFormatting and
                    // the menu handlers compare against "user", "group" and so on.
                    dr["objectclass"] = (string)searchResult.Properties["objectclass"][searchResult.Properties["objectclass"].Count - 1];
                    localobjectclass = "user";
                }
                // localobjectclass is set whenever objectclass has a value, so
                // msexchRecipientTypeDetails is read for every such row, not only for users.
                if (localobjectclass == "user")
                {
                    if (searchResult.Properties["msexchRecipientTypeDetails"].Count != 0)
                    {
                        // The attribute arrives as Int64. Convert.ToInt32 throws OverflowException
                        // if the value is outside the int range.
                        Int64 localtest = (Int64)searchResult.Properties["msexchRecipientTypeDetails"][0];
                        int localtest1 = Convert.ToInt32(localtest);
                        dr["msexchRecipientTypeDetails"] = Convert.ToInt32(localtest);
                    }
                }
                if (searchResult.Properties["sn"].Count > 0)
                {
                    dr["surName"] = (string)searchResult.Properties["sn"][0];
                }
                if (searchResult.Properties["company"].Count > 0)
                {
                    dr["company"] = (string)searchResult.Properties["company"][0];
                }
                if (searchResult.Properties["canonicalName"].Count > 0)
                {
                    dr["canonicalName"] = (string)searchResult.Properties["canonicalName"][0];
                }
                if (searchResult.Properties["mail"].Count > 0)
                {
                    dr["mail"] = (string)searchResult.Properties["mail"][0];
                }
                if (searchResult.Properties["mailNickname"].Count > 0)
                {
                    dr["mailNickname"] = (string)searchResult.Properties["mailNickname"][0];
                }
                if (searchResult.Properties["streetAddress"].Count > 0)
                {
                    dr["streetAddress"] = (string)searchResult.Properties["streetAddress"][0];
                }
                if (searchResult.Properties["telephoneNumber"].Count > 0)
                {
                    dr["telephoneNumber"] = (string)searchResult.Properties["telephoneNumber"][0];
                }
                if (searchResult.Properties["useraccountcontrol"].Count > 0)
                {
                    // Missing values are stored as 0, which lets the later (int) casts on
                    // useraccountcontrol1 in CellFormatting and Optionen_Opening succeed for
                    // groups, OUs and contacts.
                    dr["useraccountcontrol"] = (int)searchResult.Properties["useraccountcontrol"][0];
                }
                else
                {
                    dr["useraccountcontrol"] = 0;
                }
                if (searchResult.Properties["groupType"].Count > 0)
                {
                    // groupType is likewise 0 when absent; the bit tests in CellFormatting and
                    // DelDG1 then see no flags.
                    dr["groupType"] = (int)searchResult.Properties["groupType"][0];
                }
                else
                {
                    dr["groupType"] = 0;
                }
                Basis.ds2.ADO.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Container for the binding sources, context menu and timers created in
        /// InitializeComponent; Dispose releases them through it.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Runs the search synchronously while the form loads, then sorts and counts. The timers
        /// only report progress if the background worker is busy.
        /// </summary>
        private void frmSeekDG_Load(object sender, EventArgs e)
        {
            Query.Text = seekquery;
            // Clearing first makes GetAllObj(false) go past its "already has rows" test, so a
            // fresh search always runs here.
            Basis.ds2.ADO.Clear();
            dv = new DataView(Basis.ds2.ADO);
            // Replaces the designer binding to dataSet1BindingSource; the grid shows the shared
            // table from here on.
            dataGridView1.DataSource = Basis.ds2.ADO;
            timer1.Start();
            timer2.Start();
            GetAllObj(false);

            // Sorts by the Name column ascending once the rows are in.
            dataGridView1.Sort(this.Name1, ListSortDirection.Ascending);
            Count.Text = Windowsapplication3.Resource.Count + dataGridView1.RowCount;
            if (dataGridView1.RowCount == 0)
            {
                MessageBox.Show(Resource.HintnoObject, Resource.Information);
            }
        }

        /// <summary>
        /// Background path for the same load; with refresh false it returns at once if the table
        /// already has rows.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            GetAllObj(false);
        }

        private void OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// When the worker finishes, it redraws, shows the final count and query, and stops both
        /// timers. An empty result shows a hint and closes the form.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (dataGridView1.RowCount != 0)
            {
                dataGridView1.Refresh();
            }
            dataGridView1.ScrollBars = ScrollBars.Both;
            // Each "&" is doubled so the label shows it literally instead of reading it as a
            // mnemonic marker.
            Query.Text = seekquery.Replace("&", "&&");
            Count.Text = "Objects:" + dataGridView1.RowCount + "  ";

            timer1.Stop();
            timer2.Stop();
            if (dataGridView1.RowCount == 0)
            {
                MessageBox.Show(Resource.HintnoObject, Resource.Information);
                Close();
            }
        }

        /// <summary>
        /// Fires every 10 000 ms. While the worker is busy it redraws the grid and updates the
        /// running count; once the worker is idle it writes the final count and stops both timers.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (bgWorker1.IsBusy)
            {
                dataGridView1.Refresh();
                Count.Text = "Objects:" + dataGridView1.RowCount + "  ";
            }
            else
            {
                Count.Text = "Objects:" + dataGridView1.RowCount + "  ";
                timer1.Stop();
                timer2.Stop();
            }
        }

        /// <summary>
        /// Supplies the icon for column 0 (Icon1) of each data row; header rows (RowIndex -1) are
        /// left alone.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 0) & (e.RowIndex >= 0))
            {
                int localuacui = 0;
                string localobjecktclassui = (string)dataGridView1["objectclass1", e.RowIndex].Value;
                // Column index 12 is useraccountcontrol1 in the designer's column order.
                // localuacui stays 0 when the value is absent.
                if ((dataGridView1[12, e.RowIndex].Value != null) & (dataGridView1["useraccountcontrol1", e.RowIndex].Value != null))
                {
                    localuacui = (int)dataGridView1["useraccountcontrol1", e.RowIndex].Value;
                }
                if (localobjecktclassui == null)
                {
                    e.Value = Basis.objectico;
                    return;
                }
                // Bit 2 of useraccountcontrol marks a disabled account, e.g. 514 & 2 = 2 gives the
                // disabled icon, while 512 & 2 = 0 gives the normal one.
                int UF_ACCOUNTDISABLE = 0x00002;
                switch (localobjecktclassui)
                {
                    case "user":
                        // An empty cell holds DBNull, which is not null but whose ToString is "",
                        // so both tests are needed before the (int) cast.
                        if ((dataGridView1["msexchRecipientTypeDetails1", e.RowIndex].Value != null) & (dataGridView1["msexchRecipientTypeDetails1", e.RowIndex].Value.ToString() != ""))
                        {
                            int localmsexchRecipientTypeDetails1 = (int)dataGridView1["msexchRecipientTypeDetails1", e.RowIndex].Value;
                            if (localmsexchRecipientTypeDetails1 == 16)
                            {
                                e.Value = Basis.Room;
                                // This break leaves the whole switch, so a matched recipient type
                                // (16, 32, 1 or 4) decides the icon and the disabled check below
                                // is skipped.
                                break;
                            }
                            if (localmsexchRecipientTypeDetails1 == 32)
                            {
                                e.Value = Basis.Equio2;
                                break;
                            }
                            if (localmsexchRecipientTypeDetails1 == 1)
                            {
                                e.Value = Basis.MBUser;
                                break;
                            }
                            if (localmsexchRecipientTypeDetails1 == 4)
                            {
                                e.Value = Basis.Shared;
                                break;
                            }
                        }
                        if ((localuacui & UF_ACCOUNTDISABLE) > 0)
                        {
                            e.Value = Basis.Disuser;
                        }
                        else
                        {
                            e.Value = Basis.Person;
                        }
                        break;
                    case "group":
                        // For groups, bit 1 picks the GroupL icon first. Otherwise bits 2, 4 and 8
                        // pick GroupG, GroupL and GroupU in that order. For example, groupType
                        // -2147483646 has bit 1 clear and bit 2 set, so it shows GroupG. A value
                        // with none of these bits leaves the cell's value unchanged.
                        if ((dataGridView1["groupType1", e.RowIndex].Value != null) & (dataGridView1["groupType1", e.RowIndex].Value != ""))
                        {
                            int localgrouptype = (int)dataGridView1["groupType1", e.RowIndex].Value;
                            if ((localgrouptype & 1) == 1)
                            {
                                e.Value = Basis.GroupL;

                            }
                            else
                            {
                                if ((localgrouptype & 2) > 0)
                                {
                                    e.Value = Basis.GroupG;
                                }
                                else if ((localgrouptype & 4) > 0)
                                {
                                    e.Value = Basis.GroupL;
                                }
                                else if ((localgrouptype & 8) > 0)
                                {
                                    e.Value = Basis.GroupU;
                                }
                            }
                        }
                        else
                        {
                            e.Value = Basis.Group;
                        }
                        break;
                    case "contact":
                        e.Value = Basis.Contact;
                        break;
                    case "organizationalUnit":
                        e.Value = Basis.Orgunit;
                        break;
                    case "computer":
                        e.Value = Basis.Computer;
                        break;
                    case "msExchDynamicDistributionList":
                        e.Value = Basis.DynDL;
                        break;
                    default:
                        e.Value = Basis.objectico;
                        break;
                }
            }
        }

        /// <summary>
        /// Enables every item first, then narrows them. An empty grid closes the menu. A multi-row
        /// selection disables the single-object actions. A non-user row loses the user-only ones.
        /// For a user, the Disablen caption follows bit 2 of the account flags.
        /// </summary>
        private void Optionen_Opening(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            Bearbeiten.Enabled = true;
            Disablen.Enabled = true;
            Kopieren.Enabled = true;
            entsperren.Enabled = true;
            Passwort.Enabled = true;
            umbenennen.Enabled = true;

            if (dataGridView1.RowCount == 0)
            {
                Optionen.Close();
            }
            else if (dataGridView1.SelectedRows.Count > 1)
            {
                Bearbeiten.Enabled = false;
                Disablen.Enabled = false;
                Kopieren.Enabled = false;
                entsperren.Enabled = false;
                Passwort.Enabled = false;
                umbenennen.Enabled = false;
            }
            else
            {
                // The cast relies on GetAllObj always storing a number in useraccountcontrol, with
                // 0 as the default.
                int localuacui = (int)dataGridView1.CurrentRow.Cells["useraccountcontrol1"].Value;
                string localobjectclass = (string)dataGridView1.CurrentRow.Cells["objectclass1"].Value;
                if (localobjectclass != "user")
                {
                    Disablen.Enabled = false;
                    Disablen.Text = "Disable";
                    Kopieren.Enabled = false;
                    entsperren.Enabled = false;
                    Passwort.Enabled = false;
                }
                else
                {
                    entsperren.Enabled = true;
                    // A disabled account (bit 2 set) offers the enable text; otherwise the disable
                    // text is shown.
                    if ((localuacui & 2) > 0)
                    {
                        Disablen.Text = Resource.AccountEn;
                    }
                    else
                    {
                        Disablen.Text = Resource.AccountDis;
                    }
                }
            }
        }

        /// <summary>
        /// Opens frmNewPwd for the current row's DN, but only if Basis.userPWD allows password
        /// changes. The row-count guard keeps CurrentRow from being read on an empty grid.
        /// </summary>
        private void Passwort_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            if (!Basis.userPWD)
            {
                MessageBox.Show(Resource.ErrorNotAuthorized, Resource.ErrorCaption);
                return;
            }
            string localdistinguseshedName = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            frmNewPwd F82 = new frmNewPwd(localdistinguseshedName);
            F82.ShowDialog();
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Passes the current row's DN and object class to cyleZo.frmOpen, which chooses what to
        /// open.
        /// </summary>
        private void Bearbeiten_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            string localdistinguseshedName = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            string localobjecktclassui = (string)dataGridView1.CurrentRow.Cells["objectclass1"].Value;
            cyleZo.frmOpen(localdistinguseshedName, localobjecktclassui);
        }

        /// <summary>
        /// Same lookup as Bearbeiten_Click, triggered by double-clicking a row.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string localdistinguseshedName = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            string localobjecktclassui = (string)dataGridView1.CurrentRow.Cells["objectclass1"].Value;
            cyleZo.frmOpen(localdistinguseshedName, localobjecktclassui);
        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Renames users, groups and contacts, each behind its own Basis edit flag, by opening the
        /// matching rename dialog with the DN and the lower-cased parent path. Other object classes
        /// do nothing.
        /// </summary>
        private void umbenennenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            string localselecteddistinguishedName = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value; ;
            string localselecteddnbase = (string)dataGridView1.CurrentRow.Cells["DNBase1"].Value; ;
            string localobjectclass = (string)dataGridView1.CurrentRow.Cells["objectclass1"].Value;
            if (localobjectclass == "user")
            {
                if (!Basis.userEdit)
                {
                    MessageBox.Show(Resource.ErrorNotAuthorized, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DirectoryEntry myentry = cyleZo.Dire(localselecteddistinguishedName);

                frmReNameUser F50 = new frmReNameUser(localselecteddistinguishedName, localselecteddnbase);
                F50.ShowDialog();
            }
            if (localobjectclass == "group")
            {
                if (!Basis.groupEdit)
                {
                    MessageBox.Show(Resource.ErrorNotAuthorized, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DirectoryEntry myentry = cyleZo.Dire(localselecteddistinguishedName);
                frmRenameGroup F51 = new frmRenameGroup(localselecteddistinguishedName, localselecteddnbase);
                F51.ShowDialog();
            }
            if (localobjectclass == "contact")
            {
                if (!Basis.contactEdit)
                {
                    MessageBox.Show(Resource.ErrorNotAuthorized, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                DirectoryEntry myentry = cyleZo.Dire(localselecteddistinguishedName);
                frmRenameContact F52 = new frmRenameContact(localselecteddistinguishedName, localselecteddnbase);
                F52.ShowDialog();
            }
        }

        /// <summary>
        /// Toggles bit 2 of the user's useraccountcontrol on the directory object itself, not the
        /// grid value. Non-users return silently, and the built-in Administrator account is
        /// refused.
        /// </summary>
        private void Disablen_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            if (!Basis.userLock)
            {
                MessageBox.Show(Resource.ErrorNotAuthorized, Resource.ErrorCaption);
                return;
            }
            string localselecteddistinguishedName = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            string localobjectclass = (string)dataGridView1.CurrentRow.Cells["objectclass1"].Value;
            if (localobjectclass != "user")
            {
                return;
            }
            DirectoryEntry myentry = cyleZo.Dire(localselecteddistinguishedName);
            byte[] objectsid = new byte[28];
            // The binary objectSID is parsed from offset 0 so it can be compared with the
            // well-known account-administrator SID.
            objectsid = (byte[])myentry.Properties["objectSID"].Value;
            SecurityIdentifier sid = new SecurityIdentifier(objectsid, 0);
            if (sid.IsWellKnown(WellKnownSidType.AccountAdministratorSid))
            {
                MessageBox.Show(Resource.HintAdminDisable);
                return;
            }
            int localuac = (int)myentry.Properties["useraccountcontrol"].Value;
            // Disable path: 512 | 2 = 514. The enable branch subtracts 2 instead, so 514 becomes
            // 512; it is reached only when the bit is set, so the subtraction cannot clear another
            // flag.
            if ((localuac & 0x0002) == 0)
            {
                localuac = localuac | 0x0002;
                myentry.Properties["useraccountcontrol"].Value = localuac;
                try
                {
                    myentry.CommitChanges();
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(ex1.Message, Resource.ErrorCaption);
                    return;
                }
                // After a successful commit the entry goes to cyleZo.FillDS before the grid is
                // redrawn, then the change is logged as old value "false", new value "true".
                cyleZo.FillDS(myentry);
                dataGridView1.Refresh();
                MessageBox.Show(Resource.HintDeActivate, Resource.Information);
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)myentry.Properties["Name"].Value, (string)myentry.Properties["distinguishedName"].Value.ToString(), "account disabled", "false", "true", "", "user");
            }
            else
            {
                localuac = localuac - 0x0002;
                myentry.Properties["useraccountcontrol"].Value = localuac;
                try
                {
                    myentry.CommitChanges();
                }
                catch (Exception ex1)
                {
                    // A commit error whose message contains this code is shown as the HintNoPass
                    // hint instead of the raw message, and the account stays disabled.
                    if (ex1.Message.Contains("0x80072035"))
                    {
                        MessageBox.Show(Resource.HintNoPass, Resource.Information);
                        return;
                    }
                    MessageBox.Show(ex1.Message, Resource.ErrorCaption);
                    return;
                }
                cyleZo.FillDS(myentry);
                dataGridView1.Refresh();
                MessageBox.Show(Resource.HintActivate, Resource.Information);
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)myentry.Properties["Name"].Value, (string)myentry.Properties["distinguishedName"].Value.ToString(), "account enabled", "true", "false", "", "user");
            }
        }

        /// <summary>
        /// Unlocks the current row's account by writing 0 to LockOutTime. If the attribute has no
        /// value, it reports that the account is not locked and writes nothing.
        /// </summary>
        private void entsperrenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            if (!Basis.userLock)
            {
                MessageBox.Show(Resource.ErrorNotAuthorized, Resource.ErrorCaption);
                return;
            }
            string localselecteddistinguishedName = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            DirectoryEntry myentry = cyleZo.Dire(localselecteddistinguishedName);
            try
            {
                if (myentry.Properties["LockOutTime"].Value == null)
                {
                    MessageBox.Show(Resource.ErrorNotLocked, Resource.ErrorCaption);
                    return;
                }
                myentry.Properties["LockOutTime"].Value = 0;
                myentry.CommitChanges();
            }
            catch (Exception ex1)
            {
                // Any read or commit failure shows the full exception text and skips the success
                // message and the log entry.
                MessageBox.Show(ex1.ToString());
                return;
            }

            MessageBox.Show(Resource.HintLocked, Resource.Information);
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)myentry.Properties["Name"].Value, (string)myentry.Properties["distinguishedName"].Value.ToString(), "LockOutTime", "", "0", "account dislocked", "user");
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Collects the DNs of all selected rows and hands them to frmBulk; the current-row values
        /// read afterwards are not passed on.
        /// </summary>
        private void massenänderungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            ArrayList sid = new ArrayList();
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                sid.Add(row.Cells["distinguishedName1"].Value);
            }
            string localselecteddistinguishedName = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            string localobjectclass = (string)dataGridView1.CurrentRow.Cells["objectclass1"].Value;
            // verschieben/gruppenänderung etc for selected dg1.selectedrows
            frmBulk F4 = new frmBulk(sid);
            F4.ShowDialog();
        }

        private void Kopieren_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only confirms the deletion. The deletion itself is done by DelDG1, given as the dialog's
        /// close handler, which returns early when the answer is No. Without a loaded cache
        /// (Basis.GetCache false) nothing is offered.
        /// </summary>
        private void Löschen_Click(object sender, EventArgs e)
        {
            bool del = false;
            bool okdel = false;
            if (!Basis.GetCache)
            {
                MessageBox.Show(Resource.waitcache, Resource.Information);
                return;
            }
            // More than one selected row gets a single combined prompt; one row gets a prompt that
            // names its DN.
            if (dataGridView1.SelectedRows.Count > 1)
            {
                del = true;
            }
            if (del & !okdel)
            {
                DialogResult drd = MessageBox.Show(Resource.HintMultiDel, Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DelDG1);
                okdel = true;
                if (drd.ToString() == "No")
                {
                    return;
                }
            }
            else if (!del)
            {
                string localselecteddistinguishedName = (string)dataGridView1.SelectedRows[0].Cells["distinguishedName1"].Value;
                DialogResult dr = MessageBox.Show(Resource.DeleteObject + localselecteddistinguishedName, Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, DelDG1);
                if (dr.ToString() == "No")
                {
                    return;
                }
            }
        }

        /// <summary>
        /// Deletes each selected row's object in turn. Each row passes its own permission checks
        /// and its own Yes/No prompt, and a failure or refusal only skips that row.
        /// </summary>
        private void DelDG1(Object sender, EventArgs e)
        {
            bool del = false;
            if (((Form)sender).DialogResult == DialogResult.No)
            {
                return;
            }
            Optionen.Close();
            // The selection is copied first because rows are removed from the grid inside the
            // loop, which would otherwise change the collection being enumerated.
            foreach (DataGridViewRow row in new ArrayList(dataGridView1.SelectedRows))
            {
                int localgroupType = 0;
                string localdistinguishedName = (string)row.Cells["distinguishedName1"].Value;
                string localobjectclass = (string)row.Cells["objectclass1"].Value;
                if (localobjectclass == "group")
                {
                    if (!Basis.groupDel)
                    {
                        MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        continue;
                    }
                    if ((!(row.Cells["groupType1"].Value == null) | (row.Cells["groupType1"].Value).ToString() != ""))
                    {
                        localgroupType = (int)row.Cells["groupType1"].Value;
                    }
                    // Groups with bit 1 of groupType set are refused as built-in.
                    if ((localgroupType & 1) > 0)
                    {
                        MessageBox.Show(Resource.HintBuiltInDelete, Resource.Information);
                        continue;
                    }
                }
                if (localobjectclass == "contact")
                {
                    if (!Basis.contactDel)
                    {
                        MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        continue;
                    }
                }
                localdistinguishedName = (string)row.Cells["distinguishedName1"].Value;
                localobjectclass = (string)row.Cells["objectclass1"].Value;
                DialogResult dr = MessageBox.Show(Resource.DeleteObject + localdistinguishedName, Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dr.ToString() == "No")
                {
                    continue;
                }
                try
                {
                    DirectoryEntry myentry = cyleZo.Dire(localdistinguishedName);
                    bool critical = false;
                    // Objects flagged isCriticalSystemObject are never deleted here; a missing
                    // flag counts as false.
                    if (myentry.Properties["iscriticalSystemobject"].Value != null)
                    {
                        critical = (bool)myentry.Properties["iscriticalSystemobject"].Value;
                    }
                    else
                    {
                        critical = false;
                    }
                    if (critical)
                    {
                        MessageBox.Show(Resource.HintIsCritical, Resource.Information);
                        continue;
                    }
                    int localOCcount = myentry.Properties["objectclass"].Count;
                    if (localobjectclass == "organizationalUnit")
                    {
                        if (!Basis.ouDel)
                        {
                            MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            continue;
                        }
                    }
                    if (localobjectclass == "user")
                    {
                        if (!Basis.userDel)
                        {
                            MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            continue;
                        }
                        // The user's SID is compared with the built-in Administrators SID, and the
                        // row is skipped on a match.
                        byte[] objectsid = new byte[28];
                        objectsid = (byte[])myentry.Properties["objectSID"].Value;
                        SecurityIdentifier sid = new SecurityIdentifier(objectsid, 0);
                        if (sid.IsWellKnown(WellKnownSidType.BuiltinAdministratorsSid))
                        {
                            MessageBox.Show("wellknown  soll nicht");
                            continue;
                        }
                    }
                    // The last objectclass value and the name are read before deletion because the
                    // entry cannot be queried afterwards; both go into the log.
                    string localdelobjectclass = (string)myentry.Properties["objectclass"][localOCcount - 1];
                    string localdelCN = (string)myentry.Properties["Name"].Value;
                    int x = 0;
                    // Counts the children by enumerating them, and any child stops the deletion,
                    // so DeleteTree here only removes objects with no children.
                    foreach (DirectoryEntry child in myentry.Children)
                    {
                        x = x + 1;
                    }
                    if (x > 0)
                    {
                        MessageBox.Show(Resource.HintOUnotEmpty, Resource.Information);
                        continue;
                    }
                    myentry.DeleteTree();
                    myentry.CommitChanges();
                    myentry.Close();
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), localdelCN, localdistinguishedName, "",
                        "", "", localdelobjectclass + " deleted", localdelobjectclass);
                    // The row is removed from the grid only after the directory delete and the log
                    // succeed; the index check guards against a row that is already detached.
                    if (row.Index >= 0)
                    {
                        this.dataGridView1.Rows.RemoveAt(row.Index);
                    }
                    dataGridView1.Refresh();
                }
                catch (Exception ex1)
                {
                    MessageBox.Show(ex1.Message);
                }
            }
        }




        /// <summary>
        /// Only sets the worker's cancellation flag. GetAllObj stops at its next result, and the
        /// rows found so far remain.
        /// </summary>
        private void CancelQuery_Click(object sender, EventArgs e)
        {
            bgWorker1.CancelAsync();
            MessageBox.Show(Resource.HintSearchCancel, Resource.Information);
        }

        /// <summary>
        /// Opens ADOplus.chm from the web application's physical root; a failure shows the inner
        /// exception if there is one.
        /// </summary>
        private void toolStripHelpB_Click(object sender, EventArgs e)
        {
            string strHelpFileURL;
            strHelpFileURL = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, strHelpFileURL + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Disposes the container of designer components before the base form.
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
        /// Designer setup: a toolbar, a read-only full-row-select grid with 18 columns bound by
        /// DataPropertyName, the Optionen context menu, the status strip, the cancellable
        /// background worker, and two 10-second timers registered with the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSeekDG));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.CancelQuery = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripHelpB = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.dataGridView1 = new DataGridView();
            this.Icon1 = new DataGridViewImageColumn();
            this.Name1 = new DataGridViewTextBoxColumn();
            this.displayNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.surNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.givenNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.companyDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.streetAddressDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.telephoneNumberDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.mailnicknameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.mailDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.sAMAccountNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.objectclass1 = new DataGridViewTextBoxColumn();
            this.useraccountcontrol1 = new DataGridViewTextBoxColumn();
            this.distinguishedName1 = new DataGridViewTextBoxColumn();
            this.canonicalNameDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.dNBase1 = new DataGridViewTextBoxColumn();
            this.groupType1 = new DataGridViewTextBoxColumn();
            this.msexchRecipientTypeDetails1 = new DataGridViewTextBoxColumn();
            this.Optionen = new ContextMenuStrip(this.components);
            this.Bearbeiten = new ToolStripMenuItem();
            this.Passwort = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.Disablen = new ToolStripMenuItem();
            this.entsperren = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.massenänderungToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripMenuItem1 = new ToolStripSeparator();
            this.Kopieren = new ToolStripMenuItem();
            this.umbenennen = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.Löschen = new ToolStripMenuItem();
            this.dataSet1BindingSource = new BindingSource(this.components);
            this.dataSet1 = new Windowsapplication3.DataSet1();
            this.aDOBindingSource = new BindingSource(this.components);
            this.statusStrip1 = new StatusStrip();
            this.Objects = new ToolStripStatusLabel();
            this.Count = new ToolStripStatusLabel();
            this.Query = new ToolStripStatusLabel();
            this.bgWorker1 = new BackgroundWorker();
            this.CName = new DataGridViewTextBoxColumn();
            this.DisplayName = new DataGridViewTextBoxColumn();
            this.surName = new DataGridViewTextBoxColumn();
            this.givenName = new DataGridViewTextBoxColumn();
            this.company = new DataGridViewTextBoxColumn();
            this.streetAddress = new DataGridViewTextBoxColumn();
            this.telephoneNumber = new DataGridViewTextBoxColumn();
            this.samAccountname = new DataGridViewTextBoxColumn();
            this.mail = new DataGridViewTextBoxColumn();
            this.mailNickname = new DataGridViewTextBoxColumn();
            this.objectClass = new DataGridViewTextBoxColumn();
            this.UserAccountControl = new DataGridViewTextBoxColumn();
            this.distinguishedName = new DataGridViewTextBoxColumn();
            this.groupType = new DataGridViewTextBoxColumn();
            this.DNBase = new DataGridViewTextBoxColumn();
            this.msexchRecipientTypeDetails = new DataGridViewTextBoxColumn();
            this.dataSet1BindingSource1 = new BindingSource(this.components);
            this.dataSet1BindingSource2 = new BindingSource(this.components);
            this.timer1 = new Gizmox.WebGUI.Forms.Timer(this.components);
            this.timer2 = new Gizmox.WebGUI.Forms.Timer(this.components);
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.dataSet1BindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataSet1)).BeginInit();
            ((ISupportInitialize)(this.aDOBindingSource)).BeginInit();
            ((ISupportInitialize)(this.dataSet1BindingSource1)).BeginInit();
            ((ISupportInitialize)(this.dataSet1BindingSource2)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.OK,
                this.toolStripSeparator2,
                this.Abbrechen,
                this.toolStripSeparator,
                this.CancelQuery,
                this.toolStripSeparator1,
                this.toolStripHelpB,
                this.toolStripSeparator3});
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
            // CancelQuery
            // 
            this.CancelQuery.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.CancelQuery, "CancelQuery");
            this.CancelQuery.Name = "CancelQuery";
            this.CancelQuery.Click += new EventHandler(this.CancelQuery_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripHelpB
            // 
            this.toolStripHelpB.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripHelpB, "toolStripHelpB");
            this.toolStripHelpB.Name = "toolStripHelpB";
            this.toolStripHelpB.Click += new EventHandler(this.toolStripHelpB_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = Color.PapayaWhip;
            this.dataGridView1.BorderStyle = BorderStyle.FixedSingle;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.HotTrack;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Icon1,
                this.Name1,
                this.displayNameDataGridViewTextBoxColumn,
                this.surNameDataGridViewTextBoxColumn,
                this.givenNameDataGridViewTextBoxColumn,
                this.companyDataGridViewTextBoxColumn,
                this.streetAddressDataGridViewTextBoxColumn,
                this.telephoneNumberDataGridViewTextBoxColumn,
                this.mailnicknameDataGridViewTextBoxColumn,
                this.mailDataGridViewTextBoxColumn,
                this.sAMAccountNameDataGridViewTextBoxColumn,
                this.objectclass1,
                this.useraccountcontrol1,
                this.distinguishedName1,
                this.canonicalNameDataGridViewTextBoxColumn,
                this.dNBase1,
                this.groupType1,
                this.msexchRecipientTypeDetails1});
            this.dataGridView1.ContextMenuStrip = this.Optionen;
            this.dataGridView1.DataMember = "ADO";
            this.dataGridView1.DataSource = this.dataSet1BindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Location = new Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            this.Icon1.Resizable = DataGridViewTriState.False;
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "Name";
            this.Name1.FillWeight = 200F;
            resources.ApplyResources(this.Name1, "Name1");
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            // 
            // displayNameDataGridViewTextBoxColumn
            // 
            this.displayNameDataGridViewTextBoxColumn.DataPropertyName = "displayName";
            this.displayNameDataGridViewTextBoxColumn.FillWeight = 200F;
            resources.ApplyResources(this.displayNameDataGridViewTextBoxColumn, "displayNameDataGridViewTextBoxColumn");
            this.displayNameDataGridViewTextBoxColumn.Name = "displayNameDataGridViewTextBoxColumn";
            this.displayNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // surNameDataGridViewTextBoxColumn
            // 
            this.surNameDataGridViewTextBoxColumn.DataPropertyName = "surName";
            resources.ApplyResources(this.surNameDataGridViewTextBoxColumn, "surNameDataGridViewTextBoxColumn");
            this.surNameDataGridViewTextBoxColumn.Name = "surNameDataGridViewTextBoxColumn";
            this.surNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // givenNameDataGridViewTextBoxColumn
            // 
            this.givenNameDataGridViewTextBoxColumn.DataPropertyName = "givenName";
            resources.ApplyResources(this.givenNameDataGridViewTextBoxColumn, "givenNameDataGridViewTextBoxColumn");
            this.givenNameDataGridViewTextBoxColumn.Name = "givenNameDataGridViewTextBoxColumn";
            this.givenNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyDataGridViewTextBoxColumn
            // 
            this.companyDataGridViewTextBoxColumn.DataPropertyName = "company";
            resources.ApplyResources(this.companyDataGridViewTextBoxColumn, "companyDataGridViewTextBoxColumn");
            this.companyDataGridViewTextBoxColumn.Name = "companyDataGridViewTextBoxColumn";
            this.companyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // streetAddressDataGridViewTextBoxColumn
            // 
            this.streetAddressDataGridViewTextBoxColumn.DataPropertyName = "streetAddress";
            resources.ApplyResources(this.streetAddressDataGridViewTextBoxColumn, "streetAddressDataGridViewTextBoxColumn");
            this.streetAddressDataGridViewTextBoxColumn.Name = "streetAddressDataGridViewTextBoxColumn";
            this.streetAddressDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // telephoneNumberDataGridViewTextBoxColumn
            // 
            this.telephoneNumberDataGridViewTextBoxColumn.DataPropertyName = "telephoneNumber";
            resources.ApplyResources(this.telephoneNumberDataGridViewTextBoxColumn, "telephoneNumberDataGridViewTextBoxColumn");
            this.telephoneNumberDataGridViewTextBoxColumn.Name = "telephoneNumberDataGridViewTextBoxColumn";
            this.telephoneNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mailnicknameDataGridViewTextBoxColumn
            // 
            this.mailnicknameDataGridViewTextBoxColumn.DataPropertyName = "mailnickname";
            resources.ApplyResources(this.mailnicknameDataGridViewTextBoxColumn, "mailnicknameDataGridViewTextBoxColumn");
            this.mailnicknameDataGridViewTextBoxColumn.Name = "mailnicknameDataGridViewTextBoxColumn";
            this.mailnicknameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mailDataGridViewTextBoxColumn
            // 
            this.mailDataGridViewTextBoxColumn.DataPropertyName = "mail";
            resources.ApplyResources(this.mailDataGridViewTextBoxColumn, "mailDataGridViewTextBoxColumn");
            this.mailDataGridViewTextBoxColumn.Name = "mailDataGridViewTextBoxColumn";
            this.mailDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sAMAccountNameDataGridViewTextBoxColumn
            // 
            this.sAMAccountNameDataGridViewTextBoxColumn.DataPropertyName = "sAMAccountName";
            resources.ApplyResources(this.sAMAccountNameDataGridViewTextBoxColumn, "sAMAccountNameDataGridViewTextBoxColumn");
            this.sAMAccountNameDataGridViewTextBoxColumn.Name = "sAMAccountNameDataGridViewTextBoxColumn";
            this.sAMAccountNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // objectclass1
            // 
            this.objectclass1.DataPropertyName = "objectclass";
            resources.ApplyResources(this.objectclass1, "objectclass1");
            this.objectclass1.Name = "objectclass1";
            this.objectclass1.ReadOnly = true;
            // 
            // useraccountcontrol1
            // 
            this.useraccountcontrol1.DataPropertyName = "useraccountcontrol";
            resources.ApplyResources(this.useraccountcontrol1, "useraccountcontrol1");
            this.useraccountcontrol1.Name = "useraccountcontrol1";
            this.useraccountcontrol1.ReadOnly = true;
            // 
            // distinguishedName1
            // 
            this.distinguishedName1.DataPropertyName = "distinguishedName";
            resources.ApplyResources(this.distinguishedName1, "distinguishedName1");
            this.distinguishedName1.Name = "distinguishedName1";
            this.distinguishedName1.ReadOnly = true;
            // 
            // canonicalNameDataGridViewTextBoxColumn
            // 
            this.canonicalNameDataGridViewTextBoxColumn.DataPropertyName = "canonicalName";
            resources.ApplyResources(this.canonicalNameDataGridViewTextBoxColumn, "canonicalNameDataGridViewTextBoxColumn");
            this.canonicalNameDataGridViewTextBoxColumn.Name = "canonicalNameDataGridViewTextBoxColumn";
            this.canonicalNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dNBase1
            // 
            this.dNBase1.DataPropertyName = "DNBase";
            resources.ApplyResources(this.dNBase1, "dNBase1");
            this.dNBase1.Name = "dNBase1";
            this.dNBase1.ReadOnly = true;
            // 
            // groupType1
            // 
            this.groupType1.DataPropertyName = "groupType";
            resources.ApplyResources(this.groupType1, "groupType1");
            this.groupType1.Name = "groupType1";
            this.groupType1.ReadOnly = true;
            // 
            // msexchRecipientTypeDetails1
            // 
            this.msexchRecipientTypeDetails1.DataPropertyName = "msexchRecipientTypeDetails";
            resources.ApplyResources(this.msexchRecipientTypeDetails1, "msexchRecipientTypeDetails1");
            this.msexchRecipientTypeDetails1.Name = "msexchRecipientTypeDetails1";
            this.msexchRecipientTypeDetails1.ReadOnly = true;
            // 
            // Optionen
            // 
            this.Optionen.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.Optionen.BorderWidth = new BorderWidth(1);
            this.Optionen.DockPadding.Bottom = 2;
            this.Optionen.DockPadding.Left = 1;
            this.Optionen.DockPadding.Right = 1;
            this.Optionen.DockPadding.Top = 2;
            this.Optionen.Items.AddRange(new ToolStripItem[] {
                this.Bearbeiten,
                this.Passwort,
                this.toolStripSeparator5,
                this.Disablen,
                this.entsperren,
                this.toolStripSeparator7,
                this.massenänderungToolStripMenuItem,
                this.toolStripMenuItem1,
                this.Kopieren,
                this.umbenennen,
                this.toolStripSeparator6,
                this.Löschen});
            this.Optionen.Name = "Optionen";
            resources.ApplyResources(this.Optionen, "Optionen");
            this.Optionen.Opening += new CancelEventHandler(this.Optionen_Opening);
            // 
            // Bearbeiten
            // 
            this.Bearbeiten.Name = "Bearbeiten";
            this.Bearbeiten.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Bearbeiten, "Bearbeiten");
            this.Bearbeiten.Click += new EventHandler(this.Bearbeiten_Click);
            // 
            // Passwort
            // 
            this.Passwort.Name = "Passwort";
            this.Passwort.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Passwort, "Passwort");
            this.Passwort.Click += new EventHandler(this.Passwort_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // Disablen
            // 
            this.Disablen.Name = "Disablen";
            this.Disablen.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Disablen, "Disablen");
            this.Disablen.Click += new EventHandler(this.Disablen_Click);
            // 
            // entsperren
            // 
            this.entsperren.Name = "entsperren";
            this.entsperren.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.entsperren, "entsperren");
            this.entsperren.Click += new EventHandler(this.entsperrenToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // massenänderungToolStripMenuItem
            // 
            this.massenänderungToolStripMenuItem.Name = "massenänderungToolStripMenuItem";
            this.massenänderungToolStripMenuItem.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.massenänderungToolStripMenuItem, "massenänderungToolStripMenuItem");
            this.massenänderungToolStripMenuItem.Click += new EventHandler(this.massenänderungToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.ForeColor = SystemColors.ControlDark;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // Kopieren
            // 
            this.Kopieren.Name = "Kopieren";
            this.Kopieren.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Kopieren, "Kopieren");
            this.Kopieren.Click += new EventHandler(this.Kopieren_Click);
            // 
            // umbenennen
            // 
            this.umbenennen.Name = "umbenennen";
            this.umbenennen.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.umbenennen, "umbenennen");
            this.umbenennen.Click += new EventHandler(this.umbenennenToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // Löschen
            // 
            this.Löschen.Name = "Löschen";
            this.Löschen.Padding = new Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Löschen, "Löschen");
            this.Löschen.Click += new EventHandler(this.Löschen_Click);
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
            this.dataSet1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // aDOBindingSource
            // 
            this.aDOBindingSource.DataMember = "ADO";
            this.aDOBindingSource.DataSource = this.dataSet1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
                this.Objects,
                this.Count,
                this.Query});
            this.statusStrip1.Location = new Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // Objects
            // 
            this.Objects.Margin = new Padding(0, 1, 0, 2);
            this.Objects.Name = "Objects";
            resources.ApplyResources(this.Objects, "Objects");
            // 
            // Count
            // 
            this.Count.Margin = new Padding(0, 1, 0, 2);
            this.Count.Name = "Count";
            resources.ApplyResources(this.Count, "Count");
            // 
            // Query
            // 
            this.Query.Margin = new Padding(0, 1, 0, 2);
            this.Query.Name = "Query";
            resources.ApplyResources(this.Query, "Query");
            // 
            // bgWorker1
            // 
            this.bgWorker1.WorkerReportsProgress = true;
            this.bgWorker1.WorkerSupportsCancellation = true;
            this.bgWorker1.DoWork += new DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.bgWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // CName
            // 
            this.CName.DataPropertyName = "Name";
            this.CName.FillWeight = 200F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            // 
            // DisplayName
            // 
            this.DisplayName.DataPropertyName = "displayName";
            resources.ApplyResources(this.DisplayName, "DisplayName");
            this.DisplayName.Name = "DisplayName";
            // 
            // surName
            // 
            this.surName.DataPropertyName = "surName";
            resources.ApplyResources(this.surName, "surName");
            this.surName.Name = "surName";
            // 
            // givenName
            // 
            this.givenName.DataPropertyName = "givenName";
            resources.ApplyResources(this.givenName, "givenName");
            this.givenName.Name = "givenName";
            // 
            // company
            // 
            this.company.DataPropertyName = "company";
            resources.ApplyResources(this.company, "company");
            this.company.Name = "company";
            // 
            // streetAddress
            // 
            this.streetAddress.DataPropertyName = "streetAddress";
            resources.ApplyResources(this.streetAddress, "streetAddress");
            this.streetAddress.Name = "streetAddress";
            // 
            // telephoneNumber
            // 
            this.telephoneNumber.DataPropertyName = "telephoneNumber";
            resources.ApplyResources(this.telephoneNumber, "telephoneNumber");
            this.telephoneNumber.Name = "telephoneNumber";
            // 
            // samAccountname
            // 
            this.samAccountname.DataPropertyName = "sAMAccountName";
            resources.ApplyResources(this.samAccountname, "samAccountname");
            this.samAccountname.Name = "samAccountname";
            // 
            // mail
            // 
            this.mail.DataPropertyName = "mail";
            resources.ApplyResources(this.mail, "mail");
            this.mail.Name = "mail";
            // 
            // mailNickname
            // 
            this.mailNickname.DataPropertyName = "mailnickname";
            resources.ApplyResources(this.mailNickname, "mailNickname");
            this.mailNickname.Name = "mailNickname";
            // 
            // objectClass
            // 
            this.objectClass.DataPropertyName = "objectclass";
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            // 
            // UserAccountControl
            // 
            this.UserAccountControl.DataPropertyName = "useraccountcontrol";
            resources.ApplyResources(this.UserAccountControl, "UserAccountControl");
            this.UserAccountControl.Name = "UserAccountControl";
            // 
            // distinguishedName
            // 
            this.distinguishedName.DataPropertyName = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            // 
            // groupType
            // 
            this.groupType.DataPropertyName = "groupType";
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            // 
            // DNBase
            // 
            this.DNBase.DataPropertyName = "DNBase";
            resources.ApplyResources(this.DNBase, "DNBase");
            this.DNBase.Name = "DNBase";
            // 
            // msexchRecipientTypeDetails
            // 
            this.msexchRecipientTypeDetails.DataPropertyName = "msexchRecipientTypeDetails";
            resources.ApplyResources(this.msexchRecipientTypeDetails, "msexchRecipientTypeDetails");
            this.msexchRecipientTypeDetails.Name = "msexchRecipientTypeDetails";
            // 
            // dataSet1BindingSource1
            // 
            this.dataSet1BindingSource1.DataMember = "ADO";
            this.dataSet1BindingSource1.DataSource = this.dataSet1;
            // 
            // dataSet1BindingSource2
            // 
            this.dataSet1BindingSource2.DataSource = this.dataSet1;
            this.dataSet1BindingSource2.Position = 0;
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 10000;
            this.timer2.Tick += new EventHandler(this.timer2_Tick);
            // 
            // frmSeekDG
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new EventHandler(this.frmSeekDG_Load);
            this.RegisteredTimers = new Gizmox.WebGUI.Forms.Timer[] {
                this.timer1,
                this.timer2};
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.dataSet1BindingSource)).EndInit();
            ((ISupportInitialize)(this.dataSet1)).EndInit();
            ((ISupportInitialize)(this.aDOBindingSource)).EndInit();
            ((ISupportInitialize)(this.dataSet1BindingSource1)).EndInit();
            ((ISupportInitialize)(this.dataSet1BindingSource2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
