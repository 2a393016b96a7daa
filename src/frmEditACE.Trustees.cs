/*
 * Adds trustees to the ACE editor's grid and handles the grid's other UI events. A trustee arrives
 * either as a name tag through Neu_ClickDoWork or as raw SID bytes through Extern_DoWork. Each
 * path resolves it to an account name and either rejects it, revives a matching hidden row, or
 * builds an allow-DELETE ACE with the inherit flag, passes it to AL.AddAce, replaces AL with
 * cyleZo.OrderAL's result and appends a grid row. Both paths share the form's sidb and SID fields,
 * set übernehmen.Enabled and pendingUncomparedEdit, and sort the grid by DisplayName only after
 * every write by row index. CellFormatting picks each row's icon, and the remaining handlers run
 * help, a wait dialog with a wrapping progress bar, and message-box close callbacks.
 */
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Resources;
using Gizmox.WebGUI.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using ActiveDs;
using TSUSEREXLib;
using Microsoft.Exchange.WebServices.Data;
using System.Web;
using Windowsapplication3;


namespace WindowsApplication3
{
    public partial class frmEditACE : Form
    {
        /// <summary>
        /// Opens frmSelObj modally with "SEC", false and this form; no row is changed here.
        /// </summary>
        private void Neu_Click(object sender, EventArgs e)
        {
            frmSelObj objfrmSelObj = new frmSelObj("SEC", false,this);
            objfrmSelObj.ShowDialog();
        }
       /// <summary>
       /// Adds the trustee named by Tag as a new allow-DELETE entry, or revives its hidden row. The
       /// tag is first looked up through cyleZo.DireGC. If that throws, only the listed English and
       /// German names for SELF, Everyone, ANONYMOUS LOGON, Account Operators and Administrators
       /// are mapped to well-known SIDs. An empty tag returns at once with nothing changed.
       /// </summary>
       public void Neu_ClickDoWork(string Tag)
        {
            string objectclass = "";


            if (Tag == "")
            {
                return;

            }
            else
            {
                try
                {

                    // Any failure in this block, such as a lookup miss or a missing objectSID that
                    // leaves sidb null for the SecurityIdentifier constructor, falls through to
                    // the well-known name table in the catch.
                    DirectoryEntry Dval = cyleZo.DireGC(Tag);
                    sidb = (byte[])Dval.Properties["objectSID"].Value;
                    // Takes the last value of the multi-valued objectclass attribute; it is
                    // written to the new row's objectclass cell near the end.
                    objectclass = (string)Dval.Properties["objectclass"][Dval.Properties["objectclass"].Count - 1];
     
                    SID = new SecurityIdentifier(sidb, 0);
                }
                catch (Exception Ex)
                {
                    // Each tag is compared exactly, including case and umlauts, so "everyone" in
                    // lower case matches no entry.
                    thisSid = null;
                    if (Tag == "NT AUTHORITY\\SELF")
                    {

                        // These well-known SID types need no domain, so null is passed as the
                        // domain SID.
                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.SelfSid, null);

                    }

                    if (Tag == "Everyone")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.WorldSid, null);

                    }

