using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data.SqlClient;
using System.Collections;
using System.Globalization;
using System.Net;
using Gizmox.WebGUI.Forms;
using System.Management.Automation;
using System.Security;
using System.Management.Automation.Runspaces;
using System.Threading;
using System.DirectoryServices;
using System.Collections.ObjectModel;
using Microsoft.Exchange.WebServices.Data;
using Microsoft.Exchange.WebServices;



namespace WindowsApplication3
{
    static partial class cyleZo
    {

        /// <summary>
        /// Get country string
        /// </summary>
        /// <param name="CName"></param>
        /// <returns></returns>
        public static string GetCountryString(string CName)
        {
            // Looks up the two-letter ISO region code whose localized DisplayName equals CName
            // exactly. It returns "" when nothing matches or on any error.
            CultureInfo[] cInfo = CultureInfo.GetCultures(CultureTypes.SpecificCultures | CultureTypes.InstalledWin32Cultures);
            try
            {
                foreach (CultureInfo cul in cInfo)
                {
                    // LCID 127 is the invariant culture. It is skipped because a RegionInfo can't
                    // be built from it.
                    if (cul.LCID == 127)
                        continue;
                    RegionInfo r;
                    try
                    {
                        r = new System.Globalization.RegionInfo(cul.LCID);
                    }
                    catch (ArgumentException)
                    {
                        continue;
                    }
                    if (r.DisplayName == CName)
                    {
                        return r.TwoLetterISORegionName;
                    }
                }
            }
            catch (Exception ex)
            {
            }
            return "";
        }


        /// <summary>
        /// Finds the first CCNum entry containing TwoName and reads the 3 characters at index 2 as
        /// the number. For example, "DE276..." gives 276. An empty TwoName matches the first entry.
        /// A missing entry or a non-numeric entry gives 0.
        /// </summary>
        public static int GetCountryNumber(string TwoName)
        {
            int retval = 0;
            try
            {
                for (int i = 0; i <= Basis.CCNum.Count - 1; i++)
                {

                    if (Basis.CCNum[i].ToString().Contains(TwoName))
                    {
                        retval = Convert.ToInt32(Basis.CCNum[i].ToString().Substring(2, 3));
                        return retval;

                    }
                }
            }
            catch (Exception ex)
            {
            }
            return 0;
        }


        public static Collection<DelegateUserResponse> GetDelegates()
        {
            ExchangeService service = new ExchangeService(ExchangeVersion.Exchange2010);
            String username = "exchangeuser";
            String password = "<password>";
            String domain = "example";
            service.Credentials = new NetworkCredential(username, password, domain);
            Uri exchgangeUrl = new Uri("Https://" + getExchgange2010Server() + "/EWS/Exchange.asmx");

            service.Url = exchgangeUrl;
            string   mailbox1 = "ex2010@mail.example";

            Mailbox TargetMailbox = new Mailbox(mailbox1);

            try
            {
                DelegateInformation dgs = service.GetDelegates(TargetMailbox, true);

                int i = dgs.DelegateUserResponses.Count;
                // These reads throw when there are no delegates. The catch then shows the error
                // and the method returns null.
                string q = dgs.DelegateUserResponses[0].DelegateUser.Permissions.CalendarFolderPermissionLevel.ToString();
                string m = dgs.DelegateUserResponses[0].DelegateUser.UserId.PrimarySmtpAddress;

                MessageBox.Show(dgs.DelegateUserResponses.ToString());
                MessageBox.Show(dgs.ToString());

                return dgs.DelegateUserResponses;
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message,Windowsapplication3.Resource.ErrorCaption); }

            return null;

        }


