/*
 * Moves directory objects by drag and drop from a grid onto a tree node, picks the icon for the
 * first column of the result grids, and handles keyboard, click and context-menu actions on the
 * grids. Dropped rows are read by their distinguishedName, each is moved under the DirectoryEntry
 * held in the target node's Tag, logged through cyleZo.logchange, and then patched in the cached
 * table Basis.ds1.ADO. The icon formatters read object class, useraccountcontrol, groupType and
 * msexchRecipientTypeDetails partly by fixed column position, so the grids' column order is a
 * precondition. Double-click, Enter, single click and the edit menu item each take the current
 * row's DN and class and pass them to frmOpen, while several actions first check boolean rights
 * flags stored in the Session dictionary.
 */
namespace WindowsApplication3
{
    using System;
    using System.Data;
    using System.Management.Automation;
    using System.Windows.Forms;
    using System.Drawing;
    using System.DirectoryServices;
    using System.Security.Principal;
    using System.Collections;
    
    
    public partial class Nutzerverwaltung : Gizmox.WebGUI.Forms.Form
    {
        
        /// <summary>
        /// Drop target for moves; treeView1_DragDrop casts each node's Tag to the DirectoryEntry of
        /// the container it shows and uses its DN as the new parent.
        /// </summary>
        private Gizmox.WebGUI.Forms.TreeView treeView1;
        
        /// <summary>
        /// Grid whose icons come from SetIcon; massenänderungToolStripMenuItem_Click reads its
        /// selected rows and its distinguishedName and objectclass3 columns by name.
        /// </summary>
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclass;
        
        /// <summary>
        /// Icon for a user whose mailbox type matches none of the mapped values and whose
        /// useraccountcontrol has bit 2 clear.
        /// </summary>
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle Person;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle Group;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle Contact;
        
        /// <summary>
        /// Fallback icon for rows with a null object class or a class the grid's formatter does not
        /// map.
        /// </summary>
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle objectico;
        
        /// <summary>
        /// Icon for user rows with useraccountcontrol bit 2 set, the same bit aktivieren2_Click
        /// toggles.
        /// </summary>
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle Disuser;
        
        /// <summary>
        /// Chosen when groupType has bit 1 set, or bit 4 set while bits 1 and 2 are clear, because
        /// the bits are tested in the order 1, 2, 4, 8.
        /// </summary>
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle GroupL;
        
        /// <summary>
        /// Chosen when groupType has bit 2 set and bit 1 clear.
        /// </summary>
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle GroupG;
        
        /// <summary>
        /// Chosen when groupType has bit 8 set and bits 1, 2 and 4 all clear.
        /// </summary>
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle GroupU;
        
        /// <summary>
        /// Grid with its own formatting, click, key and context-menu handlers; icon formatting
        /// reads columns 11 and 12 by index, the other handlers read columns by names ending in 2
        /// or 22.
        /// </summary>
        private Gizmox.WebGUI.Forms.DataGridView dataGridView2;
        
        private Gizmox.WebGUI.Forms.DataGridView dataGridView4;
        
        private Gizmox.WebGUI.Forms.DataGridView dataGridView5;
        
        /// <summary>
        /// Context menu of dataGridView2; Optionen2_Opening closes it on an empty grid and disables
        /// its single-object items when more than one row is selected.
        /// </summary>
        private Gizmox.WebGUI.Forms.ContextMenuStrip Optionen2;
        
        private Gizmox.WebGUI.Forms.ToolStripMenuItem bearbeiten2;
        
        private Gizmox.WebGUI.Forms.ToolStripMenuItem passwort2;
        
        /// <summary>
        /// Its text is switched by Optionen2_Opening between the AccountEn and AccountDis resources
        /// according to bit 2 of the current row's useraccountcontrol.
        /// </summary>
        private Gizmox.WebGUI.Forms.ToolStripMenuItem aktivieren2;
        
        private Gizmox.WebGUI.Forms.ToolStripMenuItem entsperren2;
        
        private Gizmox.WebGUI.Forms.ToolStripMenuItem umbenennen2;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclass3;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn DNBase;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclass2;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn useraccountcontrol2;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName2;
        
        /// <summary>
        /// Passed by umbenennen2_Click to frmReNameUser as the second argument, next to the
        /// object's DN.
        /// </summary>
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn DNBase22;
        
        /// <summary>
        /// Read by name in dataGridView2_CellFormatting; a null or empty cell means no mailbox icon
        /// is considered for that row.
        /// </summary>
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn msexchRecipientTypeDetails2;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclass4;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName4;
        
