/*
 * Creates, moves and deletes the Exchange mailbox of the user shown in this form, and handles
 * password change, refresh and the Escape and F5 keys. Creation is a chain: createMailbox1_Click
 * checks rights and proposes an alias for frmEditAlias, createMailboxDoWork puts the alias into
 * Basis.Alias and opens a store or 2010 dialog, and createMailboxDoWork2 calls cyleZo.CreateMB and
 * refreshes the form. A move ends in moveMBAfterWork, which keeps the calling form in
 * Session["paForm"] so that MessageEvent can close it. State is shared through Session keys, Basis
 * fields and the user DirectoryEntry.
 */
namespace WindowsApplication3 {
    using System;
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Common.Resources;
    using Gizmox.WebGUI.Forms;
    using System.DirectoryServices;
    using System.Management.Automation.Runspaces;
    using System.Management.Automation;
    using Microsoft.Exchange.WebServices.Data;
    using System.Data.SqlClient;

    public partial class frmEditUser : Form {

        //Try to enable an existing AD User
        private void createMailbox1_Click(object sender, System.EventArgs e)
        {
            //Prüfen ob die Powershell-Version mit den Befehlen vereinbar ist
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                // The version check comes before every other step, so with an older PowerShell no
                // directory attribute is touched.
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information, MessageClose);
                return;
            }

            // A user without displayname gets no mailbox. Focus moves to the field so the name can
            // be entered before the button is pressed again.
            if (user.Properties["displayname"].Value == null)
            {
                MessageBox.Show(Windowsapplication3.Resource.noDisplayName, Windowsapplication3.Resource.Information, MessageClose);
                displayName.Focus();
                return;
            }

            String createMB = "";
            String createMailboxError = "";

