/*
 * Handles the first tab, where dataGridView1 lists the directory objects under the container
 * selected in treeView1, and each tree node's Tag holds a DirectoryEntry. Deletion takes two
 * steps. Löschen_Click, reached from the context menu or the Delete key, lists the selected DNs in
 * a Yes/No box, and DelDG1 runs as that box's callback, checking session permission flags,
 * critical objects, the Administrator account and child objects row by row before deleting and
 * logging through cyleZo. Other handlers toggle the disable bit of a user's userAccountControl,
 * open the edit form that matches a row's class, decide which context menu items are enabled for
 * the current row, and start the new OU and new user dialogs. Deleting and creating wait until
 * Basis.GetCache is true, which the background object load sets. toolStripButton6_Click hands the
 * base list to Basis and closes this form and its owner.
 */
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System;
using System.ComponentModel;
using System.Collections;
using Gizmox.WebGUI.Forms.Extended;
using System.Data;
using System.DirectoryServices;
using System.Security.Principal;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Management.Automation.Host;
using System.Management.Automation.Remoting;
using System.IO;
using Microsoft.Win32;
using System.Web;

namespace WindowsApplication3
{
	public partial class Nutzerverwaltung : Form
    {
        /// <summary>
        /// Tab 1 Löschen: asks for the selected rows; DelDG1 deletes them on the answer.
        /// </summary>
        private void Löschen_Click(object sender, EventArgs e)
        {
            // An empty grid ends here. This also covers the call with null arguments from
            // dataGridView1_KeyDown.
            if (this.dataGridView1.RowCount == 0)
            {
                return;
            }
            // Refused until the background object load has finished, so the confirmation never
            // appears while the cache is still being built.
            if (!Basis.GetCache)
            {
                MessageBox.Show(global::Windowsapplication3.Resource.waitcache, global::Windowsapplication3.Resource.Information);
                return;
            }
            string todel = "";
            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                // Each DN is followed by ", ", so two selected rows give "CN=A,OU=X, CN=B,OU=X, "
                // with a trailing separator.
                todel = todel + (string)row.Cells["distinguishedName"].Value + ", ";
            }
            // The answer is not read here. DelDG1 receives it through the dialog, which is passed
            // to it as sender.
            MessageBox.Show(global::Windowsapplication3.Resource.DeleteObject + todel, global::Windowsapplication3.Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question, new EventHandler(DelDG1));
        }

