using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Microsoft.Exchange.WebServices.Data;
using System.Net.NetworkInformation;
using System.IO;
using System.Diagnostics;
using System.Management;
using System.Security;
using WindowsApplication3;
using Microsoft.Win32;

namespace WindowsApplication3
{
    static partial class cyleZo
    {
        /// <summary>
        /// Maps a German or English attribute label from the UI to its directory attribute name.
        /// The comparison is exact and case-sensitive, the first match wins, and labels listed in
        /// both blocks resolve in the German block. An unknown label returns an empty string, which
        /// callers must handle before building a filter.
        /// </summary>
        public static string transAttrib(string attrib1)
        {
            if (attrib1 == "Assistent") { return "assistant"; }
            if (attrib1 == "Beschreibung") { return "description"; }
            if (attrib1 == "Bundesland") { return "st"; }
            if (attrib1 == "Büro") { return "physicalDeliveryOfficeName"; }
            if (attrib1 == "Firma") { return "company"; }
            if (attrib1 == "Abteilung") { return "department"; }
            if (attrib1 == "Titel") { return "title"; }
            if (attrib1 == "Faxnummer") { return "FacsimileTelephoneNumber"; }
            if (attrib1 == "Exchange-Server") { return "msExchHomeServername"; }
            if (attrib1 == "Informationsspeicher") { return "homemdb"; }
            if (attrib1 == "IP-Rufnummer") { return "ipPhone"; }
            if (attrib1 == "Mitglied von") { return "memberof"; }
            if (attrib1 == "Land") { return "co"; }
            if (attrib1 == "Mobilfunknummer") { return "mobilePhone"; }
            if (attrib1 == "Telefon") { return "telephonenumber"; }
            if (attrib1 == "Initialen") { return "initials"; }
            if (attrib1 == "PLZ") { return "postalCode"; }
            if (attrib1 == "Postfach") { return "postofficeBox"; }
            if (attrib1 == "Privatrufnummer") { return "homePhone"; }
            if (attrib1 == "Proxyadressen") { return "Proxyaddresses"; }
            if (attrib1 == "X500-Name (DN)") { return "distinguishedName"; }
            if (attrib1 == "Name") { return "name"; }
            if (attrib1 == "Alias") { return "mailnickName"; }
            if (attrib1 == "Nachname") { return "SN"; }
            if (attrib1 == "Vorname") { return "givenname"; }
            if (attrib1 == "Stadt") { return "l"; }
            if (attrib1 == "Strasse") { return "streetaddress"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 1") { return "extensionAttribute1"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 2") { return "extensionAttribute2"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 3") { return "extensionAttribute3"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 4") { return "extensionAttribute4"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 5") { return "extensionAttribute5"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 6") { return "extensionAttribute6"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 7") { return "extensionAttribute7"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 8") { return "extensionAttribute8"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 9") { return "extensionAttribute9"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 10") { return "extensionAttribute10"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 11") { return "extensionAttribute11"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 12") { return "extensionAttribute12"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 13") { return "extensionAttribute13"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 14") { return "extensionAttribute14"; }
            if (attrib1 == "Benutzerdefiniertes Attribut 15") { return "extensionAttribute15"; }
            if (attrib1 == "Anmeldename") { return "userprincipalname"; }
            if (attrib1 == "Userprincipalname") { return "userprincipalname"; }
            if (attrib1 == "Anmeldename (SAM)") { return "samaccountname"; }
            if (attrib1 == "Anzeigename") { return "displayname"; }
            if (attrib1 == "Mailbox Standardwerte benutzen") { return "mDBUseDefaults"; }
            if (attrib1 == "E-Mailadresse") { return "mail"; }
            if (attrib1 == "Zieladresse") { return "targetaddress"; }
            if (attrib1 == "Adressen autom. anpassen") { return "msExchPoliciesExcluded"; }
            if (attrib1 == "Nicht im Adressbuch anzeigen") { return "msExchHideFromAddressLists"; }
            if (attrib1 == "Mailbox use store defaults") { return "mDBUseDefaults"; }

            //englisch

            if (attrib1 == "Assistent") { return "assistent"; }
            if (attrib1 == "Description") { return "description"; }
            if (attrib1 == "State") { return "st"; }
            if (attrib1 == "City") { return "l"; }
            if (attrib1 == "Office") { return "physicalDeliveryOfficeName"; }
            if (attrib1 == "Company") { return "company"; }
            if (attrib1 == "Department") { return "department"; }
            if (attrib1 == "Title") { return "title"; }
            if (attrib1 == "Facsimiletelephonenumber") { return "FacsimileTelephoneNumber"; }
            if (attrib1 == "Exchange-Server") { return "msExchHomeServername"; }
            if (attrib1 == "Informationstore") { return "homemdb"; }
            if (attrib1 == "Ipphone") { return "ipPhone"; }
            if (attrib1 == "Member of") { return "memberof"; }
            if (attrib1 == "Country") { return "co"; }
            if (attrib1 == "Mobilephone") { return "mobilePhone"; }
            if (attrib1 == "Telephonenumber") { return "telephonenumber"; }
            if (attrib1 == "Initials") { return "initials"; }
            if (attrib1 == "PostalCode") { return "postalCode"; }
            if (attrib1 == "Postofficebox") { return "postofficeBox"; }
            if (attrib1 == "Homephone") { return "homePhone"; }
            if (attrib1 == "proxyaddresses") { return "Proxyaddresses"; }
            if (attrib1 == "Proxyaddresses") { return "Proxyaddresses"; }
            if (attrib1 == "X500-Name (DN)") { return "distinguishedName"; }
            if (attrib1 == "Surname") { return "sn"; }
            if (attrib1 == "Lastname") { return "sn"; }
            if (attrib1 == "Name") { return "name"; }
            if (attrib1 == "Alias") { return "mailnickName"; }
            if (attrib1 == "Givenname") { return "givenname"; }
            if (attrib1 == "City") { return "l"; }
            if (attrib1 == "Streetaddress") { return "streetaddress"; }
            if (attrib1 == "ExtensionAttribute 1") { return "extensionAttribute1"; }
            if (attrib1 == "ExtensionAttribute 2") { return "extensionAttribute2"; }
            if (attrib1 == "ExtensionAttribute 3") { return "extensionAttribute3"; }
            if (attrib1 == "ExtensionAttribute 4") { return "extensionAttribute4"; }
            if (attrib1 == "ExtensionAttribute 5") { return "extensionAttribute5"; }
            if (attrib1 == "ExtensionAttribute 6") { return "extensionAttribute6"; }
            if (attrib1 == "ExtensionAttribute 7") { return "extensionAttribute7"; }
            if (attrib1 == "ExtensionAttribute 8") { return "extensionAttribute8"; }
            if (attrib1 == "ExtensionAttribute 9") { return "extensionAttribute9"; }
            if (attrib1 == "ExtensionAttribute 10") { return "extensionAttribute10"; }
            if (attrib1 == "ExtensionAttribute 11") { return "extensionAttribute11"; }
            if (attrib1 == "ExtensionAttribute 12") { return "extensionAttribute12"; }
            if (attrib1 == "ExtensionAttribute 13") { return "extensionAttribute13"; }
            if (attrib1 == "ExtensionAttribute 14") { return "extensionAttribute14"; }
            if (attrib1 == "ExtensionAttribute 15") { return "extensionAttribute15"; }

            if (attrib1 == "Userprincipalname") { return "userprincipalname"; }
            if (attrib1 == "Samaccountname") { return "samaccountname"; }
            if (attrib1 == "Displayname") { return "displayname"; }
            if (attrib1 == "E-Mailaddress") { return "mail"; }
            if (attrib1 == "Externaladdress") { return "targetaddress"; }
            if (attrib1 == "Don't show in Addressbook") { return "msExchHideFromAddressLists"; }
            if (attrib1 == "Hide from Addressbook") { return "msExchHideFromAddressLists"; }
            if (attrib1 == "Autom. update addresses") { return "msExchPoliciesExcluded"; }


            return "";
        }