            // Convert.ToBoolean returns false for a missing (null) session value, so a session
            // without the Basis_userExchange key is denied as well.
            if (Convert.ToBoolean(this.Session["Basis_userExchange"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }

            // Any text in the homeMDB box is taken to mean the user already has a mailbox, and
            // creation stops here.
            if (this.homeMDB.Text.Length != 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintMailboxExists, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }

            // A leftover legacyExchangeDN is cleared and committed before creation. A failing
            // commit is ignored, and creation continues either way.
            if (user.Properties["legacyExchangeDN"].Value != null)
            {
                user.Properties["legacyExchangeDN"].Clear();
                try
                {
                    user.CommitChanges();
                }
                catch (Exception)
                {
                }
            }

            // The alias comes from mailNickname when one is set. Otherwise it is built as
            // givenName + "." + sn, so an empty first or last name leaves a dot at one end.
            String Alias = "";
            if (mailNickname.Text.Length > 0)
            {
                Alias = mailNickname.Text;
            }
            else
            {
                //Bindestrich und Punkt am Anfang des Alias entfernen, falls noch vorhanden.
                Alias = givenName.Text + "." + sn.Text;
            }

            // Only one leading dot and one trailing dot are removed. Example: given "" and sn
            // "Doe" give ".Doe", which becomes "Doe". Both names empty give ".", which the first
            // strip turns into "", and EndsWith on "" is false.
            if (Alias.StartsWith("."))
            {
                Alias = Alias.Substring(1, Alias.Length - 1);
            }
            if (Alias.EndsWith("."))
            {
                Alias = Alias.Substring(0, Alias.Length - 1);
            }

            //Versuchen eine Postfach aus dem Exchangekontext zu erstellen
            mailExt = false;
            // frmEditAlias receives the proposed alias and this form. Nothing after ShowDialog
            // runs in this handler, so creation does not continue here.
            frmEditAlias createMailBox = new frmEditAlias(Alias, this);//Variabel alias                            
            createMailBox.ShowDialog();
        }

        public void createMailboxDoWork(String alias)
        {
            String createMB;
            createMB = "";
            // LTE2007 stays true unless a preselected store exists whose owning server has a
            // serialNumber starting with "Version 8" or "Version 6". True leads to the
            // schema-number branch below.
            Boolean LTE2007 = true;
            // frmSelectStore hands Basis.Alias on to createMailboxDoWork2.
            Basis.Alias = alias;

            #region " Check 2003  "
            // The preselection is trimmed in place, so the empty-string test below treats a
            // whitespace-only value as no preselection.
            if (this.Session["Basis_StorePreSelect"] != null)
            {
                Session["Basis_StorePreSelect"] = this.Session["Basis_StorePreSelect"].ToString().Trim();
            }
            if (this.Session["Basis_StorePreSelect"] != null && Session["Basis_StorePreSelect"].ToString() != "")
            {
                // The store DN is resolved, then the first msExchOwningServer value of the store
                // is resolved to the server entry, and that entry's serialNumber decides the
                // branch.
                DirectoryEntry strDSE = cyleZo.Dire(Session["Basis_StorePreSelect"].ToString());
                DirectoryEntry dirHomeServer = cyleZo.Dire(strDSE.Properties["msExchOwningServer"][0].ToString());
                if (dirHomeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") | dirHomeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 6"))
                {
                    LTE2007 = false;
                }
            }
            #endregion

            // This branch is reached only with a non-empty preselected store. The store dialog
            // opens only when Basis_ShowSelectStore is true; otherwise the preselection is copied
            // into Basis_Store as it is.
            if (LTE2007 == false)
            {

                if (Session["Basis_StorePreSelect"].ToString() != "")
                {
                    if (this.Session["Basis_StorePreSelect"].ToString().Trim().Length == 0 || Convert.ToBoolean(this.Session["Basis_ShowSelectStore"]) == true)
                    {
                        // frmSelectStore in "Create" mode is where the store is picked in this
                        // path.
                        frmSelectStore createMailbox4a = new frmSelectStore("", "Create");
                        createMailbox4a.ShowDialog();
                    }
                    else
                    {
                        Session["Basis_Store"] = this.Session["Basis_StorePreSelect"];
                    }
                }
                else
                {
                    frmSelectStore createMailbox4 = new frmSelectStore("", "Create");
                    createMailbox4.ShowDialog();
                }
            }
            else
            {
                #region " 2010 SP1 "
                // Schemas at or above this number get frmCreateMB2010 with the user and the alias.
                // A Tag of "Cancel" ends the method; any other Tag falls through to the final
                // return.
                if ((WindowsApplication3.Basis.ExchangeSchemaNumber >= 14622))
                {
                    //>2010SP1
                    frmCreateMB2010 createmb2010 = new frmCreateMB2010(user, alias);
                    createmb2010.ShowDialog();
                    if (createmb2010.Tag.ToString() == "Cancel")
                    {
                        return;
                    }
                }
                else
                {
                    //Storeauswahl nach preselect
                    if (Session["Basis_StorePreSelect"] != null)
                    {
                        // Same rule as above: a whitespace-only preselection, or the
                        // ShowSelectStore flag, opens the store dialog; otherwise the preselected
                        // store becomes Basis_Store.
                        if (this.Session["Basis_StorePreSelect"].ToString().Trim().Length == 0 || Convert.ToBoolean(this.Session["Basis_ShowSelectStore"]) == true)
                        {
                            frmSelectStore createMailbox4a = new frmSelectStore("", "Create");
                            createMailbox4a.ShowDialog();
                        }
                        else
                        {
                            Session["Basis_Store"] = this.Session["Basis_StorePreSelect"];
                        }
                    }
                    else
                    {
                        // With no preselection in the session at all, the store dialog always
                        // opens.
                        frmSelectStore createMailbox4 = new frmSelectStore("", "Create");
                        createMailbox4.ShowDialog();
                    }

                }
                #endregion
            }

            return;
        }

        /// <summary>
        /// Creates the mailbox through cyleZo.CreateMB and returns its result code. On "success" it
        /// updates the form and returns "success". When the code is "failedlinked", "failed" or
        /// "failed enable", or the server check set createMB to "2007", the code is returned
        /// without further work. Any other code triggers a fallback that writes the mailbox
        /// attributes directly; that fallback returns "" on success or the exception message when a
        /// commit fails.
        /// </summary>
        public String createMailboxDoWork2(String alias, String storeDN, String MBType, String LinkedUser, System.Management.Automation.PSCredential PSCreds)
        {
            String createMB;
            createMB = "";

            #region " Check 2007  "
            // createMB becomes "2007" when the owning server of storeDN has a serialNumber
            // starting with "Version 8" or "Version 1". Otherwise it stays "", and an unrecognised
            // CreateMB result then leads to the direct-attribute fallback.
            DirectoryEntry strDSE = cyleZo.Dire(storeDN);
            DirectoryEntry dirHomeServer = cyleZo.Dire(strDSE.Properties["msExchOwningServer"][0].ToString());
            if (dirHomeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") | dirHomeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 1"))
            {
                createMB = "2007";
            }
            #endregion