        /// <summary>
        /// Passes its own sender and args on. Löschen_Click reads neither of them.
        /// </summary>
        private void Optionen_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Löschen is the only item of the menu without a Click handler of its own.
            if (e.ClickedItem == this.Löschen)
            {
                this.Löschen_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs after the confirmation box closes, with that dialog as sender, and only an explicit
        /// No skips the deletion. Each selected row is handled on its own. A failed check shows a
        /// message and continues with the next row, and an exception is shown inside the loop, so
        /// the other rows still get processed.
        /// </summary>
        private void DelDG1(object sender, EventArgs e)
        {

            bool multiselect = false;
            if (((Form)sender).DialogResult == DialogResult.No)
            { }

            else
            {


                foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                {
                    // GT starts at 0 for every row. An empty or null grouptype cell leaves it at
                    // 0, so the built-in test below lets the group through.
                    int GT = 0;

                    if (this.dataGridView1.SelectedRows.Count > 0)
                    {
                        multiselect = true;
                    }

                    // V1 to V3 are form fields, so after the loop they still hold the values of
                    // the last row that was reached.
                    V1 = (string)row.Cells["distinguishedName"].Value;
                    V2 = (treeView1.SelectedNode.Tag as DirectoryEntry).Path.ToString();
                    V3 = (string)row.Cells["objectclass3"].Value;

                    // The group and contact checks use the class shown in the grid column and run
                    // before the object is bound in the directory.
                    if ((string)row.Cells["objectclass3"].Value == "group")
                     {

                        if (!Convert.ToBoolean(Session["Basis_groupDel"]))
                        {
                            MessageBox.Show(global::Windowsapplication3.Resource.Deny, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            continue;
                        }
                        if ((row.Cells["grouptype"].Value != null) && (row.Cells["grouptype"].Value.ToString() != ""))
                        {
                            GT = (Int32)row.Cells["grouptype"].Value;
                        }
                        // Lowest bit set skips the group with HintBuiltInDelete. For example, 5 &
                        // 1 = 1 skips it, while 2 & 1 = 0 lets it through.
                        if ((GT & 1) > 0)
                        {
                            MessageBox.Show(global::Windowsapplication3.Resource.HintBuiltInDelete, global::Windowsapplication3.Resource.Information);
                            continue;
                        }


                    }

                    if ((string)row.Cells["objectclass3"].Value == "contact")
                    {
                        if (!Convert.ToBoolean(Session["Basis_contactDel"]))
                        {
                            MessageBox.Show(global::Windowsapplication3.Resource.Deny, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            continue;
                        }
                    }



                    V1 = (string)row.Cells["distinguishedName"].Value;
                    V2 = (treeView1.SelectedNode.Tag as DirectoryEntry).Path.ToString();
                    V3 = (string)row.Cells["objectclass3"].Value;

                    try
                    {
                        // From here on, a bind failure or any later directory error lands in the
                        // catch below and is reported for this row only.
                        DirectoryEntry ou1 = cyleZo.Dire(V1);
                        Boolean iscrit = false;
                        // A missing isCriticalSystemObject counts as false. A present value is
                        // cast directly to Boolean.
                        if (ou1.Properties["iscriticalSystemobject"].Value != null)
                        {
                            iscrit = (Boolean)ou1.Properties["iscriticalSystemobject"].Value;
                        }
                        else
                        {
                            iscrit = false;
                        }

                        if (iscrit)
                        {
                            MessageBox.Show(global::Windowsapplication3.Resource.HintIsCritical, global::Windowsapplication3.Resource.Information);
                            continue;
                        }




                        // cnt3 is the number of objectClass values. It is used below to pick the
                        // last one, which is the most specific class.
                        int cnt3 = ou1.Properties["objectclass"].Count;
                        // The OU and user permission checks come after binding, so a row that
                        // cannot be bound reports the bind error rather than Deny.
                        if (V3 == "organizationalUnit")
                        {
                            if (!Convert.ToBoolean(Session["Basis_ouDel"]))
                            {
                                MessageBox.Show(global::Windowsapplication3.Resource.Deny, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                continue;
                            }
                        }


                        if (V3 == "user")
                        {
                            if (!Convert.ToBoolean(Session["Basis_userDel"]))
                            {
                                MessageBox.Show(global::Windowsapplication3.Resource.Deny, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                continue;
                            }

                            // The new 28-byte buffer is replaced at once by the stored objectSID
                            // bytes, which SecurityIdentifier reads from offset 0.
                            byte[] sidarr = new byte[28];
                            sidarr = (byte[])ou1.Properties["objectSID"].Value;
                            SecurityIdentifier sid = new SecurityIdentifier(sidarr, 0);
                            // The domain's built-in Administrator account is skipped here even
                            // when the session allows deleting users.
                            if (sid.IsWellKnown(WellKnownSidType.AccountAdministratorSid))
                            {
                                MessageBox.Show(global::Windowsapplication3.Resource.HintWellKnownAdmin, global::Windowsapplication3.Resource.Information);
                                continue;


                            }
                        }



                        // The last objectClass value is the concrete class, so "top,
                        // organizationalUnit" gives "organizationalUnit". It feeds the log text
                        // and decides whether the tree needs updating.
                        string cnt4 = (string)ou1.Properties["objectclass"][cnt3 - 1];
                        string nam = (string)ou1.Properties["Name"].Value;


                        // Children are counted by enumerating them, and any child at all blocks
                        // the delete. DeleteTree therefore only runs on an object that had no
                        // children when this count was taken.
                        int n = 0;
                        foreach (DirectoryEntry childDe in ou1.Children)
                        {

                            n++;
                        }
                        if (n > 0)
                        {

                            MessageBox.Show(global::Windowsapplication3.Resource.HintOUnotEmpty, global::Windowsapplication3.Resource.Information);
                            continue;
                        }

                        // The log entry and the tree and grid updates below run only if these
                        // three calls succeed, because an exception jumps straight to the catch.
                        ou1.DeleteTree();
                        ou1.CommitChanges();
                        ou1.Close();

                        // The change text is the class followed by " deleted", e.g. "user
                        // deleted", logged under the acting user from the session.
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), nam, V1, "", "", "", cnt4 + " deleted", cnt4);

                        // Only an OU has a node in the tree. The node is found by display text
                        // among the children of the selected node, and only the first match is
                        // removed.
                        if (cnt4 == "organizationalUnit")
                        {
                            foreach (TreeNode x in treeView1.SelectedNode.Nodes)
                            {
                                if (x.Text == nam)
                                {
                                    x.Remove();
                                    break;
                                }

                            }
                        }

                        // The grid row is removed only after the directory delete has succeeded.
                        this.dataGridView1.Rows.RemoveAt(row.Index);
                        // The status label counts dv, while the heading below uses the grid's
                        // RowCount after the removal, e.g. "      Sales  (11  Objects )".
                        this.toolStripStatusLabel2.Text = Convert.ToString(dv.Count) + " Objekte";

                        this.selectedOU.Text = "      " + treeView1.SelectedNode.Text + "  (" + this.dataGridView1.RowCount + "  Objects )";
                        this.dataGridView1.Refresh();

                    }
                    catch (Exception ex)
                    {
                        // Only the exception message is shown, and the loop then goes on with the
                        // next selected row.
                        MessageBox.Show(ex.Message, global::Windowsapplication3.Resource.Information);
                    }
                }
            }

        }

        /// <summary>
        /// Builds Basis.ParasOut and Basis.Paras from the base list in LDAPComboBox, then closes
        /// the owner and this form. The current search base from Session["Basis_ldapsearch"] is
        /// compared case-insensitively and kept out of the trailing list.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            string s1 = "";
            for (int i = 0; i < LDAPComboBox.Items.Count; i++)
            {
                // Blank entries and the current search base are left out. With items "DC=a", ""
                // and "OU=b" and search base "dc=A", s1 becomes "OU=b;".
                if ((LDAPComboBox.Items[i].ToString().Length > 0) & (LDAPComboBox.Items[i].ToString().ToUpper() != Session["Basis_ldapsearch"].ToString().ToUpper()))
                {
                    s1 = s1 + LDAPComboBox.Items[i] + ";";
                }

            }
            // Removes the trailing ";". If nothing was collected, ParasOut is assigned an empty
            // string.
            if (s1.Length > 0)
            { s1 = s1.Substring(0, s1.Length - 1); }
            Basis.ParasOut = s1;
            // Removes the current search base from the combo, so it does not appear again after
            // the three leading slots of Paras.
            for (int i = 0; i < LDAPComboBox.Items.Count; i++)
            {
                if (LDAPComboBox.Items[i].ToString().ToUpper() == Session["Basis_ldapsearch"].ToString().ToUpper())
                {
                    LDAPComboBox.Items.RemoveAt(i);
                }
            }
            // The three fixed slots come first. With two remaining combo items, x has length 5 and
            // holds DC, search base, LDAPSearchBase, item 0 and item 1.
            String[] x = new String[LDAPComboBox.Items.Count + 3];
            x[0] = Basis.DC;
            x[1] = Session["Basis_ldapsearch"].ToString();
            x[2] = Session["Basis_LDAPSearchBase"].ToString();
            for (int i = 0; i < LDAPComboBox.Items.Count; i++)
            {
                x[i + 3] = LDAPComboBox.Items[i].ToString();
            }

            Basis.Paras = x;

            this.Owner.Close();
            this.Close();
        }

        /// <summary>
        /// Reports whether the path opens under HKEY_CURRENT_USER. OpenSubKey returns null for a
        /// missing key, which gives false.
        /// </summary>
        private bool SubKeyExist(string Subkey)
        {
            //registry key to read
            RegistryKey KeyToRead = Registry.CurrentUser.OpenSubKey(Subkey);
            if (KeyToRead == null)
                return false;
            else
                return true;
        }

        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// A double-click on an OU row whose DN matches a child node of the selected tree node
        /// moves the tree selection to that node. Any other row, including an OU with no matching
        /// node, opens the edit form for its class through frmOpen.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.dataGridView1.CurrentRow == null)
            { }
            else
            {
                string so = (string)this.dataGridView1.CurrentRow.Cells["objectclass3"].Value;
                if (so == "organizationalUnit")
                {
                    treeView1.SelectedNode.Expand();
                    treeView1.SelectedNode.ExpandAll();
                    string OU1 = (string)this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;

                    TreeNodeCollection nodes = this.treeView1.SelectedNode.Nodes;

                    foreach (TreeNode node in nodes)
                    {
                        DirectoryEntry de11 = (DirectoryEntry)node.Tag;

                        string dnu = de11.Properties["distinguishedName"].Value.ToString();
                        // Slashes in the node's DN are escaped as \/ before the comparison. A DN
                        // that contains '/' therefore matches only when the grid cell holds it in
                        // that escaped form.
                        dnu = dnu.Replace("/", "\\/");
                        if (OU1 == dnu)
                        {
                            // The node's Tag is replaced by a new entry from cyleZo.DireGC before
                            // the node becomes the selected one.
                            DirectoryEntry de1 = cyleZo.DireGC(OU1);
                            node.Tag = de1;
                            this.treeView1.SelectedNode = node;
                            node.Expand();
                            return;
                        }


                    }



                }

                string OU = (string)this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;

                frmOpen(OU, so);
                return;
            }

        }

        /// <summary>
        /// Marks every key press as handled, so typing does nothing in dataGridView1. Enter and
        /// Delete are handled separately in KeyDown.
        /// </summary>
        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Letters and digits jump to the first row whose column 1 text starts with that character,
        /// ignoring case, so 'm' finds "Meier". Other characters are ignored and left unhandled.
        /// </summary>
        private void dataGridView3_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyInput = e.KeyChar;
            string s2 = "";
            if (!Char.IsLetterOrDigit(keyInput))
            { }
            else
            {
                DataGridViewColumn col1 = dataGridView3.SortedColumn;
                bool found = false;
                for (int i = 0; i < dataGridView3.RowCount; i++)
                {

                    s2 = (dataGridView3.Rows[i].Cells[1].Value).ToString();
                    if (s2.ToUpper().StartsWith(keyInput.ToString().ToUpper()))
                    {
                        // The match becomes the current cell at column 0 of its row.
                        dataGridView3.CurrentCell = dataGridView3.Rows[i].Cells[0];
                        found = true;
                        break;
                    }
                }

                if (found == false)
                {
                    MessageBox.Show(global::Windowsapplication3.Resource.HintnoObject, global::Windowsapplication3.Resource.Information);
                }
                dataGridView3.Select();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Enter opens the current row as a double-click would, and Delete starts the delete
        /// confirmation. Both pass null arguments, which neither handler reads.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.dataGridView1_CellDoubleClick(null, null);
            }
            if (e.KeyCode == Keys.Delete)
            {
                this.Löschen_Click(null, null);
            }
        }