        /// <summary>
        /// Read by name in dataGridView4_CellFormatting; a null cell gives the plain Group icon.
        /// </summary>
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn groupType4;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclass5;
        
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName5;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle Room;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle Equip2;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle MBUser;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle Shared;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle UserMail20;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle LinkedMB;
        
        private Gizmox.WebGUI.Common.Resources.IconResourceHandle LegacyMB;
        
        /// <summary>
        /// Treeview Drag and Drop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeView1_DragDrop(object sender, Gizmox.WebGUI.Forms.DragEventArgs e)
        {
            // Only drops carrying selected grid rows are handled; any other payload is ignored
            // without a message.
            if (e.Data.GetDataPresent(typeof(Gizmox.WebGUI.Forms.DataGridViewSelectedRowCollection)))
            {
                // The DNs are copied to strings up front, so the loop below works on the copied DN
                // strings rather than on the dragged row collection.
                System.Collections.ArrayList copiedObjects = new System.Collections.ArrayList();
                Gizmox.WebGUI.Forms.DataGridViewSelectedRowCollection coll = ((Gizmox.WebGUI.Forms.DataGridViewSelectedRowCollection)(e.Data.GetData(typeof(Gizmox.WebGUI.Forms.DataGridViewSelectedRowCollection))));
                foreach (Gizmox.WebGUI.Forms.DataGridViewRow r in coll)
                {
                    // Each dragged row needs a non-null distinguishedName cell, since ToString is
                    // called on the value directly.
                    copiedObjects.Add(r.Cells["distinguishedName"].Value.ToString());
                }
                // The drop coordinates are converted into the tree's client space so GetNodeAt can
                // find the node under the cursor.
                System.Drawing.Point local2 = ((Gizmox.WebGUI.Forms.Control)(this.treeView1)).PointToClient(new System.Drawing.Point(e.X, e.Y));
                Gizmox.WebGUI.Forms.TreeNode node = this.treeView1.GetNodeAt(local2.X, local2.Y);
                // Dropping outside any node ends the handler before the confirmation box, so
                // nothing is moved.
                if (node == null) return;
                // The target's DN is kept in basisnode and later written, lowercased, into the
                // DNBase column of every moved row.
                System.DirectoryServices.DirectoryEntry entryTarget = ((System.DirectoryServices.DirectoryEntry)(((Gizmox.WebGUI.Forms.Component)(node)).Tag));
                string basisnode = entryTarget.Properties["distinguishedName"].Value.ToString();
                // Object move confiremation
                Gizmox.WebGUI.Forms.DialogResult dr;
                // One confirmation covers all dragged objects; choosing Cancel leaves every object
                // where it is.
                dr = Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.RequestMoveObject, Windowsapplication3.Resource.Information, Gizmox.WebGUI.Forms.MessageBoxButtons.OKCancel, Gizmox.WebGUI.Forms.MessageBoxIcon.Information);
                if (dr == Gizmox.WebGUI.Forms.DialogResult.Cancel)
                {
                    return;
                }
                // Name, class, old DN and new DN of the current object; they are reused across
                // iterations and each is reassigned before it is read for the current object.
                string nam = "";
                string cls = "";
                string o12 = "";
                string n12 = "";
                for (int j = 0; j < copiedObjects.Count; j++)
                {
                    // Each object is opened again from its DN, so the move acts on a fresh
                    // directory entry rather than on grid data.
                    DirectoryEntry currentobject = cyleZo.Dire(copiedObjects[j].ToString());
                    nam = currentobject.Properties["Name"].Value.ToString();
                    // The last value of the multi-valued objectclass is taken as the class; for
                    // the values top, person, organizationalPerson, user, n is 3 and cls becomes
                    // user.
                    int n = currentobject.Properties["objectclass"].Count - 1;
                    cls = (string)currentobject.Properties["objectclass"][n];
                    // Basis_ Rechteprüfung
                    if (cls == "organizationalUnit")
                    {
                        // Organizational units are reported and skipped; no rights flag is
                        // consulted for them.
                        Gizmox.WebGUI.Forms.MessageBox.Show("OUs werden nicht verschoben !");
                    }
                    else
                    {
                        if (cls == "contact")
                        {
                            // Each class has its own Session flag; a missing flag gives
                            // Convert.ToBoolean(null), which is false, so the object is denied and
                            // the loop continues with the next one.
                            if (!(System.Convert.ToBoolean(((System.Collections.IDictionary)(this.Session))["Basis_contactMove"])))
                            {
                                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Information);
                                continue;
                            }
                        }
                        // Users need the Basis_userMove flag, checked the same way as for
                        // contacts.
                        if (cls == "user")
                        {
                            if (!(System.Convert.ToBoolean(((System.Collections.IDictionary)(this.Session))["Basis_userMove"])))
                            {
                                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Information);
                                continue;
                            }
                        }
                        // Groups need the Basis_groupMove flag; classes other than contact, user
                        // and group reach the move without any flag check.
                        if (cls == "group")
                        {
                            if (!(System.Convert.ToBoolean(((System.Collections.IDictionary)(this.Session))["Basis_groupMove"])))
                            {
                                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Information);
                                continue;
                            }
                        }
                        // The old DN is captured before MoveTo because the entry's
                        // distinguishedName changes with the move, and o12 is also the key used to
                        // find the cached row.
                        o12 = currentobject.Properties["distinguishedName"].Value.ToString();
                        bool err = false;
                        try
                        {
                            err = false;
                            // MoveTo keeps the relative name and changes only the parent
                            // container.
                            currentobject.MoveTo(entryTarget);
                            // The new DN is read back from the moved entry, e.g. CN=u1,OU=a,DC=x
                            // becomes CN=u1,OU=b,DC=x when dropped on OU=b,DC=x.
                            n12 = currentobject.Properties["distinguishedName"].Value.ToString();
                        }
                        catch (Exception ex)
                        {           
                            // A failed move shows the directory error and continues with the next
                            // object; err is set before continue so the finally block skips the
                            // log entry.
                            Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Error);
                            err = true;
                            continue;
                        }
                        finally
                        {
                            // The finally block runs on both the success and the failure path, so
                            // the err flag is what limits the change log to completed moves.
                            if (err == false)
                            {
                                cyleZo.logchange(((System.Collections.IDictionary)(this.Session))["Basis_ActUser"].ToString(), nam, o12, "distinguishedName", o12, n12, "object moved", cls);
                            }
                        }
                        if (!err)
                        {
                            // Rows.Find needs a primary key on the cached table and matches o12
                            // against it; it returns null when no row has that key.
                            DataRow row = Basis.ds1.ADO.Rows.Find(o12);
                            row.BeginEdit();
                            row["distinguishedName"] = n12;
                            // DNBase is stored in lower case, taken from the target node's DN.
                            row["DNBase"] = basisnode.ToLower();
                            row.EndEdit();
                            // AcceptChanges marks the patched row as unchanged, so it carries no
                            // pending edit state afterwards.
                            row.AcceptChanges();
                        }
                    }
                }
            }
        }
        
        
        /// <summary>
        /// Massenänderung ausgewählter User (zB Passwörter)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void massenänderungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An empty grid has no selection to pass to the bulk dialog.
            if (dataGridView1.RowCount == 0) return;

            // Collects the raw distinguishedName value of every selected row; the list is passed
            // to frmBulk as given.
            ArrayList collection = new ArrayList();
            foreach (Gizmox.WebGUI.Forms.DataGridViewRow row in dataGridView1.SelectedRows)
            {
                collection.Add(row.Cells["distinguishedName"].Value);
            }

            string opath = (string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
            string cls = (string)dataGridView1.CurrentRow.Cells["objectclass3"].Value;
             
            frmBulk F = new frmBulk(collection);
            // The bulk-change dialog is shown modally with the collected DNs.
            F.ShowDialog();

        }
        
        
        private void dataGridView2_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // Only column 0 of real rows gets an icon; header cells are excluded by the RowIndex
            // check.
            if ((e.ColumnIndex == 0 & e.RowIndex >= 0))
            {
                int uac = 0;
                string oc;
                // Column 11 holds the object class and column 12 useraccountcontrol by position;
                // the direct casts accept only null or a value of exactly the cast type.
                oc = (string)this.dataGridView2[11, e.RowIndex].Value;
                if ((!(this.dataGridView2[12, e.RowIndex].Value == null)))
                {
                    uac = (int)this.dataGridView2[12, e.RowIndex].Value;
                }
                if ((oc == null))
                {
                    e.Value = this.objectico;
                }
                else
                {
                    switch (oc)
                    {
                        case "user":
                            // The mailbox type is used only when the cell is neither null nor
                            // empty, and the cast below then needs a boxed int.
                            if (!(this.dataGridView2["msexchRecipientTypeDetails2", e.RowIndex].Value == null)
                                        && ((this.dataGridView2["msexchRecipientTypeDetails2", e.RowIndex].Value).ToString() != ""))
                            {
                                int mb = (int)this.dataGridView2["msexchRecipientTypeDetails2", e.RowIndex].Value;
                                // Each mapped value picks one icon and break leaves the whole
                                // switch, so the disabled check is skipped for these rows; e.g.
                                // value 4 gives Shared even when useraccountcontrol has bit 2 set.
                                if ((mb == 16))
                                {
                                    e.Value = this.Room;
                                    break;
                                }
                                else if ((mb == 32))
                                {
                                    e.Value = this.Equip2;
                                    break;
                                }
                                else if ((mb == 1))
                                {
                                    e.Value = this.MBUser;
                                    break;
                                }
                                else if ((mb == 4))
                                {
                                    e.Value = this.Shared;
                                    break;
                                }
                                else if ((mb == 128))
                                {
                                    e.Value = this.UserMail20; 
                                    break;
                                }
                                else if ((mb == 2))
                                {
                                    e.Value = this.LinkedMB;
                                    break;
                                }
                                else if ((mb == 8))
                                {
                                    e.Value = this.LegacyMB;                                    
                                    break;
                                }
                            }
                            // Unmapped mailbox values, such as 64, fall through to the account
                            // check: 514 & 2 = 2 picks Disuser, while 512 & 2 = 0 picks Person.
                            if ((uac & 2) > 0)
                            {
                                e.Value = this.Disuser;
                            }
                            else
                            {
                                e.Value = this.Person;
                            }
                            break;
                        // This grid maps only users; every other non-null class gets the generic
                        // icon.
                        default:
                            e.Value = this.objectico;
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Delegates to SetIcon, which receives the grid so it can read the other cells of the
        /// formatted row.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            this.SetIcon(this.dataGridView1, e);
        }
        
        /// <summary>
        /// Uses the same SetIcon mapping as grid 1, so both grids need the same column positions.
        /// </summary>
        private void dataGridView3_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            this.SetIcon(this.dataGridView3, e);
        }
        
        /// <summary>
        /// Icon of the grids 1 and 3 (all classes, same column order): users as in grid 2, groups
        /// as in grid 4, contacts as in grid 5. Column 11 objectclass, 12 useraccountcontrol,
        /// 14 groupType, 16 msexchRecipientTypeDetails; empty cells may hold null or DBNull.
        /// </summary>
        private void SetIcon(Gizmox.WebGUI.Forms.DataGridView dgv, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // Same guard as the other formatters: only column 0 of rows with a non-negative index
            // is formatted.
            if (e.ColumnIndex != 0 | e.RowIndex < 0)
            {
                return;
            }
            // The as-casts turn null, DBNull or values of another type into null, and ?? then
            // supplies 0, so these reads do not throw on empty cells.
            string oc = dgv[11, e.RowIndex].Value as string;
            int uac = (dgv[12, e.RowIndex].Value as int?) ?? 0;
            int gty = (dgv[14, e.RowIndex].Value as int?) ?? 0;
            // With mb 0 none of the mailbox values match, so a user's icon is then decided by
            // useraccountcontrol alone.
            int mb = (dgv[16, e.RowIndex].Value as int?) ?? 0;
            switch (oc)
            {
                case "user":
                    // Same order as grid 2: mailbox types first, then bit 2 of useraccountcontrol;
                    // e.g. mb 0 with uac 514 gives Disuser, mb 1 with uac 514 gives MBUser.
                    e.Value = mb == 16 ? this.Room : mb == 32 ? this.Equip2 : mb == 1 ? this.MBUser : mb == 4 ? this.Shared
                        : mb == 128 ? this.UserMail20 : mb == 2 ? this.LinkedMB : mb == 8 ? this.LegacyMB : (uac & 2) > 0 ? this.Disuser : this.Person;
                    break;
                case "group":
                    // Group bits are tested in the order 1, 2, 4, 8 and the first match wins; e.g.
                    // gty 6 gives GroupG because bit 2 is tested before bit 4, and gty 0 gives the
                    // plain Group icon.
                    e.Value = (gty & 1) == 1 ? this.GroupL : (gty & 2) > 0 ? this.GroupG : (gty & 4) > 0 ? this.GroupL : (gty & 8) > 0 ? this.GroupU : this.Group;
                    break;
                case "contact":
                    e.Value = this.Contact;
                    break;
                default:
                    // A null class also ends here, since a switch on a null string matches none of
                    // the cases.
                    e.Value = this.objectico;
                    break;
            }
        }
        
        private void dataGridView4_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 0 & e.RowIndex >= 0))
            {
                int gty = 0;
                string oc;
                // Column 11 is the class by position; gty read from column 12 is replaced below by
                // the groupType4 cell whenever that cell is set.
                oc = (string)this.dataGridView4[11, e.RowIndex].Value;
                if ((!(this.dataGridView4[12, e.RowIndex].Value == null)))
                {
                    gty = (int)this.dataGridView4[12, e.RowIndex].Value;
                }
                if ((oc == null))
                {
                    e.Value = this.objectico;
                }
                else
                {
                    switch (oc)
                    {
                        case "group":
                            // A null groupType shows the plain Group icon.
                            if ((this.dataGridView4["groupType4", e.RowIndex].Value == null))
                            {
                                e.Value = this.Group;
                            }
                            else
                            {
                                gty = (int)this.dataGridView4["groupType4", e.RowIndex].Value;
                                // Same bit order as SetIcon, e.g. 5 gives GroupL through bit 1;
                                // when none of bits 1, 2, 4 or 8 is set, e.Value keeps the value
                                // the grid supplied.
                                if (((gty & 1) == 1))
                                {
                                    e.Value = this.GroupL;
                                }
                                else if ((gty & 2) > 0)
                                {
                                    e.Value = this.GroupG;
                                }
                                else if ((gty & 4) > 0)
                                {
                                    e.Value = this.GroupL;
                                }
                                else if ((gty & 8) > 0)
                                {
                                    e.Value = this.GroupU;
                                }
                            }
                            break;
                        // This grid maps only groups; other non-null classes get the generic icon.
                        default:
                            e.Value = this.objectico;
                            break;
                    }
                }
            }
        }
        
        private void dataGridView5_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if ((e.ColumnIndex == 0 & e.RowIndex >= 0))
            {
                int uac = 0;
                string oc;
                oc = (string)this.dataGridView5[11, e.RowIndex].Value;
                if ((!(this.dataGridView5[12, e.RowIndex].Value == null)))
                {
                    uac = (int)this.dataGridView5[12, e.RowIndex].Value;
                }
                if ((oc == null))
                {
                    e.Value = this.objectico;
                }
                else
                {
                    // This grid maps only contacts; every other non-null class gets the generic
                    // icon.
                    switch (oc)
                    {
                        case "contact":
                            e.Value = this.Contact;
                            break;
                        default:
                            e.Value = this.objectico;
                            break;
                    }
                }
            }
        }
        
        /// <summary>
        /// Abruf ebene 2 mit Doppelclick
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_CellDoubleClick(object sender, Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e)
        {
            // The DN and class come from the current row, not from e, so this handler also works
            // when dataGridView2_KeyDown calls it with null arguments.
            string opath = (String)dataGridView2.CurrentRow.Cells["distinguishedName2"].Value;
            string cls = (String)dataGridView2.CurrentRow.Cells["objectclass2"].Value;

            frmOpen(opath, cls);
        }
        
        private void dataGridView4_CellDoubleClick(object sender, Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e)
        {
            // Reads the current row of grid 4, so a null sender and event argument from the
            // KeyDown handler are enough.
            string opath = (String)dataGridView4.CurrentRow.Cells["distinguishedName4"].Value;
            string cls = (String)dataGridView4.CurrentRow.Cells["objectclass4"].Value;

            frmOpen(opath, cls);
        }
        
        private void dataGridView5_CellDoubleClick(object sender, Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e) 
        {
            // Reads the current row of grid 5 in the same way as the other double-click handlers.
            string opath = (String)dataGridView5.CurrentRow.Cells["distinguishedName5"].Value;
            string cls = (String)dataGridView5.CurrentRow.Cells["objectclass5"].Value;

            frmOpen(opath, cls);
        }
        
        private void dataGridView2_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            // Enter reuses the double-click path; its handler ignores both arguments, so nulls are
            // passed.
            if (e.KeyCode == Gizmox.WebGUI.Forms.Keys.Enter)
            {
                object sender1 = null;
                Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e1 = null;
                this.dataGridView2_CellDoubleClick(sender1, e1);
            }

            // Delete reuses the delete menu handler, which also reads only the grid and not its
            // arguments.
            if (e.KeyCode == Gizmox.WebGUI.Forms.Keys.Delete)
            {
                object sender1 = null;
                System.EventArgs e1 = null;
                this.löschen2_Click(sender1, e1);
            }
        }
        
        /// <summary>
        /// Grid 4 handles Enter only; Delete is not mapped here.
        /// </summary>
        private void dataGridView4_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Gizmox.WebGUI.Forms.Keys.Enter)
            {
                object sender1 = null;
                Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e1 = null;
                this.dataGridView4_CellDoubleClick(sender1, e1);
            }
        }
        
        /// <summary>
        /// Grid 5 handles Enter only, like grid 4.
        /// </summary>
        private void dataGridView5_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Gizmox.WebGUI.Forms.Keys.Enter)
            {
                object sender1 = null;
                Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e1 = null;
                this.dataGridView5_CellDoubleClick(sender1, e1);
            }
        } 
       

        private void dataGridView2_KeyPress(object sender, Gizmox.WebGUI.Forms.KeyPressEventArgs e)
        {
            // Type-ahead: jumps to the first row whose column 1 text starts with the typed letter
            // or digit, compared in upper case.
            char c = e.KeyChar;
            Gizmox.WebGUI.Forms.DataGridViewColumn col;
            string tosearch = c.ToString();
            // Other characters return before e.Handled is set, so the grid's default key handling
            // still sees them.
            if (!(Char.IsLetterOrDigit(c)))
            {
                return;
            }
            col = this.dataGridView2.SortedColumn;
            bool foundfirst = false;
            // The scan restarts at row 0 on every key press, so pressing the same letter again
            // stays on the first match; every row scanned before a match needs a non-null value in
            // column 1.
            for (int i = 0; i < this.dataGridView2.RowCount; i++)
            {
               
                {
                    if ((this.dataGridView2.Rows[i].Cells[1].Value).ToString().ToUpper().StartsWith(tosearch.ToUpper()))
                    {
                        // Setting the current cell to column 0 of the match moves the current row
                        // there.
                        this.dataGridView2.CurrentCell = dataGridView2.Rows[i].Cells[0];
                        foundfirst = true;
                        break;
                    }
                }
            }
            // Without a match a hint is shown and the current cell stays unchanged.
            if ((foundfirst == false))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
            }
            this.dataGridView2.Select();
            // The key is marked as handled in both the found and the not-found case.
            e.Handled = true;
        }
        
        private void dataGridView4_KeyPress(object sender, Gizmox.WebGUI.Forms.KeyPressEventArgs e)
        {
            // Same type-ahead search as dataGridView2_KeyPress, on grid 4 with its column 1.
            char c = e.KeyChar;
            Gizmox.WebGUI.Forms.DataGridViewColumn col;
            string tosearch = c.ToString();
            if (!(Char.IsLetterOrDigit(c)))
            {
                return;
            }
            col = this.dataGridView4.SortedColumn;
            bool foundfirst = false;
            for (int i = 0; i < this.dataGridView4.RowCount; i++)
            {
                
                {
                    if ((this.dataGridView4.Rows[i].Cells[1].Value).ToString().ToUpper().StartsWith(tosearch.ToUpper()))
                    {
                        this.dataGridView4.CurrentCell = dataGridView4.Rows[i].Cells[0];
                        foundfirst = true;
                        break;
                    }
                }
            }
            if ((foundfirst == false))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
            }
            this.dataGridView4.Select();
            e.Handled = true;

        }
        
        private void dataGridView5_KeyPress(object sender, Gizmox.WebGUI.Forms.KeyPressEventArgs e)
        {
            // Same type-ahead search as dataGridView2_KeyPress, on grid 5 with its column 1.
            char c = e.KeyChar;
            Gizmox.WebGUI.Forms.DataGridViewColumn col;
            string tosearch = c.ToString();
            if (!(Char.IsLetterOrDigit(c)))
            {
                return;
            }
            col = this.dataGridView5.SortedColumn;
            bool foundfirst = false;
            for (int i = 0; i < this.dataGridView5.RowCount; i++)
            {
                
                {
                    if ((this.dataGridView5.Rows[i].Cells[1].Value).ToString().ToUpper().StartsWith(tosearch.ToUpper()))
                    {
                        this.dataGridView5.CurrentCell = dataGridView5.Rows[i].Cells[0];
                        foundfirst = true;
                        break;
                    }
                }
            }
            if ((foundfirst == false))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
            }
            this.dataGridView5.Select();
            e.Handled = true;
        }
        
        // Kontext
        
        /// <summary>
        /// Popupmenu -> bearbeiten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bearbeiten2_Click(object sender, EventArgs e)
        {
            // The RowCount guard keeps CurrentRow from being read on an empty grid.
            if (dataGridView2.RowCount == 0)
            {
                return;
            }
            string opath = (string)dataGridView2.CurrentRow.Cells["distinguishedName2"].Value;
            string cls = (string)dataGridView2.CurrentRow.Cells["objectclass2"].Value;

            frmOpen(opath, cls);
        }
        
        /// <summary>
        /// Mit Klick in Ebene 2 editieren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_Click(object sender, EventArgs e)
        {
            // A single click opens the same editor as double-click and the edit menu item, using
            // the current row.
            if (dataGridView2.RowCount == 0)
            {
                return;
            }
            string opath = (string)dataGridView2.CurrentRow.Cells["distinguishedName2"].Value;
            string cls = (string)dataGridView2.CurrentRow.Cells["objectclass2"].Value;

            frmOpen(opath, cls);
        }
        
        /// <summary>
        /// Popupmenu -> Passwortänderung
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void passwort2_Click(object sender, EventArgs e)
        {
            if (dataGridView2.RowCount == 0) return;
            // A password change needs the Basis_userPWD flag; a missing flag converts to false and
            // shows the not-authorized message.
            if (!(System.Convert.ToBoolean(((System.Collections.IDictionary)(this.Session))["Basis_userPWD"])))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            // Only the current row's DN is passed, even when several rows are selected.
            string opath = ((string)(dataGridView2.CurrentRow.Cells["distinguishedName2"].Value));
            // Fenster öffnen
            frmNewPwd dlgNewPwd = new frmNewPwd(opath);
            dlgNewPwd.ShowDialog();
        }
        
        /// <summary>
        /// Menu aufklappen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Optionen2_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.dataGridView2.RowCount == 0)
            {
                // An empty grid closes the menu, so none of its items can act on a missing current
                // row.
                this.Optionen2.Close();
            }
            else if ((this.dataGridView2.SelectedRows.Count > 1))
            {
                // With several rows selected, the five single-object items are disabled.
                this.bearbeiten2.Enabled = false;
                this.umbenennen2.Enabled = false;
                this.aktivieren2.Enabled = false;
                this.entsperren2.Enabled = false;
                this.passwort2.Enabled = false;
            }
            else
            {
                object sender1 = sender;
                // The useraccountcontrol cell must hold an int for this cast, also for rows that
                // are not users.
                int uac = (int)(this.dataGridView2.CurrentRow.Cells["useraccountcontrol2"].Value);
                string cls = (string)(this.dataGridView2.CurrentRow.Cells["objectclass2"].Value);
                // All five items are enabled again here, since an earlier opening with several
                // rows selected may have disabled them.
                this.bearbeiten2.Enabled = true;
                this.umbenennen2.Enabled = true;
                this.entsperren2.Enabled = true;
                this.passwort2.Enabled = true;
                this.aktivieren2.Enabled = true;
                // Bit 2 set makes the item offer enabling, bit 2 clear offers disabling; e.g. 514
                // shows the AccountEn text and 512 the AccountDis text.
                if ((uac & 2) > 0)
                {
                    this.aktivieren2.Text = Windowsapplication3.Resource.AccountEn;
                }
                else
                {
                    this.aktivieren2.Text = Windowsapplication3.Resource.AccountDis;
                }
            }
        }
        
        /// <summary>
        /// In Menu ein oder ausschalten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aktivieren2_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridView2.RowCount == 0)
            {
                return;
            }
            string opath = ((string)(this.dataGridView2.CurrentRow.Cells["distinguishedName2"].Value));
            string cls = ((string)(this.dataGridView2.CurrentRow.Cells["objectclass2"].Value));
            // Only user objects are toggled; other classes return without a message.
            if ((cls != "user"))
            {
                return;
            }
            // Toggling uses the Basis_userLock flag, the same one entsperren2_Click checks.
            if (!Convert.ToBoolean(Session["Basis_userLock"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            //aktivieren/deaktivieren nur bei Usern

            System.DirectoryServices.DirectoryEntry eU = cyleZo.Dire(opath);

            // The array is replaced by the objectSID value read next, and SecurityIdentifier
            // parses the SID starting at offset 0.
            byte[] mysid = new byte[28];
            mysid = (byte[])eU.Properties["objectSID"].Value;
            System.Security.Principal.SecurityIdentifier mecsid = new System.Security.Principal.SecurityIdentifier(mysid, 0);
            // The domain's built-in administrator account is refused, detected by its well-known
            // SID type rather than by its name.
            if (mecsid.IsWellKnown(System.Security.Principal.WellKnownSidType.AccountAdministratorSid))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintAdminDisable);
                return;
            }
            int userAccountControlValue = ((int)(eU.Properties["useraccountcontrol"].Value));
            // Bit 2 clear means the account is active, so it is disabled by OR-ing the bit in: 512
            // becomes 514.
            if (((userAccountControlValue & 2) == 0))
            {
                userAccountControlValue = (userAccountControlValue | 2);
                eU.Properties["useraccountcontrol"].Value = userAccountControlValue;
                try
                {
                    // A failed commit shows the error and returns before the cached rows are
                    // refreshed or the change is logged.
                    eU.CommitChanges();
                }
                catch (Exception ex)
                {
                    System.Exception ex11;
                    ex11 = ex;
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex11.Message, Windowsapplication3.Resource.ErrorCaption);
                    return;
                }
                // Rows aktualisieren
                cyleZo.FillDS(eU);
                // The grid is redrawn after cyleZo.FillDS has run on the changed entry, so the
                // icon and the menu text can follow the new useraccountcontrol.
                this.dataGridView2.Refresh();
                // Ändern protokollieren
                cyleZo.logchange(((System.Collections.IDictionary)(this.Session))["Basis_ActUser"].ToString(), (string)eU.Properties["Name"].Value, eU.Properties["distinguishedName"].Value.ToString(), "account disabled", "false", "true", "", "user");
            }
            else
            {
                // Bit 2 is set in this branch, so subtracting 2 clears exactly that bit: 514
                // becomes 512.
                userAccountControlValue = (userAccountControlValue - 2);
                eU.Properties["useraccountcontrol"].Value = userAccountControlValue;
                try
                {
                    eU.CommitChanges();
                }
                catch (Exception ex)
                {
                    System.Exception ex1;
                    ex1 = ex;
                    // When the error text contains that directory code, the HintNoPass resource is
                    // shown instead; any other error shows its own message.
                    if (ex1.Message.Contains("0x80072035"))
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoPass, Windowsapplication3.Resource.Information);
                        return;
                    }
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex1.Message, Windowsapplication3.Resource.ErrorCaption);
                    return;
                }
                // Rows aktualisieren
                cyleZo.FillDS(eU);
                this.dataGridView2.Refresh();
                // Ändern protokollieren
                cyleZo.logchange(((System.Collections.IDictionary)(this.Session))["Basis_ActUser"].ToString(), (string)eU.Properties["Name"].Value, eU.Properties["distinguishedName"].Value.ToString(), "account enabled", "false", "true", "", "user");
            }
        }
        
        /// <summary>
        /// In Menu Account entsperren
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void entsperren2_Click(object sender, System.EventArgs e)
        {
            if (this.dataGridView2.RowCount == 0)
            {
                return;
            }
            // Unlocking needs the Basis_userLock flag; a missing flag converts to false.
            if (!(System.Convert.ToBoolean(((System.Collections.IDictionary)(this.Session))["Basis_userLock"])))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            System.DirectoryServices.DirectoryEntry user;
            string odn = ((string)(this.dataGridView2.CurrentRow.Cells["distinguishedName2"].Value));
            // The lock state is checked first, so an account that is not locked gets an error
            // message and no directory write.
            if (cyleZo.IsLockedOutDN(odn) == false)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotLocked, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            try
            {
                user = cyleZo.Dire(odn);
                // Setting LockOutTime to 0 unlocks the account in Active Directory.
                user.Properties["LockOutTime"].Value = 0;
                user.CommitChanges();
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintLockedOff, Windowsapplication3.Resource.Information);
            }
            catch (System.Exception ex)
            {
                // The full exception text, including the stack trace, is shown, and the return
                // skips the change log.
                Gizmox.WebGUI.Forms.MessageBox.Show(ex.ToString(), Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            // Reached only after a successful commit, so user has been assigned and its name and
            // DN can be logged.
            cyleZo.logchange(((System.Collections.IDictionary)(this.Session))["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "LockOutTime", "", "0", "account dislocked", "user");
        }
        
        /// <summary>
        /// In Menu User umbenennen : richig -> Dialogbox erstellen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void umbenennen2_Click(object sender, System.EventArgs e)
        {
            if (dataGridView2.RowCount == 0)
            {
                return;
            }
            string opath = ((string)(dataGridView2.CurrentRow.Cells["distinguishedName2"].Value));
            string odn = ((string)(dataGridView2.CurrentRow.Cells["DNBase22"].Value));
            string cls = ((string)(dataGridView2.CurrentRow.Cells["objectclass2"].Value));

            // Renaming is offered for user objects only; other classes do nothing.
            if (cls == "user")
            {
                System.DirectoryServices.DirectoryEntry user = cyleZo.Dire(opath);

                // The dialog gets the object's DN and the DNBase22 value of the current row.
                frmReNameUser fr1 = new frmReNameUser(opath, odn);
                fr1.ShowDialog();
            }
        }
        
        /// <summary>
        /// Menu löschen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void löschen2_Click(object sender, EventArgs e)
        {
            if (dataGridView2.RowCount == 0)
            {
                return;
            }
            // Deletion waits until Basis.GetCache is true; before that only a hint is shown.
            if (!(Basis.GetCache))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information);
                return;
            }
            string ng = "";
            // Builds the list of all selected DNs for the prompt, e.g. two rows give "CN=a,OU=x,
            // CN=b,OU=x, " with a trailing separator.
            foreach (Gizmox.WebGUI.Forms.DataGridViewRow r in dataGridView2.SelectedRows)
            {
                ng = ng + (String)r.Cells["distinguishedName2"].Value + ", ";
            }
            Gizmox.WebGUI.Forms.DialogResult dr;
            // DelDG2 is passed as the handler for the box's answer, so the deletion itself happens
            // there and not in this method.
            dr = Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.DeleteObject + ng, Windowsapplication3.Resource.RequestCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.YesNo, Gizmox.WebGUI.Forms.MessageBoxIcon.Question, new EventHandler(this.DelDG2));
        }
    }
}