        /// <summary>
        /// Returns the Status of the move request, or "false" when there is none or the call fails.
        /// When several objects come back, the last status wins.
        /// </summary>
        public static string GetMoveRequest(String Name)
        {
            string retval = "false";
            WSManConnectionInfo conninfo = GetPSWaninfo();

            bool success = false;
            Runspace wsRunspace = RunspaceFactory.CreateRunspace(conninfo);

            // I use this to slow down a progress bar
            Thread.Sleep(1100);
            try
            {
                PowerShell ps = PowerShell.Create();
                PSCommand cmd = new PSCommand();
                cmd.AddCommand("Get-MoveRequest");
                cmd.AddParameter("identity", Name);

                ps.Commands = cmd;
                wsRunspace.Open();
                ps.Runspace = wsRunspace;

                // Execute cmd

                foreach (PSObject result in ps.Invoke())
                {
                    retval = result.Properties["Status"].Value.ToString();
                }
                ps.Dispose();
                ps = null;

            }
            catch (Exception ex)
            {
                // Closing happens again in the finally block.
                wsRunspace.Close();
                return retval;
            }
            finally
            {
                wsRunspace.Close();
            }

            return retval;

        }
        /// <summary>
        /// Returns true only when Remove-MoveRequest emits some output. A removal that succeeds
        /// silently therefore reads as false. Confirm=false suppresses the prompt, which would
        /// otherwise fail in a remote runspace.
        /// </summary>
        public static bool DelMoveRequest(String Name)
        {
            WSManConnectionInfo conninfo = GetPSWaninfo();

            conninfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;

            bool success = false;
            Runspace wsRunspace = RunspaceFactory.CreateRunspace(conninfo);

            // I use this to slow down a progress bar
            System.Threading.Thread.Sleep(1100);
            try
            {
                PowerShell ps = PowerShell.Create();
                PSCommand cmd = new PSCommand();
                cmd.AddCommand("Remove-MoveRequest");
                cmd.AddParameter("Identity", Name);
                cmd.AddParameter("Confirm", false);
                ps.Commands = cmd;
                wsRunspace.Open();
                ps.Runspace = wsRunspace;

                // Execute cmd
               
                foreach (PSObject result in ps.Invoke())
                {
                    success = true;
                }
                ps.Dispose();
                ps = null;
            }
            catch (Exception ex)
            {
                wsRunspace.Close();
                return success;
            }
            finally
            {
                wsRunspace.Close();
            }
            return success;
        }



        //import 
        public static bool GetImportRequest(String Name)
        {
            WSManConnectionInfo conninfo = GetPSWaninfo();

            conninfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;

            bool success = false;
            Runspace wsRunspace = RunspaceFactory.CreateRunspace(conninfo);

            // I use this to slow down a progress bar
            System.Threading.Thread.Sleep(1100);
            try
            {
                PowerShell ps = PowerShell.Create();
                PSCommand cmd = new PSCommand();
                cmd.AddCommand("Get-MailboxImportRequest");
                cmd.AddParameter("Name", Name);
                ps.Commands = cmd;
                wsRunspace.Open();
                ps.Runspace = wsRunspace;

                // Execute cmd
                foreach (PSObject result in ps.Invoke())
                {
                    success = true;
                }
                ps.Dispose();
                ps = null;
            }
            catch (Exception ex)
            {
                wsRunspace.Close();
                return success;
            }
            finally
            {
                wsRunspace.Close();
            }
            return success;
        }


        // Pools: get Liste