                    if (Tag == "NT AUTHORITY\\ANONYMOUS LOGON")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.AnonymousSid, null);

                    }
                    if (Tag == "NT-AUTORITÄT\\SELBST")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.SelfSid, null);

                    }

                    if (Tag == "Jeder")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.WorldSid, null);

                    }

                    if (Tag == "NT-AUTORITÄT\\ANONYMOUS ANMELDUNG")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.AnonymousSid, null);

                    }
                    if (Tag == "BUILTIN\\Account Operators")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.BuiltinAccountOperatorsSid, null);

                    }
                    if (Tag == "VORDEFINIERT\\Konten-Operatoren")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.BuiltinAccountOperatorsSid, null);

                    }
                    if (Tag == "BUILTIN\\Administrators")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);

                    }
                    if (Tag == "VORDEFINIERT\\Administratoren")
                    {

                        thisSid = new System.Security.Principal.SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null);

                    }

                    // thisSid is only assigned by the matches above, so a tag matching none of
                    // them leaves SID null and nothing is added.
                    SID = thisSid;
                    if (SID == null)
                    {
                        // MessageNoClose is passed to the box as its close handler; it takes no
                        // action, so the form stays open.
                        Result = MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption, MessageBoxButtons.OK, MessageNoClose);
                        return;
                    }
                }

                NTAccount acc;
                string UselLogName="";
                try
                {
                   acc = (NTAccount)SID.Translate(typeof(NTAccount));
                   UselLogName = acc.Value;
                }
                catch (Exception Ex)
                {
                    // Mono translates only well-known SIDs: a directory object's name comes from the directory.
                    try { UselLogName = clsPKGlobalPrg.GetNTName(Tag); } catch (Exception) { }
                    // The checks are independent ifs, so an unmatched SID keeps the name from the
                    // directory, or leaves UselLogName empty.
                    if (SID.IsWellKnown(WellKnownSidType.SelfSid))
                    {

                        // Each of these checks overrides any name taken from the directory, so a
                        // well-known SID always ends up with the English form, even when the tag
                        // was German.
                        UselLogName = "NT AUTHORITY\\SELF";
                    }

                    if (SID.IsWellKnown(WellKnownSidType.WorldSid))
                    {

                        UselLogName = "NT AUTHORITY\\EVERYONE";
                    }

                    if (SID.IsWellKnown(WellKnownSidType.AnonymousSid))
                    {

                        UselLogName = "NT AUTHORITY\\ANONYMOUS LOGON";
                    }
                    if (SID.IsWellKnown(WellKnownSidType.BuiltinAccountOperatorsSid))
                    {

                        UselLogName = "BUILTIN\\Account Operators";
                    }
                    if (SID.IsWellKnown(WellKnownSidType.BuiltinAdministratorsSid))
                    {

                        UselLogName = "BUILTIN\\Administrators";
                    }
                }


              // Rejects the pick when a visible row holds exactly SELF and the new name is SELBST,
              // or the reverse; hidden rows are skipped. The bitwise & and | evaluate every
              // operand, so every row's Trustee cell must hold a value for ToString.
              for (int i = 0; i < dataGridView1.RowCount; i++)
              {
                  if (!dataGridView1.Rows[i].Visible) continue;
                 if ((dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELF" & UselLogName.ToString().ToUpper()=="SELBST")  |
                     (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELBST" & UselLogName.ToString().ToUpper() == "SELF") |
                     (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELF" & UselLogName.ToString().ToUpper() == "SELBST") |
                     (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELF" & UselLogName.ToString().ToUpper() == "SELBST")   

                     )
                  {

                      MessageBox.Show(Resource.HintUserACE, Resource.Information);


                      return;
                  }

              }



                // Matching is case-insensitive, because both sides go through ToUpper, and it also
                // covers hidden rows.
                for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // A matching hidden row is shown again, and a matching visible row only shows
                // the hint.
                if (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == UselLogName.ToString().ToUpper())
                {

                    // return if User allreay show
                    if (dataGridView1.Rows[i].Visible == false)
                    {
                        // A revived row gets the same state as a freshly added row below: marked
                        // New, allow-change set to DELETE, other masks zero.
                        dataGridView1.Rows[i].Cells["New"].Value = true;
                        dataGridView1.Rows[i].Cells["EXAllowChange"].Value = (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;
                        dataGridView1.Rows[i].Cells["AccessMaskAllow"].Value =0;
                        dataGridView1.Rows[i].Cells["AccessMaskDeny"].Value = 0;
                        dataGridView1.Rows[i].Cells["EXDenyChange"].Value =0;

                        dataGridView1.Rows[i].Visible = true;
                        übernehmen.Enabled = true;
                        pendingUncomparedEdit = true;
                    }
                    else
                    {

                        MessageBox.Show(Resource.HintUserACE, Resource.Information);

                    }
                    return;
                }
            }

            // A new entry starts with only the DELETE right, the inherit flag and no object type,
            // so it covers the whole object and passes to child objects.
            var objACE = new AccessControlEntryClass();
            objACE.Trustee = UselLogName.ToString();
            objACE.AccessMask = (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;

            objACE.AceFlags = (int)ADS_FLAGTYPE_ENUM.ADS_FLAG_INHERIT_ACE;
            objACE.AceType = (int)ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_ALLOWED;
            objACE.ObjectType = null;
            AL.AddAce(objACE);


            // AL is replaced by the value OrderAL returns rather than changed in place, so later
            // code must read AL after this line.
            AL = cyleZo.OrderAL(AL);

            string DN = cyleZo.GetDisplayfromTrustee(objACE.Trustee)[0].ToString();
            // Values are positional: a blank icon cell, the display name, the trustee, the mask,
            // three zeros, the ACE type, the flags and the object type.
            dataGridView1.Rows.Add("", DN, objACE.Trustee,
                    objACE.AccessMask, 0, 0, 0, objACE.AceType,
                    objACE.AceFlags, objACE.ObjectType);



                // The new row is last only until the sort below, so every write that goes through
                // Zeile comes before dataGridView1.Sort.
                int Zeile = dataGridView1.RowCount - 1;
           
                dataGridView1.Rows[Zeile].Cells["New"].Value = true;
                dataGridView1.Rows[Zeile].Cells["EXAllowChange"].Value = (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;
                dataGridView1.Rows[Zeile].Cells["AccessMaskAllow"].Value = 0;
                dataGridView1.Rows[Zeile].Cells["AccessMaskDeny"].Value = 0;
                dataGridView1.Rows[Zeile].Cells["EXDenyChange"].Value = 0;

                dataGridView1.Rows[Zeile].Visible = true;

            dataGridView1.Rows[Zeile].Cells["objectclass"].Value = objectclass;


            dataGridView1.Rows[Zeile].Selected = true;
            // Column 1 holds the display name filled by Rows.Add; setting it makes the new row the
            // current one.
            dataGridView1.CurrentCell = dataGridView1[1, Zeile];


            // The four cells are unboxed to int, so each must hold an int; a null throws
            // NullReferenceException and any other type throws InvalidCastException.
            SetGriDN((int)dataGridView1.Rows[Zeile].Cells["EXAllowChange"].Value,
                       (int)dataGridView1.Rows[Zeile].Cells["AccessMaskDeny"].Value,
                       (int)dataGridView1.Rows[Zeile].Cells["AccessMaskInhAllow"].Value,
                       (int)dataGridView1.Rows[Zeile].Cells["AccessMaskInhDeny"].Value, Zeile); 

            übernehmen.Enabled = true;
            pendingUncomparedEdit = true;
            // Sorting reorders rows, so Zeile no longer identifies the new row after this line.
            dataGridView1.Sort(DisplayName, System.ComponentModel.ListSortDirection.Ascending);
            // If the current row is out of view after the sort, the grid scrolls to its first
            // visible row, not to the new one.
            if (dataGridView1.CurrentRow.Displayed==false)
                    dataGridView1.FirstDisplayedScrollingRowIndex = dataGridView1.Rows.GetFirstRow(DataGridViewElementStates.Visible);
           

            // Runs the CellEnter handler directly with null sender and arguments, as the Click and
            // KeyUp handlers also do.
            object sender = null; DataGridViewCellEventArgs e = null;
            this.dataGridView1_CellEnter(sender, e);
           
            }}

        /// <summary>
        /// Sets the icon in column 0 for data rows only; header cells have RowIndex -1. Trustee
        /// prefixes are tested before the object class, so "VORDEFINIERT\Administratoren" gets the
        /// group icon whatever its class.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
                int useAC = 0;
                // Reads the object class by column position 33; a value there that is not a string
                // throws InvalidCastException.
                string objectclass = (string)dataGridView1[33, e.RowIndex].Value;

                // StartsWith is case-sensitive here and matches any name beginning with NT, which
                // covers both NT AUTHORITY and NT-AUTORITÄT.
                if (dataGridView1["Trustee", e.RowIndex].Value.ToString().StartsWith("NT"))
                {

                    e.Value = Basis.Group;
                }
                else if (dataGridView1["Trustee", e.RowIndex].Value.ToString().StartsWith("VOR"))
                {

                    e.Value = Basis.Group;
                }

                else if (dataGridView1["Trustee", e.RowIndex].Value.ToString().StartsWith("S-1-5"))
                {

                    e.Value = Basis.ExtUser;
                }
                else if (objectclass == null)
                {

                    e.Value = Basis.objectico;
                }

                else switch (objectclass)
                    {
                        case "user":

                            if ((useAC & 2) > 0)
                            {
                                e.Value = Basis.Disuser;
                            }
                            else
                            {
                                e.Value = Basis.Person;
                            }
                            break;

                        case "group":
                            e.Value = Basis.Group;
                            break;
                        case "contact":
                            e.Value = Basis.Contact;
                            break;

                        case "organizationalUnit":
                            e.Value = Basis.Orgunit;
                            break;
                        case "wellknown":
                            e.Value = Basis.Group;
                            break;
                        case "computer":
                            e.Value = Basis.Computer;

                            break;
                        // Any class without a case, such as the "unknown" that Extern_DoWork
                        // stores, gets the generic object icon.
                        default:
                            e.Value = Basis.objectico;
                            break;


                    }
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical folder.
            // HttpContext.Current is read outside the try, so a call made without a current
            // request throws past the handler.
            string sHmapap = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, sHmapap + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception if there is one, otherwise the exception itself, in
                // full ToString form.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Shows dwait from the worker; BW1_RunWorkerCompleted closes it.
        /// </summary>
        private void BW1_DoWork(object sender, DoWorkEventArgs e)
        {
            dwait.ShowDialog();
        }

        private void BW1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            dwait.Close();

        }

       
        /// <summary>
        /// Opens frmSelDom modally; entries given as SID bytes are added through Extern_DoWork.
        /// </summary>
        private void Extern_Click(object sender, EventArgs e)
        {
            frmSelDom objfrmSelDom = new frmSelDom();

            objfrmSelDom.ShowDialog();
        }

        /// <summary>
        /// Adds a trustee given as raw SID bytes. Unlike Neu_ClickDoWork, it has no fallback: if
        /// the SID cannot be translated to an account name, it shows the hint and returns. The new
        /// row gets objectclass "unknown" and is not selected or scrolled to, and a message naming
        /// the trustee is shown before the sort.
        /// </summary>
        public void Extern_DoWork(byte[] Extsid)
        {
            sidb = Extsid;
            // The bytes are read from offset 0; malformed bytes make the constructor throw here,
            // outside any try.
            SID = new SecurityIdentifier(sidb, 0);


            NTAccount acc;
            try
            {
               acc = (NTAccount)SID.Translate(typeof(NTAccount));
            }
            catch (Exception)
            {

                Result = MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption, MessageBoxButtons.OK, MessageNoClose);
                return;
            }

            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                if (!dataGridView1.Rows[i].Visible) continue;
                // acc.ToString() gives the same account name as Value does in Neu_ClickDoWork, so
                // the same SELF/SELBST rejection applies to visible rows.
                if ((dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELF" & acc.ToString().ToUpper() == "SELBST") |
                    (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELBST" & acc.ToString().ToUpper() == "SELF") |
                    (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELF" & acc.ToString().ToUpper() == "SELBST") |
                    (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == "SELF" & acc.ToString().ToUpper() == "SELBST")

                    )
                {

                    MessageBox.Show(Resource.HintUserACE, Resource.Information);


                    return;
                }

            }


            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                // Same case-insensitive match over all rows as in Neu_ClickDoWork: a hidden row is
                // revived, and a visible one only produces the hint.
                if (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString().ToUpper() == acc.ToString().ToUpper())
                {

                    // return if User allreay show
                    if (dataGridView1.Rows[i].Visible == false)
                    {
                        dataGridView1.Rows[i].Cells["New"].Value = true;
                        dataGridView1.Rows[i].Cells["EXAllowChange"].Value = (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;
                        dataGridView1.Rows[i].Cells["AccessMaskAllow"].Value = 0;
                        dataGridView1.Rows[i].Cells["AccessMaskDeny"].Value = 0;
                        dataGridView1.Rows[i].Cells["EXDenyChange"].Value = 0;

                        dataGridView1.Rows[i].Visible = true;
                        übernehmen.Enabled = true;
                        pendingUncomparedEdit = true;
                    }
                    else
                    {

                        MessageBox.Show(Resource.HintUserACE, Resource.Information);

                    }
                    return;
                }
            }
            var objACE = new AccessControlEntryClass();
            objACE.Trustee = acc.ToString();
            objACE.AccessMask = (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;

            objACE.AceFlags = (int)ADS_FLAGTYPE_ENUM.ADS_FLAG_INHERIT_ACE;
            objACE.AceType = (int)ADS_ACETYPE_ENUM.ADS_ACETYPE_ACCESS_ALLOWED;
            objACE.ObjectType = null;

            AL.AddAce(objACE);

            AL = cyleZo.OrderAL(AL);

            string DN = cyleZo.GetDisplayfromTrustee(objACE.Trustee)[0].ToString();
            dataGridView1.Rows.Add("", DN, objACE.Trustee,
                    objACE.AccessMask, 0, 0, 0, objACE.AceType,
                    objACE.AceFlags, objACE.ObjectType);



            // Zeile must be used before the sort at the end, which reorders rows.
            int Zeile = dataGridView1.RowCount - 1;
            dataGridView1.Rows[Zeile].Cells["New"].Value = true;
            dataGridView1.Rows[Zeile].Cells["EXAllowChange"].Value = (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;
            dataGridView1.Rows[Zeile].Cells["AccessMaskAllow"].Value = 0;
            dataGridView1.Rows[Zeile].Cells["AccessMaskDeny"].Value = 0;
            dataGridView1.Rows[Zeile].Cells["EXDenyChange"].Value = 0;

            dataGridView1.Rows[Zeile].Visible = true;
            // "unknown" has no case in CellFormatting's switch, so the row gets the generic object
            // icon unless its trustee prefix decides the icon first.
            dataGridView1.Rows[Zeile].Cells["objectclass"].Value = "unknown";
            SetGriDN((int)dataGridView1.Rows[Zeile].Cells["EXAllowChange"].Value,
                       (int)dataGridView1.Rows[Zeile].Cells["AccessMaskDeny"].Value,
                       (int)dataGridView1.Rows[Zeile].Cells["AccessMaskInhAllow"].Value,
                       (int)dataGridView1.Rows[Zeile].Cells["AccessMaskInhDeny"].Value, Zeile);

            übernehmen.Enabled = true;
            pendingUncomparedEdit = true;

            // Reports the addition by appending the trustee name to Resource.ACEAdd.
            frmMessage objfrmMessage = new frmMessage(Resource.CapACE, Resource.ACEAdd + objACE.Trustee );

            objfrmMessage.ShowDialog();

            dataGridView1.Sort(DisplayName, System.ComponentModel.ListSortDirection.Ascending);

        }

        /// <summary>
        /// Converts an array of rights to an ADS access mask by joining their names with commas and
        /// testing substrings, so order and duplicates make no difference and an empty array gives
        /// 0. For example, rights named ReadPermission and FullAccess give
        /// "ReadPermission,FullAccess,", which sets READ_CONTROL (0x20000) and DS_CREATE_CHILD
        /// (0x1) for a result of 0x20001.
        /// </summary>
        public static int accessToInt2(MailboxRights[] AccessMa)
        {
            int xt = 0;

            string Bit = "";
            for (int i = 0; i < AccessMa.GetLength(0); ++i)
            {

                Bit = Bit + AccessMa.GetValue(i).ToString() + ",";
            }

            // Matching is by substring, so a name containing "Read" anywhere sets READ_CONTROL;
            // each test below works the same way.
            if (Bit.Contains("Delete"))
            {
                xt = xt | (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DELETE;
            }
            if (Bit.Contains("Read"))
            {
                xt = xt | (int)ADS_RIGHTS_ENUM.ADS_RIGHT_READ_CONTROL;
            }
            if (Bit.Contains("ChangePermission"))
            {
                xt = xt | (int)ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_DAC;
            }
            if (Bit.Contains("ChangeOwner"))
            {
                xt = xt | (int)ADS_RIGHTS_ENUM.ADS_RIGHT_WRITE_OWNER;
            }
            if (Bit.Contains("Full"))
            {
                xt = xt | (int)ADS_RIGHTS_ENUM.ADS_RIGHT_DS_CREATE_CHILD;
            }
            if (Bit.Contains("External"))
            {
                xt = xt | (int)ADS_RIGHTS_ENUM.ADS_RIGHT_ACTRL_DS_LIST;
            }

            return xt;
        }

        private void Extern_CheckStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Advances the bar by one for each report and wraps at 100, so a bar at 100 goes to 0 and
        /// then to 1. The percentage carried in e is not used.
        /// </summary>
        private void BW1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            if (dwait.progressBar1.Value == 100)
            {
                dwait.progressBar1.Value = 0;
            }
            dwait.progressBar1.Value = dwait.progressBar1.Value + 1;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // BW1_ProgressChanged ignores the value passed here, so each tick only advances the
            // bar by one.
            BW1.ReportProgress(dwait.progressBar1.Value + 1);
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
            // Same direct CellEnter call with null arguments as the one made after a row is added.
            object sender1 = null; DataGridViewCellEventArgs e1 = null;
            this.dataGridView1_CellEnter(sender1, e1);
        }



        private void dataGridView1_KeyUp(object objSender, Gizmox.WebGUI.Forms.KeyEventArgs objArgs)
        {

            object sender1 = null; DataGridViewCellEventArgs e1 = null;
            
            // Any exception from CellEnter on a key release is caught and dropped without a
            // message.
            try
            {
                dataGridView1_CellEnter(sender1, e1);
            }
            catch
            { }

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Close callbacks for message boxes: MessageClose and MessageNoClose take no action on OK,
        /// while MessageClose1 closes this form on OK.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }
        private void MessageClose1(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {

                this.Close();
            }
        }
        private void MessageNoClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Opens frmAutoMapped modally for the form's user field.
        /// </summary>
        private void AutoMapB_Click(object sender, EventArgs e)
        {
            frmAutoMapped FrmAutoMapped = new frmAutoMapped(user);

            FrmAutoMapped.ShowDialog();
        }

        /// <summary>
        /// Disposes the designer's components container, if there is one, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
