/*
 * A web form dialog lists the users and groups of a trusted domain and hands the one the user
 * picks back to the form that opened it. On load, the target name from the constructor is resolved
 * through DNS, and the first address that answers a ping is searched over anonymous LDAP. If that
 * finds nothing, the domain's children are enumerated through the WinNT provider instead. Each
 * grid row keeps the object's raw SID bytes and its class string. OK, double-click and Enter take
 * the current row's SID and pass it to the owner's owner form, which is picked by its type name;
 * some owners get the SID translated to an account name first.
 */
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.DirectoryServices;
using System.Security.Principal;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;
using System.Runtime.InteropServices;
using System.Management.Automation.Host;
using System.Management;
using System.Net;
using System.Net.Sockets;
using System.Web;

namespace WindowsApplication3
{
    /// <summary>
    /// Grid rows are added positionally, so the column order in InitializeComponent (icon, name,
    /// display name, SAM name, description, SID, class) must match the argument order of every
    /// Rows.Add call.
    /// </summary>
    public class frmBrowseTrusted : Form
    {
        /// <summary>
        /// Domain target read only by bgW_DoWork; the load path uses trustTarget instead.
        /// </summary>
        public String TTarget;
        /// <summary>
        /// Domain or host name from the constructor; the Load handler uses it for the DNS lookup,
        /// the WinNT fallback path and the status label.
        /// </summary>
        private String trustTarget;
        /// <summary>
        /// Holds the result of the most recent message box; the close decision itself is made in
        /// the MessageClose and MessageNoClose callbacks.
        /// </summary>
        DialogResult Result;
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip Pathstrip;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel Path;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn NameObj;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn EMail;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Description;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn ObjectSid;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectClass;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn SAMAccountName;
        private Gizmox.WebGUI.Forms.ToolStripButton Seek;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs after trustTarget is set; the name is only read once the Load
        /// event fires.
        /// </summary>
        public frmBrowseTrusted(String trust)
        {
            trustTarget = trust;
            InitializeComponent();
        }

        /// <summary>
        /// Load tries LDAP first and falls back to WinNT only when LDAP added no objects (count
        /// stays 0). count tracks the objects added in this pass and is appended to the status
        /// label after each successful enumeration.
        /// </summary>
        private void frmBrowseTrusted_Load(object sender, System.EventArgs e)
        {
            DN.Text = trustTarget;
            int count = 0;
            IPHostEntry ip = null;

            // A failed lookup is swallowed and leaves ip null, which skips the LDAP branch and
            // goes straight to the WinNT fallback.
            try
            {
                ip = Dns.Resolve(trustTarget);
            }
            catch (Exception)
            {
            }

            if (ip != null)
            {
                String adip = "";
                // Starts true and turns false only when an address answers; true after the loop
                // means no address responded.
                Boolean ipreach = true;

                // Addresses are tried in resolver order and the first one for which cyleZo.ping
                // returns true is kept. For example, with addresses A and B where only B answers,
                // adip ends as B.
                foreach (IPAddress adr in ip.AddressList)
                {
                    adip = adr.ToString();
                    if (cyleZo.ping(adip))
                    {
                        adip = adr.ToString();
                        ipreach = false;
                        break;
                    }

                }

                // With no reachable address the form shows the browse hint and returns without
                // trying WinNT; MessageClose closes the form once the box is confirmed with OK.
                if (ipreach)
                {
                    Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintDomainBrowse, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);
                    return;
                }

                // This one specific address is reported as a DNS error instead of being queried.
                if  (adip =="203.0.113.209")
                {
                    Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.ErrorDNS, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);
                    return;
                }