            // All creation parameters, including the linked user and the PowerShell credentials,
            // are passed on to CreateMB unchanged.
            String createMailboxError = cyleZo.CreateMB(this.user, alias, storeDN, MBType, LinkedUser, PSCreds);
            // These three failure codes are returned to the caller as they are, with no message
            // and no form change here.
            if (createMailboxError == "failedlinked")
            {
                return createMailboxError;
            }

            if (createMailboxError == "failed")
            {
                return createMailboxError;
            }

            if (createMailboxError == "failed enable")
            {
                return createMailboxError;
            }

            if (createMailboxError == "success")
            {
                // The success message is chosen by createMB and the archive flag: "2007" with an
                // archive, "2007" without one, or the 2003 text for every other case.
                if (createMB == "2007")
                {
                    if (WindowsApplication3.Basis.ArchiveBool == true)
                    {
                        MessageBox.Show(Windowsapplication3.Resource.MailboxCreated2010plusArchive, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                    }
                    else
                    {
                        MessageBox.Show(Windowsapplication3.Resource.MailboxCreated2007, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                    }

                }
                else
                {
                    MessageBox.Show(Windowsapplication3.Resource.MailboxCreated2003, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                }

                // The change log records homeMDB as going from "" to Basis.Store. This uses the
                // Basis field, not the storeDN parameter.
                cyleZo.logchange(this.Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "homeMDB", "", Basis.Store, "mailbox created", "user");

                if (WindowsApplication3.Basis.ArchiveBool == true)
                {
                    // With an archive, its database is shown in the form and logged as a separate
                    // change.
                    this.msExchArchiveDatabaseLink.Text = WindowsApplication3.Basis.ArchiveStore;
                    cyleZo.logchange(this.Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "msExchArchiveDatabaseLink", "", Basis.ArchiveStore, "archive mailbox created", "user");
                }

                // The mailbox now exists, so the mailbox controls are enabled. MailboxCreate is
                // disabled so the same user cannot start a second creation.
                this.proxyDel.Enabled = true;
                this.proxyEdit.Enabled = true;
                this.proxyMain.Enabled = true;
                this.proxyNeu.Enabled = true;
                this.msExchHideFromAddressLists.Enabled = true;
                this.msExchPoliciesExcluded.Enabled = true;
                this.mailNickname.Enabled = true;
                MailboxCreate.Enabled = false;
                MailboxDelete.Enabled = true;
                MailboxMove.Enabled = true;
                MailboxProps.Enabled = true;
                MailboxRights.Enabled = true;
                mailboxProtokolle.Enabled = true;
                MailBoxaddresslists.Enabled = true;
                mailboxStatistik.Enabled = true;
                mailboxType.Enabled = true;
                calenderar2010.Enabled = true;
                abwesenheitsassistent.Enabled = true;
                editDelegate.Enabled = true;
                exchMBExport.Enabled = true;
                exchMBImport.Enabled = true;



                eMailActivate.Enabled = false;

                // The loop polls for up to 15 refreshes with 100 ms sleeps, about 1.5 s, while
                // proxyAddresses is still empty. If the addresses have not appeared by then, the
                // code continues without them.
                int i = 0;
                while (user.Properties["proxyAddresses"].Count == 0)
                {
                    //Wait for Proxyaddresses to become upated
                    //Wenn primary proxyaddresse vorhanden ist.
                    user.RefreshCache(new string[] { "proxyAddresses" });
                    System.Threading.Thread.Sleep(100);
                    i++;
                    if (i == 15)
                    {//Wenn Schleife 15 durchlaufen wird breche ab.
                        break;
                    }
                }

                // Each attribute is refreshed on its own and copied into its box only when it is
                // not null, so a missing value leaves the box as it was.
                user.RefreshCache(new string[] { "mailNickname" });
                if (user.Properties["mailNickname"].Value != null)
                {
                    this.mailNickname.Text = user.Properties["mailNickname"].Value.ToString();
                }
                user.RefreshCache(new string[] { "homeMDB" });
                if (user.Properties["homeMDB"].Value != null)
                {
                    this.homeMDB.Text = user.Properties["homeMDB"].Value.ToString();
                }
                user.RefreshCache(new string[] { "mail" });
                if (user.Properties["mail"].Value != null)
                {
                    this.mail.Text = user.Properties["mail"].Value.ToString();
                }
                // A full refresh reloads all attributes before msexchRecipientTypeDetails is read.
                user.RefreshCache();
                if (user.Properties["msexchRecipientTypeDetails"].Value != null)
                {
                    // The attribute arrives as a COM large integer, and only its LowPart is
                    // compared. In this block 16 maps to Room, 4 to Shared, 32 to Equipment, 1 to
                    // Regular and 2 to Linked. Any other value leaves Icon, Text and RTD
                    // unchanged.
                    long recType = ((ActiveDs.IADsLargeInteger)user.Properties["msexchRecipientTypeDetails"].Value).LowPart;
                    if (recType == 16)
                    {
                        this.Icon = Basis.Room;
                        this.Text = Windowsapplication3.Resource.Room + "   -   " + userName;
                        RTD = "Room";
                    }
                    if (recType == 4)
                    {
                        this.Icon = Basis.Shared;
                        this.Text = Windowsapplication3.Resource.Shared + "   -   " + userName;
                        RTD = "Shared";
                    }
                    if (recType == 32)
                    {
                        this.Icon = Basis.Equio2;
                        this.Text = Windowsapplication3.Resource.Equipment + "   -   " + userName;
                        RTD = "Equipment";
                    }
                    if (recType == 1)
                    {
                        this.Icon = Basis.MBUser;
                        this.Text = Windowsapplication3.Resource.MBUser + "   -   " + userName;
                        RTD = "Regular";
                    }

                    if (recType == 2)
                    {
                        this.Icon = Basis.LinkedMB;
                        this.Text = Windowsapplication3.Resource.Linked + "   -   " + userName;
                        RTD = "Linked";
                    }
                }
                else
                {
                    // When there is no recipient type, the regular mailbox title and icon are
                    // used, and RTD is not changed.
                    this.Text = Windowsapplication3.Resource.MBUser + "   -   " + userName;
                    this.Icon = Basis.MBUser;
                }

                // The grid is emptied before FillProxy fills it again, so the rows it held before
                // creation do not stay.
                dataGridView1.RowCount = 0;
                #region " Proxyadressen auflisten  "
                cyleZo.FillProxy(user, this);
                #endregion
                #region " MBDelegates auflisten  "
                cyleZo.FillDSnew(user);
                #endregion
                //Check if Exchange 2010 Redwood
                if (this.homeMDB.Text.Length > 0)
                {
                    // The home server of the new mailbox sets ExVersion to "2010" when its
                    // serialNumber starts with "Version 1". A lookup error is only shown, and the
                    // method still returns "success".
                    try
                    {
                        DirectoryEntry strDSE2 = cyleZo.Dire(this.homeMDB.Text);
                        DirectoryEntry dirHomeServer2 = cyleZo.Dire(strDSE2.Properties["msExchOwningServer"][0].ToString());
                        if (dirHomeServer2.Properties["serialNumber"].Value.ToString().StartsWith("Version 1"))
                        {
                            this.ExVersion = "2010";
                        }
                    }
                    catch (Exception ex)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                    }
                }


                // Callers receive "success" here, which is the code CreateMB returned.
                return createMailboxError;
            }
            else
            {

                // This branch handles any result other than the four known codes.
                if (createMB == "2010")
                {
                    return createMailboxError;
                }
                if (createMB == "2007")
                {
                    return createMailboxError;
                }
                else
                {
                    // The fallback writes mailNickname and homeMDB from Basis.Alias and
                    // Basis.Store, not from the alias and storeDN parameters.
                    user.Properties["mailNickname"].Value = Basis.Alias;
                    user.Properties["homeMDB"].Value = Basis.Store;

                    // homeMTA is taken from the owning server's msexchResponsibleMTAServer, and
                    // only when Basis.msExchOwningServer is non-empty and that attribute exists.
                    if (Basis.msExchOwningServer.Length > 0)
                    {
                        DirectoryEntry dirOwningServer = cyleZo.Dire(Basis.msExchOwningServer);

                        if (dirOwningServer.Properties["msexchResponsibleMTAServer"].Value != null)
                        {
                            string name = dirOwningServer.Properties["msexchResponsibleMTAServer"].Value.ToString();//Responsibledm..
                            user.Properties["homeMTA"].Value = name;
                        }
                    }
                    // An empty display name is built as "sn, givenName" when either name is
                    // present. Trim removes only spaces, so sn "Doe" with no given name gives
                    // "Doe,", and given "Jane" with no sn gives ", Jane".
                    if (((displayName.Text.Length == 0) & ((sn.Text.Length > 0) | (givenName.Text.Length > 0))))
                    {
                        String newDisplayName;
                        newDisplayName = sn.Text + ", " + givenName.Text;
                        newDisplayName = newDisplayName.Trim();
                        if (newDisplayName.Length > 0)
                        {
                            user.Properties["displayName"].Value = newDisplayName;
                            this.displayName.Text = newDisplayName;
                        }
                    }
                    // A failing commit shows the error and returns its message as the result, so
                    // nothing below runs.
                    try
                    {
                        user.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                        return ex.Message;
                    }
                    // RUS and ALists work on the same entry and their changes are committed next.
                    // A failure again ends the method with the exception message.
                    cyleZo.RUS(user);
                    cyleZo.ALists(user);
                    try
                    {
                        user.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                        return ex.Message;
                    }
                    // A failure at this commit adds the HintRestoreADFail hint to the error
                    // message.
                    try
                    {
                        user.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                        MessageBox.Show(Windowsapplication3.Resource.HintRestoreADFail, MessageClose);
                        return ex.Message;
                    }

                    if (createMB == "2007")
                    {
                        MessageBox.Show(Windowsapplication3.Resource.MailBoxCreatefallBack2007, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                    }
                    else
                    {
                        MessageBox.Show(Windowsapplication3.Resource.MailBoxCreatefallBack2003, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                    }

                    // The log entry is the same as in the success path, from "" to Basis.Store.
                    cyleZo.logchange(this.Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "homeMDB", "", Basis.Store, "mailbox created", "user");

                    // The boxes are filled from the Basis values that were written above, not read
                    // back from the directory.
                    this.homeMDB.Text = Basis.Store;
                    this.mailNickname.Text = Basis.Alias;
                    this.proxyDel.Enabled = true;
                    this.proxyEdit.Enabled = true;
                    this.proxyMain.Enabled = true;
                    this.proxyNeu.Enabled = true;
                    this.msExchHideFromAddressLists.Enabled = true;
                    this.msExchPoliciesExcluded.Enabled = true;
                    this.mailNickname.Enabled = true;
                    MailboxCreate.Enabled = false;
                    MailboxDelete.Enabled = true;
                    MailboxMove.Enabled = true;
                    MailboxProps.Enabled = true;
                    MailboxRights.Enabled = true;
                    mailboxProtokolle.Enabled = true;
                    MailBoxaddresslists.Enabled = true;
                    mailboxStatistik.Enabled = true;
                    mailboxType.Enabled = true;
                    calenderar2010.Enabled = true;
                    abwesenheitsassistent.Enabled = true;
                    // mailNickname and homemdb are reloaded before the wait for proxy addresses
                    // begins.
                    user.RefreshCache(new string[] { "mailNickname", "homemdb" });
                    // This wait allows up to 20 refreshes, about 2 s, and then continues even if
                    // proxyAddresses is still empty.
                    int i = 0;
                    while (user.Properties["proxyAddresses"].Count == 0)
                    {
                        //Wait for Proxyaddresses to become upated
                        //Wenn primary proxyaddresse vorhanden ist.
                        user.RefreshCache(new string[] { "proxyAddresses" });
                        System.Threading.Thread.Sleep(100);
                        i++;
                        if (i == 20)
                        {//Wenn Schleife 20 durchlaufen wird breche ab.
                            break;
                        }
                    }
                    // mail is read from the cache as it stands after the polling loop, without a
                    // refresh of its own.
                    if (user.Properties["mail"].Value != null)
                    {
                        this.mail.Text = user.Properties["mail"].Value.ToString();
                    }
                    user.RefreshCache();
                    // This mapping covers only 16, 4, 32 and 1. It does not set RTD, and a value
                    // of 2 leaves the title and icon unchanged.
                    if (user.Properties["msexchRecipientTypeDetails"].Value != null)
                    {
                        long recType = ((ActiveDs.IADsLargeInteger)user.Properties["msexchRecipientTypeDetails"].Value).LowPart;
                        if (recType == 16)
                        {
                            this.Icon = Basis.Room;
                            this.Text = Windowsapplication3.Resource.Room + "   -   " + userName;
                        }
                        if (recType == 4)
                        {
                            this.Icon = Basis.Shared;
                            this.Text = Windowsapplication3.Resource.Shared + "   -   " + userName;
                        }
                        if (recType == 32)
                        {
                            this.Icon = Basis.Equio2;
                            this.Text = Windowsapplication3.Resource.Equipment + "   -   " + userName;
                        }
                        if (recType == 1)
                        {
                            this.Icon = Basis.MBUser;
                            this.Text = Windowsapplication3.Resource.MBUser + "   -   " + userName;
                        }
                    }
                    else
                    {
                        this.Text = Windowsapplication3.Resource.MBUser + "   -   " + userName;
                        this.Icon = Basis.MBUser;
                    }
                    // Only the delegate list is filled again here; the proxy grid is not refilled
                    // in this path.
                    cyleZo.FillDSnew(user);
                    // A fallback creation that succeeds returns an empty string, not "success".
                    return "";
                }
            }
        }


        //Try to move an existing mailbox via Powershell
        private void moveMailbox1_Click(System.Object sender, System.EventArgs e)
        {
            //Prüfen ob die Powershell-Version mit den Befehlen vereinbar ist
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                // The same PowerShell and permission gates as for creation run before any move
                // step.
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information, MessageClose);
                return;
            }

            String createMB = "";
            if (Convert.ToBoolean(this.Session["Basis_userExchange"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }

            String homeMDB = "";
            // homeMDB is read fresh from the directory instead of from the text box, and that
            // value decides whether a mailbox exists.
            user.RefreshCache(new string[] { "homeMDB" });
            if (user.Properties["homeMDB"].Value != null)
            {
                homeMDB = user.Properties["homeMDB"].Value.ToString();
            }

            if (homeMDB == "")
            {
                MessageBox.Show(Windowsapplication3.Resource.NoMailbox, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }

            #region " Check 2010 Langzeitarchiv
            // When an archive database link is shown, the whole move is handed to frmMove2010SP1
            // and this handler ends.
            if (((this.msExchArchiveDatabaseLink.Text.Length) > 0))
            {
                frmMove2010SP1 mBSP1 = new frmMove2010SP1(user);
                mBSP1.ShowDialog();
                return;
            }
            #endregion

            frmSelectStore createMailbox3 = new frmSelectStore("", "Move");
            createMailbox3.ShowDialog();
            // After the store dialog closes, a target equal to the current homeMDB is rejected
            // with a message.
            if ((WindowsApplication3.Basis.Store == homeMDB))
            {
                MessageBox.Show(Windowsapplication3.Resource.SourceEqual, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }
        }

        /// <summary>
        /// Reports the result of a move. Codes starting with "success" log the move and refresh
        /// homeMDB, codes starting with "canceled" show a cancel message, and anything else shows a
        /// failure message. Every message box uses MessageEvent as its callback.
        /// </summary>
        public void moveMBAfterWork(String moveMBError, Gizmox.WebGUI.Forms.Form paForm)
        {
            // The form is kept in the session so that MessageEvent can close it after the user
            // confirms the message.
            Session["paForm"] = paForm;
            if (moveMBError.StartsWith("success") == true)
            {

                // The log is written before the box is refreshed, so the old value is taken from
                // this.homeMDB.Text and the new value from Basis.Store.
                cyleZo.logchange(this.Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "homeMDB", this.homeMDB.Text, Basis.Store, "mailbox moved", "user");
                user.RefreshCache(new string[] { "homeMDB" });
                if (user.Properties["homeMDB"].Value != null)
                {
                    this.homeMDB.Text = user.Properties["homeMDB"].Value.ToString();
                }
                // Only the exact code "success 2010" selects the 2010 text. Any other success code
                // gets the general success message.
                if (moveMBError == "success 2010")
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintMoveMBSuccess2010, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageEvent);
                }
                else
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintMoveMBSuccess, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageEvent);
                }
            }
            else if (moveMBError.StartsWith("canceled") == true)
            {
                MessageBox.Show(Windowsapplication3.Resource.MoveMBCanceled, Windowsapplication3.Resource.ErrorCaption, MessageEvent);
            }
            else
            {
                MessageBox.Show(Windowsapplication3.Resource.HintErrorMoveMB, Windowsapplication3.Resource.ErrorCaption, MessageEvent);
            }
        }

        #region WebGUI-Message
        /// <summary>
        /// Callback for the move result messages. An OK answer closes the form stored in
        /// Session["paForm"]; any other answer leaves that form open.
        /// </summary>
        private void MessageEvent(object sender, System.EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == DialogResult.OK)
            {
                Gizmox.WebGUI.Forms.Form paerentForm = (Gizmox.WebGUI.Forms.Form)Session["paForm"];
                paerentForm.Close();
            }
        }
        #endregion
        //Change password

