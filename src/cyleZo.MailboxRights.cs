using System;
using System.ComponentModel;
using System.Text;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Collections.ObjectModel;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Diagnostics.Eventing.Reader;
using System.Threading;
using Microsoft.Exchange.WebServices.Data;
using System.Net.Mail;
using System.Security.Principal;

using System.Security.AccessControl;
using ActiveDs;
using Windowsapplication3;

namespace WindowsApplication3
{
    internal static partial class cyleZo
    {


        #region Methoden Exchange

        public static string CreateMB(DirectoryEntry user, string MBalias, string storeDN,string MBType, string LinkedUser, PSCredential PSCreds) //Exchange Postfach anlegen
        {        
            string errorStr;            
            string PE = "";
            string ErrorcheckP = "";
            string DiErrMsg="";
            string ems = "";
            string servName = "";
            string gazDN = "";            
            
            
            
            // Clears the leftover mail attributes and commits them before any mailbox is created,
            // so that no earlier mailbox data is still on the account when provisioning starts. If
            // the commit fails, the method returns "failed" and nothing else is changed.
            user.Properties["msExchUserAccountControl"].Clear();
            user.Properties["proxyaddresses"].Clear();
            user.Properties["legacyExchangeDN"].Clear();
            user.Properties["msExchhomeServerName"].Clear();
            user.Properties["msExchMailboxGuid"].Clear();
            user.Properties["msExchMasterAccountSid"].Clear();
            try
            {
                user.CommitChanges();
            }
            catch (Exception ex)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Resource.ErrorCaption);
                return "failed";                
            }


            
            // storeDN must name a database object whose msExchOwningServer and Name are set.
            // Reading index 0 of an empty value throws, and this call is not inside a try block.
            DirectoryEntry SGDN = Dire(storeDN);
            DirectoryEntry SGS = Dire(SGDN.Properties["msExchOwningServer"][0].ToString());
            servName = SGS.Properties["Name"][0].ToString();
            ems = SGDN.Properties["Name"][0].ToString();
            gazDN = SGDN.Properties["distinguishedName"][0].ToString();
            
            