                try
                {
                    // Binds anonymously (null credentials, AuthenticationTypes.None) to the chosen
                    // IP with no base DN, so the server's default naming context is the search
                    // root.
                    DirectoryEntry searchRoot = new DirectoryEntry("LDAP://" + adip, null, null, AuthenticationTypes.None);
                     DirectorySearcher search = new DirectorySearcher();
                    // A 5-second client timeout keeps an unresponsive directory from blocking the
                    // load; a timeout lands in the catch below.
                    search.ClientTimeout = new System.TimeSpan(0, 0, 5);
                    // OR filter: one branch keeps objects whose groupType passes bitwise AND/OR
                    // matching-rule tests, the other keeps objects with one specific
                    // samAccountType value.
                    search.Filter = "(|(&(&(&(samAccountType=*)(!(groupType:1.2.840.113556.1.4.803:=1)))(groupType:1.2.840.113556.1.4.803:=2147483648))(groupType:1.2.840.113556.1.4.804:=10))(samAccountType=805306368))";
                    search.SearchRoot = searchRoot;
                    search.Asynchronous = true;
                    search.SearchScope = System.DirectoryServices.SearchScope.Subtree;
                    // A non-zero PageSize makes FindAll page through results, so more than one
                    // server page of objects can be returned.
                    search.PageSize = 1000;
                    search.CacheResults = true;
                    search.PropertiesToLoad.Add("samaccounttype");
                    search.PropertiesToLoad.Add("distinguishedName");
                    search.PropertiesToLoad.Add("objectClass");
                    search.PropertiesToLoad.Add("name");
                    search.PropertiesToLoad.Add("displayName");
                    search.PropertiesToLoad.Add("Description");
                    search.PropertiesToLoad.Add("objectSid");
                    search.PropertiesToLoad.Add("SAMAccountName");

                    foreach (SearchResult result in search.FindAll())
                    {

                        // Only the last value of the multi-valued objectClass decides the type.
                        // Entries ending in neither "user" nor "group" are skipped and not
                        // counted.
                        if (result.Properties["objectClass"][result.Properties["objectClass"].Count - 1].ToString() == "user")
                        {
                            count++;
                            String displayName = "";
                            String Description = "";
                            String SAMAccountName = "";

                            // Optional attributes default to an empty string when absent. name and
                            // objectSid are indexed directly, so an entry lacking either throws
                            // and ends the whole LDAP pass in the catch.
                            if (result.Properties["displayName"].Count != 0)
                                displayName = result.Properties["displayName"][0].ToString();
                            if (result.Properties["Description"].Count != 0)
                                Description = result.Properties["Description"][0].ToString();
                            if (result.Properties["SAMAccountName"].Count != 0)
                                SAMAccountName = result.Properties["SAMAccountName"][0].ToString();
                            // displayName goes into the column named EMail. The SID is stored as
                            // the raw value returned by the search, which the OK and double-click
                            // handlers later cast to a byte array.
                            dataGridView1.Rows.Add(null, result.Properties["Name"][0].ToString(), displayName, SAMAccountName, Description, result.Properties["objectSid"][0], "user");
                        }

                        if (result.Properties["objectClass"][result.Properties["objectClass"].Count - 1].ToString() == "group")
                        {
                            count++;
                            String displayName = "";
                            String Description = "";
                            String SAMAccountName = "";

                            if (result.Properties["displayName"].Count != 0)
                                displayName = result.Properties["displayName"][0].ToString();
                            if (result.Properties["Description"].Count != 0)
                                Description = result.Properties["Description"][0].ToString();
                            if (result.Properties["SAMAccountName"].Count != 0)
                                SAMAccountName = result.Properties["SAMAccountName"][0].ToString();

                            dataGridView1.Rows.Add(null, result.Properties["name"][0].ToString(), displayName, SAMAccountName, Description, result.Properties["objectSid"][0], "group");

                        }
                    }

                     DN.Text = DN.Text + " " + count.ToString() + " Objects";

                    // RootDSE on the same address supplies the directory server's DNS host name,
                    // which is stored in Basis.LinkedDC for use elsewhere.
                    DirectoryEntry rootEntry = new DirectoryEntry("LDAP://" + adip + "/RootDSE", null, null, AuthenticationTypes.None);
                    String dnsHostname = (String)rootEntry.Properties["dnsHostName"][0];
                    Basis.LinkedDC = dnsHostname;
                }
                catch (Exception ex)
                {
                    // Any LDAP failure shows the hint; the rows and count added before the failure
                    // are kept.
                    Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintDomainBrowse, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                }

