/*
 * Code-behind for the directory administration window's secondary grids (2 to 5). The delete
 * buttons list the selected distinguished names in a Yes/No message box, and the box's close
 * callback (DelDG2, DelDG4 or DelDG5) deletes each row's directory entry only after several guards
 * pass. For each entry deleted, the change is logged through cyleZo.logchange, the grid row is
 * removed and the status texts are rewritten. Other handlers open an entry in frmOpen, pass
 * selected names to frmBulk, check the PowerShell and Exchange versions before a move request,
 * forward context-menu clicks to existing menu handlers, and rebuild grid 1 or the tree after an
 * object is created.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Gizmox.WebGUI.Forms;
using System.Net.Mail;
using System.Web.Security;
using System.Web.Compilation;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.DirectoryServices;
using System.Xml.XPath;
using Microsoft.Exchange.WebServices.Data;
using Windowsapplication3;



namespace WindowsApplication3
{
    public partial class Nutzerverwaltung : Form
    {
        /// <summary>
        /// Bit values of the Active Directory userAccountControl attribute, meant to be combined
        /// with bitwise OR. For example, NormalAccount | AccountDisabled = 0x0200 | 0x0002 = 0x0202
        /// (514), which is a disabled ordinary user.
        /// </summary>
        public enum AdsUserFlags
        {
            Script = 0x0001,
            AccountDisabled = 0x0002,
            HomeDirectoryRequired = 0x0008,
            AccountLockedOut = 0x0010,
            PasswordNotRequired = 0x0020,
            PasswordCannotChange = 0x0040,
            EncryptedTextPasswordAllowed = 0x0080,
            TempDuplicateAccount = 0x0100,
            NormalAccount = 0x0200,
            InterDomainTrustAccount = 0x0800,
            WorkstationTrustAccount = 0x1000,
            ServerTrustAccount = 0x2000,
            PasswordDoesNotExpire = 0x10000,
            MnsLogonAccount = 0x20000,
            SmartCardRequired = 0x40000,
            TrustedForDelegation = 0x80000,
            AccountNotDelegated = 0x100000,
            UseDesKeyOnly = 0x200000,
            DontRequirePreauth = 0x400000,
            PasswordExpired = 0x800000,
            TrustedToAuthenticateForDelegation = 0x1000000,
            NoAuthDataRequired = 0x2000000
        }
        /// <summary>
        /// Close callback of the confirmation box opened for grid 2. The sender is the closed box
        /// itself, so its DialogResult holds the user's answer. Each selected row is handled inside
        /// its own try block, so an exception on one object is shown and the loop moves on to the
        /// next row.
        /// </summary>
        private void DelDG2(object sender, EventArgs e)
        {
            bool del = false;
            // Pressing No ends the callback without touching any row.
            if (((Form)sender).DialogResult == DialogResult.No)
            {
                del = false;
                return;
            }
            else
            {
                foreach (DataGridViewRow row in dataGridView2.SelectedRows)
                {
                    V1 = (string)row.Cells["distinguishedName2"].Value;
                    V3 = (string)row.Cells["objectclass2"].Value;

                    V1 = (string)row.Cells["distinguishedName2"].Value;
                    V3 = (string)row.Cells["objectclass2"].Value;
                    try
                    {
                        // The row's distinguished name is bound to a DirectoryEntry through
                        // cyleZo.Dire. Every property read below goes through this entry.
                        DirectoryEntry objADAMObject = cyleZo.Dire(V1);


                        // Gives the number of objectClass values. The last value is the most
                        // specific class and is read further down.
                        int objclassen = objADAMObject.Properties["objectclass"].Count;

                        bool IsCritical = false;
                        // The isCriticalSystemObject attribute is missing on most objects, so null
                        // is treated as not critical. Only an explicit true blocks the delete.
                        if (objADAMObject.Properties["iscriticalSystemobject"].Value != null)
                        {
                            IsCritical = (bool)objADAMObject.Properties["iscriticalSystemobject"].Value;
                        }
                        else
                        {
                            IsCritical = false;
                        }
                        if (IsCritical)
                        {
                            MessageBox.Show(Resource.HintIsCritical, Resource.Information);
                            continue;
                        }


                        // User objects pass two extra checks that groups, OUs and contacts skip:
                        // the session permission Basis_userDel, and a test for the built-in
                        // administrator account.
                        if (V3 == "user")
                        {
                            if (!Convert.ToBoolean(Session["Basis_userDel"]))
                            {
                                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                continue;
                            }

                            byte[] objSID = new byte[28];
                            // The binary objectSID value replaces the preallocated array.
                            // SecurityIdentifier parses it from offset 0, and
                            // IsWellKnown(AccountAdministratorSid) matches the domain's built-in
                            // Administrator account (RID 500).
                            objSID = (byte[])objADAMObject.Properties["objectSID"].Value;
                            System.Security.Principal.SecurityIdentifier secObjSID = new
                                System.Security.Principal.SecurityIdentifier(objSID, 0);
                            if (secObjSID.IsWellKnown
                            (System.Security.Principal.WellKnownSidType.AccountAdministratorSid))
                            {

                                MessageBox.Show(Resource.HintWellKnownAdmin, Resource.Information);
                                continue;
                            }


                        }

                        // objectClass lists classes from general to specific. For a user it is
                        // top, person, organizationalPerson, user, so index Count-1 (3 here) gives
                        // "user". That value is used in the log entry.
                        string oc = (string)objADAMObject.Properties["objectclass"][objclassen - 1];
                        string CN = (string)objADAMObject.Properties["Name"].Value;
                        int i = 0;
                        // Counts the direct children. Any child at all blocks the delete, so
                        // DeleteTree below only ever removes an object that has no children.
                        foreach (DirectoryEntry e2 in objADAMObject.Children)
                        {
                            i++;
                        }
                        if (i > 0)
                        {
                            MessageBox.Show(Resource.HintOUnotEmpty, Resource.Information);
                            continue;

                        }

                        // DeleteTree removes the object on the server. Close then frees the entry
                        // before the change is logged under the acting session user.
                        objADAMObject.DeleteTree();
                        objADAMObject.CommitChanges();
                        objADAMObject.Close();
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), CN, V1, "", "", "", oc + " deleted", oc);
                        // The grid row is removed only after a successful delete, so rows that
                        // were skipped or failed stay visible.
                        dataGridView2.Rows.RemoveAt(row.Index);
                        toolStripStatusLabel2.Text = " Objekte:" + dv.Count.ToString();
                        selectedOU.Text = "      " + Basis.selldap + "  (" + dataGridView2.RowCount + "  Objects )";
                        dataGridView2.Refresh();

                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, Resource.ErrorCaption);
                    }
                }

            }
        }
        
    
        /// <summary>
        /// Opens the current row of grid 2 in frmOpen, passing its distinguished name and object
        /// class. Returns at once when the grid is empty, because CurrentRow has no row then.
        /// </summary>
        private void dataGridView2_DoubleClick(object sender, EventArgs e)
        {

            if (dataGridView2.RowCount == 0) return;
            String out1 = (string)dataGridView2.CurrentRow.Cells["distinguishedName2"].Value;
            string out3 = (string)dataGridView2.CurrentRow.Cells["objectclass2"].Value;
            frmOpen(out1, out3);

        }
        /// <summary>
        /// A move request needs PowerShell 2 or later and an Exchange version string containing
        /// 2010 or 2013. Otherwise an information box is shown and no dialog opens.
        /// </summary>
        private void moveRequest_Click(object sender, EventArgs e)
        {
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information);
                return;
            }
            // The single | is not short-circuiting, so getExchangeVersion is called twice, once
            // for each test.
            if (cyleZo.getExchangeVersion().Contains("2010")|cyleZo.getExchangeVersion().Contains("2013"))
            {
                frmMoveRequest frmMoveRequest = new frmMoveRequest();
                frmMoveRequest.ShowDialog();
                
            }
            else
            {
                MessageBox.Show(Resource.Exchange2010, Resource.Information);
                return;
               
            }
        }
        /// <summary>
        /// The O1 context-menu entries reuse the main menu's create handlers, passing on the same
        /// sender and arguments.
        /// </summary>
        private void O1User_Click(object sender, EventArgs e)
        {
            benutzerToolStripMenuItem_Click_1(sender, e);
        }

       

        private void O1Group_Click(object sender, EventArgs e)
        {
            gruppeToolStripMenuItem_Click_1(sender, e);
        }

        private void O1OU_Click(object sender, EventArgs e)
        {
            organisationseioToolStripMenuItem_Click(sender, e);
        }

        private void O1Contact_Click(object sender, EventArgs e)
        {
            kontaktToolStripMenuItem_Click(sender, e);
        }

        private void dataGridView2_MouseUp(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// When grid 4 is empty, the context menu is closed as it opens. When several rows are
        /// selected, edit is disabled and delete enabled. With a single row, both items keep the
        /// state they already had.
        /// </summary>
        private void Optionen4_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dataGridView4.RowCount == 0)
            {
                Optionen4.Close();
            }
            else if (dataGridView4.SelectedRows.Count > 1)
            {
                bearbeiten4.Enabled = false;
                löschen4.Enabled = true;
            }
        }

        /// <summary>
        /// Reuses grid 4's cell double-click handler, with null in place of the cell event
        /// arguments.
        /// </summary>
        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataGridViewCellEventArgs e1 = null;
            dataGridView4_CellDoubleClick(sender, e1);
        }
        /// <summary>
        /// Deletion in two steps: this handler only collects the selected names and opens the
        /// confirmation box, and the deleting happens in DelDG4 when that box closes. Nothing
        /// happens while Basis.GetCache is false.
        /// </summary>
        private void löschen4_Click(object sender, EventArgs e)
        {
            string rows;

            if (dataGridView4.RowCount == 0) return;
            if (!Basis.GetCache)
            {
                MessageBox.Show(Resource.waitcache, Resource.Information);
                return;
            }

            rows = "";
            foreach (DataGridViewRow rw in dataGridView4.SelectedRows)
            {
                // Builds the prompt text. For example, rows "CN=A,OU=X" and "CN=B,OU=X" give
                // "CN=A,OU=X, CN=B,OU=X, ", with a trailing separator.
                rows = rows + (string)rw.Cells["distinguishedName4"].Value + ", ";
            }

            // The EventHandler passed here is the close callback. The returned DialogResult is not
            // read, because the answer is checked inside DelDG4.
            DialogResult dlgRes = MessageBox.Show(Resource.DeleteObject + rows, Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, (EventHandler)DelDG4);

            return;

        }
        /// <summary>
        /// Delete callback for grid 4. It follows the same steps as DelDG2: skip critical system
        /// objects, skip objects with children, then delete, log, and remove the row. There is no
        /// permission check and no built-in administrator check here.
        /// </summary>
        private void DelDG4(object sender, EventArgs e)
        {
            bool del = false;
            if (((Form)sender).DialogResult == DialogResult.No)
            {
                del = false;
                return;

            }
            else
            {
                foreach (DataGridViewRow row in dataGridView4.SelectedRows)
                {
                    int i = 0;
                    
                    V1 = (string)row.Cells["distinguishedName4"].Value;
                    V3 = (string)row.Cells["objectclass4"].Value;

                    V1 = (string)row.Cells["distinguishedName4"].Value;
                    V3 = (string)row.Cells["objectclass4"].Value;
                    try
                    {
                        DirectoryEntry objADAMObject = cyleZo.Dire(V1);


                        int objclassen = objADAMObject.Properties["objectclass"].Count;

                        bool IsCritical = false;
                        if (objADAMObject.Properties["iscriticalSystemobject"].Value != null)
                        {
                            IsCritical = (bool)objADAMObject.Properties["iscriticalSystemobject"].Value;
                        }
                        else
                        {
                            IsCritical = false;
                        }
                        if (IsCritical)
                        {
                            MessageBox.Show(Resource.HintIsCritical, Resource.Information);
                            continue;
                        }

                        // Last objectClass value, the most specific class, used as the type named
                        // in the log entry.
                        string oc = (string)objADAMObject.Properties["objectclass"][objclassen - 1];
                        string CN = (string)objADAMObject.Properties["Name"].Value;
                        i = 0;
                        // Any child entry stops the delete of this object. The user gets a hint
                        // and the loop continues with the next selected row.
                        foreach (DirectoryEntry e2 in objADAMObject.Children)
                        {
                            i++;
                        }
                        if (i > 0)
                        {
                            MessageBox.Show(Resource.HintOUnotEmpty, Resource.Information);
                            continue;

                        }

                        // Deleting, committing, closing and then logging happen in this order. The
                        // grid row is removed only once all of them have succeeded.
                        objADAMObject.DeleteTree();
                        objADAMObject.CommitChanges();
                        objADAMObject.Close();
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), CN, V1, "", "", "", oc + " deleted", oc);
                        dataGridView4.Rows.RemoveAt(row.Index);
                        // The status label shows the count of dv, while the OU caption shows how
                        // many rows grid 4 now holds.
                        toolStripStatusLabel2.Text = " Objekte:" + dv.Count.ToString();
                        selectedOU.Text = "      " + Basis.selldap + "  (" + dataGridView4.RowCount + "  Objects )";
                        dataGridView2.Refresh();

                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, Resource.ErrorCaption);                    
                    }
                    
                    
                }

            }
            

        }
        private void dataGridView4_MouseUp(object sender, MouseEventArgs e)
        {
        }

        private void dataGridView5_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Reuses grid 5's cell double-click handler, with null as the cell arguments.
        /// </summary>
        private void bearbeiten5_Click(object sender, EventArgs e)
        {
            DataGridViewCellEventArgs e1 = null;
            dataGridView5_CellDoubleClick(sender, e1);
        }
        /// <summary>
        /// Same two-step delete as for grid 4: it needs the cache to be loaded, lists the selected
        /// names, and leaves the actual deletion to DelDG5.
        /// </summary>
        private void Löschen5_Click(object sender, EventArgs e)
        {
            string rows;

            if (dataGridView5.RowCount == 0) return;
            if (!Basis.GetCache)
            {
                MessageBox.Show(Resource.waitcache, Resource.Information);
                return;
            }

            rows = "";
            foreach (DataGridViewRow rw in dataGridView5.SelectedRows)
            {
                rows = rows + (string)rw.Cells["distinguishedName5"].Value + ", ";
            }

            DialogResult dlgRes = MessageBox.Show(Resource.DeleteObject + rows, Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, (EventHandler)DelDG5);
            return;
        }
        /// <summary>
        /// Delete callback for grid 5, with the same guards and order as DelDG4: critical flag,
        /// then the children check, then DeleteTree, commit, close and log.
        /// </summary>
        private void DelDG5(object sender, EventArgs e)
        {
            bool del = false;
            if (((Form)sender).DialogResult == DialogResult.No)
            {
                del = false;
                return;

            }
            else
            {
                foreach (DataGridViewRow row in dataGridView5.SelectedRows)
                {
                    int i = 0;

                    V1 = (string)row.Cells["distinguishedName5"].Value;
                    V3 = (string)row.Cells["objectclass5"].Value;

                    V1 = (string)row.Cells["distinguishedName5"].Value;
                    V3 = (string)row.Cells["objectclass5"].Value;
                    try
                    {
                        DirectoryEntry objADAMObject = cyleZo.Dire(V1);

                        int objclassen = objADAMObject.Properties["objectclass"].Count;

                        bool IsCritical = false;
                        if (objADAMObject.Properties["iscriticalSystemobject"].Value != null)
                        {
                            IsCritical = (bool)objADAMObject.Properties["iscriticalSystemobject"].Value;
                        }
                        else
                        {
                            IsCritical = false;
                        }
                        if (IsCritical)
                        {
                            MessageBox.Show(Resource.HintIsCritical, Resource.Information);
                            continue;
                        }

                        string oc = (string)objADAMObject.Properties["objectclass"][objclassen - 1];
                        string CN = (string)objADAMObject.Properties["Name"].Value;
                        i = 0;
                        foreach (DirectoryEntry e2 in objADAMObject.Children)
                        {
                            i++;
                        }
                        if (i > 0)
                        {
                            MessageBox.Show(Resource.HintOUnotEmpty, Resource.Information);
                            continue;

                        }

                        // Only entries that passed both guards reach this point.
                        objADAMObject.DeleteTree();
                        objADAMObject.CommitChanges();
                        objADAMObject.Close();
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), CN, V1, "", "", "", oc + " deleted", oc);
                        // The status texts are rebuilt from dv and from grid 5's remaining row
                        // count.
                        dataGridView5.Rows.RemoveAt(row.Index);
                        toolStripStatusLabel2.Text = " Objekte:" + dv.Count.ToString();
                        selectedOU.Text = "      " + Basis.selldap + "  (" + dataGridView5.RowCount + "  Objects )";
                        dataGridView2.Refresh();

                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, Resource.ErrorCaption);
                    }


                }

            }
        }


        /// <summary>
        /// Like Optionen4_Opening, but for grid 5. An empty grid closes the menu, and a multi-row
        /// selection leaves only delete enabled.
        /// </summary>
        private void Optionen5_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (dataGridView5.RowCount == 0)
            {
                Optionen5.Close();
            }
            else if (dataGridView5.SelectedRows.Count > 1)
            {
                bearbeiten5.Enabled = false;
                löschen5.Enabled = true;
            }
        }


        /// <summary>
        /// Collects the distinguished names of the selected rows of grid 4 and hands them to the
        /// modal bulk-edit dialog frmBulk. Nothing happens while the grid is empty.
        /// </summary>
        private void bulk4_Click(object sender, EventArgs e)
        {
            if (dataGridView4.RowCount == 0) return;
            System.Collections.ArrayList al = new System.Collections.ArrayList();

            foreach (DataGridViewRow rw in dataGridView4.SelectedRows)
            {
                al.Add(rw.Cells["distinguishedName4"].Value);
            }
            var Bulk = new frmBulk(al);
            Bulk.ShowDialog();
        }

        /// <summary>
        /// Same as bulk4_Click, for the selected rows of grid 5.
        /// </summary>
        private void bulk5_Click(object sender, EventArgs e)
        {
            if (dataGridView5.RowCount == 0) return;
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            

            foreach (DataGridViewRow rw in dataGridView5.SelectedRows)
            {
                al.Add(rw.Cells["distinguishedName5"].Value);
            }
            var Bulk = new frmBulk(al);
            Bulk.ShowDialog();
        }

        /// <summary>
        /// Grid 3 keeps its names in the column named distinguishedName1.
        /// </summary>
        private void bulk3_Click(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount == 0) return;
            System.Collections.ArrayList al = new System.Collections.ArrayList();


            foreach (DataGridViewRow rw in dataGridView3.SelectedRows)
            {
                al.Add(rw.Cells["distinguishedName1"].Value);
            }
            var Bulk = new frmBulk(al);
            Bulk.ShowDialog();
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            

        }

        /// <summary>
        /// Refills grid 1 from the object stored in the selected tree node's Tag, sorts it by
        /// CName, and moves the current cell to the first row whose second column starts with the
        /// given entry's Name.
        /// </summary>
        public void SetDatagrid(System.DirectoryServices.DirectoryEntry user)
        {

            Fillgrid(treeView1.SelectedNode.Tag, 0);
            dataGridView1.Sort(CName, ListSortDirection.Ascending);
            // The Name is read before Close, because the entry is not used again after that.
            string Name = user.Properties["Name"].Value.ToString();
            user.Close();


            
            dataGridView1.Sort(CName, ListSortDirection.Ascending);
            bool found = false;
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // The comparison ignores case through ToUpper and is a prefix match. In the
                // ascending sort, Name "meier" would select "Meier, Hans" or "Meier2", whichever
                // comes first. If no row matches, the current cell does not change.
                if (dataGridView1.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(Name.ToUpper()))
                {
                    dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];

                    found = true;
                    return;
                }
            }
        }

        /// <summary>
        /// After an object has been created, adds its container as a child node of the selected
        /// tree node and refills grid 1 from the selected node.
        /// </summary>
        public void SetDatagridOU(System.DirectoryServices.DirectoryEntry user)
        {

            if (newUserPath != "")
            {
                // Turns the path into a display name. The first three characters (such as "OU=")
                // are dropped and the text is cut at the first comma, so
                // "OU=Sales,DC=corp,DC=local" becomes "Sales". With no comma, IndexOf returns -1
                // and Substring throws.
                string sItemDisp = Basis.NewUserPath.Substring(3);

                int iPosCom = sItemDisp.IndexOf(",");

                sItemDisp = sItemDisp.Substring(0, iPosCom);
                // Removes the backslashes that escape special characters in a distinguished name.
                sItemDisp = sItemDisp.Replace("\\", "");
                sItemDisp = sItemDisp.Replace("\\\\", "\\");
                TreeNode node = treeView1.SelectedNode.Nodes.Add(sItemDisp);
                // The new node's Tag holds the entry for the full path, which is where Fillgrid
                // reads from.
                node.Tag = cyleZo.Dire(Basis.NewUserPath);

                Fillgrid(treeView1.SelectedNode.Tag, 0);
            }


        }
        
       
        
        private void MessageClose(object sender, EventArgs e)
        {
        }

        // The designer's SQL adapter and connection are not used by any code of the window.
        private void sqlDataAdapter1_RowUpdated(object sender, System.Data.SqlClient.SqlRowUpdatedEventArgs e)
        {
        }

        private void sqlConnection1_InfoMessage(object sender, System.Data.SqlClient.SqlInfoMessageEventArgs e)
        {
        }
        
        
        private void statusStrip1_ItemClicked_1(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        

        private void dataGridView2_EnabledChanged(object sender, EventArgs e)
        {

        }
    }
}
