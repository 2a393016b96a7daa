/*
 * Partial form code for editing a directory user account: it deletes the user or its mailbox,
 * picks a manager, sets profile, logon-script and home paths, validates logon names and the mail
 * alias, moves a mailbox or changes its type, and opens related dialogs. Most actions check a
 * Session permission flag or the PowerShell version before they run. Confirmations and file
 * pickers are handled by callbacks that get the dialog as sender and test its DialogResult. Other
 * forms call back into the public *DoWork methods to pass their results in. Edits mostly just
 * change control text and enable the übernehmen button, except for the deletes, the mailbox move,
 * the share creation and the type change, which act on the directory or the mail server directly.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.DirectoryServices;
using System.Management.Automation.Runspaces;
using System.Management.Automation;
using Microsoft.Exchange.WebServices.Data;
using Gizmox.WebGUI;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Forms.Extended;
using System.Web.UI;
using Windowsapplication3;

namespace WindowsApplication3
{
    public partial class frmEditUser : Form
    {
        /// <summary>
        /// Confirmation callback for deleting the mailbox; the sender is the message box form, so
        /// Cancel ends here without touching the directory.
        /// </summary>
        void DelUserMB(Object sender, EventArgs e)
        {
            if ((sender as Gizmox.WebGUI.Forms.Form).DialogResult == Gizmox.WebGUI.Forms.DialogResult.Cancel)
            {
                return;
            }
            // Read homeMDB before deleting so the old database value can still go into the change
            // log after the attribute is gone.
            string logHomeMDB = user.Properties["homeMDB"].Value.ToString();
            // Only the exact string "success" counts as success; any other returned text leaves
            // the form as it is.
            string result = cyleZo.DeleteMB(user);
            if (result == "success")
            {
                mailNickname.Text = "";
                homeMDB.Text = "";
                msExchArchiveDatabaseLink.Text = "";
                Array.Clear(myArr, 0, myArr.Length);
                // Rows are removed from the last index down, so each RemoveAt leaves the indexes
                // still to be visited unchanged.
                for (int i = dataGridView1.Rows.Count - 1; i >= 0; i--)
                {
                    dataGridView1.Rows.RemoveAt(i);
                }
                mailNickname.Text = "";
                homeMDB.Text = "";
                // Once the mailbox is gone, the proxy and mailbox actions are disabled and only
                // the create/activate actions stay enabled.
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
                MailboxCreate.Enabled = true;
                eMailActivate.Enabled = true;
                MailboxDelete.Enabled = false;
                MailboxMove.Enabled = false;
                editDelegate.Enabled = false;
                MailboxProps.Enabled = false;
                MailboxRights.Enabled = false;
                mailboxProtokolle.Enabled = false;
                MailBoxaddresslists.Enabled = false;
                mailboxStatistik.Enabled = false;
                mailboxType.Enabled = false;
                calenderar2010.Enabled = false;
                exchMBExport.Enabled = false;
                exchMBImport.Enabled = false;
                msExchHideFromAddressLists.Enabled = false;
                msExchPoliciesExcluded.Enabled = false;
                mailNickname.Enabled = false;
                this.Icon = Basis.Person;
                this.Text = Resource.MBUser + "   -   " + userName;
                // The log records the old homeMDB value with an empty new value for this deletion.
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "homeMDB", logHomeMDB,"", "mailbox deleted", "user");
            }
        }
        private void sam_TextChanged(object sender, EventArgs e)
        {

        }
        private void DelUser_Click(Object sender, EventArgs e)
        {
            // Convert.ToBoolean on a missing (null) session entry gives false, so a missing
            // permission counts as a denial.
            if (!Convert.ToBoolean(Session["Basis_userDel"]))
            {
                MessageBox.Show(Resource.ErrorNotAuthorized,Resource.Information,MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageClose);
                return;
            }
            DialogResult fr;
            bool isCritical = false;
            // A null iscriticalSystemobject is treated as not critical; critical objects are never
            // offered for deletion.
            if (user.Properties["iscriticalSystemobject"].Value != null)
            {
                isCritical = (bool)user.Properties["iscriticalSystemobject"].Value;
            }
            else
            {
                isCritical = false;
            }
            if(isCritical)
            {
                MessageBox.Show(Resource.HintIsCritical, Resource.Information);
                return;
            }
            // Deletion waits until the cache has loaded, because DelUser later removes the user's
            // row from that cached table.
            if (Basis.GetCache == false)
            {
                MessageBox.Show(Resource.waitcache, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageClose);
                return;
            }
            // The dialog does not block; the real deletion runs in DelUser when the user answers.
            fr = MessageBox.Show(Resource.Delete,Resource.Information,MessageBoxButtons.OKCancel,MessageBoxIcon.Warning,new EventHandler(DelUser));
            return;
        }
        /// <summary>
        /// Confirmation callback for deleting the whole account, started from DelUser_Click.
        /// </summary>
        private void DelUser(Object sender, EventArgs e)
        {
            if ((sender as Gizmox.WebGUI.Forms.Form).DialogResult == Gizmox.WebGUI.Forms.DialogResult.Cancel)
            {
                return;
            }
            Basis.ds1.ADO.DefaultView.Sort = "distinguishedName";
            try
            {
                // DeleteTree removes the entry together with any child objects, so a
                // mailbox-enabled user with sub-entries is removed as well.
                user.DeleteTree(); 
                user.CommitChanges();
            }
            catch (Exception ex)
            {
                // On a directory failure nothing is logged and the form stays open.
                MessageBox.Show(ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageClose);
                return;
            }
            // The log entry is written before the cached row is removed, so it exists even when
            // the cache step below fails.
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), userName, DN.Text, "", "", "", "user deleted", "user");
            try
            {
                // Rows.Find needs a primary key on the table and returns null when no row matches,
                // which makes Delete throw; either case is caught and reported, and the form is
                // then left open.
                DataRow dataRow = Basis.ds1.ADO.Rows.Find(DN.Text);
                dataRow.Delete();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageClose);
                return;
            }
            Close();
        }
        private void rechteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The permissions editor is only opened when PowerShell 2 or later is available.
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information, MessageClose);
                return;
            }
            frmEditACE fea;
            fea = new frmEditACE(DN.Text);
            fea.ShowDialog();
        }
        private void label24_Click(object sender, EventArgs e)
        {

        }
        private void eigenschaftenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // In demo mode a wait dialog is shown first; the Exchange properties dialog still
            // opens afterwards.
            if(Basis.Demo)
            {
                frmDemoWait Demo = new frmDemoWait();
                Demo.ShowDialog();
            }
            frmEditExchange fe = new frmEditExchange(DN.Text);
            fe.ShowDialog();
        }
        private void label23_Click_2(object sender, EventArgs e)
        {
        }
        private void Exchange1_Click(object sender, EventArgs e)
        {
            // Hides the drop-down again so an unauthorized user can't reach the Exchange menu
            // items.
            if (Convert.ToBoolean(Session["Basis_userExchange"])==false)
            {
                Exchange1.HideDropDown();
                MessageBox.Show(Resource.ErrorNotAuthorized,Resource.Information,MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageClose);
                return;
            }   
        }
        private void MailBoxaddresslists_Click(object sender, EventArgs e)
        {
            frmShowAddresslists frmShowAddresslists = new frmShowAddresslists(DN.Text);
            frmShowAddresslists.ShowDialog();
        }
        private void SelMan_Click(object sender, EventArgs e)
        {
            // Casting straight to bool needs the Basis_userEdit entry to be in the session; a
            // missing entry throws instead of denying.
            if((bool)Session["Basis_userEdit"]==false)
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageClose);
                return;
            }
            // Passes this form to the selection dialog.
            frmSelObj Sel = new frmSelObj("STD", true,this);
            Sel.ShowDialog();
        }
        /// <summary>
        /// Takes the selection result: "Delete" clears the manager, an empty or null value changes
        /// nothing, and anything else is used as the manager's distinguished name.
        /// </summary>
        public void SelManager_DoWork (string Tag)
        {
            //delete manager
            if (Tag == "Delete")
            {
                manager.Text = "";
                managerOut.Text = "";
            }
            else
            {
                // The null or empty check comes before the lookup, so DireGC is never called with
                // an empty name.
                if (Tag == "" | Tag == null)
                {
                    return;
                }
                manager.Text = Tag;
                // The display name comes from the resolved directory entry, while manager.Text
                // keeps the distinguished name.
                DirectoryEntry mana = cyleZo.DireGC(Tag);
                managerOut.Text = mana.Properties["Name"].Value.ToString();
            }
            // manager.Tag holds the value loaded with the form; apply is only enabled when the new
            // non-empty value differs from it, so choosing "Delete" does not enable it here.
            if (manager.Text.Length > 0)
            {
                if (manager.Text != manager.Tag.ToString())
                {
                    toolTip1.SetToolTip(managerOut, manager.Text);
                    übernehmen.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same steps as SelManager_DoWork: "Delete" clears, null or empty returns, and other
        /// values are resolved and compared with manager.Tag.
        /// </summary>
        public void SelMan_DoWork(string selobj)
        {
            //delete manager
            if (selobj == "Delete")
            {
                manager.Text = "";
                managerOut.Text = "";
            }
            else
            {
                if (selobj == "" | selobj == null)
                {
                    return;
                }
                manager.Text = selobj;
                DirectoryEntry mana = cyleZo.DireGC(selobj);
                managerOut.Text = mana.Properties["Name"].Value.ToString();
            }
            if (manager.Text.Length > 0)
            {
                if (manager.Text != manager.Tag.ToString())
                {
                    toolTip1.SetToolTip(managerOut, manager.Text);
                    übernehmen.Enabled = true;
                }
            }
        }
        private void button1_Click(object sender, EventArgs e)
        {
            // The home-folder dialog is reused for the roaming profile path, with folder creation
            // turned off and a different caption.
            frmEditHome fh = new frmEditHome(user, profilePath.Text);
            fh.createFolder.Enabled=false;
            fh.Text = Resource.HintProfile;//new caption for roaming
            fh.ShowDialog();
        }
        /// <summary>
        /// Called with the chosen profile path; it only updates the field and enables apply.
        /// </summary>
        public void profilePathDoWork(string dirPath)
        {
            profilePath.Text = dirPath;
            übernehmen.Enabled = true;
        }
        private void selectScript_Click(object sender, EventArgs e)
        {
            // The picker result is handled in DiaFilePath, which also enables apply.
            OpenFileDialog p = new OpenFileDialog();
            p.Filter = "Batch files (*.bat)|*.bat|EXE files (*.exe)|*.exe|COM files (*.com)|*.com|CMD files (*.cmd)|*.cmd|All files (*.*)|*.*";
            p.Title = Resource.DialogSelectExecutable;
            if (p.ShowDialog(this, new EventHandler(DiaFilePath)) == DialogResult.OK)
            {
                scriptPath.Text = p.File.OriginalFileName;
            }
        }
        /// <summary>
        /// Callback for the logon-script picker; on OK it stores the file's original client-side
        /// name.
        /// </summary>
        private void DiaFilePath(Object sender, EventArgs e)
        {
            if ((sender as OpenFileDialog).DialogResult == DialogResult.OK)
            {
                scriptPath.Text = (sender as OpenFileDialog).File.OriginalFileName;
                übernehmen.Enabled = true;
            }
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Opens the home-folder dialog with the current home path; the choice comes back
            // through homeDriveDoWork.
            frmEditHome fh = new frmEditHome(user,homeDirectory.Text);
            fh.ShowDialog();
        }
        /// <summary>
        /// Sets the home directory; the C# literal "\\\\" is two backslashes, so only UNC paths get
        /// a drive letter, defaulting to Z: when empty.
        /// </summary>
        public void homeDriveDoWork(string dirPath)
        {
            homeDirectory.Text = dirPath;
            übernehmen.Enabled = true;
            //check if UNC Path isset drive letter
            if (homeDirectory.Text.StartsWith("\\\\"))
            {
                homeDrive.Enabled = true;
                if(homeDrive.Text==null)
                {
                    homeDrive.Text = "Z:";
                }
                else if(homeDrive.Text.Length==0)
                {
                    homeDrive.Text = "Z:";
                }
                //create Share, if is UNC end share needs extra administrative rights in group 
                Basis.tsuserdn = user.Properties["distinguishedName"].Value.ToString();
                ArrayList al;
                string tmpHomeDirectory = homeDirectory.Text;
                // Element 1 of the returned list holds a message; non-empty text is shown to the
                // user.
                al = clsPKGlobalPrg.createShare(tmpHomeDirectory, user);
                if(al[1].ToString().Length>0)
                {
                    MessageBox.Show(al[1].ToString(), Resource.Information, MessageClose);
                }
            }
            else
            {
                // A local path has no drive mapping, so the drive field is cleared and locked.
                homeDrive.Enabled = false;
                homeDrive.Text = "";
            }
        }

        /// <summary>
        /// Background job that moves the mailbox to the database named in Basis.Store, choosing the
        /// method by the owning server's version string.
        /// </summary>
        private void BGMoveMailbox_DoWork(object sender, DoWorkEventArgs e)
        {
            string store = Basis.Store;
            DirectoryEntry govar = cyleZo.Dire(store);
            // The target store's msExchOwningServer gives the server entry whose serialNumber is
            // checked.
            DirectoryEntry exch = cyleZo.Dire(govar.Properties["msExchOwningServer"][0].ToString());
            // A serialNumber starting with "Version 6" takes the CDOEXM path; every other value
            // goes on to the PowerShell path.
            if (exch.Properties["serialNumber"].Value.ToString().StartsWith("Version 6"))
            {
                //Exchange 2003 use API instead of powerhell 
                CDOEXM.IMailboxStore mailboxStore;
                try
                {
                    // The user's native ADSI object is cast to the CDOEXM mailbox interface, and
                    // the move is then committed with CommitChanges.
                    mailboxStore = (CDOEXM.IMailboxStore)user.NativeObject;
                    mailboxStore.MoveMailbox(store,false,3);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resource.ErrorMoveMailbox +"\n"+ ex.Message,Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error,MessageClose);
                    // A failed move returns before CommitChanges, so nothing is written.
                    return;

                }
                try
                {
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Resource.ErrorMoveMailbox + "\n" + ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageClose);
                }
                return;
            }
            DirectoryEntry userde = user;
            // canonicalName is a constructed attribute, so it has to be requested with
            // RefreshCache before it can be read.
            userde.RefreshCache(new string[] { "canonicalName" });
            string mailbox= user.Properties["canonicalName"].Value.ToString();
            string targetDatabase = Basis.Store;
            string givenName="";
            string sn="";
            string DistName="";
            if(user.Properties["givenName"].Value != null)
            {
                givenName = user.Properties["givenName"].Value.ToString();
            }
            if(user.Properties["sn"].Value != null)
            {
                sn = user.Properties["sn"].Value.ToString();
            }
            try
            {
                RunspaceConfiguration rsConfig = RunspaceConfiguration.Create();
                PSSnapInException warning = null;
                // The Exchange admin snap-in is loaded into a new runspace so that Move-Mailbox
                // can be found.
                PSSnapInInfo info = rsConfig.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
                Runspace runSpace = RunspaceFactory.CreateRunspace(rsConfig);
                runSpace.Open();
                Pipeline pipeLine = runSpace.CreatePipeline();  
                
                try { 
                    Command MoveMailbox = new Command("Move-Mailbox"); 
                    // The mailbox is identified by its canonical name, for example
                    // "corp.local/Users/Test".
                    MoveMailbox.Parameters.Add("identity",mailbox);
                    MoveMailbox.Parameters.Add("TargetDatabase",Basis.Store);
                    pipeLine.Commands.Add(MoveMailbox);   
                    Collection<PSObject> result = pipeLine.Invoke();
                    // An empty result is turned into an exception so that it is reported like any
                    // other PowerShell error.
                    if (result.Count == 0)
                    {
                        throw new System.SystemException("powershell failure");
                    }
                }
                finally 
                { 
                    // The pipeline is disposed whether or not Invoke throws.
                    if (pipeLine != null) pipeLine.Dispose(); 
                } 
                runSpace.Close(); 
                runSpace = null;
            }
            catch (Exception ex)
            {
                string e1 = ex.ToString();
                // Only the message is shown; the full text in e1 is not used.
                MessageBox.Show(ex.Message,Resource.ErrorCaption,MessageClose);
            }  
        }

        private void BGMoveMailbox_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }

        /// <summary>
        /// Normalizes the pre-Windows 2000 logon name via CheckSAM, then checks for duplicates only
        /// if it differs from the loaded value in sam.Tag, so an unchanged name never matches
        /// itself.
        /// </summary>
        private void sam_Validating(object sender, CancelEventArgs e)
        {
            sam.Text = cyleZo.CheckSAM(sam.Text);
            if (sam.Tag.ToString() != sam.Text)
            {
                // A non-empty result from existSAM means the name is taken, and that text starts
                // the hint shown to the user.
                if (cyleZo.existSAM(sam.Text).Length != 0)
                {
                    MessageBox.Show(cyleZo.existSAM(sam.Text) + Resource.HintObjectExistsSAM, Resource.Information, MessageClose);
                    sam.Focus();
                }
            }
        }

        private void UPN1_Validating(object sender, CancelEventArgs e)
        {
            string globalupn = UPN1.Text.ToUpper() + "@" + uPNSuffix.Text.ToUpper();
            string globalupntag = UPN1.Tag.ToString().ToUpper() + "@" + uPNSuffix.Tag.ToString().ToUpper();
            if (globalupn != globalupntag)
            {
                if (cyleZo.existUPN(globalupn))
                {
                    MessageBox.Show(Resource.HintObjectExistsUPN, Resource.Information, MessageClose);
                    UPN1.Focus();
                }
            }
        }
        private void mailNickname_Validating(object sender, CancelEventArgs e)
        {
            // nachcheck holds the alias after CheckAlias; an empty result brings back the earlier
            // value kept in vorcheck.
            nachcheck = cyleZo.CheckAlias(mailNickname.Text.Trim());
            if (nachcheck.Length == 0)
            {
                MessageBox.Show(Resource.HintEmptyAlias, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageClose);
                mailNickname.Text = vorcheck.Trim();
                mailNickname.Focus();
            }
            else mailNickname.Text = nachcheck;
        }
        private void toolStripTS_Click(object sender, EventArgs e)
        {
            // Terminal-services settings need the Basis_userTerm permission; a missing session
            // entry counts as false.
            if (Convert.ToBoolean(Session["Basis_userTerm"])==false)
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageClose);
                return;
            }
            frmEditTSUser TS = new frmEditTSUser(DN.Text, "", "");
            TS.ShowDialog();
        }

        private void mailboxProtokolleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(Basis.Demo)
            {
                frmDemoWait Demo = new frmDemoWait();
                Demo.ShowDialog();
            }
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information, MessageClose);
                return;
            }
            // The uppercased homeMDB is searched for "CN=DATABASES", so the match ignores case; a
            // match opens the features dialog and the protocol dialog is not shown.
            if (homeMDB.Text.ToUpper().Contains("CN=DATABASES"))
            //exchange 2010 storage group feature
            {
                frmEditFeatures fsize = new frmEditFeatures(user);
                fsize.ShowDialog();
                return;
            }
            frmExchProto frmExchstat = new frmExchProto(DN.Text);
            frmExchstat.ShowDialog();
        }

        private void template_Click(object sender, EventArgs e)
        {
            if(Basis.Demo)
            {
                frmDemoWait Demo = new frmDemoWait();
                Demo.ShowDialog();
            }
            // In "SE" mode templates are refused with a hint; in other modes this handler does
            // nothing further.
            if (Basis.Modus == "SE")
            {
                MessageBox.Show(Resource.HintSE, Resource.Information, MessageClose);
                return;
            }
        }
        private void st_TextChanged(object sender, EventArgs e)
        {

        }
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string helpFile;
            // The help file is looked up in the web application's physical root folder.
            string IIS = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            helpFile = IIS + "ADOplus.chm";
            try
            {
                Help.ShowHelp(this,helpFile,HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception's full text when there is one, and the outer message
                // otherwise.
                MessageBox.Show(ex.InnerException != null ? ex.InnerException.ToString() : ex.Message);
            }
        }
        private void homeDirectory_Validating(object sender, CancelEventArgs e)
        {
            // The path is trimmed first, so surrounding blanks don't count as a change against
            // homeDirectory.Tag.
            homeDirectory.Text = homeDirectory.Text.Trim();
            if (homeDirectory.Text == homeDirectory.Tag.ToString())
            {
                return;
            }
            übernehmen.Enabled = true;

            //check if UNC Path isset drive letter
            if (homeDirectory.Text.StartsWith("\\\\"))
            {
                homeDrive.Enabled = true;
                if (homeDrive.Text.Length == 0)
                {
                    homeDrive.Text = "Z:";
                }
            }
            else if (cyleZo.CheckPath(homeDirectory.Text))
            {
                homeDrive.Enabled = false;
                homeDrive.Text = "";
            }
            else
            {
                // An invalid path keeps apply enabled, shows an error and puts focus back on the
                // field.
                MessageBox.Show(Resource.PathError,Resource.ErrorCaption,MessageClose);
                homeDirectory.Focus();
            }
        }

        private void mailboxType_Click(object sender, EventArgs e)
        {
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information, MessageClose);
                return;
            }
            // LinkedUser is not passed on here; the type dialog returns its choice through
            // SetTypeDoWork.
            string LinkedUser = "";
            frmSelType FST = new frmSelType();
            //check if actual mailbox-type allready run
            if (RTD=="Room") FST.Room.Enabled = false;
            if (RTD == "Shared") FST.Shared.Enabled = false;
            if (RTD == "Equipment") FST.Equipment.Enabled = false;
            if (RTD == "Regular") FST.Mailbox.Enabled = false;
            if (RTD == "Linked") FST.Linked.Enabled = false;

            FST.ShowDialog();
        }
        /// <summary>
        /// Applies the selected mailbox type through ChangeTypeMB, then reloads
        /// msexchRecipientTypeDetails to update the icon, title and RTD, and returns ChangeTypeMB's
        /// error text.
        /// </summary>
        public string SetTypeDoWork(string MBType, string LinkedUser)
        {
            // A null type means nothing was chosen, so no change is made and a fixed message is
            // returned.
            if (MBType == null)
            {
                return "No new Mailbox-Type selected!";
            }
            string errorString = cyleZo.ChangeTypeMB(user,MBType,LinkedUser);
            // The attribute is reloaded so the cached value shows the result of the change.
            user.RefreshCache(new string[] { "msexchRecipientTypeDetails" });
            if (user.Properties["msexchRecipientTypeDetails"].Value != null)
            {
                // The attribute is a large integer; only LowPart is compared, e.g. a value of 16
                // gives LowPart 16 and is shown as Room.
                ActiveDs.IADsLargeInteger RTDl = (ActiveDs.IADsLargeInteger)user.Properties["msexchRecipientTypeDetails"].Value;
                Int32 RTDi = RTDl.LowPart;
                // The checks for 16, 4, 32, 1 and 2 are separate ifs; any other value leaves the
                // icon, title and RTD as they were.
                if(RTDi == 16)
                {
                    this.Icon = Basis.Room;
                    RTD = "Room";
                    this.Text = Resource.Room + "   -   " + userName;
                    RTD = "Room";
                }
                if (RTDi == 4)
                {
                    this.Icon = Basis.Shared;
                    RTD = "Shared";
                    this.Text = Resource.Shared + "   -   " + userName;
                    RTD = "Shared";
                }
                if (RTDi == 32)
                {
                    this.Icon = Basis.Equio2;
                    RTD = "Equipment";
                    this.Text = Resource.Equipment + "   -   " + userName;
                    RTD = "Equipment";
                }
                if (RTDi == 1)
                {
                    string IIS = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
                    this.Icon = Basis.MBUser;
                    RTD = "Regular";
                    this.Text = Resource.MBUser + "   -   " + userName;
                    RTD = "Regular";
                }
                if (RTDi == 2)
                {
                    this.Icon = Basis.LinkedMB;
                    RTD = "Linked";
                    this.Text = Resource.Linked + "   -   " + userName;
                    RTD = "Linked";
                }
            }
            else
            {
                this.Text = Resource.MBUser + "   -   " + userName;
                this.Icon = Basis.MBUser;
            }
            // The cached data is refreshed from the user entry before the result is returned.
            cyleZo.FillDSnew(user);
            return errorString;
        }
        private void mailboxStatistik_Click(object sender, EventArgs e)
        {

            // Statistics need PowerShell 2 or later; otherwise only a hint is shown.
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information);
                return;
            }
            // The returned text is not shown here.
            string errorString = cyleZo.GetStatisticsMB(user);
        }

        private void label31_Click(object sender, EventArgs e)
        {

        }
    }
}