                // A successful LDAP fill sorts by name, focuses the first row and returns early,
                // so the WinNT fallback and the later empty check only run when LDAP added
                // nothing.
                if (count > 0)
                {
                    dataGridView1.Sort(NameObj, System.ComponentModel.ListSortDirection.Ascending);
                    Cursor = Gizmox.WebGUI.Forms.Cursors.Arrow;
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                    return;
                }
            }

            if (count ==0)
            {
                try
                {
                    // Fallback enumeration: the WinNT provider is queried by name rather than by
                    // IP. It is reached when DNS failed, or when DNS worked but LDAP added no
                    // objects.
                    DirectoryEntry searchRoot = new DirectoryEntry("WinNT://" + trustTarget, null, null, AuthenticationTypes.None);
                    DirectoryEntries children = searchRoot.Children;

                    foreach (DirectoryEntry child in children)
                    {
                        if (child.SchemaClassName.Equals("User"))
                        {
                            count++;
                            // WinNT users fill both the name and SAM name columns from the Name
                            // property. Every property is indexed at [0], so a missing FullName or
                            // Description throws a COMException-wrapped error or an exception
                            // outside the catch.
                            dataGridView1.Rows.Add(null, child.Properties["name"][0].ToString(),
                                child.Properties["FullName"][0].ToString(), child.Properties["Name"][0].ToString(), child.Properties["Description"][0].ToString(), child.Properties["objectSid"].Value, "user");
                        }

                        if (child.SchemaClassName.Equals("Group"))
                        {
                            count++;
                            dataGridView1.Rows.Add(null, child.Properties["name"][0].ToString(), "",
                                child.Properties["Name"][0].ToString(), child.Properties["Description"][0].ToString(), child.Properties["objectSid"].Value, "group");
                        }
                    }

                    DN.Text = DN.Text + " " + count.ToString() + " Objects";

                }
                catch (COMException er)
                {
                    global::Gizmox.WebGUI.Forms.MessageBox.Show("Error " + er);
                    Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintDomainBrowse, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                }
            }

