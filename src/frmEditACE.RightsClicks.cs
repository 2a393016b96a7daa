/*
 * Handles clicks on the allow and deny checkboxes of a permission and writes each choice into the
 * current row of dataGridView1, keeping each allow/deny pair exclusive. Every click sets a G*
 * display cell to 3 when checked or 0 when cleared. The owner and full-access handlers also set or
 * clear one bit in the EXAllowChange or EXDenyChange mask and then call ChangeCheck, which enables
 * übernehmen when a mask differs from its loaded value. Send-as and receive-as clicks change only
 * display cells, so they enable übernehmen directly and set pendingUncomparedEdit, which
 * ChangeCheck keeps honoring on later clicks.
 */
using System;
using Gizmox.WebGUI.Forms;
using System.Management.Automation;
using Windowsapplication3;

namespace WindowsApplication3
{
    public partial class frmEditACE : Form
    {
        /// <summary>
        /// Once a send-as or receive-as click sets this, ChangeCheck keeps übernehmen enabled even
        /// when both masks match their loaded values again.
        /// </summary>
        private bool pendingUncomparedEdit;

        #region Events

        /// <summary>
        /// Owner permission uses bit 0x80000 of the change masks; every handler writes to
        /// dataGridView1.CurrentRow, so a row must be selected and the EX cells must hold boxed
        /// ints for the casts.
        /// </summary>
        private void OwnerDeny_Click(object sender, EventArgs e)
        {
            if (OwnerDeny.Checked == true)
            {
                // Clearing the opposite allow first keeps the row from holding allow and deny for
                // the same right; a disabled allow box is left as it is, even if checked.
                if (OwnerAllow.Enabled & OwnerAllow.Checked == true)
                {
                    OwnerAllow.Checked = false;
                    dataGridView1.CurrentRow.Cells["GOwnerAllow"].Value = 0;
                    // 0x7FF7FFFF clears bit 0x80000 and also the top bit, so for example 0x80001
                    // becomes 0x1.
                    dataGridView1.CurrentRow.Cells["EXAllowChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXAllowChange"].Value) & 0x7FF7FFFF;
                }
                dataGridView1.CurrentRow.Cells["GOwnerDeny"].Value = 3;
                // OR-ing the bit is idempotent, so a repeated deny click leaves the mask
                // unchanged.
                dataGridView1.CurrentRow.Cells["EXDenyChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXDenyChange"].Value) | 0x80000;
            }
            else
            {
                dataGridView1.CurrentRow.Cells["GOwnerDeny"].Value = 0;
                dataGridView1.CurrentRow.Cells["EXDenyChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXDenyChange"].Value) & 0x7FF7FFFF;
            }
            // Runs after both masks are updated, so the comparison sees their final values.
            ChangeCheck();
        }

        /// <summary>
        /// Full access uses bit 0x1; 0x7FFFFFFE clears that bit and the top bit, so 0x3 becomes
        /// 0x2.
        /// </summary>
        private void FullDeny_Click(object sender, EventArgs e)
        {
            if (FullDeny.Checked == true)
            {
                if (FullAllow.Enabled & FullAllow.Checked == true)
                {
                    FullAllow.Checked = false;
                    dataGridView1.CurrentRow.Cells["GFullAllow"].Value = 0;
                    dataGridView1.CurrentRow.Cells["EXAllowChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXAllowChange"].Value) & 0x7FFFFFFE;
                }
                dataGridView1.CurrentRow.Cells["GFullDeny"].Value = 3;
                dataGridView1.CurrentRow.Cells["EXDenyChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXDenyChange"].Value) | 0x1;
            }
            else
            {
                dataGridView1.CurrentRow.Cells["GFullDeny"].Value = 0;
                dataGridView1.CurrentRow.Cells["EXDenyChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXDenyChange"].Value) & 0x7FFFFFFE;
            }
            ChangeCheck();
        }

        private void FullAllow_Click(object sender, EventArgs e)
        {
            if (FullAllow.Checked == true)
            {
                if (FullDeny.Enabled & FullDeny.Checked == true)
                {
                    FullDeny.Checked = false;
                    dataGridView1.CurrentRow.Cells["GFullDeny"].Value = 0;
                    dataGridView1.CurrentRow.Cells["EXDenyChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXDenyChange"].Value) & 0x7FFFFFFE;
                }
                
                dataGridView1.CurrentRow.Cells["GFullAllow"].Value = 3;
                dataGridView1.CurrentRow.Cells["EXAllowChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXAllowChange"].Value) | 0x1;
                
                // Both version calls run because | does not short-circuit; when the value ends in
                // 2 or 3, the user's answer sets the AutoMap cell to "J" for yes or an empty
                // string for no.
                if (cyleZo.getExchange2010SPVersion().EndsWith("2") | cyleZo.getExchange2010SPVersion().EndsWith("3"))
                {
                    DialogResult Wiederholung = MessageBox.Show(Resource.AutoMap, Resource.Information, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                    if (Wiederholung == DialogResult.Yes)
                        dataGridView1.CurrentRow.Cells["AutoMap"].Value = @"J";
                    else
                        dataGridView1.CurrentRow.Cells["AutoMap"].Value = "";
                }
            }
            else
            {
                // Full allow cannot be removed while ExternalAllow is checked: the box is checked
                // again and the method returns before touching the grid or calling ChangeCheck, so
                // the row and the Apply state stay as they were.
                if (FullAllow.Checked == false & ExternalAllow.Checked == true)
                {
                    MessageBox.Show(Resource.HintExtFull1, Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    FullAllow.Checked = true;
                    return;
                }
                dataGridView1.CurrentRow.Cells["GFullAllow"].Value = 0;
                dataGridView1.CurrentRow.Cells["EXAllowChange"].Value = (int)(dataGridView1.CurrentRow.Cells["EXAllowChange"].Value) & 0x7FFFFFFE;
            }
            ChangeCheck();
        }

        private void SendAsAllow_Click(object sender, EventArgs e)
        {
            // Send-as and receive-as only change grid flags and never the access masks.
            // ChangeCheck cannot compare these edits, so Apply is enabled directly and the edit is recorded.
            übernehmen.Enabled = true;
            pendingUncomparedEdit = true;
            if (SendAsAllow.Checked == true)
            {
                if (SendAsDeny.Enabled & SendAsDeny.Checked == true)
                {
                    SendAsDeny.Checked = false;
                    dataGridView1.CurrentRow.Cells["GSendAsDeny"].Value = 0;
                }
                dataGridView1.CurrentRow.Cells["GSendAsAllow"].Value = 3;
            }
            else
            {
                dataGridView1.CurrentRow.Cells["GSendAsAllow"].Value = 0;
            }
        }

        /// <summary>
        /// Apply is enabled before the checkbox state is read, so clearing a box that was just set
        /// still leaves Apply on.
        /// </summary>
        private void SendAsDeny_Click(object sender, EventArgs e)
        {
            übernehmen.Enabled = true;
            pendingUncomparedEdit = true;
            if (SendAsDeny.Checked == true)
            {
                if (SendAsAllow.Enabled & SendAsAllow.Checked == true)
                {
                    SendAsAllow.Checked = false;
                    dataGridView1.CurrentRow.Cells["GSendAsAllow"].Value = 0;
                }
                dataGridView1.CurrentRow.Cells["GSendAsDeny"].Value = 3;
            }
            else
            {
                dataGridView1.CurrentRow.Cells["GSendAsDeny"].Value = 0;
            }
        }

        /// <summary>
        /// Receive-as changes only its own display cells and, like send-as, never touches
        /// EXAllowChange or EXDenyChange.
        /// </summary>
        private void ReceiveAsAllow_Click(object sender, EventArgs e)
        {
            übernehmen.Enabled = true;
            pendingUncomparedEdit = true;
            if (ReceiveAsAllow.Checked == true)
            {
                if (ReceiveAsDeny.Enabled & ReceiveAsDeny.Checked == true)
                {
                    ReceiveAsDeny.Checked = false;
                    dataGridView1.CurrentRow.Cells["GReceiveAsDeny"].Value = 0;
                }
                dataGridView1.CurrentRow.Cells["GReceiveAsAllow"].Value = 3;
            }
            else
            {
                dataGridView1.CurrentRow.Cells["GReceiveAsAllow"].Value = 0;
            }
        }

        private void ReceiveAsDeny_Click(object sender, EventArgs e)
        {
            übernehmen.Enabled = true;
            pendingUncomparedEdit = true;
            if (ReceiveAsDeny.Checked == true)
            {
                if (ReceiveAsAllow.Enabled & ReceiveAsAllow.Checked == true)
                {
                    ReceiveAsAllow.Checked = false;
                    dataGridView1.CurrentRow.Cells["GReceiveAsAllow"].Value = 0;
                }
                dataGridView1.CurrentRow.Cells["GReceiveAsDeny"].Value = 3;
            }
            else
            {
                dataGridView1.CurrentRow.Cells["GReceiveAsDeny"].Value = 0;
            }
        }

        /// <summary>
        /// Apply is enabled when an edited mask differs from the mask the row was loaded with, or
        /// after an edit it cannot compare (send-as, receive-as, or a row added, restored or deleted).
        /// Equals compares the boxed cell values by value, so undoing a change disables Apply
        /// again.
        /// </summary>
        private void ChangeCheck()
        {
            // Both comparisons read only the current row, so the result reflects that row alone
            // and edits on other rows are not compared here.
            übernehmen.Enabled = pendingUncomparedEdit;
            // Example: a full-deny click raises EXDenyChange from 0 to 1 while AccessMaskDeny
            // stays 0, so Apply turns on; a second click returns it to 0 and, with no pending
            // uncompared edit, Apply turns off.
            if (!Equals(dataGridView1.CurrentRow.Cells["EXAllowChange"].Value, dataGridView1.CurrentRow.Cells["AccessMaskAllow"].Value))
            {
                übernehmen.Enabled = true;
            }
            if (!Equals(dataGridView1.CurrentRow.Cells["EXDenyChange"].Value, dataGridView1.CurrentRow.Cells["AccessMaskDeny"].Value))
            {
                übernehmen.Enabled = true;
            }
        }

        #endregion
    }
}
