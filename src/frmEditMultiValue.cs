/*
 * Shows the values of one multi-valued attribute of a directory entry in a grid and writes changes
 * back to the entry. Load fills the grid from user.Properties[attrib], and Delete stages removals
 * in the grid. The hidden ART column holds each row's state: "N" for a value not yet written, "D"
 * for a value marked for removal, and null or "" for a stored value. The Enabled flag of the
 * übernehmen button also serves as the "unsaved changes" flag that Abbrechen and OK read.
 * uebernehmen applies the staged rows only when Session["Basis_userEdit"] is true.
 */
using System;

using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
namespace WindowsApplication3
{
    public partial class frmEditMultiValue : Form
    {
    
        /// <summary>
        /// Directory entry whose attribute is edited; set by the constructor and read by Load and
        /// uebernehmen.
        /// </summary>
        DirectoryEntry user;
        string attrib;
        /// <summary>
        /// Value of the entry's "Name" property, shown in the status bar and passed to every
        /// change-log call.
        /// </summary>
        string dpn;
        string objecttype;
        /// <summary>
        /// Number of visible values, shown in the Count label and lowered by one for each deleted
        /// row.
        /// </summary>
        int aCount;
        /// <summary>
        /// Row index of the row being handled in MsgClose.
        /// </summary>
        int pos;

        public frmEditMultiValue(DirectoryEntry PUser, string attribute)
        {
            InitializeComponent();
            user = PUser;
            attrib = attribute;

        }
        private void frmEditMultiValue_Load(object sender, EventArgs e)
        {
            this.Cursor  = Gizmox.WebGUI.Forms.Cursors.WaitCursor;
            this.Text += " - " + cyleZo.transOther(attrib);
            dpn = (string)user.Properties["Name"].Value;
            objecttype = user.SchemaClassName;
            dnstr.Text = dpn;
            übernehmen.Enabled = false;
            // Every value gets its own row. Only the first cell is filled, so ART stays null for
            // loaded values, which Delete treats as stored values.
            aCount = user.Properties[attrib].Count;
            Count.Text = " " + aCount.ToString() + " Objects";
            DataGridViewRowCollection lstview = dataGridView1.Rows;

            for (int i = 0; i < aCount; i++)
            {
                string pn = user.Properties[attrib][i].ToString();
                lstview.Add(new object[] { pn });
            };
            übernehmen.Enabled = false;
            // Sorts by value and selects the first row when one exists, so the form opens with a
            // current row.
            dataGridView1.Sort(this.CName, System.ComponentModel.ListSortDirection.Ascending);
            if (dataGridView1.RowCount > 0)
            {
                dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
            }
            this.Cursor = Gizmox.WebGUI.Forms.Cursors.Default;
          
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // An enabled übernehmen button means staged changes exist, so the user must confirm
            // before losing them. Choosing Cancel keeps the form open.
            if (übernehmen.Enabled == true)
            {
                DialogResult result = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information,
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.Cancel)

                    return;
            }


            Close();
        }


        #region Delete_Click(object sender, EventArgs e)

        /// <summary>
        /// Requires at least one row because it reads CurrentRow.Index. The removal runs when the
        /// returned result is Yes, and MsgClose does the same work when the dialog closes with Yes.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            int index;