        /// <summary>
        /// Builds one LDAP filter clause from an attribute, a German or English condition label and
        /// a value; for example ("sn", "Beginnt mit", "Mü") gives "(sn=Mü*)". An unknown condition
        /// returns an empty string. The attribute name is inserted without escaping.
        /// </summary>
        public static string transValue(string attrib , string cond , string value)
        {
            // Escaping runs before the condition check, so "Ist", "Beginnt mit" and the other
            // value conditions match a literal *, (, ) or \ typed by the user instead of treating
            // it as filter syntax. The wildcard that "Beginnt mit" and "Endet mit" add afterwards
            // stays active.
            value = EscapeLdapFilterValue(value);
            if (cond == "Endet mit")
            {  return "(" + attrib + "=*" + value + ")";
            }
            if (cond == "Beginnt mit")
            {  return "(" + attrib + "=" + value + "*)";
            }
            if (cond == "Vorhanden")
            { return "(" + attrib + "=*)";
            }
            if (cond == "Nicht vorhanden")
            { return "(!" + attrib + "=*)";
            }
            if (cond == "Ist")
            { return "(" + attrib + "=" + value + ")";
            }
            if (cond == "Ist nicht")
            {  return "(!" + attrib + "=" + value + ")";
            }


            if (cond == "Ends with")
            {
                return "(" + attrib + "=*" + value + ")";
            }
            if (cond == "Starts with")
            {
                return "(" + attrib + "=" + value + "*)";
            }
            if (cond == "Present")
            {
                return "(" + attrib + "=*)";
            }
            if (cond == "Not present")
            {
                return "(!" + attrib + "=*)";
            }
            if (cond == "Is")
            {
                return "(" + attrib + "=" + value + ")";
            }
            if (cond == "Is not")
            {
                return "(!" + attrib + "=" + value + ")";
            }


            return "";
        }

#if false // duplicate of cyleZo.EscapeLdapFilterValue in Global.cs (kept there)
        /// <summary>
        /// Replaces backslash, *, (, ) and NUL with their \xx hex escapes from the LDAP filter
        /// syntax. The backslash has to be replaced first; otherwise the backslashes added by the
        /// later replacements would be escaped a second time, so that "(" would become "\5c28". A
        /// null value comes back as null.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            if (value == null) { return value; }
            return value.Replace("\\", "\\5c")
                        .Replace("*", "\\2a")
                        .Replace("(", "\\28")
                        .Replace(")", "\\29")
                        .Replace("\0", "\\00");
        }
#endif

