/*
 * Handlers of a form that act on directory entries listed in dataGridView3 and its sibling grids.
 * They delete the selected rows after a Yes/No dialog, unlock one account, copy one user's
 * attributes and group memberships onto the object at Basis.NewUserPath, and search the grid of
 * the current tab by name prefix. Each action first checks a Boolean permission flag in Session.
 * Delete and copy also wait until Basis.GetCache is true, which bWWork2_RunWorkerCompleted sets
 * once GetAllObj has run on the background worker. Entries are opened through cyleZo.Dire, and
 * changes that succeed are passed to cyleZo.logchange.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.IO;
using System.Net.NetworkInformation;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Resources;
using System.Security.Principal;
using Microsoft.Exchange.WebServices.Data;

namespace WindowsApplication3
{
    public partial class Nutzerverwaltung : Form
{
        /// <summary>
        /// Only asks for confirmation; the deletion itself runs in DelDG3, which is handed to the
        /// dialog as its callback. The prompt lists every selected distinguished name, each
        /// followed by ", ". For two rows CN=A,OU=X and CN=B,OU=X the text is "CN=A,OU=X,
        /// CN=B,OU=X, ".
        /// </summary>
        private void löschen3_Click(object sender, EventArgs e)
        {

            if (dataGridView3.RowCount == 0)
            {
                return;
            }
            // Deleting is refused until the object cache has been loaded.
            // bWWork2_RunWorkerCompleted is what sets this flag.
            if (Basis.GetCache == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information);
                return;
            }
            string todel = "";
            foreach (DataGridViewRow dr in dataGridView3.SelectedRows)
            {
                todel = todel + (string)dr.Cells["distinguishedName1"].Value + ", ";
            }

            DialogResult result = MessageBox.Show(Windowsapplication3.Resource.DeleteObject + todel, Windowsapplication3.Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, new EventHandler(DelDG3));
        }
        /// <summary>
        /// Runs as the dialog callback, with the dialog form as sender. Each selected row passes
        /// through several checks in turn. A failed check shows a message and continues with the
        /// next row, so one refused object does not stop the others.
        /// </summary>
        private void DelDG3(object sender, EventArgs e)
        {
            bool ChildContainers = false;
            // Any result other than No counts as consent.
            if (((Form)sender).DialogResult != DialogResult.No)
            {
                foreach (DataGridViewRow dr in dataGridView3.SelectedRows)
                {
                    int grouptype = 0;
                    V1 = (string)dr.Cells["distinguishedName1"].Value;
                    V3 = (string)dr.Cells["objectclass1"].Value;

                    if (V3 == "group")
                    {
                        if (!Convert.ToBoolean(Session["Basis_groupDel"]))
                        {
                            MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            continue;
                        }
                        // An empty or missing groupType cell is treated as 0. Otherwise the cell
                        // must hold a boxed int for the cast to work.
                        if (dr.Cells["grouptype3"].Value != null && dr.Cells["grouptype3"].Value.ToString() != "")
                        {
                            grouptype = (int)dr.Cells["grouptype3"].Value;

                        }
                        // Bit 0x1 of groupType marks a builtin group. For example, groupType
                        // -2147483643 (0x80000005) has the bit set, so the row is skipped.
                        // -2147483646 (0x80000002) does not have it set, so the row goes on.
                        if ((grouptype & 1) > 0)
                        {
                            MessageBox.Show(Windowsapplication3.Resource.HintBuiltInRename, Windowsapplication3.Resource.Information);
                            continue;
                        }

                    }
                    if (V3 == "contact")
                    {
                        if (!Convert.ToBoolean(Session["Basis_contactDel"]))
                        {
                            MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            continue;
                        }

                    }
                    if (V3 == "msExchDynamicDistributionList")
                    {
                        if (!Convert.ToBoolean(Session["Basis_dlDel"]))
                        {
                            MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            continue;
                        }

                    }
                    V1 = (string)dr.Cells["distinguishedName1"].Value;
                    V3 = (string)dr.Cells["objectclass1"].Value;

                    // From here on, any directory error is shown with its message, and the loop
                    // goes on with the next row.
                    try
                    {
                        System.DirectoryServices.DirectoryEntry directoryObject = cyleZo.Dire(V1); 
                        int clt = directoryObject.Properties["objectclass"].Count;
                        bool iscrit = false;
                        // An entry without isCriticalSystemObject is treated as not critical.
                        // Critical entries are never deleted.
                        if (directoryObject.Properties["iscriticalSystemobject"].Value != null)
                        {
                            iscrit = (bool)directoryObject.Properties["iscriticalSystemobject"].Value;
                        }
                        else
                        {
                            iscrit = false;
                        }
                        if (iscrit == true)
                        {

                            MessageBox.Show(Windowsapplication3.Resource.HintIsCritical, Windowsapplication3.Resource.Information);
                            continue;
                        }

                        // The checks for organizational units and users come after the
                        // critical-object check and inside the try. The group, contact and dynamic
                        // list checks above run before the entry is opened.
                        if (V3 == "organizationalUnit")
                        {
                            if (!Convert.ToBoolean(Session["Basis_ouDel"]))
                            {
                                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                continue;
                            }

                        }
                        if (V3 == "user")
                        {
                            if (!Convert.ToBoolean(Session["Basis_userDel"]))
                            {
                                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                continue;
                            }



                            byte[] mysid = new byte[28];
                            // The 28-byte array is replaced by the stored objectSID value, which
                            // the SecurityIdentifier constructor then reads from offset 0.
                            mysid = (byte[])directoryObject.Properties["objectSID"].Value;

                            SecurityIdentifier MySid = new SecurityIdentifier(mysid, 0);

                            // The domain's built-in administrator account is refused, whatever the
                            // user's delete permission.
                            if (MySid.IsWellKnown(WellKnownSidType.AccountAdministratorSid))
                            {
                                MessageBox.Show(Windowsapplication3.Resource.HintWellKnownAdmin, Windowsapplication3.Resource.Information);
                                continue;
                            }

                        }


                        // The last objectClass value is used as the type, e.g. "user" from top,
                        // person, organizationalPerson, user. It is used for the log text and to
                        // decide whether a tree node has to be removed.
                        String newobjtyp = (String)directoryObject.Properties["objectclass"][clt - 1];
                        String nameb = (string)directoryObject.Properties["Name"].Value;

                        
                        // Any child, of any kind, blocks the delete. This means DeleteTree only
                        // ever removes a leaf or an empty container.
                        int b = 0;
                        foreach (System.DirectoryServices.DirectoryEntry childDirectoryEntry in directoryObject.Children)
                        {
                            b = b + 1;
                        }
                        if (b > 0)
                        {
                            MessageBox.Show(Windowsapplication3.Resource.HintOUnotEmpty, Windowsapplication3.Resource.Information);
                            continue;
                        }
                        directoryObject.DeleteTree();
                        directoryObject.CommitChanges();
                        directoryObject.Close();
                        // Reached only after CommitChanges returned. The acting user comes from
                        // Session["Basis_ActUser"], and the change text is "<type> deleted".
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), nameb, V1, "", "", "", newobjtyp + " deleted", newobjtyp);
                        // A deleted organizational unit is also removed from the children of the
                        // selected tree node. The node is matched by its text against the entry's
                        // Name, and only the first match is removed.
                        if (newobjtyp == "organizationalUnit")
                        {
                            foreach (TreeNode nodi in treeView1.SelectedNode.Nodes)
                            {
                                if (nodi.Text == nameb)
                                {
                                    nodi.Remove();
                                    break;
                                }
                            }
                        }

                        // Remove row
                        dataGridView3.Rows.RemoveAt(dr.Index);
                        // The status texts are recomputed from dv.Count and from
                        // dataGridView1.RowCount after the row is gone.
                        toolStripStatusLabel2.Text = " Objekte:" + dv.Count.ToString();
                        selectedOU.Text = "      " + Basis.selldap + "  (" + dataGridView1.RowCount + "  Objects )";
                        dataGridView3.Refresh();

                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            if (!Basis.LDAP)
            {

              
            }
        }

  
        private void toolStripContainer2_ContentPanel_Load(object sender, EventArgs e)
        {

        }

        // Every item of the tree menu and of the tool bar has a Click handler of its own.
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
        }

        private void toolStripProgressBar1_Click(object sender, EventArgs e)
        {
        }
  

        private void Kopieren_Click(object sender, EventArgs e)
        {
            MessageBox.Show(Windowsapplication3.Resource.Notimplemented, Windowsapplication3.Resource.Information);
        }

        private void dataGridView1_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void dataGridView3_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only on the current row, not on every selected row. It needs
        /// Session["Basis_userLock"], and it stops with an error if cyleZo.IsLockedOutDN reports
        /// the account as not locked.
        /// </summary>
        private void entsperren3_Click(object sender, EventArgs e)
        {

            if (dataGridView3.RowCount == 0)
            {
                return;
            }
            if (!Convert.ToBoolean(Session["Basis_userLock"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            System.DirectoryServices.DirectoryEntry directoryObject;
            string selectedNodePath = (string)dataGridView3.CurrentRow.Cells["distinguishedName1"].Value; ;
            bool isDisabled = cyleZo.IsLockedOutDN(selectedNodePath);
            if (isDisabled == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotLocked, Windowsapplication3.Resource.ErrorCaption);
                return;
            }

            try
            {
                directoryObject = cyleZo.Dire(selectedNodePath);
                // Writing 0 to lockoutTime is how Active Directory clears a lockout.
                directoryObject.Properties["LockOutTime"].Value = 0;
                directoryObject.CommitChanges();
                MessageBox.Show(Windowsapplication3.Resource.HintLockedOff, Windowsapplication3.Resource.Information);

            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.ToString(), Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            // Runs only after a successful commit, since the catch returns. The log records
            // lockoutTime going from "" to "0".
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)directoryObject.Properties["Name"].Value, directoryObject.Properties["distinguishedName"].Value.ToString(), "LockOutTime", "", "0", "account dislocked", "user");


        }

        /// <summary>
        /// Works in two phases. First, every attribute named in Basis.ObjectAttribs is read from
        /// the current row's entry into Basis.ObjectCopy. Then, only for a user source and a
        /// non-empty Basis.NewUserPath, those values are written to the new entry. An optional
        /// mailbox step follows, and finally frmEditUser is opened.
        /// </summary>
        private void kopieren3_Click(object sender, EventArgs e)
        {
            if (dataGridView3.RowCount == 0)
            {
                return;
            }
            if (Basis.GetCache == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information);
                return;
            }
            string objpath = (string)dataGridView3.CurrentRow.Cells["distinguishedName1"].Value;
            string objtyp = (string)dataGridView3.CurrentRow.Cells["objectclass1"].Value;
            // Reset so that a homeMDB value from an earlier copy cannot trigger the mailbox step.
            Basis.copyStore = "";
            DirectoryEntry directoryObject = cyleZo.Dire(objpath);
            Basis.ObjectCopy.Clear();
            string stemp;
            int i = 0;
            while (i < Basis.ObjectAttribs.GetLength(0))
            {
                // An error while reading aborts the whole copy before anything is written. A
                // non-string value, for example, makes the string cast throw.
                try
                {
                    if (directoryObject.Properties[Basis.ObjectAttribs[i]].Value != null)
                    {
                        for (int ii = 0; ii < directoryObject.Properties[Basis.ObjectAttribs[i]].Count; ii++)
                        {
                            stemp = (string)directoryObject.Properties[Basis.ObjectAttribs[i]][ii];
                            
                            // Each value of a multi-valued attribute becomes its own "name,value"
                            // entry.
                            Basis.ObjectCopy.Add(Basis.ObjectAttribs[i] + "," + stemp);
                        }
                    }
                    // The source's homeMDB, if any, is stored in Basis.copyStore and later decides
                    // whether the mailbox step runs.
                    if (directoryObject.Properties["homemdb"].Value != null)
                    {
                        Basis.copyStore = directoryObject.Properties["homemdb"].Value.ToString();
                    }
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.ToString());
                    return;
                }
                i = i + 1;
            }
            if (objtyp == "user")
            {
                if (Basis.NewUserPath != "")
                {
                    directoryObject = cyleZo.Dire(Basis.NewUserPath);
                    // A generated display name is applied only when cyleZo.genDisplayName returns
                    // a non-empty text for the target path.
                    if (cyleZo.genDisplayName(Basis.NewUserPath).Length > 0)
                    {
                        directoryObject.Properties["displayname"].Value = cyleZo.genDisplayName(Basis.NewUserPath);
                    }
                    i = 0;
                    while (i < Basis.ObjectCopy.Count)
                    {
                        try
                        {
                            // The entry is split at its first comma only, because values may
                            // contain commas but attribute names do not. "department,Sales,
                            // Europe" gives the key "department" and the value "Sales, Europe".
                            int pos = Basis.ObjectCopy[i].ToString().IndexOf(",");
                            String keyw = Basis.ObjectCopy[i].ToString().Substring(0, pos);
                            stemp = Basis.ObjectCopy[i].ToString().Substring(pos + 1, Basis.ObjectCopy[i].ToString().Length - pos - 1);
                            // In Active Directory, memberOf is derived from each group's member
                            // attribute. The copy therefore adds the new entry's distinguished
                            // name to each group and commits that group at once, before the new
                            // entry itself is committed.
                            if (keyw.ToUpper() != "MEMBEROF")
                            {
                                directoryObject.Properties[keyw].Value = stemp;
                            }
                            else
                            {
                                String memb = directoryObject.Properties["distinguishedName"].Value.ToString();
                                // A slash inside the group's name is escaped as ADsPath strings
                                // require. For example, "CN=A/B,OU=X" becomes "CN=A\/B,OU=X".
                                stemp = stemp.Replace("/", @"\/");
                                System.DirectoryServices.DirectoryEntry gruppe = cyleZo.Dire(stemp);
                                gruppe.Properties["member"].AddRange(new Object[] { memb });
                                gruppe.CommitChanges();
                            }

                        }
                        catch (Exception e1)
                        {
                            MessageBox.Show(e1.ToString());
                        }

                        i = i + 1;
                    }
                    directoryObject.CommitChanges();
                    directoryObject.Close();
                    // The mailbox step needs both a source homeMDB and
                    // Session["Basis_userExchange"]. The single & evaluates both sides.
                    if (Basis.copyStore.Length > 0 & Convert.ToBoolean(Session["Basis_userExchange"]))
                    {
                        string newalias = "";
                        string mygivenname = "";
                        string mysn = "";
                        if (directoryObject.Properties["givenName"].Value != null)
                        {
                            mygivenname = directoryObject.Properties["givenName"].Value.ToString();
                        }
                        if (directoryObject.Properties["sn"].Value != null)
                        {
                            mysn = directoryObject.Properties["sn"].Value.ToString();
                        }

                        // The proposed alias is givenName.sn with a leading or trailing dot
                        // removed. "Anna" with no sn gives "Anna." and then "Anna". With both
                        // names empty, "." becomes "".
                        newalias = mygivenname + "." + mysn; 
                       
                        if (newalias.StartsWith("."))
                        { newalias = newalias.Substring(1, newalias.Length - 1); }
                        if (newalias.EndsWith("."))
                        { newalias = newalias.Substring(0, newalias.Length - 1); }

                        frmEditAlias f4 = new frmEditAlias(newalias, this);
                        f4.ShowDialog();
                        // The alias dialog returns its result in Tag. A null Tag ends the handler,
                        // so frmEditUser is not opened and the grid is not refreshed.
                        if (f4.Tag == null)
                        {
                            MessageBox.Show(Windowsapplication3.Resource.HintNoAlias, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }
                        Basis.Alias = f4.Tag.ToString();
                        // Basis.Store takes the preselected store only when it is non-blank and
                        // Basis.ShowSelectStore is false. In every other case Basis.Store keeps
                        // whatever value it already had.
                        if (Basis.StorePreSelect != null)
                        {
                            if (Basis.StorePreSelect.Trim().Length == 0 | Basis.ShowSelectStore == true)
                            {

                            }
                            else
                            {
                                Basis.Store = Basis.StorePreSelect;
                            }
                        }
                        else
                        {
                        }
                        if (Basis.Store == "")
                        {
                            MessageBox.Show(Windowsapplication3.Resource.HintNoStoreSelected, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return;
                        }

                        System.DirectoryServices.DirectoryEntry storedse;
                        System.DirectoryServices.DirectoryEntry stone;
                        string serpath;

                        // The server owning the chosen store is found through the store's first
                        // msExchOwningServer value. That server's serialNumber text decides
                        // whether Basis.Type is cleared.
                        storedse = cyleZo.Dire(Basis.Store);
                        serpath = storedse.Properties["msExchOwningServer"][0].ToString();
                        stone = cyleZo.Dire(serpath);
                        if (stone.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
                        {
                            Basis.Type = "";
                        }

                    }
                    // After the copy, the new entry opens in frmEditUser. The grid is then
                    // refilled from the selected tree node and sorted by CName3 ascending.
                    WindowsApplication3.frmEditUser f3 = new WindowsApplication3.frmEditUser(Basis.NewUserPath);
                    f3.ShowDialog();
                    if (treeView1.SelectedNode != null)
                    {
                        Fillgrid(treeView1.SelectedNode.Tag, 0);
                    }
                    dataGridView3.Sort(CName3, ListSortDirection.Ascending);
                }
            }
        }

        private void Seek_Click(object sender, EventArgs e)
        {
            frmSucheNew f2 = new frmSucheNew(this,"",true);
            f2.ShowDialog();

        }
        /// <summary>
        /// Searches the grid that belongs to the selected tab: 0 is dataGridView1, 1 is
        /// dataGridView3, 2 is dataGridView2, 3 is dataGridView4 and 4 is dataGridView5. The first
        /// row whose second cell starts with the text, ignoring case through ToUpper, becomes
        /// current and the grid gets focus. For example, "mü" finds "Müller". If no row matches, a
        /// message is shown and false is returned. Any other tab index returns false without a
        /// message.
        /// </summary>
        public bool Seek_DoWork(string suchtext)
        {
            bool found = false;
            try
            {
                DataGridViewColumn dgc;
                if (tabControl1.SelectedIndex == 0)
                {
                    for (int i = 0; i < dataGridView1.RowCount; i++)
                    {
                        if (dataGridView1.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()) == true)
                        {

                            dataGridView1.CurrentCell = dataGridView1.Rows[i].Cells[0];
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
                        return false;
                    }
                    dataGridView1.Select();
                }
                else if (tabControl1.SelectedIndex == 1)
                {
                    dgc = dataGridView3.SortedColumn;
                    for (int i = 0; i < dataGridView3.RowCount; i++)
                    {
                        if (dataGridView3.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()) == true)
                        {
                            dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[0];
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
                        return false;
                    }
                    dataGridView3.Select();
                }
                else if (tabControl1.SelectedIndex == 2)
                {
                    dgc = dataGridView2.SortedColumn;
                    for (int i = 0; i < dataGridView2.RowCount; i++)
                    {
                        if (dataGridView2.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()) == true)
                        {
                            dataGridView2.CurrentCell = dataGridView2.Rows[i].Cells[0];
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
                        return false;
                    }
                    dataGridView2.Select();
                }
                else if (tabControl1.SelectedIndex == 3)
                {
                    dgc = dataGridView4.SortedColumn;
                    for (int i = 0; i < dataGridView4.RowCount; i++)
                    {
                        if (dataGridView4.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()) == true)
                        {
                            dataGridView4.CurrentCell = dataGridView4.Rows[i].Cells[0];
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
                        return false;
                    }
                    dataGridView4.Select();
                }
                else if (tabControl1.SelectedIndex == 4)
                {
                    dgc = dataGridView5.SortedColumn;
                    for (int i = 0; i < dataGridView5.RowCount; i++)
                    {
                        if (dataGridView5.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()) == true)
                        {
                            dataGridView5.CurrentCell = dataGridView5.Rows[i].Cells[0];
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
                        return false;
                    }
                    dataGridView5.Select();
                }
                return found;
            }
            catch (Exception c)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
                return false;
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        
        {
            // The bar cycles while the timer runs: a value of exactly 100 restarts it at 0.
            // bWWork2_RunWorkerCompleted stops the timer and leaves the bar at 100.
            toolStripProgressBar1.PerformStep();
            if (toolStripProgressBar1.Value == 100) { toolStripProgressBar1.Value = 0; }
        }

        private void AddCombo_Click(object sender, EventArgs e)
        {
            char[] delimiterChars = { '/' };
            System.DirectoryServices.DirectoryEntry directoryObject;
            directoryObject = (System.DirectoryServices.DirectoryEntry)treeView1.SelectedNode.Tag;
            int stoppos = directoryObject.Path.LastIndexOfAny(delimiterChars);
            LDAPComboBox.Items.Add(directoryObject.Path.Remove(0, stoppos + 1));
            MessageBox.Show(Windowsapplication3.Resource.HintLDAPAdd, Windowsapplication3.Resource.Information);
        }

        /// <summary>
        /// This and the next three New buttons only forward to the matching menu item handlers with
        /// the same arguments.
        /// </summary>
        private void NewUser_Click(object sender, EventArgs e)
        {
            benutzerToolStripMenuItem_Click_1(sender,e);
        }

        private void NewOU_Click(object sender, EventArgs e)
        {
            organisationseioToolStripMenuItem_Click(sender, e);
        }

        private void NewContact_Click(object sender, EventArgs e)
        {
            kontaktToolStripMenuItem_Click(sender, e);
        }

        private void NewGroup_Click(object sender, EventArgs e)
        {
            gruppeToolStripMenuItem_Click_1(sender, e);
        }

        /// <summary>
        /// The button beside the base list reads the tree of the chosen base again.
        /// </summary>
        private void toolStripButtonR_Click(object sender, EventArgs e)
        {
            LDAPComboBox_SelectedIndexChanged(sender, e);
        }

        private void LDAPComboBox_Click(object sender, EventArgs e)
        {
           
        }
        /// <summary>
        /// Needs a selected item, otherwise SelectedItem.ToString throws. The chosen base is stored
        /// in Session, the tree is rebuilt by fillnode, and then the current tab is refreshed.
        /// </summary>
        private void LDAPComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {

            Session["Basis_selldap"] = LDAPComboBox.SelectedItem.ToString();
            toolStripStatusLabel1.Text = Session["Basis_selldap"].ToString(); 
            fillnode(Session["Basis_selldap"].ToString());

            Object sender1 = null;
            EventArgs e1 = null;
            // Called with a null sender and null arguments.
            tabControl1_Selected(sender1, e1);


        }

        private void dataGridView1_MouseMove(object sender, MouseEventArgs e)
        {
            // A drag of the row at rowIndexFromMouseDown starts once the left button is held and
            // the pointer leaves dragBoxFromMouseDown. While that box is Rectangle.Empty, no drag
            // starts.
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                if (dragBoxFromMouseDown != Rectangle.Empty &&
                      !dragBoxFromMouseDown.Contains(e.X, e.Y))
                {

                    DragDropEffects dropEffect = dataGridView1.DoDragDrop(
                         dataGridView1.Rows[rowIndexFromMouseDown],
                         DragDropEffects.Move);
                }



            }
        }
        private void dataGridView1_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void dataGridView1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }


        /// <summary>
        /// A right click on the base list opens frmBases as a modal dialog. The middle and left
        /// buttons do nothing.
        /// </summary>
        private void LDAPComboBox_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.Right:
                    WindowsApplication3.frmBases f5 = new WindowsApplication3.frmBases(this);
                    f5.ShowDialog();
                    break;
                case MouseButtons.Middle:
                    
                    break;
                default:
                    break;
            }
        }

        private void EditBase_Click(object sender, EventArgs e)
        {

        }

        private void contextTool_Opening(object sender, CancelEventArgs e)
        {

        }

        private void basisauswahlBarbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            WindowsApplication3.frmBases f5 = new WindowsApplication3.frmBases(this);
            f5.ShowDialog();

            

        }
        /// <summary>
        /// Runs on the background worker. The grids are touched only later, in RunWorkerCompleted.
        /// </summary>
        private void bWWork2_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            GetAllObj(false);
        }

        private void bWWork2_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // Setting the flag unblocks delete and copy. The timer stops, the bar is filled and
            // RefreshData is enabled. On tab 0 the grid is refilled from the selected tree node;
            // on tab 1 it is only redrawn.
            Basis.GetCache = true;
            timer1.Stop();
            toolStripProgressBar1.Value = 100;
            RefreshData.Enabled = true;
            if (tabControl1.SelectedIndex == 0)
            {
                if (treeView1.SelectedNode != null)
                {
                    Fillgrid(treeView1.SelectedNode.Tag, 0);
                }
                dataGridView1.Refresh();
            }
            if (tabControl1.SelectedIndex == 1)
            {
                dataGridView3.Refresh();

            }
            
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)
        {
            // Dragging over the tree shows Copy, while dragging over dataGridView1 shows Move.
            e.Effect = DragDropEffects.Copy;
        }

    }
}