            // The branch is picked by the prefix of the owning server's serialNumber. Any value
            // starting with "Version 1" takes the remote PowerShell path. "Version 8" takes the
            // local snap-in path, and "Version 6" takes the CDOEXM path. The serialNumber value
            // must be present, or ToString throws before any branch runs.
            if (SGS.Properties["serialNumber"].Value.ToString().StartsWith("Version 1") & !Check2010MMT() & CheckPowerShellVersion() >= 2)
            {
                PE = "2010";                
                
                
                string UPN = user.Properties["distinguishedName"].Value.ToString();
                string userN = "", surN = "";

                if (user.Properties["givenName"].Value != null)
                {
                    userN = user.Properties["givenName"].Value.ToString();
                }
                
                if (user.Properties["sn"].Value != null)
                {
                    surN = user.Properties["sn"].Value.ToString();
                }
                Runspace runspace = GetCRunspace();
                bool executionCheck = ExRunCheck(ref runspace);
                if(executionCheck == false)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                    return "failed";    
                }
                
                
                if(MBType == "Equipment" | MBType == "Room" | MBType == "Shared" | MBType =="Linked")
                {
                    // Bit 0x2 of userAccountControl is the account-disabled flag. Resource, shared
                    // and linked mailboxes get their account disabled before Enable-Mailbox runs.
                    // ORing the bit leaves the other flags unchanged, for example 512 | 2 = 514.
                    int Attribs = (int)user.Properties["useraccountcontrol"].Value;
                    user.Properties["useraccountcontrol"].Value = Attribs;
                    Attribs = Attribs | 2;
                    user.Properties["useraccountcontrol"].Value = Attribs;
                    try
                    {
                    user.CommitChanges();
                    }
                    catch (Exception exc)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(exc.Message, Resource.ErrorCaption);
                        return "failed disable";
                    }
                }
                
                
                // Every other type of mailbox needs an enabled account. The bit is subtracted only
                // when it is set, so an account that is already enabled keeps its value. For
                // example, 514 - 2 = 512, while 512 stays 512.
                if(MBType != "Equipment" & MBType != "Room" & MBType != "Shared" & MBType != "Linked")
                {
                    int UAC = (int)user.Properties["useraccountcontrol"].Value;
                    user.Properties["useraccountcontrol"].Value = UAC;
                    if ((UAC & 0x2) != 0)
                    {
                        UAC = UAC - 2;
                        user.Properties["useraccountcontrol"].Value = UAC;
                    }
                    try
                    {
                        user.CommitChanges();
                    }
                    
                    catch (Exception exc)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(exc.Message, Resource.ErrorCaption);
                        return "failed enable";
                    }
                }
                PowerShell ps = PowerShell.Create();
                PSCommand pscmd = new PSCommand();
                pscmd.AddCommand("Enable-Mailbox");
                
                pscmd.AddParameter("Identity", UPN);
                pscmd.AddParameter("DomainController", Basis.DC);
                pscmd.AddParameter("Alias",MBalias);
                pscmd.AddParameter("Database",gazDN);
                if(MBType == "Equipment"){pscmd.AddParameter("Equipment");}
                if(MBType == "Room"){pscmd.AddParameter("Room");}
                if(MBType == "Shared"){pscmd.AddParameter("Shared");}
                if(Basis.RetentionPolicy.Length > 0)
                {
                    pscmd.AddParameter("RetentionPolicy", Basis.RetentionPolicy);
                }
                if(Basis.RoleAssignmentPolicy.Length > 0)
                {
                    pscmd.AddParameter("RoleAssignmentPolicy", Basis.RoleAssignmentPolicy);
                }
                if(Basis.ActiveSyncMailboxPolicy.Length > 0)
                {
                    pscmd.AddParameter("ActiveSyncMailboxPolicy", Basis.ActiveSyncMailboxPolicy);
                }
                if (MBType == "Linked")
                {
                    pscmd.AddParameter("LinkedMasterAccount", LinkedUser);
                    pscmd.AddParameter("LinkedCredential", PSCreds);
                    pscmd.AddParameter("LinkedDomainController", Basis.LinkedDC);
                }

                pscmd.AddParameter("Confirm", false);


                ps.Commands = pscmd;                
                bool Passed = false;
                string PSErr = "";

                try
                {
                    ps.Runspace = runspace;
                    // The results are enumerated only to run the command. Errors that do not stop
                    // the cmdlet arrive in Streams.Error and not as exceptions, so both places
                    // count as a failure.
                    foreach (PSObject Result in ps.Invoke())
                    {
                    }
                    foreach (ErrorRecord Exception in ps.Streams.Error)
                    {
                        Passed = true;
                        Gizmox.WebGUI.Forms.MessageBox.Show(Exception.Exception.Message, Resource.ErrorCaption);
                        PSErr = Exception.Exception.Message;
                    }
                }

                catch (Exception ex)
                {
                    Passed = true;
                    ErrorcheckP = ex.ToString();
                    PSErr = ex.Message;
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Resource.ErrorCaption);
                }
                // The new proxyAddresses appear on the account only after a delay. The loop polls
                // every 100 ms and stops after 50 tries, which is about 5 seconds. After that the
                // code carries on even if the value is still empty.
                int i = 0;
                while (user.Properties["proxyAddresses"].Count == 0)
                {
                    user.RefreshCache(new string[] { "proxyAddresses" });
                    Thread.Sleep(100);
                    i++;
                    if (i == 50){break;}
                }
                

                // The archive is enabled in a second Enable-Mailbox call that reuses the same
                // PowerShell object and command. Clear removes the first command with its
                // parameters before the new one is built.
                if (Basis.ArchiveBool)
                {

                    pscmd.Clear();
                    pscmd.AddCommand("Enable-Mailbox");
                    pscmd.AddParameter("Identity", UPN);
                    pscmd.AddParameter("DomainController", Basis.DC);
                    pscmd.AddParameter("Archive", true);

                    if(Basis.ArchiveStore.Length > 0)
                    {
                        pscmd.AddParameter("ArchiveDatabase", Basis.ArchiveStore);
                    }

                    ps.Commands = pscmd;

                    try
                    {
                        foreach (PSObject Result in ps.Invoke())
                        {
                        }

                        foreach (ErrorRecord Exception in ps.Streams.Error)
                        {
                            Passed = true;
                            PSErr = Exception.Exception.Message;
                        }
                    }
                    catch (Exception ex)
                    {
                        Passed = true;
                        ErrorcheckP = ex.ToString();
                        PSErr = ex.Message;
                    }
                }                
                ps.Dispose();
                
                if (Passed == false)
                {
                    return "success";
                }

                // The error text is added directly after "failed" with no separator. A caller must
                // test the start of the string and not compare it to "failed".
                return "failed" + PSErr;                        
            }

            else if (SGS.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
            {
                PE = "2007";
                
                string UPN = user.Properties["distinguishedName"].Value.ToString();
                string firstN = "", lastN = "";

                if (user.Properties["givenName"].Value != null)
                {
                    firstN = user.Properties["givenName"].Value.ToString();
                }
                
                if (user.Properties["sn"].Value != null)
                {
                    lastN = user.Properties["sn"].Value.ToString();
                }

                bool Passed = false;

                try
                {
                    
                    RunspaceConfiguration rspConf = RunspaceConfiguration.Create();
                    PSSnapInException ex = null;
                    PSSnapInInfo si = null;

                    if (SGS.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
                    {
                        // The Exchange admin snap-in is loaded into a local runspace. The cmdlets
                        // then run in this process and not through remote PowerShell.
                        si = rspConf.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out ex);
                    }

                    Runspace runspace = RunspaceFactory.CreateRunspace(rspConf);
                    runspace.Open();
                    Pipeline pipeline = runspace.CreatePipeline();
                    
                // This applies the same disable and enable rules as the remote branch. Here a
                // failed commit returns without a message box.
                if(MBType == "Equipment" | MBType == "Room" | MBType == "Shared" | MBType =="Linked")
                {
                    int Attribs = (int)user.Properties["useraccountcontrol"].Value;
                    user.Properties["useraccountcontrol"].Value = Attribs;
                    Attribs = Attribs | 2;
                    user.Properties["useraccountcontrol"].Value = Attribs;
                    try
                    {
                    user.CommitChanges();
                    }
                    catch (Exception exc)
                    {
                        return "failed disable";
                    }
                }
                
                
                if(MBType != "Equipment" & MBType != "Room" & MBType != "Shared" & MBType != "Linked")
                {
                    int UAC = (int)user.Properties["useraccountcontrol"].Value;
                    user.Properties["useraccountcontrol"].Value = UAC;
                    if ((UAC & 0x2) != 0)
                    {
                        UAC = UAC - 2;
                        user.Properties["useraccountcontrol"].Value = UAC;
                    }
                    try
                    {
                        user.CommitChanges();
                    }
                    
                    catch (Exception exc)
                    {
                        return "failed enable";
                    }
                }
                    Command pscmd = new Command("Enable-Mailbox");
                    if(MBType == "Equipment"){pscmd.Parameters.Add("Equipment");}
                    if(MBType == "Room"){pscmd.Parameters.Add("Room");}
                    if(MBType == "Shared"){pscmd.Parameters.Add("Shared");}
                    
                    if (MBType == "Linked")
                    {
                        pscmd.Parameters.Add("LinkedMasterAccount", LinkedUser);
                        pscmd.Parameters.Add("LinkedCredential", PSCreds);
                        pscmd.Parameters.Add("LinkedDomainController", Basis.LinkedDC);
                    }
                    pscmd.Parameters.Add("Identity", UPN);
                    pscmd.Parameters.Add("Alias", Basis.Alias);
                    
                    if (SGS.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
                    {
                        // In this branch the database is given as "Server\Store" built from the
                        // two Name values. For example, server "MBX1" and store "SG1" give
                        // "MBX1\SG1".
                        pscmd.Parameters.Add("Database", servName + "\\" + ems);
                    }
                    else
                    {
                        pscmd.Parameters.Add("Database", gazDN);
                    }
                    pscmd.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(pscmd);
                    Collection<PSObject> output = pipeline.Invoke();
                    
                    foreach (PSObject item in output)
                    {
                        string result = item.Properties["Name"].Value.ToString();
                    }
                    if (output.Count > 0)
                    {
                    }
                    else
                    {
                        ErrorcheckP = output.ToString();
                    }
       
                    // Each record read from the error pipeline marks the call as failed and is
                    // shown to the user. The loop ends when the error stream is drained.
                    while (!pipeline.Error.EndOfPipeline)
                    {
                        Passed = true;
                        PSObject Exception = pipeline.Error.Read() as PSObject;
                        ErrorRecord Record = Exception.BaseObject as ErrorRecord;
                        DiErrMsg = Record.Exception.Message.ToString();
                        Gizmox.WebGUI.Forms.MessageBox.Show(DiErrMsg, Resource.ErrorCaption);
                    }
                    runspace.Close();
                    runspace = null;                
                }
                catch (Exception ex)
                {
                    Passed = true;
                    ErrorcheckP = ex.ToString();
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Resource.Information);
                }                
                if (Passed == true)
                {
                    // A linked failure is detected from Basis.Type and not from MBType. It gets
                    // its own return value, so the caller can tell it apart.
                    if (Basis.Type == "Linked")
                    {
                        return "failedlinked";
                    }
                    return "failed";
                }
                return "success";
            }

            else if (SGS.Properties["serialNumber"].Value.ToString().StartsWith("Version 6") & CheckCDOEXM().Length > 0)
            {
                PE = "2003";
                string StoreTemp = Basis.Store;
                // On this path CDOEXM works on the native ADSI object of the user. The target
                // store comes from Basis.Store, and the commit saves the attributes that
                // CreateMailbox has set.
                CDOEXM.IMailboxStore mbx = (CDOEXM.IMailboxStore)user.NativeObject;
                try
                {
                    mbx.CreateMailbox(StoreTemp);
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    ErrorcheckP = ex.ToString();
                    return "failed";
                }
                return "success";
            }

            // This is reached when the serialNumber matches no path, or when the "Version 6" path
            // is chosen but CheckCDOEXM returns an empty value.
            return "failed";
            
        }


        public static string DeleteMB(DirectoryEntry user)
        {
            string DeErrMsg = "";
            // The account must have homeMDB set. Without it, ToString on a null value throws
            // before any mailbox work starts.
            string MDBDN = user.Properties["homeMDB"].Value.ToString();
            DirectoryEntry MDType = Dire(MDBDN);
            DirectoryEntry MDS = Dire(MDType.Properties["msExchOwningServer"][0].ToString());
            string servName1 = MDS.Properties["Name"][0].ToString();
            string ErrorcheckD = "";            
            string DE = "";
            
            if (MDS.Properties["serialNumber"].Value.ToString().StartsWith("Version 6"))
            {
                DE = "2003";
                CDOEXM.IMailboxStore DeleteMailboxStore = (CDOEXM.IMailboxStore)user.NativeObject;
                try
                {
                    DeleteMailboxStore.DeleteMailbox();
                    user.CommitChanges();
                }
                
                catch (Exception ex)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Resource.ErrorDeleteMailbox + "\n" + ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ErrorcheckD = "failed";                    
                }
                
                if (ErrorcheckD != "failed")
                {
                    return "success";
                }
                
            }
            
            else if (((MDS.Properties["serialNumber"].Value.ToString().StartsWith("Version 1") & CheckPowerShellVersion() >= 2) | 
                    (MDS.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") & CheckPowerShellVersion() >= 2 & !Check2007MMT()  & getExchangeVersion().EndsWith("2010"))))
            {

                DE = "2010";
                bool Passed = false;
                string userN = "", surN = "";

                if (user.Properties["givenName"].Value != null)
                {
                    userN = user.Properties["givenName"].Value.ToString();
                }


                if (user.Properties["sn"].Value != null)
                {
                    surN = user.Properties["sn"].Value.ToString();
                }

                WSManConnectionInfo wsConnect = GetPSWaninfo(); // Erstelle eine PSWAN Remote-Verbindung zum Exchange Server
                // The remote connection authenticates with Kerberos, so the session runs as the
                // current Windows identity and not with stored credentials.
                wsConnect.AuthenticationMechanism = System.Management.Automation.Runspaces.AuthenticationMechanism.Kerberos; // Authentifizierungsmechanismus des PSE
                Runspace myRunspace = RunspaceFactory.CreateRunspace(wsConnect);
                PowerShell psCmd = PowerShell.Create();
                PSCommand myCommand = new PSCommand();
                myCommand.AddCommand("Disable-Mailbox");
                myCommand.AddParameter("Identity", user.Properties["distinguishedName"].Value.ToString());
                myCommand.AddParameter("Confirm", false);
                myCommand.AddParameter("DomainController", Basis.DC);

                psCmd.Commands = myCommand;


                try
                {
                    myRunspace.Open();
                    psCmd.Runspace = myRunspace;
                    foreach (var result in psCmd.Invoke()){}
                }

                catch (Exception ex)
                {
                    DeErrMsg = ex.ToString();
                    Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Resource.Information);
                    Passed = true;
                }

                finally
                {
                    myRunspace.Dispose();
                    myRunspace = null;
                    psCmd.Dispose();
                    psCmd = null;
                }                
                

                if (Passed == false)
                {
                    // FillDSnew runs only after Disable-Mailbox has completed without an
                    // exception.
                    FillDSnew(user);
                    return "success";
                 }
            }
            
            else if (MDS.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") | MDS.Properties["serialNumber"].Value.ToString().StartsWith("Version 1"))
            {
                DE = "2007";
                try
                {
                    // canonicalName is a constructed attribute. It must be requested explicitly
                    // with RefreshCache before it can be read.
                    user.RefreshCache(new string[] { "canonicalName" });
                    string CN = user.Properties["canonicalName"].Value.ToString();
                    RunspaceConfiguration rspConf = RunspaceConfiguration.Create();
                    PSSnapInException ex = null;
                    PSSnapInInfo si = null;

                    if (MDS.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
                    {
                        si = rspConf.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out ex);
                    }
                    else
                    {
                        si = rspConf.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out ex);
                    }

                    Runspace runspace = RunspaceFactory.CreateRunspace(rspConf);
                    runspace.Open();
                    Pipeline pipeline = runspace.CreatePipeline();
                    Command cmd2007 = new Command("Disable-Mailbox");
                    cmd2007.Parameters.Add("Identity", user.Properties["distinguishedName"].Value.ToString());
                    cmd2007.Parameters.Add("Confirm", false);
                    pipeline.Commands.Add(cmd2007);
                    Collection<PSObject> output2007 = pipeline.Invoke();
                    if (output2007.Count > 0)
                    {
                    }
                    else
                    {
                        ErrorcheckD = output2007.ToString();
                    }
                    
                    runspace.Close();
                    runspace = null;
                }
                
                
                catch (Exception ex)
                {
                    // When the cmdlet throws, the mail attributes are cleared directly so that the
                    // account no longer looks mail-enabled. ErrorcheckD is then set to "failed",
                    // which replaces the exception text stored just before.
                    user.Properties["msExchUserAccountControl"].Clear();
                    user.Properties["homemdb"].Clear();
                    user.Properties["homemta"].Clear();
                    user.Properties["proxyaddresses"].Clear();
                    user.Properties["legacyExchangeDN"].Clear();
                    user.Properties["msExchhomeServerName"].Clear();
                    user.Properties["msExchMailboxGuid"].Clear();
                    user.Properties["msExchMasterAccountSid"].Clear();
                    user.CommitChanges();
                    ErrorcheckD = ex.ToString();
                    ErrorcheckD = "failed";
                }
                
                if (ErrorcheckD != "failed")
                {
                    user.Properties["msExchUserAccountControl"].Clear();
                    user.Properties["homemdb"].Clear();
                    user.Properties["homemta"].Clear();
                    user.Properties["proxyaddresses"].Clear();
                    user.Properties["legacyExchangeDN"].Clear();
                    user.Properties["msExchhomeServerName"].Clear();
                    user.Properties["msExchMailboxGuid"].Clear();
                    user.Properties["msExchMasterAccountSid"].Clear();
                    user.CommitChanges();
                    return "success";
                }
            }
            
            // Every path that has not returned "success" ends here. The mailbox attributes are
            // cleared on the account itself, and the method returns "success" whenever this commit
            // works, even if a cmdlet failed earlier.
            user.Properties["textEncodedORAddress"].Clear();
            user.Properties["msExchMailboxGuid"].Clear();
            user.Properties["msExchMailboxGuid"].Clear();
            user.Properties["msExchPoliciesIncluded"].Clear();
            user.Properties["legacyExchangeDN"].Clear();
            user.Properties["mail"].Clear();
            user.Properties["mailnickname"].Clear();
            user.Properties["proxyaddresses"].Clear();
            user.Properties["homeMDB"].Clear();
            user.Properties["homeMTA"].Clear();
            user.Properties["msExchHomeServerName"].Clear();
            user.Properties["msExchRecipientDisplayType"].Clear();
            user.Properties["msExchRecipientTypeDetails"].Clear();
            try
            {
                user.CommitChanges();
            }
            catch (Exception ex)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Resource.ErrorDeleteMailbox + "\n" + ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);               
                return "failed";
                
            }
            return "success";
        }

        
        public static string GetName(string DN) // Helferroutine um aus dem CanonicalName den Namen zu ermitteln
        {
            // An empty DN returns an empty name without a directory lookup.
            if (DN.Length == 0)
            {return "";}
            DirectoryEntry user = DireGC(DN);
            string userName = user.Properties["Name"].Value.ToString();
            return userName;        
        }

        public static string GetObjectClass(string DN)
        {
            DirectoryEntry user = DireGC(DN);
            int count = user.Properties["objectclass"].Count;
            // The last objectClass value is used as the most specific class. For example, "top,
            // person, organizationalPerson, user" gives "user". An object with no objectClass
            // values would throw on index -1.
            string objCl = (string)user.Properties["objectclass"][count - 1];
            
            return objCl;
        
        }

        /// <summary>
        /// This builds a new list from the ACEs of the DACL in a fixed order: first the deny ACEs
        /// with AceFlags 2 (container inherit), then the allow ACEs with AceFlags 2, then every ACE
        /// with AceFlags 18 (0x10 inherited plus 0x02 container inherit). An ACE with any other
        /// flag value, or with a type other than 0 or 1 under flag 2, is not copied.
        /// </summary>
        public static IADsAccessControlList OrderAL(IADsAccessControlList dacl)
        {
            IADsAccessControlList explicitACLs = new AccessControlListClass(); // expliziter Ace
            IADsAccessControlList inheritAllow = new AccessControlListClass();
            IADsAccessControlList inheritDeny = new AccessControlListClass();
            IADsAccessControlList explicitIAcm1 = new AccessControlListClass();
            IADsAccessControlList explicitIAcm2 = new AccessControlListClass();
            IADsAccessControlList explicitIAcm3 = new AccessControlListClass();

            int ADS_ACETYPE_ACCESS_ALLOWED = 0x00;
            int ADS_ACETYPE_ACCESS_DENIED = 0x01;
            int ADS_ACETYPE_SYSTEM_AUDIT = 0x02;
            int ADS_ACETYPE_ACCESS_ALLOWED_OBJECT = 0x05;
            int ADS_ACETYPE_ACCESS_DENIED_OBJECT = 0x06;
            int ADS_ACETYPE_SYSTEM_AUDIT_OBJECT = 0x07;
            int ADS_ACETYPE_SYSTEM_ALARM_OBJECT = 0x08;


            foreach (AccessControlEntry theAce in dacl)
            {
                // The flags are compared for exact equality, not as a bit test. For example, an
                // ACE with flags 2|4 = 6 matches none of the three checks.
                if (theAce.AceType == 0 & theAce.AceFlags == 2)
                    inheritAllow.AddAce(theAce);
                if (theAce.AceType == 1 & theAce.AceFlags == 2)
                    inheritDeny.AddAce(theAce);
                if ((theAce.AceFlags == 18))
                    explicitIAcm1.AddAce(theAce);
            }


            foreach (AccessControlEntry theAce in inheritDeny)
            {
                explicitACLs.AddAce(theAce);
            }

            foreach (AccessControlEntry theAce in inheritAllow)
            {
                explicitACLs.AddAce(theAce);
            }

            foreach (AccessControlEntry theAce in explicitIAcm1)
            {
                explicitACLs.AddAce(theAce);
            }


            // The new list takes the revision of the source DACL, so ACEs that need the source
            // revision are not written under a different one.
            explicitACLs.AclRevision = dacl.AclRevision;

            return explicitACLs;
        }

        /// <summary>
        /// This works like OrderAL but keeps only the deny and then the allow ACEs with AceFlags 2.
        /// Inherited entries (flags 18) are left out, so the result holds only the ACEs set on the
        /// object itself.
        /// </summary>
        public static IADsAccessControlList removeInhAL(IADsAccessControlList dacl)
        {
            IADsAccessControlList explicitACLs = new AccessControlListClass(); // expliziter Ace
            IADsAccessControlList inheritAllow = new AccessControlListClass();
            IADsAccessControlList inheritDeny = new AccessControlListClass();
            IADsAccessControlList explicitIAcm1 = new AccessControlListClass();
            IADsAccessControlList explicitIAcm2 = new AccessControlListClass();
            IADsAccessControlList explicitIAcm3 = new AccessControlListClass();

            int ADS_ACETYPE_ACCESS_ALLOWED = 0x00;
            int ADS_ACETYPE_ACCESS_DENIED = 0x01;
            int ADS_ACETYPE_SYSTEM_AUDIT = 0x02;
            int ADS_ACETYPE_ACCESS_ALLOWED_OBJECT = 0x05;
            int ADS_ACETYPE_ACCESS_DENIED_OBJECT = 0x06;
            int ADS_ACETYPE_SYSTEM_AUDIT_OBJECT = 0x07;
            int ADS_ACETYPE_SYSTEM_ALARM_OBJECT = 0x08;


            foreach (AccessControlEntry theAce in dacl)
            {
                if (theAce.AceType == 0 & theAce.AceFlags == 2)
                    inheritAllow.AddAce(theAce);
                if (theAce.AceType == 1 & theAce.AceFlags == 2)
                    inheritDeny.AddAce(theAce);
            }


            foreach (AccessControlEntry theAce in inheritDeny)
            {
                explicitACLs.AddAce(theAce);
            }

            foreach (AccessControlEntry theAce in inheritAllow)
            {
                explicitACLs.AddAce(theAce);
            }
            


            explicitACLs.AclRevision = dacl.AclRevision;

            return explicitACLs;
        }

        public static void ReadMBR(DirectoryEntry de)
        {
            AccessControlEntry MBR = new AccessControlEntryClass();
        }

        /// <summary>
        /// Returns a pair: index 0 is the display text and index 1 is the object class, or
        /// "unknown" or "wellknown". The trustee is expected as "DOMAIN\account". For example,
        /// "DOM\jdoe" becomes { "Name (upn)", "user" } when a match is found.
        /// </summary>
        public static string[] GetDisplayfromTrustee(string Trustee)
        {
            string DN = "";
            string[] disArray = new string[2];
            // A trustee without a backslash, or with nothing after it, cannot be split into domain
            // and account. It is returned unchanged as "unknown".
            if (Trustee.Contains("\\") == false)
            {                
                disArray[0] = Trustee;
                disArray[1] = "unknown";
                return disArray;
            }
            if (Trustee.EndsWith("\\") == true)
            {
                disArray[0] = Trustee;
                disArray[1] = "unknown";
                return disArray;
            }            
            char[] Splitter = { '\\' };
            // Only the first two parts are used, so in "A\B\C" the part "C" is ignored.
            string[] Trustsplit = Trustee.Split(Splitter);
            string display = "";
            string upn = "";
            // Built-in principals are matched under both their German and English authority names.
            // They are not looked up in the directory and are returned as "wellknown".
            if (Trustsplit[0] == "NT-AUTORITÄT")
            {
                disArray[0] = Trustsplit[1];
                disArray[1] = "wellknown";
                return disArray;
            }
            if (Trustsplit[0] == "NT AUTHORITY")
            {
                disArray[0] = Trustsplit[1];
                disArray[1] = "wellknown";
                return disArray;
            }
            if (Trustsplit[0] == "BUILTIN")
            {
                disArray[0] = Trustsplit[1];
                disArray[1] = "wellknown";
                return disArray;
            }
            if (Trustsplit[0] == "VORDEFINIERT")
            {
                disArray[0] = Trustsplit[1];
                disArray[1] = "wellknown";
                return disArray;
            }
            try
            {
                string EnterpriseAdmins = null;
                DirectoryEntry rootDSE = Dire("RootDSE");
                rootDSE.AuthenticationType = AuthenticationTypes.Secure;
                string configurationNamingContext = (string)rootDSE.Properties["configurationNamingContext"][0];
                DirectoryEntry partitions = Dire("CN=Partitions," + configurationNamingContext);
                // The NetBIOS domain name is mapped to its naming context through the crossRef
                // objects under CN=Partitions. Entries without a NetBIOSName, such as
                // configuration or application partitions, are skipped.
                foreach (DirectoryEntry de in partitions.Children)
                {
                    
                    if (de.Properties["NetBIOSName"].Value == null) { continue; }
                    if (de.Properties["NetBIOSName"].Value.ToString() == Trustsplit[0])
                    {
                        DN = de.Properties["nCName"].Value.ToString();
                        break;
                    }
                }
              
            }
            catch (Exception ex)
            {
                disArray[0] = Trustee;
                disArray[1] = "unknown";
                return disArray;
            }
            // A domain with no matching partition leaves DN empty, and the trustee is then
            // returned as "unknown".
            if (DN == null)
            {disArray[0] = Trustee;
                disArray[1] = "unknown";
                return disArray;}
            if (DN == "")
            {disArray[0] = Trustee;
                disArray[1] = "unknown";
                return disArray;}
            DirectorySearcher ds = new DirectorySearcher();
            // The search runs against the global catalog under the domain's naming context,
            // matched by sAMAccountName. The value is escaped so that characters in the account
            // name cannot change the filter.
            ds.SearchRoot = DireGC(DN);
            ds.SearchScope = SearchScope.Subtree;
            ds.PageSize = 1000;
            ds.CacheResults = false;
            ds.Filter = "(samAccountname=" + EscapeLdapFilterValue(Trustsplit[1]) + ")";
            ds.PropertiesToLoad.Add("Name");
            ds.PropertiesToLoad.Add("DisplayName");
            ds.PropertiesToLoad.Add("distinguishedName");
            ds.PropertiesToLoad.Add("userPrincipalName");
            ds.PropertiesToLoad.Add("objectclass");

            display = Trustee;
            
            // Only the first result is used: the method returns inside the loop on the first
            // match.
            foreach (SearchResult search in ds.FindAll())
            {
                display = search.Properties["Name"][0].ToString();
                upn = Trustee;
                if (search.Properties["objectclass"][search.Properties["objectclass"].Count - 1] == null)
                {
                     {
                        disArray[0] = display + " (" + upn + ")";
                        disArray[1] = (string)search.Properties["objectclass"][search.Properties["objectclass"].Count - 1];
                        return disArray; 
                     }
                }
                // For users, the UPN replaces the trustee text in brackets when the UPN exists.
                // Other classes keep "DOMAIN\account".
                if ((string)search.Properties["objectclass"][search.Properties["objectclass"].Count - 1] == "user")
                {
                    if (search.Properties["userPrincipalName"].Count > 0)
                    {
                        upn = (string)search.Properties["userPrincipalName"][0];
                    }
                }  


                 disArray[0] = display + " (" + upn + ")";
                 disArray[1] =(string)search.Properties["objectclass"][search.Properties["objectclass"].Count - 1];
                 return disArray;
            }
            disArray[0] = Trustee;
            disArray[1] = "unknown";
            return disArray;
            
        }