            // Alle markierten Zeilen loeschen
            if (dataGridView1.RowCount == 0)
            {
                return;
            }
            else
            {
                index = dataGridView1.CurrentRow.Index;
                DialogResult result = MessageBox.Show(Windowsapplication3.Resource.HintDelValue, Windowsapplication3.Resource.Information, MessageBoxButtons.YesNo,
                 new EventHandler(MsgClose));
                if (result == DialogResult.Yes)
                {
                    foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                    {
                        index = row.Index;
                        // A value that was never written ("N") leaves the grid at once. A stored
                        // value is only hidden and marked "D", so uebernehmen can later remove it
                        // from the entry, and the button is enabled to flag the pending change.
                        if ((string)row.Cells["ART"].Value == "N")
                        {
                            dataGridView1.Rows.RemoveAt(index);
                            aCount--;
                            Count.Text = " " + aCount.ToString() + " Objects";
                        }
                        else
                        {
                            dataGridView1.Rows[index].Visible = false;
                            dataGridView1.Rows[index].Cells["ART"].Value = "D";
                            aCount--;
                            Count.Text = " " + aCount.ToString() + " Objects";
                            übernehmen.Enabled = true;
                        }
                    }
                }
            }
        } // Delete_Click

        #endregion

        /// <summary>
        /// Loeschen eines Eintrages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MsgClose(object sender, EventArgs e)
        {
            // Called with the message box form as sender once it closes, and processes the
            // selected rows only when the answer was Yes.
            Form frm = sender as Form;
            if (frm.DialogResult == DialogResult.Yes)
            {
                foreach (DataGridViewRow row in dataGridView1.SelectedRows)
                {
                    pos = row.Index;
                    if ((string)row.Cells["ART"].Value == "N")
                    {
                        dataGridView1.Rows.RemoveAt(pos);
                        aCount--;
                        Count.Text = " " + aCount.ToString() + " Objects";
                    }
                    else
                    {
                        
                        dataGridView1.Rows[pos].Visible = false;
                        dataGridView1.Rows[pos].Cells["ART"].Value = "D";
                        aCount--;
                        Count.Text = " " + aCount.ToString() + " Objects";
                        übernehmen.Enabled = true;

                    }
                }
            }
        }

        private void Neu_Click(object sender, EventArgs e)
        {
            // Opens the new-value dialog modally.
            frmNewValue frmNeu = new frmNewValue();
            frmNeu.ShowDialog();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            // Only sessions with Basis_userEdit set to true may write. Other sessions get the deny
            // message and the button stays enabled.
            if (!(Boolean)Session["Basis_userEdit"])
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                uebernehmen();
                übernehmen.Enabled = false;
            }
        }

        private void uebernehmen()
        {
            string p;
            Exception error;
            if (!(Boolean)Session["Basis_userEdit"])
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                int count = dataGridView1.RowCount;
                for (int i = 0; i < count; i++)
                {
                    // Each new value is added and committed on its own. If the commit fails, the
                    // error is shown, the button is disabled and the row keeps "N". If it
                    // succeeds, the change is logged and ART is cleared, so the "D" test below
                    // does not match it.
                    if ((string)dataGridView1.Rows[i].Cells["ART"].Value == "N")   // new entries
                    {
                        user.Properties[attrib].AddRange(new object[] { (string)dataGridView1.Rows[i].Cells[0].Value });
                        p = (string)dataGridView1.Rows[i].Cells[0].Value;
                        try
                        {
                            user.CommitChanges();
                        }
                        catch (Exception e)
                        {
                            error = e;
                            MessageBox.Show(error.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            übernehmen.Enabled = false;
                            continue;
                        }
                        cyleZo.logchange((string)(Session["Basis_ActUser"]).ToString(), dpn,
                        user.Properties["distinguishedName"].Value.ToString(),
                        attrib, "", p, "value added", objecttype);
                        dataGridView1.Rows[i].Cells["ART"].Value = "";
                    }
                    // A deleted value is removed from the property, committed and logged, and then
                    // its row is dropped from the grid.
                    if ((string)dataGridView1.Rows[i].Cells["ART"].Value == "D")   // deleted
                    {
                        p = (string)dataGridView1.Rows[i].Cells[0].Value;
                        user.Properties[attrib].Remove(p);
                        try
                        {
                            user.CommitChanges();
                        }
                        catch (Exception e)
                        {
                            error = e;
                            MessageBox.Show(error.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            übernehmen.Enabled = false;
                            continue;
                        }
                        cyleZo.logchange((string)(Session["Basis_ActUser"]).ToString(), dpn,
                        user.Properties["distinguishedName"].Value.ToString(),
                        attrib, "", p, "value deleted", objecttype);
                        dataGridView1.Rows.RemoveAt(i);
                        // Lowering both count and i makes the loop check the row that moved into
                        // slot i. With rows [A, B(D), C], removing B at i=1 gives count 2 and i 0,
                        // and the next pass checks C at index 1.
                        count--;
                        i--;
                    }
                }
                // Removes every row still marked "D", for example one whose commit failed, and
                // reads count again from RowCount after each removal. Any exception from this
                // cleanup is ignored.
                try
                {
                    for (int i = 0; i < count; i++)
                    {
                        if ((string)dataGridView1.Rows[i].Cells["ART"].Value == "D")   // solve bug
                        {
                            dataGridView1.Rows.RemoveAt(i);
                            count = dataGridView1.RowCount;
                        }
                    }
                }
                catch (Exception)
                { }
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (!(Boolean)Session["Basis_userEdit"])
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                // Writes staged changes only when there are some, and then closes the form.
                // Without edit rights the deny message is shown and the form stays open.
                if (übernehmen.Enabled == true)
                    uebernehmen();
            Close();
            }
        }

        private void toolStrip1_Click(object sender, EventArgs e)
        {

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string fname;
            // The help file is expected in the web application's physical root folder.
            fname = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, fname + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception error)
            {
                // Shows the inner exception when there is one, otherwise the caught exception.
                MessageBox.Show((error.InnerException ?? error).ToString());
            }
        }

    }
}