        public static ArrayList getLyncPools()
        {
            ArrayList LyncPools = new ArrayList();
            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");
                rootDSE.AuthenticationType = AuthenticationTypes.Secure;
                string myContainer = (string)rootDSE.Properties["configurationNamingContext"].Value;
                myContainer = "CN=Pools, CN=RTC Service, CN=Services," + myContainer;

                DirectorySearcher searcher = new DirectorySearcher();


                DirectoryEntry myroot = Dire(myContainer);
                searcher.SearchRoot = myroot;

                SortOption sort = new SortOption("CN", System.DirectoryServices.SortDirection.Ascending);
                searcher.Sort = sort;
                searcher.CacheResults = false;
                searcher.PropertiesToLoad.Clear();
                searcher.PropertiesToLoad.Add("distinguishedName");
                searcher.PropertiesToLoad.Add("cn");
                searcher.PropertiesToLoad.Add("canonicalname");
                searcher.PropertiesToLoad.Add("dnsHostName");
                int NS = 0;
                if (NS == 0)
                {
                    searcher.SearchScope = SearchScope.OneLevel;
                }
                else
                {
                    searcher.SearchScope = SearchScope.Subtree;
                }
                searcher.PageSize = 1000;

                searcher.Filter = "(&(objectClass=msRTCSIP-Pool))";

                int i = 1;
                // Each pool adds two entries, its CN followed by its dnsHostName, so callers must
                // read the list in pairs. A pool without dnsHostName throws and ends the whole
                // list. Any failure returns whatever has been collected so far.
                foreach (SearchResult oResult in searcher.FindAll())
                {
                    LyncPools.Add(oResult.Properties["CN"][0].ToString());
                    LyncPools.Add(oResult.Properties["dnsHostName"][0].ToString());
                }
            }
            catch (Exception)
            { }
            return LyncPools;
        }

        // Domains 
        public static ArrayList GetLyncSipDomain(String poolserver)
        {
            WSManConnectionInfo conninfo = GetLyncPSWaninfo(poolserver);

            ArrayList retval = new ArrayList();
            Runspace Runspace = RunspaceFactory.CreateRunspace(conninfo);
            try
            {
                PowerShell ps = PowerShell.Create();
                PSCommand cmd = new PSCommand();
                cmd.AddCommand("Get-CsSipDomain");
                ps.Commands = cmd;
                Runspace.Open();
                ps.Runspace = Runspace;

                // Execute cmd

                foreach (PSObject result in ps.Invoke())
                {
                    // Domains without a NAME value are left out. On failure the error is shown and
                    // the partial list is returned.
                    if (result.Properties["NAME"].Value != null) { retval.Add(result.Properties["NAME"].Value.ToString());}
                }
                ps.Dispose();
                ps = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,Windowsapplication3.Resource.ErrorCaption);
                Runspace.Close();
                return retval;
            }
            finally
            {
                Runspace.Close();
            }
            return retval;
        }



        //GetLyncPoolServerUser
        public static bool GetLyncPoolServerUser(DirectoryEntry user)
        {
            try
            {
                String dn = user.Properties["distinguishedName"].Value.ToString();
                DirectoryEntry usrLync = DireGC(dn);

                String Lyncpool = usrLync.Properties["msRTCSIP-PrimaryHomeServer"].Value.ToString();
                // True only when the user has a non-empty msRTCSIP-PrimaryHomeServer. A missing
                // value throws and gives false.
                if (Lyncpool.Length>0){return true;}
            }
            catch
            {
                return false;
            }
            return false;
        }

        public static string GetLyncPoolServer(DirectoryEntry user)
        {
            try
            {
                // hole den Server
                String dn = user.Properties["distinguishedName"].Value.ToString();
                DirectoryEntry usrLync = DireGC(dn);

                String Lyncpool = usrLync.Properties["msRTCSIP-PrimaryHomeServer"].Value.ToString();
                // The DN is upper-cased first so that the upper-cased prefix is removed whatever
                // case it was stored in. What remains is read as the DN of the pool object.
                Lyncpool = Lyncpool.ToUpper();

                Lyncpool = Lyncpool.Replace("cn=lc services,cn=Microsoft,".ToUpper(), "");
                DirectoryEntry Servr = DireGC(Lyncpool);
                string LSER = Servr.Properties["dnsHostName"].Value.ToString();
                
                return LSER;

                
            }
            catch
            {
                return "unknown";
            }
            
        }


        /// <summary>
        /// Returns the DNSHostName of the first RTCHSUniversalServices member that can be bound and
        /// has one. Unreadable members are skipped. It returns "unknown" when there are no members,
        /// none usable, or on error.
        /// </summary>
        public static string GetLyncPoolServeralt(DirectoryEntry user)
        {
            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");
                rootDSE.AuthenticationType = AuthenticationTypes.Secure;
                string admPath = (string)rootDSE.Properties["rootDomainNamingContext"].Value;

                admPath = "CN=RTCHSUniversalServices,CN=users," + admPath;
                // get the Pool Server

                DirectoryEntry RTCHSU = DireGC(admPath);


                // Suche in AD RTCHSUniversalServices
                int numMembers = RTCHSU.Properties["member"].Count;

                if (numMembers == 0) { return "unknown"; }
                string[] Container = new string[numMembers];
                for (int i = 0; i < numMembers; i++)
                {
                    Container[i] = (string)RTCHSU.Properties["member"][i];

                }

                for (int i = 0; i < numMembers; i++)
                {
                    DirectoryEntry mycontainer;
                    string server;
                    try
                    {

                        mycontainer = DireGC(Container[i]);
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }
                    try
                    {
                        server = mycontainer.Properties["DNSHostName"].Value.ToString();
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }


                    return server;


                }


                return "unknown";
            }
            catch
            {
                return "unknown";
            }

        }




        /// <summary>
        /// True when the RTC Service container can be bound, meaning the directory has been
        /// prepared for this service.
        /// </summary>
        public static bool GetLyncInstalled()
        {
            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");
                rootDSE.AuthenticationType = AuthenticationTypes.Secure;
                string admPath = (string)rootDSE.Properties["configurationNamingContext"].Value;
                admPath = "CN=RTC Service, CN=Services," + admPath;

                DirectoryEntry LyncSet = DireGC(admPath);

                String GetRTCService = LyncSet.Properties["DistinguishedName"].Value.ToString();

                return true;
            }

            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// The connection info is cached in Basis.LyncConnectionInfo. In any other mode the cached
        /// value is returned, which may be null if neither branch has run yet.
        /// </summary>
        public static WSManConnectionInfo GetLyncPSWaninfo(string PoolServer)
        {
            if (Basis.Modus == "Full")
            {
                String username = Basis.loginName;
                SecureString ss = new System.Security.SecureString();
                string password = Basis.passWord;
                foreach (char ch in password)
                {
                    ss.AppendChar(ch);
                }

                PSCredential PsCred = new PSCredential(username, ss);

                String connectionStr = "Https://" + PoolServer + "/OcsPowershell";

                WSManConnectionInfo wsConnectionInfo = new WSManConnectionInfo(new Uri(connectionStr), "", PsCred);
                wsConnectionInfo.SkipRevocationCheck = true; 
                wsConnectionInfo.AuthenticationMechanism = AuthenticationMechanism.Negotiate;
                Basis.LyncConnectionInfo = wsConnectionInfo;

                return wsConnectionInfo;
            }
            else if (Basis.Modus == "SE")
            {
                String username = "example\\administrator";
                SecureString ss = new System.Security.SecureString();
                string password = "<password>";
                foreach (char ch in password)
                {
                    ss.AppendChar(ch);
                }

                PSCredential PsCred = new PSCredential(username, ss);

               
                // The credential is replaced by PSCredential.Empty, so the implicit credentials of
                // the process are used instead.
                PsCred = PSCredential.Empty;
                String connectionStr = "Https://" + PoolServer + "/OcsPowershell";

                WSManConnectionInfo wsConnectionInfo = new WSManConnectionInfo(new Uri(connectionStr), "", PsCred);
                wsConnectionInfo.AuthenticationMechanism = AuthenticationMechanism.NegotiateWithImplicitCredential;
                wsConnectionInfo.SkipRevocationCheck = true;
                Basis.LyncConnectionInfo = wsConnectionInfo;
                return wsConnectionInfo;
            }
            else return Basis.LyncConnectionInfo;
        }



        /// <summary>
        /// Returns true when at least one export request with this Name exists. Errors are treated
        /// as not found.
        /// </summary>
        public static bool GetExportRequest(String Name)
        {
            WSManConnectionInfo conninfo = GetPSWaninfo();


            conninfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;

            bool success = false;
            Runspace wsRunspace = RunspaceFactory.CreateRunspace(conninfo);

            // I use this to slow down a progress bar
            System.Threading.Thread.Sleep(1100);
            try
            {
                PowerShell ps = PowerShell.Create();
                PSCommand cmd = new PSCommand();
                cmd.AddCommand("Get-MailboxExportRequest");
                cmd.AddParameter("Name", Name);
                ps.Commands = cmd;
                wsRunspace.Open();
                ps.Runspace = wsRunspace;

                // Execute cmd
                foreach (PSObject result in ps.Invoke())
                {
                    success = true;
                }
                ps.Dispose();
                ps = null;
            }
            catch (Exception ex)
            {
                wsRunspace.Close();
                return success;
            }
            finally
            {
                wsRunspace.Close();
            }
            return success;
        }


        public static bool IsFormAlreadyOpen(Type FormType)
        {

            foreach (Form OpenForm in Application.OpenForms)
            {
                if (OpenForm.GetType() == FormType)
                    return true;
            }

            return false;

        }


        /// <summary>
        /// Returns the text after the last '/' of a canonical name. For example, "dom/Users/jdoe"
        /// gives "jdoe". A name containing an escaped slash "\/" gives "".
        /// </summary>
        public static string GetNameCAN(string CAN)
        {
            if (CAN.Length == 0)
            {
                return "";

            }

            int firstIndex;
            int lastIndex;
            firstIndex = CAN.LastIndexOf('/');
            lastIndex = CAN.LastIndexOf("\\/");
            if (lastIndex == -1)
            {
                return CAN.Substring((firstIndex + 1));
            }


            else return "";



        }



        /// <summary>
        /// Appends the machine's DNS domain unless NBName already ends with it. For example, "srv1"
        /// in example.com gives "srv1.example.com". If the domain is empty, EndsWith is true and
        /// NBName is returned unchanged.
        /// </summary>
        public static string GetFQDN(string NBName)
        {

            try
            {
                string myDomain = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().DomainName;
                string CName = "";
                if (!NBName.EndsWith(myDomain))
                {
                    CName = NBName + "." + myDomain;
                    return CName;
                }
                CName = NBName;
                return CName;
            }
            catch (Exception ex)
            {
                return NBName;
            }
        }

        public static string GetDomainlevel(string NBName)
        {

            try
            {
                string myDomain = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().DomainName;
                string CName = "";
                if (!NBName.EndsWith(myDomain))
                {
                    CName = NBName + "." + myDomain;
                    return CName;
                }
                CName = NBName;
                return CName;
            }
            catch (Exception ex)
            {
                return NBName;
            }

        }


        /// <summary>
        /// True when the msDS-EnabledFeature values on the Partitions container include the Recycle
        /// Bin feature. Errors count as disabled.
        /// </summary>
        public static bool checkRecycleBin()
        {

            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");

                string admPath = (string)rootDSE.Properties["configurationNamingContext"].Value;
                admPath = "CN=Partitions," + admPath;
                string EnabledFeature;
                DirectoryEntry partitions = Dire(admPath);

                int numMembers = partitions.Properties["msDS-EnabledFeature"].Count;
                for (int i = 0; i < numMembers; i++)
                {
                    EnabledFeature = partitions.Properties["msDS-EnabledFeature"][i].ToString();
                    if (EnabledFeature.StartsWith("CN=Recycle Bin Feature"))
                    {
                        return true; ;
                    }

                }

                return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        public static void RUS(System.DirectoryServices.DirectoryEntry user)
        {
            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");
                string admPath = (string)rootDSE.Properties["configurationNamingContext"].Value;
                admPath = "CN=Microsoft Exchange, CN=Services," + admPath;

                string GGF = "";
                string GNF = "";
                string UsrInit = "";
                string UsrUDN = "";
                string UsrLS = "";


                if (user.Properties["initials"].Value != null)
                {
                    UsrInit = user.Properties["initials"].Value.ToString();
                }

                if (user.Properties["displayname"].Value != null)
                {
                    UsrUDN = user.Properties["displayname"].Value.ToString();
                }

                if (user.Properties["givenname"].Value != null)
                {
                    GNF = user.Properties["givenname"].Value.ToString();
                }
                if (user.Properties["sn"].Value != null)
                {
                    GGF = user.Properties["sn"].Value.ToString();
                }
                if (user.Properties["mailnickname"].Value != null)
                {
                    UsrLS = user.Properties["mailnickname"].Value.ToString();
                }



                DirectorySearcher searcher = new DirectorySearcher();


                
                DirectoryEntry mycontainer = Dire(admPath);
                searcher.SearchRoot = mycontainer;


                SortOption sort = new SortOption("CN", System.DirectoryServices.SortDirection.Ascending);
                searcher.Sort = sort;
                searcher.CacheResults = false;
                searcher.PropertiesToLoad.Clear();
                searcher.PropertiesToLoad.Add("distinguishedName");
                searcher.PropertiesToLoad.Add("gatewayProxy");
                searcher.PropertiesToLoad.Add("purportedSearch");
                searcher.PropertiesToLoad.Add("msExchPolicyOrder");

                int NS = 1;
                if (NS == 0)
                {
                    searcher.SearchScope = SearchScope.OneLevel;
                }
                else
                {
                    searcher.SearchScope = SearchScope.Subtree;
                }
                searcher.PageSize = 1000;



                // Recipient policies are tried in ascending msExchPolicyOrder, from 1 to 99. The
                // first policy whose purportedSearch matches the user wins, and its proxies are
                // added. If no policy exists at some order, the search falls back to "Default
                // Policy". A gap in the numbering therefore ends the scan early, so policies with
                // a higher order are never looked at.
                for (int h = 1; h < 100; h++)
                {
                    bool IsInQuery = false;
                    searcher.Filter = "(&(objectClass=msExchRecipientPolicy)(msExchPolicyOrder=" + h + "))";
                    SearchResult oResult = searcher.FindOne();
                    if (oResult == null)
                    {

                        // Setting h to int.MaxValue marks that the default policy is in use. The
                        // check at the bottom of the loop sees this marker and stops after the
                        // default policy has been tried. It also keeps h++ from being reached,
                        // because h++ would overflow to int.MinValue.
                        h = int.MaxValue;
                        searcher.Filter = "(&(objectClass=msExchRecipientPolicy)(cn=Default Policy))";
                        oResult = searcher.FindOne();
                        if (oResult == null)
                        {
                            break;
                        }
                    }

                    // This throws if the policy has no purportedSearch value. The outer catch then
                    // reports the error, and no further proxies are added.
                    IsInQuery = checkQuery(user, oResult.Properties["purportedSearch"][0].ToString());

                    if (IsInQuery)
                    {

                        int Proxies = oResult.Properties["gatewayProxy"].Count;
                        for (int i = 0; i < Proxies; i++)
                        {
                            string MyProxy = oResult.Properties["gatewayProxy"][i].ToString();

                            if (MyProxy.ToUpper().StartsWith("SMTP:@"))
                            {
                                MyProxy = MyProxy.Replace("@", Basis.Alias + "@");

                            }
                            // The first %m replacement uses Basis.Alias, so the later %m
                            // replacement with mailnickname never finds anything to replace.
                            MyProxy = MyProxy.Replace("%m", Basis.Alias);
                            MyProxy = MyProxy.Replace("%s", GGF);
                            MyProxy = MyProxy.Replace("%g", GNF);
                            MyProxy = MyProxy.Replace("%d", UsrUDN);
                            MyProxy = MyProxy.Replace("%i", UsrInit);
                            MyProxy = MyProxy.Replace("%m", UsrLS);

                            // Each %Ns placeholder takes the first N characters of the surname,
                            // and each %Ng takes the first N of the given name. A placeholder is
                            // replaced only when the name is at least N long. Otherwise it stays
                            // in the address as literal text.
                            if (GGF.Length >= 1)
                            { MyProxy = MyProxy.Replace("%1s", GGF.Substring(0, 1)); }
                            if (GNF.Length >= 1)
                            { MyProxy = MyProxy.Replace("%1g", GNF.Substring(0, 1)); }

                            if (GGF.Length >= 2)
                            { MyProxy = MyProxy.Replace("%2s", GGF.Substring(0, 2)); }
                            if (GNF.Length >= 2)
                            { MyProxy = MyProxy.Replace("%2g", GNF.Substring(0, 2)); }

                            if (GGF.Length >= 3)
                            { MyProxy = MyProxy.Replace("%3s", GGF.Substring(0, 3)); }
                            if (GNF.Length >= 3)
                            { MyProxy = MyProxy.Replace("%3g", GNF.Substring(0, 3)); }


                            if (GGF.Length >= 4)
                            { MyProxy = MyProxy.Replace("%4s", GGF.Substring(0, 4)); }
                            if (GNF.Length >= 4)
                            { MyProxy = MyProxy.Replace("%4g", GNF.Substring(0, 4)); }


                            if (GGF.Length >= 5)
                            { MyProxy = MyProxy.Replace("%5s", GGF.Substring(0, 5)); }
                            if (GNF.Length >= 5)
                            { MyProxy = MyProxy.Replace("%5g", GNF.Substring(0, 5)); }

                            // This removes the dot left behind when a placeholder before it became
                            // empty. For example, "SMTP:.smith@x" becomes "SMTP:smith@x".
                            MyProxy = MyProxy.Replace(":.", ":");

                            if (GGF.Length > 0) { MyProxy = MyProxy.Replace("%1s", GGF.Substring(0, 1)); }

                            if (GNF.Length > 0) { MyProxy = MyProxy.Replace("%1g", GNF.Substring(0, 1)); }
                            // Basis.mail receives the address without its "SMTP:" prefix. When a
                            // template produces several primary addresses, the last one wins.
                            if (MyProxy.StartsWith("SMTP:"))
                            {
                                Basis.mail = MyProxy.Substring(5);
                            }
                            // For contacts and users the primary "SMTP:" prefix is lowered to
                            // "smtp:" before storing, so the added address is stored as a
                            // secondary one.
                            if (GetObjectClass(user.Properties["distinguishedName"].Value.ToString()) == "contact")
                            {
                                if (MyProxy.StartsWith("SMTP:"))
                                {
                                    MyProxy = MyProxy.Replace("SMTP:", "smtp:");
                                }
                            }
                            if (GetObjectClass(user.Properties["distinguishedName"].Value.ToString()) == "user")
                            {
                                if (MyProxy.StartsWith("SMTP:"))
                                {
                                    MyProxy = MyProxy.Replace("SMTP:", "smtp:");
                                }


                            }



                            // Addresses are appended to proxyaddresses and nothing is removed
                            // first. Running this more than once can add duplicates. Nothing is
                            // committed here, so the caller has to save the entry.
                            user.Properties["proxyaddresses"].AddRange(new object[] { MyProxy });
                        }
                        // Only the first matching policy applies, so the loop ends here.
                        break;
                    }

                    if (h == int.MaxValue)
                    {
                        break;
                    }

                }
            }

            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
            }

        }


        public static string getDNPolicy(string Policy)
        {


            DirectoryEntry rootDSE = Dire("RootDSE");
            string admPath = (string)rootDSE.Properties["configurationNamingContext"].Value;
            admPath = "CN=Microsoft Exchange, CN=Services," + admPath;

            DirectorySearcher searcher = new DirectorySearcher();
            DirectoryEntry mycontainer = Dire(admPath);
            searcher.SearchRoot = mycontainer;

            searcher.CacheResults = false;
            searcher.PropertiesToLoad.Clear();

            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("cn");
            searcher.PropertiesToLoad.Add("name");


            searcher.SearchScope = SearchScope.Subtree;
            searcher.PageSize = 1000;

            // Policy is escaped, so characters such as '*' or '(' in the name can't change the
            // filter's structure.
            searcher.Filter = "(&(objectClass=msExchRBACPolicy)(Name=" + EscapeLdapFilterValue(Policy) + "))";


            foreach (SearchResult oResult in searcher.FindAll())
            {
                // Returns the DN of the first matching RBAC policy. An empty string means no
                // policy matched.
                return oResult.Properties["distinguishedName"][0].ToString();
            }
            return "";
        }