#if false // duplicate of cyleZo.EscapeLdapFilterValue in Global.cs (kept there)
        /// <summary>
        /// This escapes the characters that have a special meaning in an LDAP filter value as a
        /// backslash plus two hex digits. For example, "a*b" becomes "a\2ab". Each character is
        /// handled once, so a backslash added here is never escaped again.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            StringBuilder escaped = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': escaped.Append("\\5c"); break;
                    case '*': escaped.Append("\\2a"); break;
                    case '(': escaped.Append("\\28"); break;
                    case ')': escaped.Append("\\29"); break;
                    case '\0': escaped.Append("\\00"); break;
                    default: escaped.Append(c); break;
                }
            }
            return escaped.ToString();
        }
#endif
        #endregion

        public static string GetDNfromSID(SecurityIdentifier SID)
        {
            try
            {
                // The object is bound through the "<SID=...>" form, so the SID is found without
                // knowing its path.
                DirectoryEntry entry = new DirectoryEntry("LDAP://<SID=" + SID.ToString() + ">");

                // The credentials come from the first open form whose type name contains
                // "ADOplus". If no such form is open, the bind uses the current identity.
                foreach (Form f in Gizmox.WebGUI.Forms.Application.OpenForms)
                {
                    if (f.GetType().ToString().Contains("ADOplus"))
                    {
                        entry.Password = (f as ADOplus).ADOPW;
                        entry.Username = (f as ADOplus).ADOuser;
                        break;
                    }
                }
                entry.AuthenticationType = AuthenticationTypes.Delegation;
                entry.AuthenticationType = AuthenticationTypes.Secure;
                return entry.Properties["DistinguishedName"].Value.ToString();
            }
            catch (Exception ex)
            {
                return "";
            }        
        }
       
        
    }
}
