/*
 * Edits the address list shown by four edit-form types and reads forest, domain and account facts
 * from Active Directory. On the forms, each address is a row of the form's myArr table (column 0
 * type, 1 address, 2 status flag, 3 a third grid value), and the grid's GridI cell holds that
 * row's index. delProxyDoWork and mainProxy change myArr first and then rebuild dataGridView1 from
 * it, setting the grid Tag to true and enabling the übernehmen button. An all-upper-case type
 * marks the primary address of that type, "L" keeps a row out of the grid, and mainProxy writes
 * "H" for a new primary and "C" for a demoted one. The directory helpers open entries through Dire
 * or DireGC and turn most failures into a fallback such as "Unknown", Basis.DC, false or a partial
 * result, while BFOS, BFOS1 and MDN only format bytes and distinguished-name text.
 */
using System;
using System.Collections;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

using Gizmox.WebGUI.Forms.Extended;

using Microsoft.Win32;
using System.Windows.Threading;
using System.Web.Security;
using System.Net.Sockets;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Net.PeerToPeer.Collaboration;
using Microsoft.Win32.SafeHandles;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace WindowsApplication3
{
    static partial class cyleZo
    {

        /// <summary>
        /// Handler run when a confirmation dialog closes: sender is that dialog and its Owner is
        /// the edit form whose grid holds the selected address. It removes that address in memory
        /// by flagging its myArr row "L" and rebuilding the grid. It stops early when the answer is
        /// No, when the owner's grid is empty, or when the selected type is exactly "SMTP", which
        /// only shows a warning.
        /// </summary>
        public static void delProxyDoWork(Object sender, EventArgs e)
        {

            frmEditUser frmf;
            Form frm;
            // Owner must be set; when it is null, the GetType calls below throw.
            frm = ((Form)sender).Owner;

            // Only No cancels; Yes, OK or any other result goes on with the removal.
            if (((Form)sender).DialogResult == DialogResult.No) return;
            DataGridViewRow dgvrow;
            string zw = "", typ = "";
            int Numbers = 0;
            string formname = "";
            // The owner's kind is chosen by the suffix of its full type name. An owner of any
            // other type matches no branch, so formname and typ stay empty and the method changes
            // nothing.
            if (frm.GetType().ToString().EndsWith("frmEditUser"))
            {
                if (((frmEditUser)frm).dataGridView1.RowCount == 0) return;
                formname = "frmEditUser";
                ((frmEditUser)frm).übernehmen.Enabled = true;
                ((frmEditUser)frm).dataGridView1.Tag = true;
                // The grid Tag and the übernehmen button are set before the SMTP check, so they
                // stay changed even when the removal is refused.
                dgvrow = ((frmEditUser)frm).dataGridView1.CurrentRow;
                zw = (string)((frmEditUser)frm).dataGridView1.CurrentRow.Cells["Adresse"].Value;
                typ = (string)((frmEditUser)frm).dataGridView1.CurrentRow.Cells["Typ"].Value;
                // The comparison is case-sensitive. Upper-case "SMTP" is the primary SMTP address,
                // because mainProxy upper-cases the type of a new primary, while a lower-case
                // "smtp" address can be removed.
                if (typ == "SMTP")
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintCantDeletePrimerySMTP, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    return;

                }
                ((frmEditUser)frm).myArr[Convert.ToInt32(((frmEditUser)frm).dataGridView1.CurrentRow.Cells["GridI"].Value), 2] = "L";
                // The line above uses the myArr row index held in the GridI cell and flags that
                // row "L", which the rebuild below treats as gone. Numbers records the grid's row
                // count before the rebuild and only drives the clearing loop.
                Numbers = ((frmEditUser)frm).dataGridView1.Rows.Count;
            }

            else if (frm.GetType().ToString().EndsWith("frmEditGroup"))
            {
                // This branch and the next two repeat the steps above, each on its own form's grid
                // and myArr.
                if (((frmEditGroup)frm).dataGridView1.RowCount == 0) return;
                formname = "frmEditGroup";
                ((frmEditGroup)frm).übernehmen.Enabled = true;
                ((frmEditGroup)frm).dataGridView1.Tag = true;
                dgvrow = ((frmEditGroup)frm).dataGridView1.CurrentRow;
                zw = (string)((frmEditGroup)frm).dataGridView1.CurrentRow.Cells["Adresse"].Value;
                typ = (string)((frmEditGroup)frm).dataGridView1.CurrentRow.Cells["Typ"].Value;
                if (typ == "SMTP")
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintCantDeletePrimerySMTP, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    return;

                }
                ((frmEditGroup)frm).myArr[Convert.ToInt32(((frmEditGroup)frm).dataGridView1.CurrentRow.Cells["GridI"].Value), 2] = "L";
                Numbers = ((frmEditGroup)frm).dataGridView1.Rows.Count;
            }

            else if (frm.GetType().ToString().EndsWith("frmeditContact"))
            {
                if (((frmeditContact)frm).dataGridView1.RowCount == 0) return;
                formname = "frmeditContact";
                ((frmeditContact)frm).übernehmen.Enabled = true;
                ((frmeditContact)frm).dataGridView1.Tag = true;
                dgvrow = ((frmeditContact)frm).dataGridView1.CurrentRow;
                zw = (string)((frmeditContact)frm).dataGridView1.CurrentRow.Cells["Adresse"].Value;
                typ = (string)((frmeditContact)frm).dataGridView1.CurrentRow.Cells["Typ"].Value;
                if (typ == "SMTP")
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintCantDeletePrimerySMTP, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    return;

                }
                ((frmeditContact)frm).myArr[Convert.ToInt32(((frmeditContact)frm).dataGridView1.CurrentRow.Cells["GridI"].Value), 2] = "L";
                Numbers = ((frmeditContact)frm).dataGridView1.Rows.Count;
            }

            else if (frm.GetType().ToString().EndsWith("frmEditDynDl"))
            {
                if (((frmEditDynDl)frm).dataGridView1.RowCount == 0) return;
                formname = "frmEditDynDl";
                ((frmEditDynDl)frm).übernehmen.Enabled = true;
                ((frmEditDynDl)frm).dataGridView1.Tag = true;
                dgvrow = ((frmEditDynDl)frm).dataGridView1.CurrentRow;
                zw = (string)((frmEditDynDl)frm).dataGridView1.CurrentRow.Cells["Adresse"].Value;
                typ = (string)((frmEditDynDl)frm).dataGridView1.CurrentRow.Cells["Typ"].Value;
                if (typ == "SMTP")
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintCantDeletePrimerySMTP, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                    return;

                }
                ((frmEditDynDl)frm).myArr[Convert.ToInt32(((frmEditDynDl)frm).dataGridView1.CurrentRow.Cells["GridI"].Value), 2] = "L";
                Numbers = ((frmEditDynDl)frm).dataGridView1.Rows.Count;
            }
            if (typ == "SMTP")
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintCantDeletePrimerySMTP, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

            }
            else
            {
                if (formname == "frmEditUser")
                {

                    // Setting RowCount to 0 empties the grid on the first pass, and the other
                    // Numbers - 1 passes leave it empty.
                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmEditUser)frm).dataGridView1.RowCount = 0;
                    }
                    // Example: if myArr holds ("SMTP","a@x",""), ("smtp","b@x","L") and
                    // ("","",""), only the first row is added back, because the second is flagged
                    // "L" and the third has an empty type. Each added row takes columns 0, 1 and
                    // 3.
                    for (int hh = 0; hh < ((frmEditUser)frm).myArr.GetLength(0); hh++)
                    {
                        if (((frmEditUser)frm).myArr[hh, 2] != "L" & ((frmEditUser)frm).myArr[hh, 0] != "")
                            ((frmEditUser)frm).dataGridView1.Rows.Add(((frmEditUser)frm).myArr[hh, 0], ((frmEditUser)frm).myArr[hh, 1], ((frmEditUser)frm).myArr[hh, 3]);
                    }
                }
                else if (formname == "frmEditGroup")
                {

                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmEditGroup)frm).dataGridView1.RowCount = 0;
                    }
                    for (int hh = 0; hh < ((frmEditGroup)frm).myArr.GetLength(0); hh++)
                    {
                        if (((frmEditGroup)frm).myArr[hh, 2] != "L" & ((frmEditGroup)frm).myArr[hh, 0] != "")
                            ((frmEditGroup)frm).dataGridView1.Rows.Add(((frmEditGroup)frm).myArr[hh, 0], ((frmEditGroup)frm).myArr[hh, 1], ((frmEditGroup)frm).myArr[hh, 3]);
                    }
                }
                else if (formname == "frmeditContact")
                {

                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmeditContact)frm).dataGridView1.RowCount = 0;
                    }
                    for (int hh = 0; hh < Basis.myArr.GetLength(0); hh++)
                    {
                        if (((frmeditContact)frm).myArr[hh, 2] != "L" & ((frmeditContact)frm).myArr[hh, 0] != "")
                            ((frmeditContact)frm).dataGridView1.Rows.Add(((frmeditContact)frm).myArr[hh, 0], ((frmeditContact)frm).myArr[hh, 1], ((frmeditContact)frm).myArr[hh, 3]);
                    }
                }
                else if (formname == "frmEditDynDl")
                {

                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmEditDynDl)frm).dataGridView1.RowCount = 0;
                    }
                    for (int hh = 0; hh < Basis.myArr.GetLength(0); hh++)
                    {
                        if (((frmEditDynDl)frm).myArr[hh, 2] != "L" & ((frmEditDynDl)frm).myArr[hh, 0] != "")
                            ((frmEditDynDl)frm).dataGridView1.Rows.Add(((frmEditDynDl)frm).myArr[hh, 0], ((frmEditDynDl)frm).myArr[hh, 1], ((frmEditDynDl)frm).myArr[hh, 3]);
                    }
                }
            }
        }


        /// <summary>
        /// Makes the selected grid row the primary address of its type. If the selected type is
        /// already all upper case, only a hint is shown. Otherwise, each myArr row with the
        /// selected address that is not flagged "L" gets an upper-case type and status "H". The
        /// previous primary of the same type is lower-cased and set to "C", and then the grid is
        /// rebuilt from myArr.
        /// </summary>
        public static void mainProxy(Form formname)
        {
            string formname2 = "";

            string prox = "", tp = "";
            int Numbers;

            if (formname.GetType().ToString().EndsWith("frmEditUser"))
            {
                // An empty grid ends the call before CurrentRow is read.
                if (((frmEditUser)formname).dataGridView1.RowCount == 0) return;
                formname2 = "frmEditUser";
                // prox briefly holds the upper-cased type for the test below and is later reused
                // for the address. A null Typ cell makes ToUpper throw.
                tp = (string)((frmEditUser)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                prox = tp.ToUpper();
            }

            else if (formname.GetType().ToString().EndsWith("frmEditGroup"))
            {
                if (((frmEditGroup)formname).dataGridView1.RowCount == 0) return;
                formname2 = "frmEditGroup";

                tp = (string)((frmEditGroup)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                prox = tp.ToUpper();
            }
            else if (formname.GetType().ToString().EndsWith("frmeditContact"))
            {
                if (((frmeditContact)formname).dataGridView1.RowCount == 0) return;
                formname2 = "frmeditContact";
                tp = (string)((frmeditContact)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                prox = tp.ToUpper();
            }

            else if (formname.GetType().ToString().EndsWith("frmEditDynDl"))
            {
                if (((frmEditDynDl)formname).dataGridView1.RowCount == 0) return;
                formname2 = "frmEditDynDl";
                tp = (string)((frmEditDynDl)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                prox = tp.ToUpper();
            }

            string message = "Diese Proxyadresse ist schon die Hauptadresse!";
            string caption = "Hauptadresse bearbeiten";
            MessageBoxButtons buttons = MessageBoxButtons.OK;


            // A type equal to its own upper-case form has no lower-case letters, so it is treated
            // as already primary. For example, "SMTP" only shows the hint, while "smtp" is
            // promoted. If no form branch matched, tp and prox are both empty and the hint is
            // shown too.
            if (tp == prox)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintIsPrimeryPA, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
            }
            else
            {
                if (formname2 == "frmEditUser")
                {
                    // The row is read again: tp gets the original type, and prox now gets the
                    // selected address, which is the key for the myArr scan below.
                    tp = (string)((frmEditUser)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                    prox = (string)((frmEditUser)formname).dataGridView1.CurrentRow.Cells["Adresse"].Value;

                    ((frmEditUser)formname).dataGridView1.Tag = true;
                    ((frmEditUser)formname).übernehmen.Enabled = true;
                }
                else if (formname2 == "frmEditGroup")
                {
                    tp = (string)((frmEditGroup)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                    prox = (string)((frmEditGroup)formname).dataGridView1.CurrentRow.Cells["Adresse"].Value;

                    ((frmEditGroup)formname).dataGridView1.Tag = true;
                    ((frmEditGroup)formname).übernehmen.Enabled = true;
                }
                else if (formname2 == "frmeditContact")
                {
                    tp = (string)((frmeditContact)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                    prox = (string)((frmeditContact)formname).dataGridView1.CurrentRow.Cells["Adresse"].Value;

                    ((frmeditContact)formname).dataGridView1.Tag = true;
                    ((frmeditContact)formname).übernehmen.Enabled = true;
                }
                else if (formname2 == "frmEditDynDl")
                {
                    tp = (string)((frmEditDynDl)formname).dataGridView1.CurrentRow.Cells["Typ"].Value;
                    prox = (string)((frmEditDynDl)formname).dataGridView1.CurrentRow.Cells["Adresse"].Value;

                    ((frmEditDynDl)formname).dataGridView1.Tag = true;
                    ((frmEditDynDl)formname).übernehmen.Enabled = true;
                }
                if (formname2 == "frmEditUser")
                {
                    // Example: myArr holds ("SMTP","a@x","H") and ("smtp","b@x",""), and b@x is
                    // selected, so tp is "smtp" and prox is "b@x". Row 0 fails the address test,
                    // but it is "H" and its type matches smtp ignoring case, so it becomes
                    // ("smtp","a@x","C"). Row 1 matches the address and becomes
                    // ("SMTP","b@x","H").
                    for (int i = 0; i < ((frmEditUser)formname).myArr.GetLength(0); i++)
                    {
                        // The single & evaluates both operands, so column 2 must be non-null in
                        // every row. The status test ignores case, but the address comparison is
                        // exact.
                        if (((frmEditUser)formname).myArr[i, 2].ToUpper() != "L" & ((frmEditUser)formname).myArr[i, 1] == prox)
                        {
                            ((frmEditUser)formname).myArr[i, 0] = ((frmEditUser)formname).myArr[i, 0].ToUpper();
                            ((frmEditUser)formname).myArr[i, 2] = "H";

                        }
                        else
                        {
                            // Only a primary of the selected row's type is demoted, so primaries
                            // of other types keep "H". Both operands run here as well, so column 0
                            // must also be non-null.
                            if (((frmEditUser)formname).myArr[i, 2].ToUpper() == "H" & ((frmEditUser)formname).myArr[i, 0].ToUpper() == tp.ToUpper())
                            {
                                ((frmEditUser)formname).myArr[i, 0] = ((frmEditUser)formname).myArr[i, 0].ToLower();
                                ((frmEditUser)formname).myArr[i, 2] = "C";
                            }
                        }
                    }
                }
                else if (formname2 == "frmEditGroup")
                {
                    // This scan and the next two repeat the one above for the other form types.
                    for (int i = 0; i < ((frmEditGroup)formname).myArr.GetLength(0); i++)
                    {
                        if (((frmEditGroup)formname).myArr[i, 2].ToUpper() != "L" & ((frmEditGroup)formname).myArr[i, 1] == prox)
                        {
                            ((frmEditGroup)formname).myArr[i, 0] = ((frmEditGroup)formname).myArr[i, 0].ToUpper();
                            ((frmEditGroup)formname).myArr[i, 2] = "H";

                        }
                        else
                        {
                            if (((frmEditGroup)formname).myArr[i, 2].ToUpper() == "H" & ((frmEditGroup)formname).myArr[i, 0].ToUpper() == tp.ToUpper())
                            {
                                ((frmEditGroup)formname).myArr[i, 0] = ((frmEditGroup)formname).myArr[i, 0].ToLower();
                                ((frmEditGroup)formname).myArr[i, 2] = "C";
                            }
                        }
                    }
                }
                else if (formname2 == "frmeditContact")
                {
                    for (int i = 0; i < ((frmeditContact)formname).myArr.GetLength(0); i++)
                    {
                        if (((frmeditContact)formname).myArr[i, 2].ToUpper() != "L" & ((frmeditContact)formname).myArr[i, 1] == prox)
                        {
                            ((frmeditContact)formname).myArr[i, 0] = ((frmeditContact)formname).myArr[i, 0].ToUpper();
                            ((frmeditContact)formname).myArr[i, 2] = "H";

                        }
                        else
                        {
                            if (((frmeditContact)formname).myArr[i, 2].ToUpper() == "H" & ((frmeditContact)formname).myArr[i, 0].ToUpper() == tp.ToUpper())
                            {
                                ((frmeditContact)formname).myArr[i, 0] = ((frmeditContact)formname).myArr[i, 0].ToLower();
                                ((frmeditContact)formname).myArr[i, 2] = "C";
                            }
                        }
                    }
                }
                else if (formname2 == "frmEditDynDl")
                {
                    for (int i = 0; i < ((frmEditDynDl)formname).myArr.GetLength(0); i++)
                    {
                        if (((frmEditDynDl)formname).myArr[i, 2].ToUpper() != "L" & ((frmEditDynDl)formname).myArr[i, 1] == prox)
                        {
                            ((frmEditDynDl)formname).myArr[i, 0] = ((frmEditDynDl)formname).myArr[i, 0].ToUpper();
                            ((frmEditDynDl)formname).myArr[i, 2] = "H";

                        }
                        else
                        {
                            if (((frmEditDynDl)formname).myArr[i, 2].ToUpper() == "H" & ((frmEditDynDl)formname).myArr[i, 0].ToUpper() == tp.ToUpper())
                            {
                                ((frmEditDynDl)formname).myArr[i, 0] = ((frmEditDynDl)formname).myArr[i, 0].ToLower();
                                ((frmEditDynDl)formname).myArr[i, 2] = "C";
                            }
                        }
                    }
                }

                // The grid is cleared row by row, always removing index 0, for the row count taken
                // before the loop. It is then refilled from columns 0, 1 and 3 of myArr.
                // Rows with status "L" and rows with an empty type are left out.
                if (formname2 == "frmEditUser")
                {
                    // If Rows.Count were read in the loop condition, the loop would stop halfway,
                    // because each RemoveAt(0) shrinks it. With 4 rows it would end at hh = 2 and
                    // leave 2 rows.
                    Numbers = ((frmEditUser)formname).dataGridView1.Rows.Count;
                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmEditUser)formname).dataGridView1.Rows.RemoveAt(0);
                    }
                    for (int hh = 0; hh < ((frmEditUser)formname).myArr.GetLength(0); hh++)
                    {
                        if (((frmEditUser)formname).myArr[hh, 2] != "L" & ((frmEditUser)formname).myArr[hh, 0] != "")
                            ((frmEditUser)formname).dataGridView1.Rows.Add(((frmEditUser)formname).myArr[hh, 0], ((frmEditUser)formname).myArr[hh, 1], ((frmEditUser)formname).myArr[hh, 3]);
                    }
                }

                else if (formname2 == "frmEditGroup")
                {
                    Numbers = ((frmEditGroup)formname).dataGridView1.Rows.Count;
                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmEditGroup)formname).dataGridView1.Rows.RemoveAt(0);
                    }
                    for (int hh = 0; hh < ((frmEditGroup)formname).myArr.GetLength(0); hh++)
                    {
                        if (((frmEditGroup)formname).myArr[hh, 2] != "L" & ((frmEditGroup)formname).myArr[hh, 0] != "")
                            ((frmEditGroup)formname).dataGridView1.Rows.Add(((frmEditGroup)formname).myArr[hh, 0], ((frmEditGroup)formname).myArr[hh, 1], ((frmEditGroup)formname).myArr[hh, 3]);
                    }
                }

                else if (formname2 == "frmeditContact")
                {
                    Numbers = ((frmeditContact)formname).dataGridView1.Rows.Count;
                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmeditContact)formname).dataGridView1.Rows.RemoveAt(0);
                    }
                    for (int hh = 0; hh < ((frmeditContact)formname).myArr.GetLength(0); hh++)
                    {
                        if (((frmeditContact)formname).myArr[hh, 2] != "L" & ((frmeditContact)formname).myArr[hh, 0] != "")
                            ((frmeditContact)formname).dataGridView1.Rows.Add(((frmeditContact)formname).myArr[hh, 0], ((frmeditContact)formname).myArr[hh, 1], ((frmeditContact)formname).myArr[hh, 3]);
                    }
                }
                else if (formname2 == "frmEditDynDl")
                {
                    Numbers = ((frmEditDynDl)formname).dataGridView1.Rows.Count;
                    for (int hh = 0; hh < Numbers; hh++)
                    {
                        ((frmEditDynDl)formname).dataGridView1.Rows.RemoveAt(0);
                    }
                    for (int hh = 0; hh < ((frmEditDynDl)formname).myArr.GetLength(0); hh++)
                    {
                        if (((frmEditDynDl)formname).myArr[hh, 2] != "L" & ((frmEditDynDl)formname).myArr[hh, 0] != "")
                            ((frmEditDynDl)formname).dataGridView1.Rows.Add(((frmEditDynDl)formname).myArr[hh, 0], ((frmEditDynDl)formname).myArr[hh, 1], ((frmEditDynDl)formname).myArr[hh, 3]);
                    }
                }
            }
        }

        /// <summary>
        /// Writes each byte as a backslash and two upper-case hex digits, the escape form LDAP
        /// search filters accept for raw bytes. For example, {0x0A, 0xFF} gives \0A\FF, and an
        /// empty array gives an empty string. A null array throws at bytes.Length.
        /// </summary>
        public static string BFOS(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
                sb.AppendFormat("\\{0}", bytes[i].ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// Uses the same hex digits with no separator, so {0x0A, 0xFF} gives 0AFF.
        /// </summary>
        public static string BFOS1(byte[] bytes)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < bytes.Length; i++)
                sb.AppendFormat("{0}", bytes[i].ToString("X2"));
            return sb.ToString();
        }

        /// <summary>
        /// Escapes characters that are special in a distinguished-name value. The backslash is
        /// doubled first, because doing it later would also double the backslashes added for the
        /// other characters. For example, " Doe, John " becomes "Doe\, John" and "a/b=c" becomes
        /// "a\/b\=c". Outer spaces are trimmed rather than escaped, and a null dn throws.
        /// </summary>
        public static string MDN(string dn)//Mask DNs
        {
            dn = dn.Trim();
            dn = dn.Replace("\\", "\\\\");
            dn = dn.Replace("+", "\\+");
            dn = dn.Replace(",", "\\,");
            dn = dn.Replace("<", "\\<");
            dn = dn.Replace(">", "\\>");
            dn = dn.Replace(";", "\\;");
            dn = dn.Replace("=", "\\=");
            dn = dn.Replace("/", "\\/");
            return dn;
        }



        /// <summary>
        /// Returns the functional mode name of the domain the process runs in.
        /// Forest.GetCurrentForest runs first, so failing to reach either the forest or the domain
        /// yields "Unknown".
        /// </summary>
        public static string GetDomainMode()
        {
            try
            {
                DomainCollection RootDomainDC = Forest.GetCurrentForest().Domains;
                Domain CurrentDomain = Domain.GetCurrentDomain();
                return CurrentDomain.DomainMode.ToString();
            }
            catch (Exception)
            {
                return "Unknown";
            }
        }

        /// <summary>
        /// Uses the same pattern for the forest's functional mode, with "Unknown" on any failure.
        /// </summary>
        public static string GetForestMode()
        {
            try
            {
                Forest currentForest = Forest.GetCurrentForest();
                return currentForest.ForestMode.ToString();
            }
            catch (Exception)
            {
                return "Unknown";
            }
        }
        /// <summary>
        /// Takes the first label of Basis.ldapsearch and reads nETBIOSName from the crossRef of
        /// that name under CN=Partitions in the configuration naming context.
        /// </summary>
        public static string oldGetNetbios()
        {
            string ConfigurationNamingContext;
            String NetbiosName;

            System.DirectoryServices.DirectoryEntry rootDSE = Dire("RootDSE");
            ConfigurationNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;

            // Takes the text between the first "DC=" and the first comma. For
            // "DC=corp,DC=example", i1 is 0 and i2 is 7, so Substring(3, 4) gives "corp". It
            // throws when the first comma comes before the first "DC=" or when there is no comma.
            int i1 = Basis.ldapsearch.IndexOf("DC=");
            int i2 = Basis.ldapsearch.IndexOf(",");
            NetbiosName = Basis.ldapsearch.Substring(i1 + 3, i2 - i1 - 3);

            // This works only when the crossRef's CN equals that label. The result is returned
            // through the reused ConfigurationNamingContext variable.
            System.DirectoryServices.DirectoryEntry partitionsEntry = Dire("CN=" + NetbiosName + ",CN=Partitions," + ConfigurationNamingContext);
            ConfigurationNamingContext = (string)partitionsEntry.Properties["nETBIOSName"].Value;
            return ConfigurationNamingContext;

        }


        /// <summary>
        /// Finds the NetBIOS name of the default naming context by scanning the crossRef children
        /// of CN=Partitions for one whose nCName equals it exactly, with case counting. It returns
        /// null when none matches or when the default context is empty.
        /// </summary>
        public static string GetNetbios()
        {
            string Netbios = null;
            DirectoryEntry rootDSE = Dire("RootDSE");
            // Indexing with [0] throws when the attribute has no value, whereas .Value, used in
            // the other methods, gives null.
            string defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"][0];
            string configurationNamingContext = (string)rootDSE.Properties["configurationNamingContext"][0];

            if (!string.IsNullOrEmpty(defaultNamingContext))
            {
                var partitionsDe = Dire("CN=Partitions,"+ configurationNamingContext );
                // The loop stops at the first match. A child without nCName or NetBIOSName throws
                // at [0], and nothing here catches it.
                foreach(DirectoryEntry de in partitionsDe.Children)
                {
                    if ((string)de.Properties["nCName"][0] == defaultNamingContext)
                    {
                        Netbios = (string)de.Properties["NetBIOSName"][0];
                        break;
                    }
                }
                return Netbios;
            }
            return Netbios;
        }


        /// <summary>
        /// Returns the forest's uPNSuffixes followed by the current domain's dnsRoot as the last
        /// element. For example, suffixes {a.example, b.example} and dnsRoot corp.example give
        /// {a.example, b.example, corp.example}.
        /// </summary>
        public static string[] GetupnSuffix()
        {
            string ConfigurationNamingContext;
            string defaultNamingContext;
            // The starting values only seed the array. Array.Resize to Numbers + 1 keeps them, but
            // every slot is then overwritten, with the last one taking dnsRoot.
            string[] suffix = { "1", "2" };
            System.DirectoryServices.DirectoryEntry rootDSE = Dire("RootDSE");
            ConfigurationNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;
            defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"].Value;

            // Upper-cases the shared Basis.ldapsearch in place, so every later reader sees the
            // upper-case form.
            Basis.ldapsearch = Basis.ldapsearch.ToUpper();


            // uPNSuffixes is read from the Partitions container itself, not from a crossRef; when
            // it is absent, Numbers is 0 and only dnsRoot is returned.
            System.DirectoryServices.DirectoryEntry partitionsEntry = Dire("CN=Partitions," + ConfigurationNamingContext);

            int Numbers = partitionsEntry.Properties["uPNSuffixes"].Count;
            Array.Resize(ref suffix, Numbers + 1);
            for (int i = 0; i < Numbers; i++)
            {
                suffix[i] = partitionsEntry.Properties["uPNSuffixes"][i].ToString();
            }
            defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"].Value;
            var de = Dire(defaultNamingContext);
            var dcname = (string) de.Properties["dc"].Value;
            // The crossRef is looked up by the name GetNetbios returns, so its CN must equal that
            // name for the path below to resolve.
            dcname = GetNetbios();



            var de2 = Dire("CN=" + dcname + ",CN=Partitions," + ConfigurationNamingContext);

            // A crossRef without dnsRoot throws at [0], and no exception is caught in this method.
            var tet = de2.Properties["dnsRoot"][0].ToString();

            suffix[Numbers] = tet;
            return suffix;
        }

        /// <summary>
        /// Returns {server short name, default naming context, forest root naming context}, read
        /// from the RootDSE that DireGC opens.
        /// </summary>
        public static string[] GetDCfromRootDSE()
        {
            string serverName;
            string defaultNamingContext;
            string rootDomainNamingContext;
            string[] Ans = { "", "", "" };
            try
            {
                System.DirectoryServices.DirectoryEntry rootDSE = DireGC("RootDSE");

                serverName = (string)rootDSE.Properties["serverName"].Value;
                defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"].Value;
                rootDomainNamingContext = (string)rootDSE.Properties["rootDomainNamingContext"].Value;

                // serverName is a DN such as "CN=DC1,CN=Servers,...". Skipping the three
                // characters of "CN=" and stopping at the first comma (i2 = 6) gives "DC1".
                int i1 = 3;
                int i2 = serverName.IndexOf(",");
                serverName = serverName.Substring(i1, i2 - i1);

                // The slots are filled only after every read and the Substring have succeeded, so
                // any failure returns {"", "", ""}.
                Ans[0] = serverName;
                Ans[1] = defaultNamingContext;
                Ans[2] = rootDomainNamingContext;

            }
            catch (Exception)
            {

            }
            return Ans;

        }

        /// <summary>
        /// Returns Basis.DC when the current domain is the forest root or when anything fails.
        /// Otherwise it returns the name of the first global-catalog domain controller found in the
        /// forest root domain.
        /// </summary>
        public static string GetRootDC()//Gets the dc of the forest root
        {

            string serverName;
            string defaultNamingContext;
            string rootDomainNamingContext;
            string[] Ans = { "", "", "" };
            try
            {
                System.DirectoryServices.DirectoryEntry rootDSE = DireGC("RootDSE");
                // This is set before the first property read, which is when DirectoryEntry binds,
                // so it applies to the reads below.
                rootDSE.AuthenticationType = AuthenticationTypes.Secure;
                serverName = (string)rootDSE.Properties["serverName"].Value;
                defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"].Value;
                rootDomainNamingContext = (string)rootDSE.Properties["rootDomainNamingContext"].Value;
                // Equal naming contexts mean the current domain is the forest root, so the domain
                // controller already in Basis.DC is returned.
                if (defaultNamingContext == rootDomainNamingContext)
                {
                    return Basis.DC;
                }
                System.Collections.ArrayList dcName = new System.Collections.ArrayList();
                Forest currentForest = Forest.GetCurrentForest();
                Domain rootDomain = currentForest.RootDomain;               //Root Domain of current forest
                foreach (DomainController Domc in rootDomain.DomainControllers)  //Loops thru all DCs in the root Domain
                {
                    if (Domc.IsGlobalCatalog())                                 //And checks if it is a GC
                    {
                        dcName.Add(Domc.Name);
                    }
                }
                // If no controller in the root domain is a global catalog, dcName[0] throws and
                // the catch returns Basis.DC.
                return dcName[0].ToString();
            }
            catch (Exception)
            {
                return Basis.DC;
            }
        }

        /// <summary>
        /// Collects the DNS host names of computer accounts that are direct members of a fixed
        /// group in the Users container of the forest root naming context, reading through DireGC.
        /// Members that cannot be opened or have no host name are skipped. A failure on the group
        /// itself returns what was gathered so far, possibly an empty list.
        /// </summary>
        public static System.Collections.ArrayList GetLyncFEServer()
        {
            String rootDC;
            String SearchBase, serverName, defaultNamingContext, rootDomainNamingContext;
            System.Collections.ArrayList SipList = new System.Collections.ArrayList();
            System.Collections.ArrayList ServerList = new System.Collections.ArrayList();

            rootDC = GetRootDC();

            //*******************GetGlobalCatalog****Start***********************

            try
            {
                System.DirectoryServices.DirectoryEntry rootDSE = DireGC("RootDSE");
                rootDSE.AuthenticationType = AuthenticationTypes.Secure;
                serverName = (string)rootDSE.Properties["serverName"].Value;
                defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"].Value;
                rootDomainNamingContext = (string)rootDSE.Properties["rootDomainNamingContext"].Value;

                // The group is addressed in the forest root naming context, not in the current
                // domain.
                SearchBase = "CN=RTCUniversalUserAdmins,cn=Users," + rootDomainNamingContext;

                System.DirectoryServices.DirectoryEntry GCObj = DireGC(SearchBase);

                int Numbers = GCObj.Properties["member"].Count;

                for (int i = 0; i < Numbers; i++)
                {
                    SipList.Add((string)GCObj.Properties["member"][i]);
                    // Slashes in each member DN are escaped as "\/" so the DN can be passed to
                    // DireGC as a path, matching the way MDN handles "/".
                    SipList[i] = SipList[i].ToString().Replace("/", @"\/");
                }


                for (int i = 0; i < Numbers; i++)
                {
                    System.DirectoryServices.DirectoryEntry myComputer;
                    try
                    {
                        myComputer = DireGC(SipList[i].ToString());
                    }
                    catch (Exception)
                    {
                        // A member that cannot be opened is skipped, and the loop goes on with the
                        // next one.
                        continue;
                    }
                    string DNShostname = "";
                    try
                    {
                        string i5 = (string)myComputer.Properties["objectclass"][0];
                        // Only the last objectClass value is compared, and a member is kept only
                        // when it is exactly "computer".
                        if ((string)myComputer.Properties["objectclass"][myComputer.Properties["objectclass"].Count - 1] == "computer")
                        {
                            // A computer without DNSHostname has a null Value, so ToString throws
                            // and the inner catch skips that member.
                            DNShostname = myComputer.Properties["DNSHostname"].Value.ToString();
                            ServerList.Add(DNShostname);
                        }

                    }
                    catch (Exception ex)
                    {

                    }
                }
                return ServerList;
            }
            catch (Exception ex)
            {
                // Any failure while opening the group or reading its members lands here and
                // returns the list built so far.
                return ServerList;
            }
        }




        /// <summary>
        /// Checks a user name and password against server srvr by binding with them and running one
        /// search for a user object. true means only that the search completed without an
        /// exception, even if it matched nothing.
        /// </summary>
        public static bool IsAuthenticated(string srvr, string usr, string pwd)
        {
            bool authentic = false;
            try
            {
                // A null or empty password is refused before any directory call is made.
                if (string.IsNullOrEmpty(pwd)) return false;
                DirectoryEntry entry = new DirectoryEntry("LDAP://" + srvr, usr, pwd);
                DirectorySearcher mySearcher = new DirectorySearcher(entry);
                mySearcher.Filter = ("(objectclass=user)");
                // The TimeSpan arguments are days, hours, minutes, seconds and milliseconds,
                // giving a five-second client timeout for the search.
                TimeSpan tm = new TimeSpan(0, 0, 0, 5, 0);
                mySearcher.ClientTimeout = tm;
                // FindOne makes the connection and bind happen, so wrong credentials or an
                // unreachable server throw here and are mapped to false below.
                mySearcher.FindOne();
                authentic = true;
                return authentic;
            }
            catch (DirectoryServicesCOMException)
            {
                authentic = false;
            }
            catch (Exception)
            {
                authentic = false;
            }
            return authentic;
        }



        /// <summary>
        /// Reports whether the account at DN is locked out, using the computed account-control
        /// attribute. Any error, including a DN that cannot be opened, gives false.
        /// </summary>
        public static bool IsLockedOutDN(string DN)
        {
            try
            {
                DirectoryEntry userEntry = Dire(DN);
                string IsLockedOutProperty = "msDS-User-Account-Control-Computed";
                // msDS-User-Account-Control-Computed is a constructed attribute, which Active
                // Directory returns only when it is requested by name, so RefreshCache loads it
                // explicitly.
                userEntry.RefreshCache(new string[] { IsLockedOutProperty });
                int userFlags = 0;
                AdsUserFlags flags;
                // If the attribute has no value, userFlags stays 0 and the account counts as not
                // locked.
                if (userEntry.Properties[IsLockedOutProperty].Value != null)
                {
                    userFlags = (int)userEntry.Properties[IsLockedOutProperty].Value;
                    flags = (AdsUserFlags)userEntry.Properties[IsLockedOutProperty].Value;

                }
                // Keeps only the AccountLockedOut bit of the flags; Convert.ToBoolean turns any
                // nonzero result into true.
                if (Convert.ToBoolean(userFlags & (int)AdsUserFlags.AccountLockedOut))
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }



    }
}