#if false // duplicate of cyleZo.EscapeLdapFilterValue in Global.cs (kept there)
        /// <summary>
        /// Escapes the special characters of an RFC 4515 filter value as \XX hex. For example,
        /// "a*b" becomes "a\2ab". A null value is returned as null.
        /// </summary>
        static string EscapeLdapFilterValue(string value)
        {
            if (value == null) return value;
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }
#endif

        /// <summary>
        /// Runs Query as an LDAP filter, rooted at the user object with Subtree scope. A result
        /// means the user, or an object beneath it, satisfies the filter. The filter text comes
        /// from directory policy objects and is used unescaped.
        /// </summary>
        public static bool checkQuery(DirectoryEntry user, string Query)
        {
            DirectorySearcher searcher = new DirectorySearcher();


            searcher.SearchRoot = user;

            searcher.CacheResults = false;

            searcher.PropertiesToLoad.Add("displayName");
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("givenName");
            searcher.PropertiesToLoad.Add("sn");
            searcher.PropertiesToLoad.Add("sAMACCOUNTname");
            searcher.PropertiesToLoad.Add("objectclass");
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("mail");
            searcher.PropertiesToLoad.Add("mailNickname");
            searcher.PropertiesToLoad.Add("useraccountcontrol");
            searcher.PropertiesToLoad.Add("Company");
            searcher.PropertiesToLoad.Add("telephoneNumber");
            searcher.PropertiesToLoad.Add("streetAddress");
            searcher.PropertiesToLoad.Add("canonicalName");
            searcher.PropertiesToLoad.Add("groupType");
            searcher.PropertiesToLoad.Add("msexchRecipientTypeDetails");
            searcher.PropertiesToLoad.Add("extensionAttribute1");
            searcher.PropertiesToLoad.Add("extensionAttribute2");
            searcher.PropertiesToLoad.Add("extensionAttribute3");
            searcher.PropertiesToLoad.Add("extensionAttribute4");
            searcher.PropertiesToLoad.Add("extensionAttribute5");
            searcher.PropertiesToLoad.Add("extensionAttribute6");
            searcher.PropertiesToLoad.Add("extensionAttribute7");
            searcher.PropertiesToLoad.Add("extensionAttribute8");
            searcher.PropertiesToLoad.Add("extensionAttribute9");
            searcher.PropertiesToLoad.Add("extensionAttribute10");
            searcher.PropertiesToLoad.Add("extensionAttribute11");
            searcher.PropertiesToLoad.Add("extensionAttribute12");
            searcher.PropertiesToLoad.Add("extensionAttribute13");
            searcher.PropertiesToLoad.Add("extensionAttribute14");
            searcher.PropertiesToLoad.Add("extensionAttribute15");

            searcher.PropertiesToLoad.Add("distinguishedName");
            int NS = 1;
            searcher.SearchScope = SearchScope.Subtree;
            searcher.PageSize = 1000;
            searcher.Filter = Query;
            foreach (SearchResult oResult in searcher.FindAll())
            {
                return true;
            }
            return false;

        }



        public static void ALists(System.DirectoryServices.DirectoryEntry user)
        {

            DirectoryEntry rootDSE = Dire("RootDSE");
            string admPath = (string)rootDSE.Properties["configurationNamingContext"].Value;
            admPath = "CN=Microsoft Exchange, CN=Services," + admPath;


            DirectorySearcher searcher = new DirectorySearcher();
            
            DirectoryEntry mycontainer = Dire(admPath);
            searcher.SearchRoot = mycontainer;


            SortOption sort = new SortOption("CN", System.DirectoryServices.SortDirection.Ascending);
            searcher.Sort = sort;
            searcher.CacheResults = false;
            searcher.PropertiesToLoad.Clear();

            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("purportedSearch");

            int NS = 1;
            if (NS == 0)
            {
                searcher.SearchScope = SearchScope.OneLevel;
            }
            else
            {
                searcher.SearchScope = SearchScope.Subtree;
            }
            searcher.PageSize = 1000;


            searcher.Filter = "(objectClass=addressBookContainer)";
            // Membership is rebuilt from scratch. After the clear, the user ends up in exactly the
            // address lists whose purportedSearch matches. Containers without a filter are
            // skipped. Nothing is committed here.
            user.Properties["showinaddressBook"].Clear();
            foreach (SearchResult oResult in searcher.FindAll())
            {

                if (oResult.Properties["purportedSearch"].Count > 0)
                {

                    bool IsInQuery = checkQuery(user, oResult.Properties["purportedSearch"][0].ToString());
                    if (IsInQuery)
                    {
                        string newal = oResult.Properties["distinguishedName"][0].ToString();
                        user.Properties["showinaddressBook"].AddRange(new object[] { newal });

                    }
                    


                }
            }


        }


        /// <summary>
        /// The first step checks that V1 can be bound, and it returns after showing the error if
        /// not. The OU editor opens modal, while the other editors open modeless. An unrecognized
        /// Typ opens nothing.
        /// </summary>
        public static void frmOpen(string V1,string Typ)
        {
            DirectoryEntry user1 = Dire(V1);
            try
            {
                string cl = (string)user1.Properties["distinguishedName"].Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return;

            }
            
              

            if (Typ == "organizationalUnit")
            {

                frmEditOU frmOU = new frmEditOU(V1);
                
                frmOU.ShowDialog();


            }

            if (Typ == "user")
            {


                frmEditUser editForm = new frmEditUser(V1);
                editForm.Show();


            }
            if (Typ == "group")
            {


                frmEditGroup frm = new frmEditGroup(V1);
                frm.Show();


            }
            if (Typ == "contact")
            {

                frmeditContact contact_editForm = new frmeditContact(V1);
                contact_editForm.Show();

            }

            if (Typ == "computer")
            {


                frmEditComputer mycomp = new frmEditComputer(V1);
                mycomp.Show();


            }
            if (Typ == "msExchDynamicDistributionList")
            {


                frmEditDynDl myDyndl = new frmEditDynDl(V1);
                myDyndl.Show();


            }
        }

     

    }    // endclass
}