        private void Passwort_Click(object sender, System.EventArgs e)
        {
            // Password changes have their own session permission, Basis_userPWD. A missing key
            // counts as false, as above.
            if (Convert.ToBoolean(this.Session["Basis_userPWD"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }
            // The password form is given the user's distinguished name from the DN box.
            Gizmox.WebGUI.Forms.Form NewPassword = new frmNewPwd(DN.Text);//Varable DN
            NewPassword.ShowDialog();
        }

        #region " Form Befehle "

        /// <summary>
        /// Reloads the form from the directory. When übernehmen is enabled there are unsaved edits,
        /// and the user must confirm before they are discarded.
        /// </summary>
        private void Refresh_Click(object sender, System.EventArgs e)
        {
            if (übernehmen.Enabled == true)
            {
                DialogResult result;
                result = MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageClose);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // The DirectoryEntry is bound again from the DN box before FormLoad, so cached
            // attribute values are not reused.
            user = cyleZo.Dire(DN.Text);

            FormLoad();
        }

        /// <summary>
        /// Escape (key value 27) closes the form after the same unsaved-changes prompt that
        /// Refresh_Click uses. F5 runs Refresh_Click.
        /// </summary>
        private void frmEditUser_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                if (übernehmen.Enabled == true)
                {

                    DialogResult result;
                    result = MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageClose);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                this.Close();
                if (e.KeyData == Gizmox.WebGUI.Forms.Keys.F5)
                {
                    object varsender = null;
                    EventArgs vare = null;
                    Refresh_Click(varsender, vare);
                }
            }
            // F5 calls Refresh_Click with null sender and arguments; that method uses neither of
            // them.
            if (e.KeyData == Gizmox.WebGUI.Forms.Keys.F5)
            {
                object varsender = null;
                EventArgs vare = null;
                Refresh_Click(varsender, vare);
            }
        }

        //Delete the existing mailbox
        private void Delete_Click(System.Object sender, System.EventArgs e)
        {
            //Prüfen ob die Powershell-Version mit den Befehlen vereinbar ist
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                // The PowerShell gate runs first, before the permission check and the mailbox
                // check.
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information);
                return;
            }

            if (Convert.ToBoolean(this.Session["Basis_userExchange"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }
            // Unlike the move handler, this check reads homeMDB from the cached properties,
            // without a refresh.
            if (user.Properties["homeMDB"].Value == null)
            {
                MessageBox.Show(Windowsapplication3.Resource.NoMailbox, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }
            DialogResult result;
            // The confirmation's answer goes to the DelUserMB callback, and nothing after the
            // prompt runs in this handler.
            result = MessageBox.Show(Windowsapplication3.Resource.DeleteMBQuest, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, DelUserMB);
        }
        #endregion

    }
}