        /// <summary>
        /// Probes for write access by creating and then deleting Test.DAT in the process's current
        /// directory. Any exception, including a failed delete, counts as no rights.
        /// </summary>
        public static bool checkrights()
        {
            try
            {
                System.IO.File.WriteAllText("Test.DAT", "test");
                System.IO.File.Delete("Test.DAT");
            }
            catch (Exception ex)
            {
                return false;
            }


            return true;
        }

        /// <summary>
        /// Probes the stored login by starting xcopy.exe under those credentials. The result only
        /// says whether the process could be started, not whether the copy succeeded, because the
        /// call does not wait for it to finish. A loginName without a backslash makes IndexOf
        /// return -1, Substring then throws, and the method returns false.
        /// </summary>
        public static bool checkrightsalt()
        {
            try
            {
                int pos = Basis.loginName.IndexOf("\\");
                string domain = Basis.loginName.Substring(0, pos);
                string user = Basis.loginName.Substring(pos + 1, Basis.loginName.Length - pos-1);
                ProcessStartInfo psi = new ProcessStartInfo();
                SecureString sstrPassword = new SecureString();
                char[] pass = Basis.passWord.ToCharArray();
                for (int i = 0; i < pass.Length; i++)
                {
                    sstrPassword.AppendChar(pass[i]);
                }
                
                psi.CreateNoWindow = true;
                psi.UseShellExecute = false;
                psi.Domain = domain;
                psi.UserName = user;
                psi.Password = sstrPassword;
                psi.FileName = "xcopy.exe";
                psi.Arguments = "adodel.dll adodel.dll1 -d";
                try
                {
                    Process.Start(psi);
                }
                catch (Exception ex)
                {
                    
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                
                return false;
            }
        }


        /// <summary>
        /// Sends one ICMP echo with a 32-byte buffer and a 1000 ms timeout. Only Success returns
        /// true; every other status and every exception, such as an unresolvable host or a null
        /// address, returns false.
        /// </summary>
        public static bool ping(string IP)
        {
            Ping u = new Ping();
            Byte[] buffer = new Byte[32];
            Int32 timeout = 1000;
            PingOptions options = new PingOptions();
            try
            {
            PingReply result =u.Send(IP, timeout, buffer, options);
            
            if (result.Status == IPStatus.Success)
            {
                return true;
            }
            else if(result.Status == IPStatus.TimedOut)
            {
                return false;
            }
            }
            
            catch (Exception e)
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Restores a deleted object against the domain controller in Basis.DC. User and password
        /// are passed as null, so the current security context is used.
        /// </summary>
        public static long undelete(string DN , string DN2)
        {
            string user = null;
            string pw = null;
            string host = Basis.DC;

           return RestoreDeletedObject(DN, DN2, host, user, pw);
        }

        


        /// <summary>
        /// Formats a WMI datetime string as day.month.year, reading digits 0-3 as year, 4-5 as
        /// month and 6-7 as day; for example "20240315123000.000000+060" becomes "15.03.2024".
        /// Input shorter than eight characters throws ArgumentOutOfRangeException, and a null input
        /// throws NullReferenceException.
        /// </summary>
        public static string WMIDateStringToDate(String dtmWMIDate)
        {

            String ret;

            ret = dtmWMIDate.Substring(6, 2) + "." + dtmWMIDate.Substring(4, 2) + "." + dtmWMIDate.Substring(0, 4);


            return ret;
        }

        /// <summary>
        /// Shows mailbox statistics for a user in a dialog. The way they are fetched depends on the
        /// mail server version: remote PowerShell for 2010, the local snap-in for 2007, and WMI for
        /// older servers. The method returns "success", "failed" or, on the WMI path, the
        /// not-supported hint.
        /// </summary>
        public static string GetStatisticsMB(DirectoryEntry user)
        {
            string ExVs = "";
            string dbname = "";
            string serverName = "";
            string Error = "";
            string LogonAccoutEmon = "";
            string distinguishedEmon = "";
            string legacyEmon = "";
            DirectoryEntry dbmonkey;
            DirectoryEntry server;

            try
            {
                //exchangemanagement server namen holen

                dbmonkey = Dire(user.Properties["homemdb"][0].ToString());


                // Follows homemdb to the mailbox database and then msExchOwningServer to its
                // server. A user without a mailbox database fails here with an index exception,
                // which the catch block reports as "failed".
                server = Dire(dbmonkey.Properties["msExchOwningServer"][0].ToString());


                serverName = server.Properties["Name"][0].ToString();
                dbname = dbmonkey.Properties["Name"][0].ToString();
                distinguishedEmon = user.Properties["distinguishedName"].Value.ToString();


                legacyEmon = user.Properties["legacyExchangeDN"].Value.ToString();
            }

            catch (Exception e)
            {
                Error = e.ToString();
                Gizmox.WebGUI.Forms.MessageBox.Show(e.Message, Windowsapplication3.Resource.ErrorCaption);
                return "failed";
            }
            
            // Takes the 2010 path when the owning server's serialNumber starts with "Version 1",
            // or when it starts with "Version 8" and the version checks point to a 2010
            // environment; both cases also need CheckPowerShellVersion() above 1. The single & and
            // | operators do not short-circuit, so every check in the condition runs each time,
            // and a missing serialNumber throws here, outside the try block.
            if ((server.Properties["serialNumber"].Value.ToString().StartsWith("Version 1") & CheckPowerShellVersion() > 1) | (server.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") & CheckPowerShellVersion() > 1 & !Check2007MMT() & getExchangeVersion().EndsWith("2010")))
            {
                //Exchange 2010
                ExVs = "2010";
                //vor -nachname holen dafür
                string givenname = "";
                string lastname = "";
                if (user.Properties["givenName"].Value != null) { givenname = user.Properties["givenName"].Value.ToString(); }
                if (user.Properties["sn"].Value != null) { lastname = user.Properties["sn"].Value.ToString(); }

                WSManConnectionInfo connectionInfo = GetPSWaninfo();
                // Kerberos is set on the connection info before the runspace is created from it.
                connectionInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;
                Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);
                PowerShell powershell = PowerShell.Create();

                PSCommand command = new PSCommand();


                command.AddCommand("Get-MailboxStatistics");
                command.AddParameter("Identity", distinguishedEmon);
                powershell.Commands = command;

                try
                {
                    runspace.Open();
                    powershell.Runspace = runspace;


                    frmShowMBStats erg = new frmShowMBStats();
                    erg.Text = erg.Text + " " + user.Properties["Name"].Value.ToString();

                    foreach (PSObject pSObject in powershell.Invoke())
                    {
                        PSObject MBStats;
                        MBStats = pSObject;


                        if (MBStats.Properties["TotalItemSize"].Value != null) { erg.TotalItemSize.Text = MBStats.Properties["TotalItemSize"].Value.ToString(); }
                        if (MBStats.Properties["TotalDeletedItemSize"].Value != null) { erg.TotalDeletedItemSize.Text = MBStats.Properties["TotalDeletedItemSize"].Value.ToString(); }
                        if (MBStats.Properties["ItemCount"].Value != null) { erg.ItemCount.Text = MBStats.Properties["ItemCount"].Value.ToString(); }
                        if (MBStats.Properties["DeletedItemCount"].Value != null) { erg.DeletedItemCount.Text = MBStats.Properties["DeletedItemCount"].Value.ToString(); }

                        if (MBStats.Properties["StorageLimitStatus"].Value != null) { erg.StorageLimitStatus.Text = MBStats.Properties["StorageLimitStatus"].Value.ToString(); }
                        // Get-MailboxStatistics on this path fills no storage group, so the field
                        // is set to a dash.
                        erg.StorageGroupName.Text = "-";
                        if (MBStats.Properties["DatabaseName"].Value != null) { erg.DatabaseName.Text = MBStats.Properties["DatabaseName"].Value.ToString(); }
                        if (MBStats.Properties["ServerName"].IsGettable == true) if (MBStats.Properties["ServerName"].Value != null) { erg.ServerName.Text = MBStats.Properties["ServerName"].Value.ToString(); }
                        if (MBStats.Properties["LastLoggedOnUserAccount"].Value != null) { erg.LastLoggedOnUserAccount.Text = MBStats.Properties["LastLoggedOnUserAccount"].Value.ToString(); }
                        if (MBStats.Properties["LastLogonTime"].Value != null) { erg.LastLogonTime.Text = MBStats.Properties["LastLogonTime"].Value.ToString(); }
                        if (MBStats.Properties["LastLogoffTime"].Value != null) { erg.LastLogoffTime.Text = MBStats.Properties["LastLogoffTime"].Value.ToString(); }
                    }
                    erg.ShowDialog();
                }
                catch (Exception e)
                {
                    Error = e.ToString();
                    // Reads the cmdlet name out of the English or German "command not found"
                    // message so the user can be told which cmdlet they have no right to run. If
                    // parsing fails, the raw error message is shown instead.
                    if (e.Message.StartsWith("The term '") | e.Message.StartsWith("Die Benennung \""))
                    {
                        try
                        {
                            int start = e.Message.IndexOf("'");
                            // Starts searching at start + 3 so that a closing quote right after
                            // the opening one is not picked up as the end.
                            int end = e.Message.IndexOf("'", start + 3);
                            string cmdlet =   e.Message.Substring(start + 1, end - start-1);
                            Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.NoRightCmdlet +cmdlet, Windowsapplication3.Resource.ErrorCaption);
                        }
                        catch (Exception f)
                        {
                            Gizmox.WebGUI.Forms.MessageBox.Show(e.Message, Windowsapplication3.Resource.ErrorCaption);
                        }
                    }
                    else
                    {
                    Gizmox.WebGUI.Forms.MessageBox.Show(e.Message, Windowsapplication3.Resource.ErrorCaption);
                    }
                    return "failed";
                }
                finally
                {
                    // Runs on success and on failure alike, so the remote runspace and the
                    // PowerShell instance are released before the method returns.
                    runspace.Dispose();
                    runspace = null;
                    powershell.Dispose();
                    powershell = null;
                }
                return "success";
            }
            else if(server.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
            {
                ExVs = "2007";
                              
                //vor -nachname holen dafür
                string givenname = "";
                string lastname = "";
                if (user.Properties["givenName"].Value != null) { givenname = user.Properties["givenName"].Value.ToString(); }
                if (user.Properties["sn"].Value != null) { lastname = user.Properties["sn"].Value.ToString(); }

                try
                {
                    RunspaceConfiguration config = RunspaceConfiguration.Create();
                    PSSnapInException exchSnapInException = null;
                    // Loads the Exchange 2007 admin snap-in into a local runspace. A load failure
                    // is only reported through exchSnapInException, which is not checked; the
                    // problem then shows up when the cmdlet is invoked.
                    PSSnapInInfo info = config.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out exchSnapInException);
                    Runspace runSpace = RunspaceFactory.CreateRunspace(config);
                    runSpace.Open();
                    Pipeline pipeLine = runSpace.CreatePipeline();
                    //erstelle cmdlet
                    Command cmd = new Command("Get-MailboxStatistics");
                    cmd.Parameters.Add("Identity", distinguishedEmon);
                    pipeLine.Commands.Add(cmd);

                    
                    // If the cmdlet returns more than one object, each one overwrites the form
                    // fields, so the last result is what gets shown.
                    Collection<PSObject> results = pipeLine.Invoke();


                    frmShowMBStats erg = new frmShowMBStats();
                    erg.Text = erg.Text + " " + user.Properties["Name"].Value.ToString();

                    foreach (PSObject pSObject in results)
                    {
                        PSObject MBStats;
                        MBStats = pSObject;

                        if (MBStats.Properties["TotalItemSize"].Value != null) { erg.TotalItemSize.Text = MBStats.Properties["TotalItemSize"].Value.ToString(); }
                        if (MBStats.Properties["TotalDeletedItemSize"].Value != null) { erg.TotalDeletedItemSize.Text = MBStats.Properties["TotalDeletedItemSize"].Value.ToString(); }
                        if (MBStats.Properties["ItemCount"].Value != null) { erg.ItemCount.Text = MBStats.Properties["ItemCount"].Value.ToString(); }
                        if (MBStats.Properties["DeletedItemCount"].Value != null) { erg.DeletedItemCount.Text = MBStats.Properties["DeletedItemCount"].Value.ToString(); }
                       
                        if (MBStats.Properties["StorageLimitStatus"].Value != null) { erg.StorageLimitStatus.Text = MBStats.Properties["StorageLimitStatus"].Value.ToString(); }
                        if (MBStats.Properties["StorageGroupName"].Value != null) { erg.StorageGroupName.Text = MBStats.Properties["StorageGroupName"].Value.ToString(); }
                        if (MBStats.Properties["DatabaseName"].Value != null) { erg.DatabaseName.Text = MBStats.Properties["DatabaseName"].Value.ToString(); }
                        if (MBStats.Properties["ServerName"].IsGettable == true) if (MBStats.Properties["ServerName"].Value != null) { erg.ServerName.Text = MBStats.Properties["ServerName"].Value.ToString(); }
                        if (MBStats.Properties["LastLoggedOnUserAccount"].Value != null) { erg.LastLoggedOnUserAccount.Text = MBStats.Properties["LastLoggedOnUserAccount"].Value.ToString(); }
                        if (MBStats.Properties["LastLogonTime"].Value != null) { erg.LastLogonTime.Text = MBStats.Properties["LastLogonTime"].Value.ToString(); }
                        if (MBStats.Properties["LastLogoffTime"].Value != null) { erg.LastLogoffTime.Text = MBStats.Properties["LastLogoffTime"].Value.ToString(); }
                    }
                    erg.ShowDialog();
                    if (results.Count > 0)
                    {
                    }
                    else
                    {
                        Error = results.ToString();
                        
                    }

                    // The runspace is closed only on success; an exception leaves it open.
                    runSpace.Close();
                    runSpace = null;
                }
                catch (Exception e)
                {
                    Error = e.ToString();
                    Gizmox.WebGUI.Forms.MessageBox.Show(e.Message, Windowsapplication3.Resource.ErrorCaption);
                    return "failed";
                }
                return "success";
            }
            else
            {
                ///Exchange 5,5 und 2000,2003???

                ConnectionOptions options = new ConnectionOptions();
                options.Impersonation = ImpersonationLevel.Impersonate;
                options.EnablePrivileges = true;
                options.Username = Basis.loginName;
                options.Password = Basis.passWord;
                // The Authority field selects NTLM authentication against the domain named in the
                // string.
                options.Authority = "ntlmdomain:EXAMPLEDOM";
                ManagementScope scope = new ManagementScope(@"\\" + serverName + @"\root\MicrosoftExchangeV2");

                // Backslashes and single quotes in the legacy DN are escaped for the WQL string
                // literal. Backslashes come first, so that the backslashes added before quotes are
                // not doubled again.
                ObjectQuery query = new ObjectQuery("select * from Exchange_Mailbox where LegacyDN='" + legacyEmon.Replace("\\", "\\\\").Replace("'", "\\'") + "'");

                // Connect runs outside the try block, so a connection failure propagates to the
                // caller instead of being shown in a message box.
                scope.Connect();

                frmShowMBStats erg = new frmShowMBStats();
                try
                {
                    ManagementObjectSearcher mos = new ManagementObjectSearcher(scope, query);
                    erg.Text = erg.Text + " " + user.Properties["Name"].Value.ToString();
                    foreach (ManagementObject mmobj in mos.Get())
                    {
                        // Size and DeletedMessageSizeExtended are shown with a KB suffix, while
                        // the PowerShell paths show the cmdlet's own size strings.
                        if (mmobj["Size"] != null) { erg.TotalItemSize.Text = mmobj["Size"].ToString() + " KB"; }
                        if (mmobj["DeletedMessageSizeExtended"] != null) { erg.TotalDeletedItemSize.Text = mmobj["DeletedMessageSizeExtended"].ToString() + " KB"; }
                        if (mmobj["TotalItems"] != null) { erg.ItemCount.Text = mmobj["TotalItems"].ToString(); }
                        erg.DeletedItemCount.Text = "not supportet";

                            string lim = "";
                        // Translates the numeric StorageLimitInfo into a label for the values 1,
                        // 2, 4, 8 and 16. Any other value, including a combination of these flags,
                        // leaves the field empty.
                        if (mmobj["StorageLimitInfo"] != null) { lim = mmobj["StorageLimitInfo"].ToString();
                                                                 string set = "";
                                                                    if (lim == "1") { set = "Below Limit"; }
                                                                    if (lim == "2") { set = "Issue Warning"; }
                                                                    if (lim == "4") { set = "Prohibit Send"; }
                                                                    if (lim == "8") { set = "No Checking"; }
                                                                    if (lim == "16") { set = "Mailbox Disabled"; }
                                                                    erg.StorageLimitStatus.Text = set;
                        }
                        if (mmobj["StorageGroupName"] != null) { erg.StorageGroupName.Text = mmobj["StorageGroupName"].ToString(); }
                        if (mmobj["StoreName"] != null) { erg.DatabaseName.Text = mmobj["StoreName"].ToString(); }
                        if (mmobj["ServerName"] != null) { erg.ServerName.Text = mmobj["ServerName"].ToString(); }
                        if (mmobj["LastLoggedOnUserAccount"] != null) { erg.LastLoggedOnUserAccount.Text = mmobj["LastLoggedOnUserAccount"].ToString(); }
                        if (mmobj["LastLogonTime"] != null) { erg.LastLogonTime.Text = WMIDateStringToDate(mmobj["LastLogonTime"].ToString()); }
                        if (mmobj["LastLogoffTime"] != null) { erg.LastLogoffTime.Text = WMIDateStringToDate(mmobj["LastLogoffTime"].ToString()); }
                    }
                    erg.ShowDialog();
                }
                catch (Exception e)
                {
                    Error = e.ToString();
                    Gizmox.WebGUI.Forms.MessageBox.Show(e.Message, Windowsapplication3.Resource.ErrorCaption);
                    
                }
                
                // This path returns the not-supported hint even after the dialog has been shown
                // successfully.
                return Windowsapplication3.Resource.HintExchNotSupported;
            }
            }
        }
}