            // An empty grid after both attempts shows the hint, and MessageClose closes the form
            // when the box is confirmed with OK.
            if (dataGridView1.RowCount == 0)
            {
                Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintDomainBrowse, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
            }
            // Rows[0] throws when the grid is empty; the bare catch makes this final
            // sort-and-focus step a no-op in that case.
            try
            {
                dataGridView1.Sort(NameObj, System.ComponentModel.ListSortDirection.Ascending);
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                Cursor = Gizmox.WebGUI.Forms.Cursors.Arrow;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The first three owner types are handled here with the same SID hand-off as OK_Click. Any
        /// other owner is delegated to OK_Click with null arguments, which that handler never
        /// reads.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow != null)
            {
                // The owner chain is form → Owner → Owner.Owner, and the target form is found by
                // matching its type name in ToString(). After the hand-off only the intermediate
                // Owner is closed here.
                if (Owner.Owner.ToString().Contains("frmEditACE"))
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        Tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                        (Owner.Owner as frmEditACE).Extern_DoWork((Byte[])Tag);
                        Owner.Close();
                    }
                }
                else
                {
                    if (Owner.Owner.ToString().Contains("frmEditLyncUser"))
                    {
                        if (dataGridView1.CurrentRow != null)
                        {
                            Tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                            (Owner.Owner as frmEditLyncUser).Extern_DoWork((Byte[])Tag);
                            Owner.Close();
                        }
                    }
                    else
                    {
                        if (Owner.Owner.ToString().Contains("frmNewLyncUser"))
                        {
                            if (dataGridView1.CurrentRow != null)
                            {
                                Tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                                (Owner.Owner as frmNewLyncUser).Extern_DoWork((Byte[])Tag);
                                Owner.Close();
                            }
                        }
                        else
                        {
                            Object sendert = null;
                            EventArgs es = null;
                            OK_Click(sendert, es);
                        }
                    }
                }
            }
        }

        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            Close();
        }


        /// <summary>
        /// The branches are checked in order, and each match on the owner's owner type name decides
        /// how the selected SID is delivered. The ACE and Lync owners receive raw SID bytes through
        /// Extern_DoWork. frmCreateMB2010 and frmSelType receive a translated account name in
        /// LinkedUser.
        /// </summary>
        private void OK_Click(object sender, System.EventArgs e)
        {
            if (Owner.Owner.ToString().Contains("frmEditACE"))
            {
                if (dataGridView1.CurrentRow != null)
                {
                    Tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                    (Owner.Owner as frmEditACE).Extern_DoWork((Byte[])Tag);
                }
                Owner.Close();
            }
            else
            {
                // The prefix "frmEditLync" also matches frmEditLyncUser, which is the type
                // actually cast to. The Owner is closed even when no row is selected.
                if (Owner.Owner.ToString().Contains("frmEditLync"))
                {
                    if (dataGridView1.CurrentRow != null)
                    {
                        Tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                        (Owner.Owner as frmEditLyncUser).Extern_DoWork((Byte[])Tag);
                    }
                    Owner.Close();
                }
                else
                {
                    if (Owner.Owner.ToString().Contains("frmNewLync"))
                    {
                        if (dataGridView1.CurrentRow != null)
                        {
                            Tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                            (Owner.Owner as frmNewLyncUser).Extern_DoWork((Byte[])Tag);
                        }
                        Owner.Close();
                    }
                    else
                    {
                        // These last two checks are independent ifs rather than else-if, and each
                        // runs only when the owner name contains its substring.
                        if (Owner.Owner.ToString().Contains("frmCreateMB2010"))
                        {
                            if (dataGridView1.CurrentRow != null)
                            {
                                Byte[] tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                                Byte[] theSID = new Byte[28];
                                theSID = tag;
                                // The SID is parsed from the cell's byte array starting at offset
                                // 0. The 28-byte array is replaced by that array, so the SID's own
                                // length field decides how many bytes are read.
                                SecurityIdentifier secID = new SecurityIdentifier(theSID, 0);

                                NTAccount secAcc;

                                try
                                {
                                    // Translate asks Windows to map the SID to DOMAIN\name.
                                    // Failure shows a hint and returns, leaving this dialog and
                                    // its owner open so another row can be picked.
                                    secAcc = (NTAccount)secID.Translate(typeof(NTAccount));
                                }
                                catch (Exception ex)
                                {
                                    Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption, MessageBoxButtons.OK, MessageNoClose);
                                    return;
                                }

                                (Owner.Owner as frmCreateMB2010).LinkedUser.Text = secAcc.Value;
                                // On success both the intermediate owner and this dialog are
                                // closed.
                                Owner.Close();
                                Close();
                            }
                        }

                        if (Owner.Owner.ToString().Contains("frmSelType"))
                        {
                            if (dataGridView1.CurrentRow != null)
                            {
                                Byte[] tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                                Byte[] theSID = new Byte[28];
                                theSID = tag;
                                SecurityIdentifier secID = new SecurityIdentifier(theSID, 0);

                                NTAccount secAcc;

                                try
                                {
                                    secAcc = (NTAccount)secID.Translate(typeof(NTAccount));
                                }
                                catch (Exception ex)
                                {
                                    Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption, MessageBoxButtons.OK, MessageNoClose);
                                    return;
                                }

                                (Owner.Owner as frmSelType).LinkedUser.Text = secAcc.Value;
                                Owner.Close();
                                Close();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Column 0 holds no stored value; its image is supplied at render time from the row's
        /// objectClass string. For example, "group" shows Basis.Group, while null or any unknown
        /// class shows Basis.objectico. RowIndex &gt;= 0 excludes the header row.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
                String cn = (String)dataGridView1["objectClass", e.RowIndex].Value;

                if (cn == null) { e.Value = Basis.objectico; return; }

                switch (cn)
                {
                    case "user":
                        e.Value = Basis.Person;
                        break;
                    case "group":
                        e.Value = Basis.Group;
                        break;
                    default:
                        e.Value = Basis.objectico;
                        break;
                }
            }
        }

        /// <summary>
        /// WinNT-only enumeration that writes six values per row and gives no count or status label
        /// update. It returns early on a COMException, leaving the cursor unchanged.
        /// </summary>
        private void FillDomainbrowse(String trustTarget)
        {
            DirectoryEntry searchRoot;
            searchRoot = new DirectoryEntry("WinNT://" + trustTarget, null, null, AuthenticationTypes.None);

            try
            {
                DirectoryEntries children = searchRoot.Children;

                foreach (DirectoryEntry child in children)
                {
                    if (child.SchemaClassName.Equals("User"))
                    {
                        dataGridView1.Rows.Add(null, child.Properties["name"][0].ToString(),
                            child.Properties["FullName"][0].ToString(), child.Properties["Description"][0].ToString(), child.Properties["objectSid"].Value, "user");
                    }

                    if (child.SchemaClassName.Equals("Group"))
                    {
                        dataGridView1.Rows.Add(null, child.Properties["name"][0].ToString(), "",
                            child.Properties["Description"][0].ToString(), child.Properties["objectSid"].Value, "group");
                    }
                }
            }
            catch (COMException e)
            {
                global::Gizmox.WebGUI.Forms.MessageBox.Show("Error " + e);
                Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintDomainBrowse, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);
                return;
            }
            Cursor = Gizmox.WebGUI.Forms.Cursors.Arrow;

            if (dataGridView1.RowCount == 0)
            {
                 Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintDomainBrowse, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);
            }
        }

        /// <summary>
        /// Background-worker entry that fills the grid from TTarget, not from the constructor's
        /// trust name.
        /// </summary>
        private void bgW_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            FillDomainbrowse(TTarget);
        }

        /// <summary>
        /// Enter stores the current row's SID in Tag and closes the dialog without calling the
        /// owner forms. It assumes a current row exists.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == (Keys)Keys.Return)
            {
                Tag = (Byte[])dataGridView1.CurrentRow.Cells["objectSid"].Value;
                Close();
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is expected in the web application's physical root folder.
            String path = HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, path + "ADOplus.chm", HelpNavigator.TableOfContents);

            }
            catch (Exception er)
            {
                // The inner exception is shown when there is one, because it usually carries the
                // real cause.
                Gizmox.WebGUI.Forms.MessageBox.Show((er.InnerException ?? er).ToString());

            }
        }


        /// <summary>
        /// Case-insensitive prefix search over the name column (index 1) in the current display
        /// order; the first match becomes the current cell. For example, "ad" matches
        /// "Administrator" before "Admins" only if it is listed first. It returns false after
        /// showing a non-closing hint when nothing matches. sortcol is read but not used.
        /// </summary>
        public Boolean Seek_ClickDoWork(String suchtext)
        {
            DataGridViewColumn sortcol;
            sortcol = dataGridView1.SortedColumn;
            Boolean exist = false;

            for (int count = 0; count < dataGridView1.RowCount; count++)
            {
                // A null name cell would throw here, because Value.ToString() is called without a
                // check.
                if (dataGridView1.Rows[count].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[count].Cells[0];
                    exist = true;
                    break;
                }
            }

            if (exist == false)
            {
                Result = global::Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintnoObject, Resource.Information, MessageBoxButtons.OK, MessageNoClose);
                return false;
            }
            else
            {
                dataGridView1.Select();
                return true;
            }
        }

        /// <summary>
        /// The search dialog gets this form and the grid's control name; the shown code does not
        /// say how it calls back.
        /// </summary>
        private void Seek_Click(object sender, EventArgs e)
        {
            frmSucheNew fg = new frmSucheNew(this, "dataGridView1", false);
            fg.ShowDialog();
        }


        /// <summary>
        /// Callback for error boxes: confirming the box with OK also closes this browser, so the
        /// user is not left with an empty or unreachable list.
        /// </summary>
        void MessageClose(Object sender, EventArgs e)
        {
            if ((sender as Form).DialogResult == DialogResult.OK)
            {
                Close();
            }
        }

        /// <summary>
        /// Callback for hints that must leave the dialog open; it takes no action on any result.
        /// </summary>
        void MessageNoClose(Object sender, EventArgs e)
        {
            if ((sender as Form).DialogResult == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Disposes the designer components container before the base form.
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
        /// Designer-generated layout. The grid is read-only with single selection, and the column
        /// order set here is the positional contract for every Rows.Add call in this class. Only
        /// CellDoubleClick and CellFormatting are wired on the grid; the OK, Abbrechen, Seek and
        /// help buttons are wired here too, along with the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBrowseTrusted));
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.NameObj = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.EMail = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.SAMAccountName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Description = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.ObjectSid = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Seek = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.Pathstrip = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.Path = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.NameObj,
            this.EMail,
            this.SAMAccountName,
            this.Description,
            this.ObjectSid,
            this.objectClass});
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView1.KeyFilter = ((Gizmox.WebGUI.Forms.KeyFilter)(536870912L));
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = ((Gizmox.WebGUI.Forms.DataGridViewSelectionMode)(2));
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // Icon1
            // 
            dataGridViewCellStyle1.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle1.NullValue = resources.GetObject("dataGridViewCellStyle1.NullValue");
            this.Icon1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // NameObj
            // 
            this.NameObj.FillWeight = 150F;
            resources.ApplyResources(this.NameObj, "NameObj");
            this.NameObj.Name = "NameObj";
            this.NameObj.ReadOnly = true;
            // 
            // EMail
            // 
            this.EMail.FillWeight = 200F;
            resources.ApplyResources(this.EMail, "EMail");
            this.EMail.Name = "EMail";
            this.EMail.ReadOnly = true;
            // 
            // SAMAccountName
            // 
            this.SAMAccountName.FillWeight = 150F;
            this.SAMAccountName.Name = "SAMAccountName";
            this.SAMAccountName.ReadOnly = true;
            resources.ApplyResources(this.SAMAccountName, "SAMAccountName");
            // 
            // Description
            // 
            this.Description.FillWeight = 250F;
            resources.ApplyResources(this.Description, "Description");
            this.Description.Name = "Description";
            this.Description.ReadOnly = true;
            // 
            // ObjectSid
            // 
            resources.ApplyResources(this.ObjectSid, "ObjectSid");
            this.ObjectSid.Name = "ObjectSid";
            this.ObjectSid.ReadOnly = true;
            // 
            // objectClass
            // 
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Seek,
            this.toolStripSeparator2,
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
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // Pathstrip
            // 
            this.Pathstrip.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.Pathstrip.DockPadding.Left = 1;
            this.Pathstrip.DockPadding.Right = 14;
            this.Pathstrip.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN,
            this.Path});
            this.Pathstrip.Location = new System.Drawing.Point(0, 555);
            this.Pathstrip.Name = "Pathstrip";
            resources.ApplyResources(this.Pathstrip, "Pathstrip");
            // 
            // DN
            // 
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // Path
            // 
            this.Path.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.Path.Name = "Path";
            resources.ApplyResources(this.Path, "Path");
            // 
            // frmBrowseTrusted
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Pathstrip);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmBrowseTrusted_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
