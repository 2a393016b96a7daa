/*
 * Maps directory-object access-control entries onto a permission grid and lets the user edit them
 * through paired Allow/Deny checkboxes. Each grid row stands for one trustee, and cells such as
 * GReadAllow or GDeleteDeny hold 0 for unset, 1 for inherited and 3 for explicitly set. SetGriD
 * fills these cells one ACE at a time, while SetGriDN fills them from precomputed masks. The
 * checkbox click handlers write the same 0/3 codes into the current row and record edited rights
 * in the EXAllowChange and EXDenyChange bit masks, where checking one side clears the opposite
 * side if it is enabled. Each handler then calls ChangeCheck. The enabled state of the apply
 * button (übernehmen) serves as the pending-changes marker that the Cancel, OK and delete paths
 * read or set.
 */
using System;
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common.Resources;
using System.DirectoryServices;
using System.Management.Automation.Runspaces;
using ActiveDs;
using System.Management.Automation;


namespace WindowsApplication3
{
    public partial class frmEditACE : Form
    {




        /// <summary>
        /// Merges one ACE into row i. For each right whose bit is in the ACE's access mask, it
        /// first turns null Allow/Deny cells into 0. It then ORs 1 (inherited) or 3 (explicit) into
        /// the Allow cell for an allow ACE or the Deny cell for a deny ACE. Because values are
        /// ORed, calls for several ACEs of one trustee accumulate in any order: inherited allow
        /// then explicit allow gives 0|1 = 1, then 1|3 = 3, and explicit then inherited also ends
        /// at 3. Cells of rights absent from the mask are left untouched and may stay null.
        /// </summary>
        private void SetGriD(ActiveDs.AccessControlEntry Ace, int i)
        {

            // Delete right. The null-to-0 step is needed before the OR below, because casting a
            // null cell Value to int would throw.
            if ((Ace.AccessMask & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE) > 0)
            {

                // Both cells of the pair are initialised even though only one of them gets ORed,
                // so after any ACE carrying this right neither cell of the pair is null.
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value = 0;
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value = 0;

                // The ACE type is masked with the denied flag. A result of 0 goes to the Allow
                // cell and 1 goes to the Deny cell, so each ACE touches only one cell of the pair.
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 0)
                {

                    // An inherited ACE contributes 1 and a non-inherited one contributes 3. Since
                    // 3 already contains the 1 bit, a cell that reached 3 never drops back to 1
                    // through later ORs.
                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value | 3;
                    }

                }
                // Deny branch: same inherited/explicit rule as the Allow branch, written into
                // GDeleteDeny.
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 1)
                {
                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value | 3;
                    }

                };
            }
            // Read-control right fills the Read pair with the same null-initialise, allow/deny and
            // inherited/explicit scheme as the Delete block.
            if ((Ace.AccessMask & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL) > 0)
            {
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value = 0;
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value = 0;

                // Allow ACE carrying read-control updates GReadAllow.
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 0)
                {

                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value | 3;
                    }

                }
                // Deny ACE carrying read-control updates GReadDeny.
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 1)
                {
                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value | 3;
                    }

                };
            }
            // Write-DAC right maps to the Write pair, following the same scheme.
            if ((Ace.AccessMask & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC) > 0)
            {
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value = 0;
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value = 0;

                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 0)
                {

                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value | 3;
                    }

                }
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 1)
                {
                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value | 3;
                    }

                };
            }
            // Write-owner right maps to the Owner pair, following the same scheme.
            if ((Ace.AccessMask & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_OWNER) > 0)
            {
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value = 0;
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value = 0;

                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 0)
                {

                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value | 3;
                    }

                }
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 1)
                {
                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value | 3;
                    }

                };
            }
            // The create-child right drives the Full pair. Here the masked value is compared with
            // 1 instead of being tested for > 0.
            if ((Ace.AccessMask & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD) == 1)
            {
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value = 0;
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value = 0;

                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 0)
                {

                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value | 3;
                    }

                }
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 1)
                {
                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value | 3;
                    }

                };
            }
            // External is shown only when both the create-child and the list bits are present. The
            // mask is ANDed with their union and compared with that union, so an ACE carrying just
            // one of the two leaves the External pair untouched. An ACE carrying both also fills
            // the Full pair through the block above.
            if ((Ace.AccessMask & ((int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST)) == ((int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST))
            {
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value = 0;
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value == null) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value = 0;

                // Allow or deny is decided by the same ACE-type test as for the other rights.
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 0)
                {

                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value | 3;
                    }

                }
                // A deny ACE carrying both bits marks GExternalDeny with 1 or 3.
                if ((Ace.AceType & (int)ActiveDs.ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_DENIED) == 1)
                {
                    if ((Ace.AceFlags & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0)
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value | 1;
                    }
                    else
                    {
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value | 3;
                    }

                };
            }

        }


        /// <summary>
        /// Fills row i from four pre-split masks instead of from single ACEs. Inherited allow and
        /// deny bits write 1, and explicit allow and deny bits write 3. Cells are assigned, not
        /// ORed, so block order matters: the explicit blocks run last and overwrite an inherited 1
        /// with 3 for any right present in both. Unlike SetGriD, the External pair here follows the
        /// list bit alone, while the create-child bit sets Full. Cells whose bit is clear in all
        /// four masks keep whatever value they had, including null.
        /// </summary>
        private void SetGriDN(int AccessMaskAllow, int AccessMaskDeny, int AccessMaskInhAllow, int AccessMaskInhDeny,int i)
        {
            // A zero mask skips its whole block, so with all four masks zero the row is not
            // touched at all.
            if (AccessMaskInhAllow != 0)
            {



                // Example: an inherited allow mask holding the delete and read-control bits sets
                // GDeleteAllow and GReadAllow to 1. If AccessMaskAllow also has the delete bit,
                // the later explicit block turns GDeleteAllow into 3.
                if ((AccessMaskInhAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value = 1;
                if ((AccessMaskInhAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value = 1;
                if ((AccessMaskInhAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value = 1;
                if ((AccessMaskInhAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_OWNER) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value = 1;
                // External needs only the list bit here, in contrast to the two-bit test in
                // SetGriD.
                if ((AccessMaskInhAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value = 1;
                if ((AccessMaskInhAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value = 1;
            }

            // Inherited denies are written before the explicit blocks, so an explicit deny of the
            // same right replaces their 1 with 3.
            if (AccessMaskInhDeny != 0)
            {

                if ((AccessMaskInhDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value = 1;
                if ((AccessMaskInhDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value = 1;
                if ((AccessMaskInhDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value = 1;
                if ((AccessMaskInhDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_OWNER) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value = 1;
                if ((AccessMaskInhDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value = 1;
                if ((AccessMaskInhDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value = 1;
            }
            // Explicit allows run after both inherited blocks and overwrite their 1 with 3 for the
            // same right.
            if (AccessMaskAllow != 0)
            {



                if ((AccessMaskAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteAllow"]).Value = 3;
                if ((AccessMaskAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadAllow"]).Value = 3;
                if ((AccessMaskAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteAllow"]).Value = 3;
                if ((AccessMaskAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_OWNER) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerAllow"]).Value = 3;
                if ((AccessMaskAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalAllow"]).Value = 3;
                if ((AccessMaskAllow & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullAllow"]).Value = 3;
            }

            // Explicit denies run last. They do not clear the Allow cell of the same right, so a
            // row can end up holding both an Allow and a Deny value.
            if (AccessMaskDeny != 0)
            {

                if ((AccessMaskDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GDeleteDeny"]).Value = 3;
                if ((AccessMaskDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GReadDeny"]).Value = 3;
                if ((AccessMaskDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GWriteDeny"]).Value = 3;
                if ((AccessMaskDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_OWNER) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GOwnerDeny"]).Value = 3;
                if ((AccessMaskDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GExternalDeny"]).Value = 3;
                if ((AccessMaskDeny & (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD) > 0) ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[i].Cells["GFullDeny"]).Value = 3;
            }

        }

        /// <summary>
        /// Empty paint handler; the panel gets no custom drawing.
        /// </summary>
        private void panel1_Paint(object sender, Gizmox.WebGUI.Forms.PaintEventArgs e)
        {

        }

  
        /// <summary>
        /// Applies pending edits. It shows the wait cursor and then calls WriteChanges. A true
        /// result keeps the apply button enabled and restores the arrow cursor. A false result
        /// disables the button, and on that path the cursor is not reset here.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            Cursor = Gizmox.WebGUI.Forms.Cursors.WaitCursor;
        
            if (WriteChanges())
            {
                this.übernehmen.Enabled = true;
                this.Cursor = Gizmox.WebGUI.Forms.Cursors.Arrow;
            }
            else
            {
                this.übernehmen.Enabled = false;
            }





        }

        /// <summary>
        /// Closes the form. When the apply button is enabled, which this form treats as the marker
        /// of unsaved edits, it first asks for confirmation.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {

            if (this.übernehmen.Enabled)
            {

                // The OK/Cancel answer is read straight from the returned DialogResult, unlike the
                // delete path, which receives the answer in a close handler.
                DialogResult _res =
                    Gizmox.WebGUI.Forms.MessageBox.Show(
                        Windowsapplication3.Resource.HintLooseChanges,
                        Windowsapplication3.Resource.Information,
                        Gizmox.WebGUI.Forms.MessageBoxButtons.OKCancel,
                        Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                // Cancel returns and keeps the form open with its edits. OK falls through and
                // discards them by closing.
                if (_res == DialogResult.Cancel)
                {
                    return;
                }
            }


            // Also reached directly when nothing is pending, without any prompt.
            Close();
        }

        /// <summary>
        /// Writes pending edits before closing. With the apply button disabled, nothing is written
        /// and the form closes at once. Otherwise WriteChanges runs: a true result re-enables the
        /// button, restores the cursor and returns without closing. A false result falls through to
        /// Close with the wait cursor still set.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (this.übernehmen.Enabled)
            {
                Cursor = Gizmox.WebGUI.Forms.Cursors.WaitCursor;

                if (WriteChanges())
                {
                    this.übernehmen.Enabled = true;
                    this.Cursor = Gizmox.WebGUI.Forms.Cursors.Arrow;
                    return;
                }
          

            }
            Close();

        }

        /// <summary>
        /// Starts removing the current trustee row. Rows that are flagged inherited, carry
        /// inherited allow or deny masks, or whose send-as/receive-as checkboxes are disabled get
        /// the Vererbt notice instead. Any other row gets an OK/Cancel confirmation whose answer
        /// arrives later in DelUser.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {

            // With an empty grid there is no current row to read, so nothing happens. The test in
            // the else branch uses non-short-circuit |, so every operand is evaluated: Flag,
            // AccessMaskInhDeny and AccessMaskInhAllow must each hold an int for the row, or the
            // cast throws.
            if (dataGridView1.RowCount==0)
            {
                // nothing to do
            }
            else
                if (((int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["Flag"]).Value & (int)ActiveDs.ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0
                       | (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["AccessMaskInhDeny"]).Value > 0
                       | (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["AccessMaskInhAllow"]).Value > 0
                       | ((Gizmox.WebGUI.Forms.Control)this.SendAsAllow).Enabled == false
                       | ((Gizmox.WebGUI.Forms.Control)this.SendAsDeny).Enabled == false
                       | ((Gizmox.WebGUI.Forms.Control)this.ReceiveAsAllow).Enabled == false
                       | ((Gizmox.WebGUI.Forms.Control)this.ReceiveAsDeny).Enabled == false
                       )
                {
                    // DelInher is passed as the close handler, so it receives the notice dialog
                    // when the user dismisses it.
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Vererbt, Windowsapplication3.Resource.MBoxTite, new EventHandler(DelInher));
                }
                else
                {
                    // DelUser runs when this confirmation closes and reads the user's choice from
                    // the dialog itself.
                    Gizmox.WebGUI.Forms.DialogResult _res =
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, Gizmox.WebGUI.Forms.MessageBoxButtons.OKCancel, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning, new EventHandler(DelUser));
                }

        }
        /// <summary>
        /// Close handler of the delete confirmation. Cancel leaves the grid unchanged. On OK it
        /// logs the removal with the current row's AccessMaskAllow and DisplayName, hides the row
        /// and moves the current cell to the first selected row. It then reruns the cell-enter
        /// handling and marks the form as changed.
        /// </summary>
        private void DelUser(Object sender, EventArgs e)
        {
            // sender is the message-box form, and its DialogResult carries the choice.
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == Gizmox.WebGUI.Forms.DialogResult.Cancel)
            {
                return;
            }
            else
            {
                // Logged before the row is hidden, because the values are read from CurrentRow,
                // which changes a few lines below. Session Basis_ActUser, the user entry's
                // distinguishedName and both cells must be non-null, since ToString is called on
                // each.
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), userName, user.Properties["distinguishedName"].Value.ToString(), "AccessMaskAllow", ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["AccessMaskAllow"]).Value.ToString(), "", ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["DisplayName"]).Value.ToString(), "mailboxrights");

                ((Gizmox.WebGUI.Forms.DataGridViewBand)this.dataGridView1.CurrentRow).Visible = false;

                // The row was only hidden, so it stays in Rows with its index unchanged, and other
                // handlers have to skip invisible rows themselves. The current cell then moves to
                // column 1 of the first selected row.
                this.dataGridView1.CurrentCell = this.dataGridView1[1, this.dataGridView1.Rows.GetFirstRow(Gizmox.WebGUI.Forms.DataGridViewElementStates.Selected)];
                Gizmox.WebGUI.Forms.DataGridViewCellEventArgs ex = null;
                // The cell-enter handler is invoked directly with null event args, and with the
                // dialog rather than the grid as sender.
                this.dataGridView1_CellEnter(sender, ex);



                // Enabling apply marks the deletion as unsaved, so Cancel will warn and OK will
                // call WriteChanges. pendingUncomparedEdit is set to true alongside it.
                this.übernehmen.Enabled = true;
                pendingUncomparedEdit = true;

            }
        }

            /// <summary>
            /// Close handler of the inherited-row notice. Both branches return without changing
            /// anything, so such rows stay in the grid.
            /// </summary>
            private void DelInher(Object sender, EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == Gizmox.WebGUI.Forms.DialogResult.Cancel)
            {
                return;
            }
            else
            {

            };

        }




        /// <summary>
        /// Empty click handler; clicking the label has no effect.
        /// </summary>
        private void label6_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Toggles explicit read access for the current row. Checking clears an enabled, checked
        /// ReadDeny, then sets GReadAllow to 3 and ORs the read-control right into EXAllowChange.
        /// Unchecking sets GReadAllow to 0 and ANDs EXAllowChange with a fixed mask. EXAllowChange
        /// and EXDenyChange must already hold ints, because their Value is cast before each OR or
        /// AND.
        /// </summary>
        private void ReadAllow_Click(object sender, EventArgs e)
        {
            if (ReadAllow.Checked)
            {
                // A disabled ReadDeny is left as it is even when checked, so granting never clears
                // a deny that cannot be edited here. Example: with GReadDeny at 3 and ReadDeny
                // enabled, checking ReadAllow gives GReadDeny 0 and GReadAllow 3.
                if (((Gizmox.WebGUI.Forms.Control)this.ReadDeny).Enabled && ReadDeny.Checked)
                {
                    // The deny side's grid cell and change mask are updated here together with the
                    // checkbox, so all three stay in step.
                    ReadDeny.Checked = false;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GReadDeny"]).Value = 0;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2147352575;

                }
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GReadAllow"]).Value = 3;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL;

            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GReadAllow"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2147352575;

            }
            // ChangeCheck runs after every toggle, whichever branch was taken.
            ChangeCheck();

        }

        /// <summary>
        /// Mirror of ReadAllow_Click for the deny side. Checking clears an enabled, checked
        /// ReadAllow, writes 3 into GReadDeny and ORs the read-control right into EXDenyChange.
        /// Unchecking writes 0 and ANDs EXDenyChange with the same fixed mask used by the Read
        /// handlers.
        /// </summary>
        private void ReadDeny_Click(object sender, EventArgs e)
        {
            if (ReadDeny.Checked)
            {
                // Only an enabled ReadAllow is cleared; a disabled one keeps both its state and
                // its cell value.
                if (((Gizmox.WebGUI.Forms.Control)this.ReadAllow).Enabled && ReadAllow.Checked)
                {
                    ReadAllow.Checked = false;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GReadAllow"]).Value = 0;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2147352575;

                }
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GReadDeny"]).Value = 3;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL;

            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GReadDeny"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2147352575;

            }
            // Called for both the checked and the unchecked branch.
            ChangeCheck();
        }

        /// <summary>
        /// Same pattern for the Write pair with the write-DAC right. The AND constant in the
        /// unchecked branch and in the deny clearing is the one shared by both Write handlers.
        /// </summary>
        private void WriteAllow_Click(object sender, EventArgs e)
        {
            if (WriteAllow.Checked)
            {
                // A disabled WriteDeny stays checked and keeps its cell, so Write can then show
                // both Allow and Deny.
                if (((Gizmox.WebGUI.Forms.Control)this.WriteDeny).Enabled && WriteDeny.Checked)
                {
                    WriteDeny.Checked = false;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GWriteDeny"]).Value = 0;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2147221503;

                }
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GWriteAllow"]).Value = 3;

                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC;

            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GWriteAllow"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2147221503;


            }
            // Runs after either branch, like the other toggle handlers.
            ChangeCheck();
        }

        /// <summary>
        /// Deny side of the Write pair. Checking clears an enabled, checked WriteAllow, then writes
        /// 3 into GWriteDeny and ORs the write-DAC right into EXDenyChange. Unchecking writes 0 and
        /// masks EXDenyChange.
        /// </summary>
        private void WriteDeny_Click(object sender, EventArgs e)
        {
            if (WriteDeny.Checked)
            {
                // Only an enabled WriteAllow is cleared.
                if (((Gizmox.WebGUI.Forms.Control)this.WriteAllow).Enabled && WriteAllow.Checked)
                {
                    WriteAllow.Checked = false;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GWriteAllow"]).Value = 0;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2147221503;

                }
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GWriteDeny"]).Value = 3;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC;
            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GWriteDeny"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2147221503;

            }
            // Runs after either branch.
            ChangeCheck();
        }

        /// <summary>
        /// Same pattern for the Delete pair with the delete right, using the AND constant shared by
        /// both Delete handlers.
        /// </summary>
        private void DeleteAllow_Click(object sender, EventArgs e)
        {
            if (DeleteAllow.Checked)
            {
                // A disabled DeleteDeny keeps its checked state and its cell value.
                if (((Gizmox.WebGUI.Forms.Control)this.DeleteDeny).Enabled && DeleteDeny.Checked)
                {
                    DeleteDeny.Checked = false;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GDeleteDeny"]).Value = 0;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2147418111;

                }
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GDeleteAllow"]).Value = 3;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;

            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GDeleteAllow"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2147418111;

            }
            // Runs after either branch.
            ChangeCheck();
        }

        /// <summary>
        /// Deny side of the Delete pair. Checking clears an enabled, checked DeleteAllow, writes 3
        /// into GDeleteDeny and ORs the delete right into EXDenyChange. Unchecking writes 0 and
        /// masks EXDenyChange.
        /// </summary>
        private void DeleteDeny_Click(object sender, EventArgs e)
        {
            if (DeleteDeny.Checked)
            {
                // Only an enabled DeleteAllow is cleared.
                if (((Gizmox.WebGUI.Forms.Control)this.DeleteAllow).Enabled && DeleteAllow.Checked)
                {
                    DeleteAllow.Checked = false;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GDeleteAllow"]).Value = 0;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2147418111;

                }
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GDeleteDeny"]).Value = 3;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;

            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GDeleteDeny"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2147418111;

            }
            // Runs after either branch.
            ChangeCheck();

        }

        /// <summary>
        /// Grants External to the current row only after a chain of checks; each failure warns,
        /// unchecks the box and returns. No other visible row may hold External, and the trustee
        /// must be a self name or have objectclass unknown. Bit 2 of the user entry's
        /// useraccountcontrol must be set, and FullAllow must be checked. On success it clears an
        /// enabled ExternalDeny, sets GExternalAllow to 3 and ORs the list right into
        /// EXAllowChange. Unchecking sets the cell to 0 and masks EXAllowChange.
        /// </summary>
        private void ExternalAllow_Click(object sender, EventArgs e)
        {
            if (ExternalAllow.Checked)
            {

                //prüfen ob schon ein ext allow existiert; wenn ja, leave;
                var CurE= ((Gizmox.WebGUI.Forms.DataGridViewBand)dataGridView1.CurrentRow).Index;
                // Hidden rows and the current row are skipped, so after a grant at most one
                // visible row holds a nonzero GExternalAllow. Convert.ToInt32 turns a null cell
                // into 0, so rows never filled for External do not block.
                for (int ze = 0; ze < dataGridView1.RowCount; ze++)
                {
                    if (!((Gizmox.WebGUI.Forms.DataGridViewBand)dataGridView1.Rows[ze]).Visible) continue; // invisible, marked for delete
                    if (ze == CurE) continue;

                    // Only a set external cell blocks the grant; 0 is one that was cleared or
                    // never granted.
                    if (Convert.ToInt32(((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[ze].Cells["GExternalAllow"]).Value) != 0)
                    {
                        // The warning names the trustee of the blocking row, whose Trustee value
                        // must be non-null.
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintExistExt + " " + ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.Rows[ze].Cells["Trustee"]).Value.ToString(), Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                        ExternalAllow.Checked = false;
                        return;
                    }
                };




                // The three comparisons use non-short-circuit &, so Trustee and objectclass are
                // both read and must be non-null. The grant is refused only when the trustee
                // matches neither self name and objectclass is not unknown. A row with objectclass
                // unknown passes whatever its trustee.
                if (((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["Trustee"]).Value.ToString() != "NT AUTHORITY\\SELF" & ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["Trustee"]).Value.ToString() != "NT-AUTORITÄT\\SELBST" & ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["objectclass"]).Value.ToString() != "unknown")
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintExtAccEnaWho, Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                        ExternalAllow.Checked = false;
                        return;
                    }
                    // The cast needs useraccountcontrol on the form's user entry to be present as
                    // an int. This check looks at that entry, not at the row's trustee.
                    int userFlags = (int)user.Properties["useraccountcontrol"].Value;
                    // With bit 2 clear the grant is refused with HintExtAccEna.
                    if ((userFlags & 2) == 0)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintExtAccEna, Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                        ExternalAllow.Checked = false;
                        return;
                    }
                    // SetGriD shows External only where the create-child bit, which also fills
                    // Full, is present. Only the list right is added to EXAllowChange below, so
                    // Full has to be checked already.
                    if (FullAllow.Checked == false)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintExtFull, Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                        ExternalAllow.Checked = false;
                        return;
                    }
				
                    // All checks passed. As in the other Allow handlers, an enabled, checked
                    // ExternalDeny is cleared first.
                    if (((Gizmox.WebGUI.Forms.Control)this.ExternalDeny).Enabled && ExternalDeny.Checked)
                    {
                        ExternalDeny.Checked = false;
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GExternalDeny"]).Value = 0;
                        ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2147483643;

                    }

                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GExternalAllow"]).Value = 3;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST;


                
            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GExternalAllow"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2147483643;

            }
            // Reached only after a successful grant or an uncheck. Refused grants return early and
            // skip ChangeCheck.
            ChangeCheck();

        }

        /// <summary>
        /// External can never be denied from this form. Any click shows the External warning and
        /// unchecks the box, without touching the grid, the change masks or ChangeCheck.
        /// </summary>
        private void ExternalDeny_Click(object sender, EventArgs e)
        {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.External, Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                    ExternalDeny.Checked = false;
                    return;
        }

        /// <summary>
        /// Same pattern for the Owner pair with the write-owner right, using the AND constant
        /// shared by the Owner clearing and uncheck paths.
        /// </summary>
        private void OwnerAllow_Click(object sender, EventArgs e)
        {

            if (OwnerAllow.Checked)
            {

         
                // A disabled OwnerDeny keeps its checked state and its cell value.
                if (((Gizmox.WebGUI.Forms.Control)this.OwnerDeny).Enabled && OwnerDeny.Checked)
                {
                    OwnerDeny.Checked = false;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GOwnerDeny"]).Value = 0;
                    ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXDenyChange"]).Value & 2146959359;

                }

                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GOwnerAllow"]).Value = 3;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value | (int)ActiveDs.ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_OWNER;

            }
            else
            {
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["GOwnerAllow"]).Value = 0;
                ((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value = (int)((Gizmox.WebGUI.Forms.DataGridViewCell)dataGridView1.CurrentRow.Cells["EXAllowChange"]).Value & 2146959359;

            }
            // Runs after either branch.
            ChangeCheck();
        }
    }
}
