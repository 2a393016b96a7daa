/*
 * Shows a modal picker of directory objects from the cached table Basis.ds1.ADO, filtered by a
 * mode string and a search base, and hands the chosen object back to the form that owns it. Load
 * builds a filter from USE and the session's search base, binds a DataView to the grid and fills
 * pathCombo with other bases. The combo, the SeekBase dialog and SelObjDN each rebuild that view
 * for another base. Double-click or OK reads the current row, puts the DN (or a five-value array
 * in MUserCan mode) into Tag and calls a callback on the owner, picked by its ToString text. Enter
 * only sets Tag and closes, Cancel empties Tag, and Delete sends the word Delete to owners that
 * accept it.
 */
namespace WindowsApplication3
{
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Common.Resources;
    using Gizmox.WebGUI.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.DirectoryServices;
    using System.Globalization;

    /// <summary>
    /// Object picker form whose result is left in Tag and, for most paths, also pushed into the
    /// owner through a method chosen by the owner's type name text.
    /// </summary>
    public class frmSelObj : Form
    {
        /// <summary>
        /// Base chosen in the frmSelDNASE dialog, kept so SelObjDN can rebuild the view for it
        /// later; null means no base was chosen.
        /// </summary>
        public object tags;
        private string flag = "";
        private string Basisldap;
        /// <summary>
        /// Mode string read by every filter builder, for example "MUser", "SEC" or "MUserCan"; any
        /// value without a branch gets the default user/contact/group filter.
        /// </summary>
        public string USE;
        /// <summary>
        /// When false, Load hides the Delete button, so Delete_Click can only be reached when the
        /// caller passes true.
        /// </summary>
        public bool ShowDel;
        private DirectorySearcher src = new DirectorySearcher();
        private int rowInEdit = -1;
        /// <summary>
        /// Form handed to the constructor; it is stored here but not read elsewhere in this class.
        /// </summary>
        private object frmName;
        /// <summary>
        /// These icon fields start null and are filled from Basis in Load, so CellFormatting relies
        /// on Load having run first.
        /// </summary>
        private IconResourceHandle Person;
        private IconResourceHandle Group;
        private IconResourceHandle Contact;
        private IconResourceHandle Orgunit;
        private IconResourceHandle objectico;
        private IconResourceHandle Disuser;
        private IconResourceHandle GroupL;
        private IconResourceHandle GroupG;
        private IconResourceHandle GroupU;
        private IconResourceHandle DynDL;
        private IconResourceHandle Computer;
        /// <summary>
        /// Unlike the fields above, these mailbox icons are taken from Basis when the form object
        /// is constructed.
        /// </summary>
        private IconResourceHandle Room = Basis.Room;
        private IconResourceHandle Equip2 = Basis.Equio2;
        private IconResourceHandle MBUser = Basis.MBUser;
        private IconResourceHandle Shared = Basis.Shared;
        private IconResourceHandle UserMail20 = Basis.MailUser;
        private IconResourceHandle LinkedMB = Basis.LinkedMB;
        private IconResourceHandle LegacyMB = Basis.LegacyMB;
        /// <summary>
        /// View over Basis.ds1.ADO built in Load; later base changes bind new local views instead
        /// of changing this one.
        /// </summary>
        private DataView dv;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip Pathstrip;
        private ToolStripStatusLabel DN;
        private ToolStripStatusLabel Path;
        private ToolStripButton Delete;
        private ToolStripSeparator toolStripSeparator2;
        private DataSet dataSet1;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private DataColumn dataColumn3;
        private DataColumn dataColumn4;
        private DataColumn dataColumn5;
        private DataGridViewImageColumn Icon0;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn canonicalName;
        private DataGridViewTextBoxColumn groupType;
        private DataGridViewTextBoxColumn objectClass;
        private DataGridViewTextBoxColumn distinguishedName;
        private ToolStripButton SeekBase;
        /// <summary>
        /// Public so other forms can reach the grid; Seek_ClickDoWork relies on column 1 being the
        /// Name column.
        /// </summary>
        public DataGridView dataGridView1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton Seek;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripComboBox pathCombo;
        private ToolStripSeparator toolStripSeparator5;
        private DataGridViewTextBoxColumn msexchRecipientTypeDetails;
        private IContainer components = null;

        /// <summary>
        /// USE and ShowDel are set after InitializeComponent but before the Load event runs, which
        /// is where both are first read.
        /// </summary>
        public frmSelObj(string USEL, bool ShowDell, Form formName)
        {
            this.frmName = formName;
            this.InitializeComponent();
            this.USE = USEL;
            this.ShowDel = ShowDell;
        }

