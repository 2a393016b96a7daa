/*
 * Shows the groups listed in a directory user's TokenGroups attribute in a read-only grid and lets
 * the user open one of them for editing. The constructor stores the user entry, and the Load
 * handler turns each SID into an account name, then a DN, then a directory entry whose name,
 * canonical name, DN and group type fill one row. Column 0 gets an icon from the group type while
 * cells are formatted. Double-clicking a row whose DN ends with Basis.ldapsearch opens
 * frmEditGroup for that DN.
 */
namespace WindowsApplication3
{
    using System;
    using System.ComponentModel;
    using System.DirectoryServices;
    using System.DirectoryServices.ActiveDirectory;
    using System.Security.Principal;
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Forms;

    public partial class frmTokenGroups : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Each loop pass in the Load handler overwrites this with the raw SID bytes of one
        /// TokenGroups value, so its starting length does not matter.
        /// </summary>
        public byte[] sidb = new byte[28];
        DirectoryEntry user;
        DirectoryEntry gr;
        public SecurityIdentifier thisSid;
        public SecurityIdentifier SID;

        /// <summary>
        /// userVar must not be null, because the Load handler calls RefreshCache on it.
        /// </summary>
        public frmTokenGroups(DirectoryEntry userVar)
        {
            InitializeComponent();
            this.user = userVar;
        }

        private void frmTokenGroups_Load(object sender, EventArgs e)
        {
            // TokenGroups is a constructed attribute, so it has to be requested by name through
            // RefreshCache before Properties can return its values.
            this.user.RefreshCache(new string[] { "TokenGroups" });
            int size = this.user.Properties["TokenGroups"].Count;
            this.DN.Text = "DN: " + user.Properties["distinguishedName"].Value.ToString();
            string[] rowValue = new string[size];
            string gruptype = "";
            string myTrustee = "";
            string myDN = "";
            string myCan = "";

            for (int i = 0; i <= (size) - 1; i++)
            {
                try
                {
                    // Each TokenGroups value is a binary SID, parsed from offset 0.
                    sidb = (byte[])user.Properties["TokenGroups"][i];
                    SID = new SecurityIdentifier(sidb, 0);
                    // Mono translates only well-known SIDs: the name then comes from the directory.
                    try { myTrustee = SID.Translate(typeof(NTAccount)).ToString(); }
                    catch (Exception) { myTrustee = clsPKGlobalPrg.GetNTName(cyleZo.Dire("<SID=" + SID + ">").Properties["distinguishedName"].Value.ToString()); }
                    // The trustee name, not the SID, is used to look up the DN, so both the
                    // Translate path and the directory fallback must give a name that
                    // GetDNfromTrustee accepts.
                    myDN = cyleZo.GetDNfromTrustee(myTrustee);
                    gr = cyleZo.DireGC(myDN);
                    // canonicalname is also constructed, so it is requested before it is read.
                    gr.RefreshCache(new string[] { "canonicalname" });
                    myCan = gr.Properties["canonicalname"].Value.ToString();

                    this.dataGridView1.Rows.Add(new Object[] { null, gr.Properties["Name"].Value.ToString(), myCan, myTrustee, gr.Properties["distinguishedName"].Value.ToString(), gr.Properties["grouptype"].Value });
                }

                catch (Exception)
                {
                    // Any failure in the lookup chain adds a row holding only the SID text in the
                    // name column. Its DN and groupType cells stay empty, so the icon becomes
                    // GroupG and a double-click shows the LDAPFocus message.
                    this.dataGridView1.Rows.Add(new Object[] { null, SID.ToString() });
                }
            }

            // Rows are sorted by name after all are added, so their order does not follow
            // TokenGroups.
            this.dataGridView1.Sort(this.dataGridView1.Columns["CName"], ListSortDirection.Ascending);

            if (this.dataGridView1.RowCount > 0)
            {
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];
            }
            else
            {
                // With no rows the form closes itself, though the count label is still set below.
                this.Close();
            }

            this.Count.Text = this.dataGridView1.RowCount + " Objects";
        }
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int group = 0;
            // Only column 0 of data rows is handled, and a negative RowIndex skips the header.
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
                if (this.dataGridView1["groupType", e.RowIndex].Value != null)
                {
                    // The cast needs the cell to hold a boxed int. A null cell leaves group at 0.
                    group = (int)this.dataGridView1["groupType", e.RowIndex].Value;
                }

                // Tests run in order and the first match wins. For example, 4 fails the 1 and 2
                // tests and gives GroupL, 8 gives GroupU, and a value such as 16 matches no test
                // and leaves e.Value unchanged.
                if (group == 0)
                {
                    e.Value = Basis.GroupG;
                }

                else if ((group & 1) == 1)
                {
                    e.Value = Basis.GroupL;
                }
                else if ((group & 2) > 0)
                {
                    e.Value = Basis.GroupG;
                }
                else if ((group & 4) > 0)
                {
                    e.Value = Basis.GroupL;
                }
                else if ((group & 8) > 0)
                {
                    e.Value = Basis.GroupU;
                }
            }
        }
        private void OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string aktdir = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, aktdir + @"ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (System.Exception exc)
            {
                // The inner exception is shown when present, since it usually carries the real
                // cause.
                Gizmox.WebGUI.Forms.MessageBox.Show(exc.InnerException != null ? exc.InnerException.ToString() : exc.ToString());
            }

        }
        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            DataGridViewRow row;
            string strFocusDN;
            foreach (DataGridViewRow row_loopVariable in this.dataGridView1.SelectedRows)
            {
                row = row_loopVariable;
            }
            // The DN comes from the current row, which failure rows leave null.
            strFocusDN = (string)this.dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;

            if (strFocusDN == null || !strFocusDN.EndsWith(Basis.ldapsearch, StringComparison.InvariantCultureIgnoreCase))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.LDAPFocus, Windowsapplication3.Resource.Information, new EventHandler(this.MessageClose));
                return;
            }
            frmOpen(strFocusDN);
        }

        private void frmOpen(string V1)
        {
            DirectoryEntry obDNvar = cyleZo.Dire(V1);
            string dn;
            try
            {
                // Reading distinguishedName checks that the entry can be bound. If it fails, a
                // message is shown and no edit form opens.
                dn = (string)obDNvar.Properties["distinguishedName"].Value;
            }
            catch (Exception exc)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(exc.Message.ToString(), Windowsapplication3.Resource.ErrorCaption, new EventHandler(this.MessageClose));
                return;
            }
            frmEditGroup frmObject = new frmEditGroup(V1);
            frmObject.ShowDialog();
        }
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }
    }
}