        /// <summary>
        /// Same key mapping for dataGridView3. löschen3_Click does not read the null arguments it
        /// receives.
        /// </summary>
        private void dataGridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Object objAnswerData = null;
                DataGridViewCellEventArgs exportEvent = null;
                this.dataGridView3_CellDoubleClick(objAnswerData, exportEvent);

            }
            if (e.KeyCode == Keys.Delete)
            {
                Object objAnswerData = null;
                EventArgs exportEvent = null;
                this.löschen3_Click(objAnswerData, exportEvent);

            }
        }

        /// <summary>
        /// Opens the password dialog for the current row's DN once the session's userPWD flag
        /// allows it. The row's class is not checked here, but Optionen_Opening enables this item
        /// only for a single user row.
        /// </summary>
        private void Passwort_Click(object sender, EventArgs e)
        {

            if (this.dataGridView1.RowCount == 0)
            { }
            else
            {
                if (!Convert.ToBoolean(Session["Basis_userPWD"]))
                {
                    MessageBox.Show(global::Windowsapplication3.Resource.ErrorNotAuthorized, global::Windowsapplication3.Resource.ErrorCaption);
                    return;
                }

                string OU = (string)this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
                frmNewPwd frmpwd = new frmNewPwd(OU);
                frmpwd.ShowDialog();




            }
        }
        /// <summary>
        /// Decides which context menu items are enabled, in this order. An empty grid or no current
        /// row disables everything. A multi-row selection disables the single-object items. A row
        /// without a UserAccountControl value disables the row items. Otherwise users get every
        /// item, and other classes lose the account items.
        /// </summary>
        private void Optionen_Opening(object sender, CancelEventArgs e)
        {
            this.Bearbeiten.Enabled = true;
            this.Disablen.Enabled = true;
            this.Kopieren.Enabled = true;
            this.entsperren.Enabled = true;
            this.Passwort.Enabled = true;
            this.umbenennen.Enabled = true;


            if ((this.dataGridView1.RowCount == 0) | (dataGridView1.CurrentRow == null))
            {
                this.Bearbeiten.Enabled = false;
                this.Disablen.Enabled = false;
                this.Kopieren.Enabled = false;
                this.entsperren.Enabled = false;
                this.Passwort.Enabled = false;
                this.umbenennen.Enabled = false;
                this.massenänderungToolStripMenuItem.Enabled = false;
                this.Verschieben.Enabled = false;
                this.Löschen.Enabled = false;
                return;
            }


            if (this.dataGridView1.SelectedRows.Count > 1)
            {
                this.Bearbeiten.Enabled = false;
                this.Disablen.Enabled = false;
                this.Kopieren.Enabled = false;
                this.entsperren.Enabled = false;
                this.Passwort.Enabled = false;
                this.umbenennen.Enabled = false;
                return;
            }
            // Without a UserAccountControl value no account state can be read, so the row items
            // are disabled here and the method stops.
            if (this.dataGridView1.CurrentRow.Cells["UserAccountControl"].Value == null)
            {
                this.Bearbeiten.Enabled = false;
                this.Disablen.Enabled = false;
                this.Kopieren.Enabled = false;
                this.entsperren.Enabled = false;
                this.Passwort.Enabled = false;
                this.umbenennen.Enabled = false;
                this.Verschieben.Enabled = false;
                this.massenänderungToolStripMenuItem.Enabled = false;
                return;
            }
            // The cell must hold an Int32. The bit with value 2 is the directory's
            // account-disabled flag.
            Int32 uac = (Int32)this.dataGridView1.CurrentRow.Cells["UserAccountControl"].Value;

            string so = (string)this.dataGridView1.CurrentRow.Cells["objectclass3"].Value;
            // Non-users get the fixed caption "Disable" and no account items, but can still be
            // renamed, moved, mass-changed and deleted.
            if (so != "user")

            {
                this.Disablen.Enabled = false;
                this.Disablen.Text = "Disable";
                this.Kopieren.Enabled = false;
                this.entsperren.Enabled = false;
                this.Passwort.Enabled = false;
                this.umbenennen.Enabled = true;
                this.massenänderungToolStripMenuItem.Enabled = true;
                this.Verschieben.Enabled = true;
                this.Löschen.Enabled = true;
            }
            else
            {
                this.Kopieren.Enabled = true;
                this.entsperren.Enabled = true;


                this.Passwort.Enabled = true;
                this.entsperren.Enabled = true;
                // With bit 2 set, e.g. 514 = 512 | 2, the item offers enabling the account. With
                // 512 the bit is clear, so the item offers disabling.
                if ((uac & 2) > 0)
                {
                    this.Disablen.Text = global::Windowsapplication3.Resource.AccountEn;
                }
                else
                {
                    this.Disablen.Text = global::Windowsapplication3.Resource.AccountDis;

                }
                this.umbenennen.Enabled = true;
                this.massenänderungToolStripMenuItem.Enabled = true;
                this.Verschieben.Enabled = true;
                this.Löschen.Enabled = true;
            }

        }

        /// <summary>
        /// Toggles the disable bit of the current row's user. A clear bit is set and logged as
        /// "account disabled", and a set bit is cleared and logged as "account enabled". Only users
        /// are handled, the session's userLock flag is required, and the domain's built-in
        /// Administrator is refused.
        /// </summary>
        private void Disablen_Click(object sender, EventArgs e)
        {
            if (this.dataGridView1.RowCount == 0)
            { }
            else
            {
                string OU = (string)this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
                string cn1 = (string)this.dataGridView1.CurrentRow.Cells["objectclass3"].Value;
                if (cn1 != "user")
                {
                    return;
                }
                if (!Convert.ToBoolean(Session["Basis_userLock"]))
                {
                    MessageBox.Show(global::Windowsapplication3.Resource.ErrorNotAuthorized, global::Windowsapplication3.Resource.ErrorCaption);
                    return;
                }
                DirectoryEntry rdc = cyleZo.Dire(OU);
                byte[] sidarr = new byte[28];
                sidarr = (byte[])rdc.Properties["objectSID"].Value;
                SecurityIdentifier sid = new SecurityIdentifier(sidarr, 0);
                if (sid.IsWellKnown(WellKnownSidType.AccountAdministratorSid))
                {
                    MessageBox.Show(global::Windowsapplication3.Resource.HintAdminDisable); return;
                }
                // The value is read from the directory rather than from the grid cell, so the
                // toggle follows the stored state. For example, 512 | 2 = 514.
                int New1 = (int)rdc.Properties["useraccountcontrol"].Value;



                if ((New1 & 2) == 0)
                {

                    New1 = New1 | 2;
                    rdc.Properties["useraccountcontrol"].Value = New1;
                    try
                    {
                        rdc.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, global::Windowsapplication3.Resource.ErrorCaption);
                        return;
                    }
                    // cyleZo.FillDS receives the changed entry before the grid repaints. The log
                    // is written only after a successful commit, because a failed commit returns
                    // earlier.
                    cyleZo.FillDS(rdc);


                    this.dataGridView1.Refresh();
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)rdc.Properties["Name"].Value,
                        rdc.Properties["distinguishedName"].Value.ToString(), "account disabled", "false", "true", "", "user");
                }
                else
                {
                    // Subtracting 2 clears the bit because this branch runs only when the bit is
                    // set, e.g. 514 - 2 = 512.
                    New1 = New1 - 2;
                    rdc.Properties["useraccountcontrol"].Value = New1;

                    try
                    {
                        rdc.CommitChanges();
                    }

                    catch (Exception ex)
                    {
                        // A failure whose message contains this code is shown as the HintNoPass
                        // hint instead of the raw message.
                        if (ex.Message.Contains("0x80072035"))
                        {
                            MessageBox.Show(global::Windowsapplication3.Resource.HintNoPass, global::Windowsapplication3.Resource.Information);
                            return;

                        }
                        MessageBox.Show(ex.Message, global::Windowsapplication3.Resource.ErrorCaption);
                        return;
                    }
                    cyleZo.FillDS(rdc);


                    this.dataGridView1.Refresh();
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)rdc.Properties["Name"].Value,
                       rdc.Properties["distinguishedName"].Value.ToString(), "account enabled", "false", "true", "", "user");
                }


            }
        }

        /// <summary>
        /// Opens the edit form for DN V1 chosen by Typ. An OU opens modally, while a user, group,
        /// contact, computer or dynamic distribution list opens modeless. Any other class opens
        /// nothing.
        /// </summary>
        private void frmOpen(string V1, string Typ)
        {
            DirectoryEntry de1 = cyleZo.Dire(V1);
            try
            {
                // Reading distinguishedName forces the bind. If the object cannot be reached, the
                // error is shown and no form opens.
                string dn = (string)de1.Properties["distinguishedName"].Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), global::Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            if (Typ == "organizationalUnit")//OU
            {
                frmEditOU frm = new frmEditOU(V1);
                frm.ShowDialog();
            }
            if (Typ == "user")
            {
                frmEditUser frm = new frmEditUser(V1);
                frm.Show();
            }
            if (Typ == "group")
            {
                frmEditGroup frm = new frmEditGroup(V1);
                frm.Show();
            }
            if (Typ == "contact")
            {
                frmeditContact frm = new frmeditContact(V1);
                frm.Show();
            }
            if (Typ == "computer")
            {
                frmEditComputer frm = new frmEditComputer(V1);
                frm.Show();
            }
            if (Typ == "msExchDynamicDistributionList")
            {
                frmEditDynDl frm = new frmEditDynDl(V1);
                frm.Show();
            }

        }

        private void Verschieben_Click(object sender, EventArgs e)
        {

            if (this.dataGridView1.RowCount == 0)
            { }
            else
            {
                ArrayList AL1 = new ArrayList();
                foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                {
                    {
                        AL1.Add(row.Cells["distinguishedName"].Value);
                    }
                }

                string ou1 = (string)this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
                string co1 = (string)this.dataGridView1.CurrentRow.Cells["objectclass3"].Value;
                // Fillgrid reloads dataGridView1 from the Tag of the selected tree node.
                Fillgrid(treeView1.SelectedNode.Tag, 0);

                return;





            }

        }

        /// <summary>
        /// Opens frmNewOU under the selected tree node after these checks, in order: a node is
        /// selected, its path is not below CN=Users, CN=Computers or CN=Builtin, the session allows
        /// ouNew, and the cache is loaded.
        /// </summary>
        private void organisationseioToolStripMenuItem_Click(object sender, EventArgs e)
        {
                if (this.treeView1.SelectedNode == null)
            {
                MessageBox.Show(global::Windowsapplication3.Resource.HintNoTreeSelected, global::Windowsapplication3.Resource.Information);
                return;
            }
            try
            {

                string pth = ((DirectoryEntry)treeView1.SelectedNode.Tag).Path;





                // The test is a case-insensitive substring match on the whole path. A container
                // below one of those three, such as "OU=X,CN=Users,DC=d", is refused as well.
                if (pth.ToLower().Contains("cn=users") | pth.ToLower().Contains("cn=computers") | pth.ToLower().Contains("cn=builtin"))
                {
                    MessageBox.Show(global::Windowsapplication3.Resource.HintOUnothere, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
                }
            }
            catch
            {
                // A Tag that is not a DirectoryEntry, or a Path read that fails, ends here with
                // the generic error message.
                MessageBox.Show(global::Windowsapplication3.Resource.ErrorMessage, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); return;
            }

            if (!Convert.ToBoolean(Session["Basis_ouNew"]))
            {
                MessageBox.Show(global::Windowsapplication3.Resource.ErrorNotAuthorized, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Basis.GetCache)
            {
                MessageBox.Show(global::Windowsapplication3.Resource.waitcache, global::Windowsapplication3.Resource.Information);
                return;
            }
            if (this.treeView1.SelectedNode == null)
            {
                MessageBox.Show(global::Windowsapplication3.Resource.HintNoTreeSelected, global::Windowsapplication3.Resource.Information);
                return;
            }
            // frmNewOU receives the ADsPath of the selected node as the parent of the new OU.
            frmNewOU   frmNew1 = new frmNewOU((treeView1.SelectedNode.Tag as DirectoryEntry).Path);
            frmNew1.ShowDialog();


        }

        /// <summary>
        /// Uses the same gating as OU creation but without the container check: the userNew
        /// permission, a loaded cache and a selected node. frmNewUser then receives the node's
        /// path.
        /// </summary>
        private void benutzerToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
                if (!Convert.ToBoolean(Session["Basis_userNew"]))
            {
                MessageBox.Show(global::Windowsapplication3.Resource.ErrorNotAuthorized, global::Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!Basis.GetCache)
            {
                MessageBox.Show(global::Windowsapplication3.Resource.waitcache, global::Windowsapplication3.Resource.Information);
                return;
            }
            if (this.treeView1.SelectedNode == null)
            {
                MessageBox.Show(global::Windowsapplication3.Resource.HintNoTreeSelected, global::Windowsapplication3.Resource.Information);
                return;
            }
            frmNewUser frmNew1 = new frmNewUser((treeView1.SelectedNode.Tag as DirectoryEntry).Path);
            frmNew1.ShowDialog();
        }
        

    }

}