        /// <summary>
        /// Runs when the form opens: it wires change tracking, checks that the cache is ready,
        /// fills the base list and binds the first filtered view.
        /// </summary>
        private void frmSelObj_Load(object sender, EventArgs e)
        {
            // DynDL gets the plain group icon, not a separate one.
            this.Disuser = Basis.Disuser;
            this.Person = Basis.Person;
            this.Group = Basis.Group;
            this.Contact = Basis.Contact;
            this.Orgunit = Basis.Orgunit;
            this.objectico = Basis.objectico;
            this.Computer = Basis.Computer;
            this.GroupL = Basis.GroupL;
            this.GroupG = Basis.GroupG;
            this.GroupU = Basis.GroupU;
            this.DynDL = Basis.Group;
            if (!this.ShowDel)
            {
                this.Delete.Visible = false;
            }
            // The status label first shows the session search base; the object count is appended
            // further down once the view exists.
            this.Path.Text = base.Session["Basis_LDAPSearchBase"].ToString();
            // An empty Tag means nothing chosen yet, the same value Cancel leaves behind.
            base.Tag = "";
            // Stores each input control's starting value in its Tag and hooks its change event to
            // displayName_Validated, whose body is empty.
            foreach (object obj2 in cyleZo.GetControls(this))
            {
                if (obj2 is TextBox)
                {
                    (obj2 as TextBox).Tag = (obj2 as TextBox).Text;
                }
                if (obj2 is CheckBox)
                {
                    (obj2 as CheckBox).Tag = (obj2 as CheckBox).Checked;
                    (obj2 as CheckBox).CheckedChanged += new EventHandler(this.displayName_Validated);
                }
                if (obj2 is ComboBox)
                {
                    (obj2 as ComboBox).Tag = (obj2 as ComboBox).Text;
                    (obj2 as ComboBox).TextChanged += new EventHandler(this.displayName_Validated);
                }
                if (obj2 is DateTimePicker)
                {
                    (obj2 as DateTimePicker).Tag = (obj2 as DateTimePicker).Value;
                    (obj2 as DateTimePicker).ValueChanged += new EventHandler(this.displayName_Validated);
                }
            }
            // Without a loaded cache there is no table to filter, so the user is told to wait and
            // the form closes before any binding happens.
            if (!Basis.GetCache)
            {
                MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information);
                base.Close();
            }
            else
            {
                string str;
                int num;
                // In "SE" mode the alternative bases come from Basis.Paras starting at index 3,
                // skipping empty entries; indexes 0 to 2 are never added.
                if (Basis.Modus == "SE")
                {
                    if (base.Session["Basis_Paras"] != null)
                    {
                        str = base.Session["Basis_Paras"].ToString();
                        for (num = 3; num < Basis.Paras.Length; num++)
                        {
                            if (Basis.Paras[num].Length > 0)
                            {
                                this.pathCombo.Items.Add(Basis.Paras[num]);
                            }
                        }
                    }
                }
                else
                {
                    // Otherwise the bases come from the session value split on ';', with empty
                    // pieces dropped, so "OU=A;;OU=B" adds two items.
                    string str2 = base.Session["Basis_ParasOut"].ToString();
                    if (base.Session["Basis_Paras"] != null)
                    {
                        str = base.Session["Basis_Paras"].ToString();
                    }
                    if ((str2 != null) & (str2 != ""))
                    {
                        string[] strArray = str2.Split(new char[] { ';' });
                        for (num = 0; num < strArray.Length; num++)
                        {
                            if (strArray[num].Length > 0)
                            {
                                this.pathCombo.Items.Add(strArray[num]);
                            }
                        }
                    }
                }
                // The session search base is always added as well and shown as the combo text; the
                // combo is sorted, so it need not be first in the list.
                this.pathCombo.Items.Add(base.Session["Basis_LDAPSearchBase"].ToString());
                this.pathCombo.Text = base.Session["Basis_LDAPSearchBase"].ToString();
                // Single quotes are doubled so the base stays inside the quoted RowFilter literal,
                // e.g. O'Neil becomes O''Neil.
                string str3 = this.pathCombo.Text.Trim().Replace("'", "''");
                this.dv = new DataView(Basis.ds1.ADO);
                // The default filter keeps users, contacts and groups whose DNBase ends with the
                // base: the leading % is the only wildcard, so DNBase must end with the exact base
                // text.
                this.dv.RowFilter = "(objectclass='user' OR objectclass='contact'OR objectclass='group' ) AND DNBase like  '%" + str3 + "'";
                // Each mode check below replaces the filter whole; since USE matches at most one
                // string, at most one branch applies.
                if (this.USE == "Mail")
                {
                    // mailnickname LIKE '*' keeps only rows that have a mailnickname value, so
                    // mail-disabled objects drop out.
                    this.dv.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='contact') AND mailnickname LIKE '*' AND DNBase like  '%" + str3 + "'";
                }
                if (this.USE == "Delegate")
                {
                    // Delegate mode matches rows by msexchRecipientTypeDetails equal to '1'
                    // instead of by object class for users.
                    this.dv.RowFilter = "(msexchRecipientTypeDetails='1' OR objectclass='group' ) AND mailnickname LIKE '*' AND DNBase like  '%" + str3 + "'";
                }
                if (this.USE == "MUser")
                {
                    this.dv.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + str3 + "'";
                }
                if (this.USE == "MUserGroup")
                {
                    this.dv.RowFilter = "(objectclass='user' OR objectclass='group') AND mailnickname LIKE '*' AND DNBase like  '%" + str3 + "'";
                }
                if (this.USE == "SecGroup")
                {
                    this.dv.RowFilter = "(objectclass='group' AND DNBase like  '%" + str3 + "')";
                }
                if (this.USE == "SEC")
                {
                    // SEC mode also admits WellKnownSID rows alongside users and groups.
                    this.dv.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='WellKnownSID') AND DNBase like  '%" + str3 + "'";
                }
                if (this.USE == "MUserCan")
                {
                    this.dv.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + str3 + "'";
                }
                // Mail and User are handled only here; the later rebuild methods have no branch
                // for them and fall back to the default filter.
                if (this.USE == "User")
                {
                    this.dv.RowFilter = "objectclass='user' AND DNBase like  '%" + str3 + "'";
                }
                this.dataGridView1.DataSource = this.dv;
                // Sorting by Name1 makes the grid order independent of the table order; the
                // rebuild methods sort the view on Name instead.
                this.dataGridView1.Sort(this.Name1, ListSortDirection.Ascending);
                // The label ends up as the base followed by the count, e.g. "DC=x      42
                // Objects".
                this.Path.Text = this.Path.Text + "      " + this.dv.Count.ToString() + " Objects";
                // Selecting row 0 only when rows exist avoids indexing an empty grid.
                if (this.dataGridView1.Rows.Count > 0)
                {
                    this.dataGridView1.Rows[0].Selected = true;
                }
            }
        }

        /// <summary>
        /// Also called directly by OK_Click_1 with null arguments, so it must not use sender or e;
        /// it reads everything from the current row.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            string[] strArray;
            // The same five values are read in OK and Enter handling; array order is name,
            // canonicalName, DN, objectclass, groupType.
            string str = (string) this.dataGridView1.CurrentRow.Cells["Name1"].Value;
            string str2 = "";
            string str3 = "";
            // canonicalName and groupType may be null in the table, so they fall back to empty
            // strings; the DN and class casts assume strings.
            if (this.dataGridView1.CurrentRow.Cells["canonicalName"].Value != null)
            {
                str2 = this.dataGridView1.CurrentRow.Cells["canonicalName"].Value.ToString();
            }
            string str4 = (string) this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
            string str6 = (string) this.dataGridView1.CurrentRow.Cells["objectclass"].Value;
            if (this.dataGridView1.CurrentRow.Cells["groupType"].Value != null)
            {
                str3 = this.dataGridView1.CurrentRow.Cells["groupType"].Value.ToString();
            }
            string[] textArray1 = new string[5];
            textArray1[0] = str;
            textArray1[1] = str2;
            textArray1[2] = str4;
            textArray1[3] = str6;
            textArray1[4] = str3;
            strArray = textArray1;
            // Only MUserCan mode returns the whole array; every other mode returns just the DN.
            if (this.USE == "MUserCan")
            {
                base.Tag = strArray;
            }
            else
            {
                base.Tag = str4;
            }
            // Owners are recognised by a substring of their ToString text, and every matching
            // branch runs, so the checks are independent rather than an else chain.
            if (base.Owner.ToString().Contains("frmEditExchangGroup"))
            {
                (base.Owner as frmEditExchangGroup).dGVAuth_Do(str4);
            }
            if (base.Owner.ToString().Contains("frmEditExchange"))
            {
                // frmEditExchange exposes a dataGrid string saying which of its grids asked for
                // the pick, and the DN goes to the matching handler.
                if ((base.Owner as frmEditExchange).dataGrid == "sendOnDel")
                {
                    (base.Owner as frmEditExchange).sendOnSel_Do(str4);
                }
                if ((base.Owner as frmEditExchange).dataGrid == "dGVAuth")
                {
                    (base.Owner as frmEditExchange).dGVAuth_Do(str4);
                }
                if ((base.Owner as frmEditExchange).dataGrid == "SelRec")
                {
                    (base.Owner as frmEditExchange).SelRec1_Do(str4);
                }
            }
            if (base.Owner.ToString().Contains("frmCalendarDGV"))
            {
                // Calendar owners receive the full five-value array, not just the DN.
                if ((base.Owner as frmCalendarDGV).dataGrid == "RequestOutOfPolicy")
                {
                    (base.Owner as frmCalendarDGV).RequestOutOfPolicy_Do(strArray);
                }
                if ((base.Owner as frmCalendarDGV).dataGrid == "BookInPolicy")
                {
                    (base.Owner as frmCalendarDGV).BookInPolicy_Do(strArray);
                }
                if ((base.Owner as frmCalendarDGV).dataGrid == "RequestInPolicy")
                {
                    (base.Owner as frmCalendarDGV).RequestInPolicy_Do(strArray);
                }
            }
            if (base.Owner.ToString().Contains("frmCalendarResource"))
            {
                (base.Owner as frmCalendarResource).Select_Click(strArray);
            }
            if (base.Owner.ToString().Contains("frmEditDelegates"))
            {
                (base.Owner as frmEditDelegates).Neu_ClickDoWork(str4);
            }
            // From here Tag holds the DN string in every mode, so the owners below, and any reader
            // of Tag after the form closes, get the DN.
            base.Tag = str4;
            if (base.Owner.ToString().Contains("frmEditUser"))
            {
                (base.Owner as frmEditUser).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmeditContact"))
            {
                (base.Owner as frmeditContact).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditGroup"))
            {
                (base.Owner as frmEditGroup).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditOU"))
            {
                (base.Owner as frmEditOU).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditComputer"))
            {
                (base.Owner as frmEditComputer).SelManager_DoWork(base.Tag.ToString());
            }
            // frmEditACE gets the DN through Neu_ClickDoWork; the other owners in this block use
            // SelManager_DoWork or SelAutoMap_DoWork.
            if (base.Owner.ToString().Contains("frmEditACE"))
            {
                (base.Owner as frmEditACE).Neu_ClickDoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditDynDl"))
            {
                (base.Owner as frmEditDynDl).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmAutoMapped"))
            {
                (base.Owner as frmAutoMapped).SelAutoMap_DoWork(base.Tag.ToString());
            }
            // Closing here ends the pick for both double-click and OK.
            base.Close();
        }

        /// <summary>
        /// Does nothing but close when no row is current, leaving Tag as it was (empty after Load).
        /// </summary>
        private void OK_Click_1(object sender, EventArgs e)
        {
            if (this.dataGridView1.CurrentRow != null)
            {
                string str = (string) this.dataGridView1.CurrentRow.Cells["Name1"].Value;
                string str2 = "";
                string str3 = "";
                if (this.dataGridView1.CurrentRow.Cells["canonicalName"].Value != null)
                {
                    str2 = (string) this.dataGridView1.CurrentRow.Cells["canonicalName"].Value;
                }
                string str4 = (string) this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
                string str5 = (string) this.dataGridView1.CurrentRow.Cells["objectclass"].Value;
                if (this.dataGridView1.CurrentRow.Cells["groupType"].Value != null)
                {
                    str3 = this.dataGridView1.CurrentRow.Cells["groupType"].Value.ToString();
                }
                // Tests the distinguishedName cell, not objectclass, for the text WellKnownSID;
                // either way that branch stores the DN.
                if ((string) this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value == "WellKnownSID")
                {
                    base.Tag = str4;
                }
                else if (this.USE == "MUserCan")
                {
                    string[] textArray1 = new string[] { str, str2, str4, str5, str3 };
                    base.Tag = textArray1;
                }
                else
                {
                    base.Tag = str4;
                }
                // The double-click handler recomputes Tag from the same row, notifies the owner
                // and closes the form, so the values set above are replaced by it.
                this.dataGridView1_CellDoubleClick(null, null);
            }
            base.Close();
        }

        private void displayName_Validated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Chooses the icon for column 0 (Icon0) of each data row from the row's objectClass,
        /// groupType and msexchRecipientTypeDetails cells; header rows (index -1) and other columns
        /// are left alone.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                int num = 0;
                if (e.ColumnIndex == 0)
                {
                    int num2 = 0;
                    string str = (string) this.dataGridView1["objectClass", e.RowIndex].Value;
                    // A row with no objectClass gets the plain group icon.
                    if (str == null)
                    {
                        e.Value = Basis.Group;
                    }
                    else
                    {
                        // groupType is cast to int only when it is present and non-empty,
                        // otherwise num stays 0 and no group bit is set.
                        if ((this.dataGridView1["groupType", e.RowIndex].Value != null) && (this.dataGridView1["groupType", e.RowIndex].Value.ToString() != ""))
                        {
                            num = (int) this.dataGridView1["groupType", e.RowIndex].Value;
                        }
                        int num3 = 2;
                        switch (str)
                        {
                            case "user":
                                // A user with a recipient type value gets a mailbox icon; the
                                // break inside the try leaves the switch, so the fallback below is
                                // skipped once a value matches.
                                if ((this.dataGridView1["msexchRecipientTypeDetails", e.RowIndex].Value != null) && (this.dataGridView1["msexchRecipientTypeDetails", e.RowIndex].Value.ToString() != ""))
                                {
                                    try
                                    {
                                        // If the value is not a boxed int the cast throws, the
                                        // exception is swallowed and the user falls through to the
                                        // fallback icon.
                                        int num4 = (int) this.dataGridView1["msexchRecipientTypeDetails", e.RowIndex].Value;
                                        if (num4 == 0x10)
                                        {
                                            e.Value = this.Room;
                                            break;
                                        }
                                        if (num4 == 0x20)
                                        {
                                            e.Value = this.Equip2;
                                            break;
                                        }
                                        if (num4 == 1)
                                        {
                                            e.Value = this.MBUser;
                                            break;
                                        }
                                        if (num4 == 4)
                                        {
                                            e.Value = this.Shared;
                                            break;
                                        }
                                        if (num4 == 0x80)
                                        {
                                            e.Value = this.UserMail20;
                                            break;
                                        }
                                        if (num4 == 2)
                                        {
                                            e.Value = this.LinkedMB;
                                            break;
                                        }
                                        if (num4 == 8)
                                        {
                                            e.Value = this.LegacyMB;
                                            break;
                                        }
                                    }
                                    catch (Exception)
                                    {
                                    }
                                }
                                // Reached when the recipient type is missing, unreadable or none
                                // of the seven listed values; num3 is 2 and num2 is 0 here, so the
                                // Person icon is chosen.
                                if ((num2 & num3) > 0)
                                {
                                    e.Value = this.Disuser;
                                }
                                else
                                {
                                    e.Value = this.Person;
                                }
                                break;
                            case "group":
                                // Bits are tested in order 1, 2, 4, 8 and the first hit wins:
                                // groupType 8 fails the first three tests and gets GroupU, while 6
                                // stops at bit 2 and gets Group.
                                if ((num & 1) == 1)
                                {
                                    e.Value = Basis.GroupL;
                                }
                                else if ((num & 2) > 0)
                                {
                                    e.Value = Basis.Group;
                                }
                                else if ((num & 4) > 0)
                                {
                                    e.Value = Basis.GroupL;
                                }
                                else if ((num & 8) > 0)
                                {
                                    e.Value = Basis.GroupU;
                                }
                                // If none of the four bits is set, e.Value is left unchanged.
                                break;
                            case "contact":
                                e.Value = Basis.Contact;
                                break;
                            case "organizationalUnit":
                                e.Value = Basis.Orgunit;
                                break;
                            // Any other class, such as WellKnownSID, gets the generic object icon.
                            default:
                                e.Value = Basis.objectico;
                                break;
                        }
                    }
                }
            }
        }

        private void dataGridView1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char keyChar = e.KeyChar;
            if (char.IsLetterOrDigit(keyChar))
            {
                DataGridViewColumn sortedColumn = this.dataGridView1.SortedColumn;
            }
        }

        private void frmSelObj_Shown(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// An empty Tag tells the caller that nothing was chosen.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            base.Tag = "";
            base.Close();
        }

        private void frmSelObj_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 0x1b is Escape; the form closes without changing Tag.
            if (e.KeyValue == 0x1b)
            {
                base.Close();
            }
        }

        /// <summary>
        /// Sends the word Delete instead of a DN, and only to the six owner types below; other
        /// owners get no call, though Tag still holds Delete after closing.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            base.Tag = "Delete";
            if (base.Owner.ToString().Contains("frmEditUser"))
            {
                (base.Owner as frmEditUser).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmeditContact"))
            {
                (base.Owner as frmeditContact).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditGroup"))
            {
                (base.Owner as frmEditGroup).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditOU"))
            {
                (base.Owner as frmEditOU).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditComputer"))
            {
                (base.Owner as frmEditComputer).SelManager_DoWork(base.Tag.ToString());
            }
            if (base.Owner.ToString().Contains("frmEditDynDl"))
            {
                (base.Owner as frmEditDynDl).SelManager_DoWork(base.Tag.ToString());
            }
            base.Close();
        }

        private void frmSelObj_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the base picker dialog modally and, after it closes, rebuilds the grid for the
        /// base it returned; a null Tag from the dialog leaves the grid as it was.
        /// </summary>
        public void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmSelDNASE frmSeObj = new frmSelDNASE(this);
            frmSeObj.ShowDialog();
            // The result is kept in tags even when null, so SelObjDN later sees the latest dialog
            // outcome.
            this.tags = frmSeObj.Tag;
            if (frmSeObj.Tag != null)
            {
                DataView dataView = new DataView(Basis.ds1.ADO);
                string text1 = frmSeObj.Tag.ToString().Replace("'", "''");
                dataView.Sort = "Name";
                dataView.RowFilter = "(objectclass='user' OR objectclass='contact' OR objectclass='group') AND DNBase like  '%" + text1 + "'";
                // SEC is tested twice with the same filter; the second test gives the same result.
                // Mail, User and SecGroup modes are not all covered the way Load covers them.
                if (this.USE == "SEC")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='WellKnownSID') AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "MUser")
                {
                    dataView.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "MUserGroup")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group') AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "SecGroup")
                {
                    dataView.RowFilter = "(objectclass='group') AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "SEC")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='WellKnownSID') AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "MUserCan")
                {
                    dataView.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "Delegate")
                {
                    dataView.RowFilter = "(msexchRecipientTypeDetails='1' OR objectclass='group' ) AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                // The old binding is cleared before the new view is attached; the new view is
                // sorted on Name through its Sort property.
                this.dataGridView1.DataSource = null;
                this.dataGridView1.DataSource = dataView;
                // Unlike Load, the label shows base and count separated by one space with no
                // "Objects" suffix.
                this.Path.Text = frmSeObj.Tag.ToString() + " " + dataView.Count.ToString();
            }
        }

        /// <summary>
        /// Looks for ADOplus.chm in the web application's physical folder; any failure is shown as
        /// a message, using the inner exception when there is one.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string physicalApplicationPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, physicalApplicationPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception exception)
            {
                MessageBox.Show((exception.InnerException ?? exception).ToString());
            }
        }

        /// <summary>
        /// Enter on a current row sets Tag like the double-click path but closes without calling
        /// any owner method, so only callers that read Tag afterwards see the choice.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Return) & (this.dataGridView1.CurrentRow != null))
            {
                string[] strArray;
                string str = (string) this.dataGridView1.CurrentRow.Cells["Name1"].Value;
                string str2 = "";
                string str3 = "";
                if (this.dataGridView1.CurrentRow.Cells["canonicalName"].Value != null)
                {
                    str2 = (string) this.dataGridView1.CurrentRow.Cells["canonicalName"].Value;
                }
                string str4 = (string) this.dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
                string str6 = (string) this.dataGridView1.CurrentRow.Cells["objectclass"].Value;
                if (this.dataGridView1.CurrentRow.Cells["groupType"].Value != null)
                {
                    str3 = this.dataGridView1.CurrentRow.Cells["groupType"].Value.ToString();
                }
                if (this.USE == "MUserCan")
                {
                    string[] textArray1 = new string[5];
                    textArray1[0] = str;
                    textArray1[1] = str2;
                    textArray1[2] = str4;
                    textArray1[3] = str6;
                    textArray1[4] = str3;
                    strArray = textArray1;
                    base.Tag = strArray;
                }
                else
                {
                    base.Tag = str4;
                }
                base.Close();
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the search dialog modally with this form and the grid name; the dialog is expected
        /// to call back into Seek_ClickDoWork.
        /// </summary>
        private void Seek_Click(object sender, EventArgs e)
        {
            new frmSucheNew(this, "dataGridView1", false).ShowDialog();
        }

        /// <summary>
        /// Scans rows top to bottom and makes the first row whose Name cell starts with the text
        /// (case-insensitive) current; "mü" finds "Müller", and an empty text matches row 0.
        /// </summary>
        public bool Seek_ClickDoWork(string suchtext)
        {
            DataGridViewColumn sortedColumn = this.dataGridView1.SortedColumn;
            bool flag = false;
            for (int i = 0; i < this.dataGridView1.RowCount; i++)
            {
                if (this.dataGridView1.Rows[i].Cells[1].Value.ToString().ToUpper().StartsWith(suchtext.ToUpper()))
                {
                    this.dataGridView1.CurrentCell = this.dataGridView1.Rows[i].Cells[0];
                    flag = true;
                    break;
                }
            }
            // With no match the user is told and false is returned, leaving the current cell where
            // it was.
            if (!flag)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintnoObject, Windowsapplication3.Resource.Information);
                return false;
            }
            // Focus goes back to the grid so the found row can be acted on with Enter.
            this.dataGridView1.Select();
            return true;
        }

        /// <summary>
        /// Rebuilds the grid when another base is picked in the combo; the label is set to the base
        /// first and then replaced by base plus count.
        /// </summary>
        private void pathCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Basisldap = this.pathCombo.SelectedItem.ToString();
            this.Path.Text = this.Basisldap;
            if (this.Basisldap != null)
            {
                DataView dataView = new DataView(Basis.ds1.ADO);
                string basisldap = this.Basisldap.Replace("'", "''");
                dataView.Sort = "Name";
                dataView.RowFilter = "(objectclass='user' OR objectclass='contact' OR objectclass='group') AND DNBase like  '%" + basisldap + "'";
                // SecGroup, Mail and User have no branch here, so in those modes the default
                // user/contact/group filter applies to the new base.
                if (this.USE == "SEC")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='WellKnownSID') AND DNBase like  '%" + basisldap + "'";
                }
                if (this.USE == "MUser")
                {
                    dataView.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + basisldap + "'";
                }
                if (this.USE == "MUserGroup")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group') AND mailnickname LIKE '*' AND DNBase like  '%" + basisldap + "'";
                }
                if (this.USE == "SEC")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='WellKnownSID') AND DNBase like  '%" + basisldap + "'";
                }
                if (this.USE == "MUserCan")
                {
                    dataView.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + basisldap + "'";
                }
                if (this.USE == "Delegate")
                {
                    dataView.RowFilter = "(msexchRecipientTypeDetails='1' OR objectclass='group' ) AND mailnickname LIKE '*' AND DNBase like  '%" + basisldap + "'";
                }
                this.dataGridView1.DataSource = null;
                this.dataGridView1.DataSource = dataView;
                this.Path.Text = this.Basisldap + " " + dataView.Count.ToString();
            }
        }

        private void Pathstrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        private void frmSelObj_GotFocus(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Repeats the SeekBase rebuild from the stored tags value without opening the dialog; it
        /// does nothing while tags is null.
        /// </summary>
        public void SelObjDN()
        {
            if (this.tags != null)
            {
                DataView dataView = new DataView(Basis.ds1.ADO);
                string text1 = this.tags.ToString().Replace("'", "''");
                dataView.Sort = "Name";
                dataView.RowFilter = "(objectclass='user' OR objectclass='contact' OR objectclass='group') AND DNBase like  '%" + text1 + "'";
                if (this.USE == "SEC")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='WellKnownSID') AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "MUser")
                {
                    dataView.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "MUserGroup")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group') AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "SecGroup")
                {
                    dataView.RowFilter = "(objectclass='group') AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "SEC")
                {
                    dataView.RowFilter = "(objectclass='user' OR objectclass='group' OR objectclass='WellKnownSID') AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "MUserCan")
                {
                    dataView.RowFilter = "objectclass='user' AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                if (this.USE == "Delegate")
                {
                    dataView.RowFilter = "(msexchRecipientTypeDetails='1' OR objectclass='group' ) AND mailnickname LIKE '*' AND DNBase like  '%" + text1 + "'";
                }
                this.dataGridView1.DataSource = null;
                this.dataGridView1.DataSource = dataView;
                this.Path.Text = this.tags.ToString() + " " + dataView.Count.ToString();
            }
        }

        /// <summary>
        /// Disposes the designer component container, then lets the base form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, grid and status strip. Column order fixes the indexes the code
        /// relies on: Icon0 is 0 (used by CellFormatting) and Name1 is 1 (used by
        /// Seek_ClickDoWork). AutoGenerateColumns is off, so only these seven columns appear, bound
        /// by DataPropertyName to the view's columns. The initial binding to dataSet1's empty
        /// Table1 is replaced in Load. The form's Load, Activated and GotFocus handlers are wired
        /// here, while the Escape handler frmSelObj_KeyDown is not attached in this method.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmSelObj));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.Seek = new ToolStripButton();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.SeekBase = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.pathCombo = new ToolStripComboBox();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.Delete = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.dataGridView1 = new DataGridView();
            this.Icon0 = new DataGridViewImageColumn();
            this.Name1 = new DataGridViewTextBoxColumn();
            this.canonicalName = new DataGridViewTextBoxColumn();
            this.groupType = new DataGridViewTextBoxColumn();
            this.objectClass = new DataGridViewTextBoxColumn();
            this.distinguishedName = new DataGridViewTextBoxColumn();
            this.msexchRecipientTypeDetails = new DataGridViewTextBoxColumn();
            this.dataSet1 = new DataSet();
            this.dataTable1 = new DataTable();
            this.dataColumn1 = new DataColumn();
            this.dataColumn2 = new DataColumn();
            this.dataColumn3 = new DataColumn();
            this.dataColumn4 = new DataColumn();
            this.dataColumn5 = new DataColumn();
            this.Pathstrip = new StatusStrip();
            this.DN = new ToolStripStatusLabel();
            this.Path = new ToolStripStatusLabel();
            ((ISupportInitialize) this.dataGridView1).BeginInit();
            ((ISupportInitialize) this.dataSet1).BeginInit();
            ((ISupportInitialize) this.dataTable1).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.OK,
                this.toolStripSeparator1,
                this.Abbrechen,
                this.toolStripSeparator,
                this.Seek,
                this.toolStripSeparator4,
                this.SeekBase,
                this.toolStripSeparator3,
                this.pathCombo,
                this.toolStripSeparator5,
                this.Delete,
                this.toolStripSeparator2,
                this.hilfeToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new EventHandler(this.OK_Click_1);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.BackgroundImage = null;
            this.Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // Seek
            // 
            resources.ApplyResources(this.Seek, "Seek");
            this.Seek.BackgroundImage = null;
            this.Seek.Name = "Seek";
            this.Seek.Click += new EventHandler(this.Seek_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // SeekBase
            // 
            resources.ApplyResources(this.SeekBase, "SeekBase");
            this.SeekBase.BackgroundImage = null;
            this.SeekBase.Name = "SeekBase";
            this.SeekBase.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // pathCombo
            // 
            resources.ApplyResources(this.pathCombo, "pathCombo");
            this.pathCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pathCombo.DropDownWidth = 250;
            this.pathCombo.DroppedDown = false;
            this.pathCombo.Name = "pathCombo";
            this.pathCombo.Sorted = true;
            this.pathCombo.SelectedIndexChanged += new EventHandler(this.pathCombo_SelectedIndexChanged);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // Delete
            // 
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.BackgroundImage = null;
            this.Delete.Name = "Delete";
            this.Delete.Click += new EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new EventHandler(this.hilfeToolStripButton_Click);
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.BorderStyle = BorderStyle.FixedSingle;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Icon0,
                this.Name1,
                this.canonicalName,
                this.groupType,
                this.objectClass,
                this.distinguishedName,
                this.msexchRecipientTypeDetails});
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.DataSource = this.dataSet1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NavigationKeyFilter = NavigationKeyFilter.EnterKey;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.KeyPress += new KeyPressEventHandler(this.dataGridView1_KeyPress);
            // 
            // Icon0
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.FormatProvider = new CultureInfo("de-DE");
            dataGridViewCellStyle1.NullValue = resources.GetObject("dataGridViewCellStyle1.NullValue");
            this.Icon0.DefaultCellStyle = dataGridViewCellStyle1;
            this.Icon0.FillWeight = 40F;
            resources.ApplyResources(this.Icon0, "Icon0");
            this.Icon0.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.Icon0.Name = "Icon0";
            this.Icon0.ReadOnly = true;
            // 
            // Name1
            // 
            this.Name1.DataPropertyName = "Name";
            this.Name1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Name1.FillWeight = 270F;
            resources.ApplyResources(this.Name1, "Name1");
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            // 
            // canonicalName
            // 
            this.canonicalName.DataPropertyName = "canonicalName";
            this.canonicalName.DefaultCellStyle = dataGridViewCellStyle3;
            this.canonicalName.FillWeight = 300F;
            resources.ApplyResources(this.canonicalName, "canonicalName");
            this.canonicalName.Name = "canonicalName";
            this.canonicalName.ReadOnly = true;
            // 
            // groupType
            // 
            this.groupType.DataPropertyName = "groupType";
            this.groupType.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            // 
            // objectClass
            // 
            this.objectClass.DataPropertyName = "objectClass";
            this.objectClass.DefaultCellStyle = dataGridViewCellStyle5;
            this.objectClass.FillWeight = 200F;
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            // 
            // distinguishedName
            // 
            this.distinguishedName.DataPropertyName = "distinguishedName";
            this.distinguishedName.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.ReadOnly = true;
            // 
            // msexchRecipientTypeDetails
            // 
            this.msexchRecipientTypeDetails.DataPropertyName = "msexchRecipientTypeDetails";
            this.msexchRecipientTypeDetails.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.msexchRecipientTypeDetails, "msexchRecipientTypeDetails");
            this.msexchRecipientTypeDetails.Name = "msexchRecipientTypeDetails";
            this.msexchRecipientTypeDetails.ReadOnly = true;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new DataTable[] {
                this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new DataColumn[] {
                this.dataColumn1,
                this.dataColumn2,
                this.dataColumn3,
                this.dataColumn4,
                this.dataColumn5});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Name";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "distinguishedName";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "canonicalName";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "objectClass";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "groupType";
            // 
            // Pathstrip
            // 
            resources.ApplyResources(this.Pathstrip, "Pathstrip");
            this.Pathstrip.BackgroundImage = null;
            this.Pathstrip.Dock = DockStyle.Bottom;
            this.Pathstrip.DockPadding.Left = 1;
            this.Pathstrip.DockPadding.Right = 14;
            this.Pathstrip.Items.AddRange(new ToolStripItem[] {
                this.DN,
                this.Path});
            this.Pathstrip.Name = "Pathstrip";
            this.Pathstrip.ItemClicked += new ToolStripItemClickedEventHandler(this.Pathstrip_ItemClicked);
            // 
            // DN
            // 
            resources.ApplyResources(this.DN, "DN");
            this.DN.BackgroundImage = null;
            this.DN.Margin = new Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            // 
            // Path
            // 
            resources.ApplyResources(this.Path, "Path");
            this.Path.BackgroundImage = null;
            this.Path.Margin = new Padding(0, 1, 0, 2);
            this.Path.Name = "Path";
            // 
            // frmSelObj
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.Pathstrip);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new IconResourceHandle(resources.GetString("$this.Icon"));
            this.Load += new EventHandler(this.frmSelObj_Load);
            this.Activated += new EventHandler(this.frmSelObj_Activated);
            this.GotFocus += new EventHandler(this.frmSelObj_GotFocus);
            ((ISupportInitialize) this.dataGridView1).EndInit();
            ((ISupportInitialize) this.dataSet1).EndInit();
            ((ISupportInitialize) this.dataTable1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
