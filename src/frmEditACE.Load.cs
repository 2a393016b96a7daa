/*
 * Fills the permission grid of frmEditACE for one mailbox user from two sources: the mailbox
 * rights, read through CDOEXM or Get-MailboxPermission depending on the owning server, and the
 * user's directory ACL for send as and receive as. GetTrusteeRow maps each ACE to one row per
 * trustee, and its mask or G flag is ORed into that row's cells. Only after every row exists is
 * the grid sorted, because sorting would move the row indices GetTrusteeRow hands out. A
 * successful load ends by calling dataGridView1_CellEnter so the check boxes mirror the selected
 * row.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using ActiveDs;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    public partial class frmEditACE : Form
    {
        DirectoryEntry user;
        DirectoryEntry Server;
        CDOEXM.IExchangeMailbox mailbox;
        // SD/AL: the mailbox rights; SD2/ADAL: the directory object's own security (send as, receive as)
        IADsSecurityDescriptor SD;
        ActiveDirectorySecurity SD2;
        IADsAccessControlList AL;
        IADsAccessControlList ADAL;
        IADsAccessControlList ALN;
        // the mailbox permissions as read: trustee, rights text, 1 for deny, ACE flags (18 = inherited)
        string[,] ACLOLD = new string[0, 4];
        string DN;
        string userName;
        string sUserName;
        string alias;
        byte[] sidb = new byte[28];
        SecurityIdentifier SID;
        SecurityIdentifier thisSid;
        bool SendAsChanged;
        bool ReceiveAsChanged;
        DialogResult Result;
        frmDemoWait dwait = new frmDemoWait();

        // rightsGuid of the extended rights
        Guid GSEND_AS = new Guid("ab721a54-1e2f-11d0-9819-00aa0040529b");
        Guid GRECEIVE_AS = new Guid("ab721a56-1e2f-11d0-9819-00aa0040529b");
        Guid GUSER_CHANGE_PASSWORD_AS = new Guid("ab721a53-1e2f-11d0-9819-00aa0040529b");
        Guid GUSER_FORCE_CHANGE_PASSWORD = new Guid("00299570-246d-11d0-a768-00aa006e0529");
        Guid GALLOWED_TO_AUTHENTICATE = new Guid("68b1d179-0d15-4d4f-ab71-46152e79a7bc");

        /// <summary>
        /// Binds user before Load runs. A user without homeMDB makes Load end in its catch.
        /// </summary>
        public frmEditACE(string strDN)
        {
            InitializeComponent();
            DN = strDN;
            distinguishedName.Text = strDN;
            user = cyleZo.Dire(strDN);
        }

        private void frmEditACE_Load(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            userName = (string)user.Properties["Name"].Value;
            alias = (string)user.Properties["mailNickname"].Value;
            sUserName = cyleZo.GetTrusteefromDN(DN);
            Text = Text + " - " + userName;
            übernehmen.Enabled = false;
            cyleZo.ReadMBR(user);
            try
            {
                // The mailbox server decides how the rights are read here and written in WriteChanges.
                Server = cyleZo.Dire(cyleZo.Dire(user.Properties["homeMDB"].Value.ToString()).Properties["msExchOwningServer"][0].ToString());
                string serial = Server.Properties["serialNumber"].Value.ToString();
                // & binds tighter than |, so this reads "Version 1…" or ("Version 8…" and an
                // Exchange version containing 2010); a serial such as "Version 14.1" alone picks
                // PowerShell2010. CDOEXM is used only when CheckCDOEXM finds something and
                // CheckPowerShell is false.
                if (serial.StartsWith("Version 1") | serial.StartsWith("Version 8") & cyleZo.getExchangeVersion().Contains("2010"))
                    Method.Text = "PowerShell2010";
                else if ((cyleZo.CheckCDOEXM().Length > 0) & !cyleZo.CheckPowerShell())
                    Method.Text = "CDOEXM";
                else
                    Method.Text = "PowerShell2007";

                // Two views of the user's own security: SD2 as managed ActiveDirectorySecurity,
                // ADAL as the ADSI list that the send as / receive as loop walks.
                SD2 = user.ObjectSecurity;
                ADAL = (IADsAccessControlList)((IADsSecurityDescriptor)user.Properties["ntSecurityDescriptor"].Value).DiscretionaryAcl;

                if (Method.Text == "CDOEXM")
                {
                    // The CDOEXM path takes the existing mailbox DACL as is and leaves ACLOLD with
                    // 0 rows.
                    mailbox = (CDOEXM.IExchangeMailbox)user.NativeObject;
                    SD = (IADsSecurityDescriptor)mailbox.MailboxRights;
                    AL = (IADsAccessControlList)SD.DiscretionaryAcl;
                }
                else
                {
                    // The PowerShell path has no descriptor to read, so it builds an empty one and
                    // fills it from the cmdlet's rows.
                    SD = new SecurityDescriptorClass();
                    AL = new AccessControlListClass();
                    Runspace rs;
                    if (Method.Text == "PowerShell2010")
                    {
                        rs = cyleZo.GetCRunspace();
                        // When ExRunCheck returns false, the load stops here with an empty grid.
                        if (!cyleZo.ExRunCheck(ref rs))
                        {
                            MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption, MessageClose1);
                            return;
                        }
                    }
                    else
                    {
                        RunspaceConfiguration rsConfig = RunspaceConfiguration.Create();
                        PSSnapInException snapInException = null;
                        rsConfig.AddPSSnapIn(serial.StartsWith("Version 8") | serial.StartsWith("Version 6") ? "Microsoft.Exchange.Management.PowerShell.Admin" : "Microsoft.Exchange.Management.PowerShell.E2010", out snapInException);
                        rs = RunspaceFactory.CreateRunspace(rsConfig);
                        rs.Open();
                    }
                    Pipeline pipeline = rs.CreatePipeline();
                    Command cmd = new Command("Get-MailboxPermission");
                    cmd.Parameters.Add("Identity", DN);
                    cmd.Parameters.Add("DomainController", Basis.DC);
                    pipeline.Commands.Add(cmd);
                    Collection<PSObject> perms = pipeline.Invoke();
                    // Only the runspace opened in this method is closed; the one from GetCRunspace
                    // stays open.
                    if (Method.Text == "PowerShell2007") rs.Close();

                    ACLOLD = new string[perms.Count, 4];
                    for (int i = 0; i < perms.Count; i++)
                    {
                        // AccessRights comes as a list of rights or as one text
                        object ar = perms[i].Properties["AccessRights"].Value;
                        string rights = "";
                        // A string is itself IEnumerable, hence the exclusion; a list of
                        // FullAccess and ReadPermission becomes "FullAccess,ReadPermission," with
                        // a trailing comma. A null value throws in ToString and lands in the
                        // catch.
                        if (ar is IEnumerable & !(ar is string)) { foreach (object r in (IEnumerable)ar) rights = rights + r + ","; }
                        else rights = ar.ToString();
                        AccessControlEntry ace = new AccessControlEntryClass();
                        ace.Trustee = perms[i].Properties["User"].Value.ToString();
                        ace.AccessMask = cyleZo.accessStringToInt(rights);
                        // ADSI ace types: 0 allow, 1 deny. Flags 18 are 0x10 (inherited) | 0x2
                        // (container inherit); explicit entries get 2.
                        ace.AceType = Convert.ToBoolean(perms[i].Properties["Deny"].Value) ? 1 : 0;
                        ace.AceFlags = Convert.ToBoolean(perms[i].Properties["IsInherited"].Value) ? 18 : 2;
                        AL.AddAce(ace);
                        ACLOLD[i, 0] = ace.Trustee;
                        ACLOLD[i, 1] = cyleZo.intToAccess(ace.AccessMask);
                        ACLOLD[i, 2] = ace.AceType.ToString();
                        ACLOLD[i, 3] = ace.AceFlags.ToString();
                    }
                }
                AL = cyleZo.OrderAL(AL);

                // one row per trustee; the masks are summed per kind, the rights cells folded in by SetGriD
                foreach (AccessControlEntry ace in AL)
                {
                    int i = GetTrusteeRow(ace);
                    SetGriD(ace, i);
                    // An inherited deny ACE goes to AccessMaskInhDeny, an explicit allow to
                    // AccessMaskAllow. The masks are ORed, so 0x1 then 0x20000 in one column leave
                    // 0x20001; the cast needs the cell to hold an int already.
                    string col = "AccessMask" + ((ace.AceFlags & (int)ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0 ? "Inh" : "") + (ace.AceType == 1 ? "Deny" : "Allow");
                    dataGridView1.Rows[i].Cells[col].Value = (int)dataGridView1.Rows[i].Cells[col].Value | ace.AccessMask;
                }
                // send as and receive as: 3 explicit, 1 inherited; ...Org keeps the explicit state (3 allow, -3 deny)
                foreach (AccessControlEntry ace in ADAL)
                {
                    // ObjectType is compared as the braced upper-case text of GSEND_AS and
                    // GRECEIVE_AS; other rights, and ACEs other than object allow (5) and object
                    // deny (6), are skipped.
                    string right = ace.ObjectType == "{AB721A54-1E2F-11D0-9819-00AA0040529B}" ? "SendAs" : ace.ObjectType == "{AB721A56-1E2F-11D0-9819-00AA0040529B}" ? "ReceiveAs" : "";
                    if (right == "" | (ace.AceType != 5 & ace.AceType != 6)) continue;
                    int i = GetTrusteeRow(ace);
                    bool inh = (ace.AceFlags & (int)ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) > 0;
                    DataGridViewCell cell = dataGridView1.Rows[i].Cells["G" + right + (ace.AceType == 5 ? "Allow" : "Deny")];
                    // A new row's G cell may hold no int yet. Since 1 | 3 = 3, an explicit entry
                    // outweighs an inherited one whatever the order.
                    cell.Value = (cell.Value is int ? (int)cell.Value : 0) | (inh ? 1 : 3);
                    // If a trustee has both an explicit allow and an explicit deny, the one read
                    // last decides.
                    if (!inh) dataGridView1.Rows[i].Cells[right + "Org"].Value = ace.AceType == 5 ? 3 : -3;
                }
                for (int i = 0; i < dataGridView1.RowCount; i++)
                {
                    dataGridView1.Rows[i].Cells["EXAllowChange"].Value = dataGridView1.Rows[i].Cells["AccessMaskAllow"].Value;
                    dataGridView1.Rows[i].Cells["EXDenyChange"].Value = dataGridView1.Rows[i].Cells["AccessMaskDeny"].Value;
                    // the trustee's explicit allow mask on the directory object (983551 = full control)
                    foreach (AccessControlEntry ace in ADAL)
                        if (ace.AceType == 0 & (ace.AceFlags & (int)ADS_ACEFLAG_ENUM.ADS_ACEFLAG_INHERITED_ACE) == 0 & ace.Trustee == dataGridView1.Rows[i].Cells["Trustee"].Value.ToString())
                            dataGridView1.Rows[i].Cells["AccessMaskAD"].Value = ace.AccessMask;
                }
            }
            catch (Exception ex)
            {
                // The grid keeps whatever rows were added before the failure, unsorted.
                MessageBox.Show(ex.Message + Resource.NoRights, Resource.ErrorCaption, MessageClose1);
                return;
            }
            dataGridView1.Sort(DisplayName, System.ComponentModel.ListSortDirection.Ascending);
            // On an empty grid nothing is selected and CellEnter returns at once.
            if (dataGridView1.RowCount > 0) dataGridView1.CurrentCell = dataGridView1[1, 0];
            // The handler ignores its arguments, so passing nulls syncs the boxes without a click.
            dataGridView1_CellEnter(null, null);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Row of the ACE's trustee; a trustee not yet in the grid gets a new row with empty masks.
        /// </summary>
        private int GetTrusteeRow(AccessControlEntry ace)
        {
            // Exact, case-sensitive comparison: the same account written in two forms gets two
            // rows.
            for (int i = 0; i < dataGridView1.RowCount; i++)
                if (dataGridView1.Rows[i].Cells["Trustee"].Value.ToString() == ace.Trustee) return i;
            string[] display = cyleZo.GetDisplayfromTrustee(ace.Trustee);
            // The row starts with a blank cell, the display name, the trustee, four zeros, then
            // the type, flags and object type of the ACE that created it; display[1] goes to
            // objectclass.
            dataGridView1.Rows.Add("", display[0], ace.Trustee, 0, 0, 0, 0, ace.AceType, ace.AceFlags, ace.ObjectType);
            dataGridView1.Rows[dataGridView1.RowCount - 1].Cells["objectclass"].Value = display[1];
            return dataGridView1.RowCount - 1;
        }

        /// <summary>
        /// Shows the current row's rights in the check boxes: a G cell of 1 or 3 ticks the box named
        /// like the cell, 1 (inherited) also locks it.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView1.CurrentRow == null) return;
            CheckBox[] boxes = { FullAllow, FullDeny, ReadAllow, ReadDeny, WriteAllow, WriteDeny, DeleteAllow, DeleteDeny,
                                 OwnerAllow, OwnerDeny, ExternalAllow, ExternalDeny, SendAsAllow, SendAsDeny, ReceiveAsAllow, ReceiveAsDeny };
            foreach (CheckBox box in boxes)
            {
                // SendAsAllow, for example, reads GSendAsAllow; null or a non-positive value
                // clears and unlocks the box, 3 ticks it and keeps it editable.
                object v = dataGridView1.CurrentRow.Cells["G" + box.Name].Value;
                box.Checked = v is int && (int)v > 0;
                box.Enabled = !(v is int && (int)v == 1);
            }
        }
    }
}
