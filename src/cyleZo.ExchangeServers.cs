/*
 * Finds Exchange servers through LDAP searches of the Active Directory configuration naming
 * context, picks a Client Access server for the current domain controller's site, reports Exchange
 * and Windows versions, and cleans alias and SMTP strings. The CAS selection methods read server
 * objects (roles, serialNumber, networkAddress, site). Some then probe candidates over remote
 * PowerShell through isCAS and GetCASList. They prefer a server whose site matches
 * getDomaincontrollerSite(Basis.DC) and otherwise fall back to the first candidate. Failures
 * mostly come back as the strings "unknown" or "not installed" rather than exceptions, and several
 * paths also show a message box.
 */
#region Imports

using System;
using System.DirectoryServices;

using Gizmox.WebGUI.Forms;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using System.Security.Principal;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Collections;
using System.IO;
using Windowsapplication3;
#endregion

namespace WindowsApplication3
{
    static partial class cyleZo
    {
        /// <summary>
        /// Returns one "host;site" string for each ncacn_ip_tcp network address of every Exchange
        /// server object whose role bitmask includes ExchSrvRoles.CAS, so a server with two such
        /// addresses appears twice. Example: address "ncacn_ip_tcp:HOST" with msexchServerSite
        /// value SITEDN becomes "HOST;SITEDN". getExchange2010CASServer splits these entries on ';'
        /// and relies on this order. An empty list means no matching server, or none with a TCP
        /// address.
        /// </summary>
        public static System.Collections.ArrayList GetCASServer() 
        {
            System.Collections.ArrayList arrProtocolList = new System.Collections.ArrayList();
            // RootDSE supplies configurationNamingContext, the partition under which Exchange
            // keeps its organization and server objects.
            DirectoryEntry rootDSE = new DirectoryEntry("LDAP://RootDSE");
                string configNamingContext = rootDSE.Properties["configurationNamingContext"]
                .Value.ToString();
                // The search base is the Exchange services container under that context, so the
                // subtree search below covers every organization it holds.
                DirectoryEntry container = Dire(
                "CN=Microsoft Exchange," +
                "CN=Services," + configNamingContext);
            // Only the four listed attributes are loaded; the loop reads nothing else from the
            // results.
            DirectorySearcher search = new DirectorySearcher(container);
            search.PropertiesToLoad.Add("name");
            search.PropertiesToLoad.Add("msexchcurrentserverroles");
            search.PropertiesToLoad.Add("msexchServerSite");
            search.PropertiesToLoad.Add("networkaddress");

            // Keeps only Exchange server objects whose versionNumber is at or above the fixed
            // threshold in the filter.
            search.Filter =
            "(&(objectClass=msExchExchangeServer)" +
            "(versionNumber>=1937801568))";
            SearchResultCollection results = search.FindAll();

            string server;
            foreach (SearchResult result in results)
            {
                server = "";
                // Index [0] expects every matching server to carry the role attribute. A missing
                // value throws, and nothing in this method catches it, so the exception reaches
                // the caller.
                ExchSrvRoles roles = (ExchSrvRoles)result.Properties["msexchcurrentserverroles"][0];
                // A bitwise AND with the CAS flag gives a nonzero value exactly when that role bit
                // is set, and Convert.ToBoolean turns nonzero into true.
                if (Convert.ToBoolean(ExchSrvRoles.CAS &
                roles))
                {
                    int nAddresses = result.Properties["networkaddress"]
                    .Count;
                    for (int x = 0; x < nAddresses; x++)
                    {
                        string networkAddress = result.Properties[
                        "networkaddress"][x].ToString();
                        // The address is lowercased so the prefix test below matches regardless of
                        // how the directory stored its case.
                        networkAddress = networkAddress.ToLower();
                        if (networkAddress.ToLower().StartsWith("ncacn_ip_tcp"))
                        {
                            // The site is read only when a TCP address is found, so servers
                            // without one never need the site attribute.
                            string ADsite=result.Properties["msexchServerSite"][0].ToString();
                            // Split(':') puts the text after the first colon at index 1. That text
                            // is the host name, and any further colon-separated parts are dropped.
                            string[] serverParts =
                            networkAddress.Split(':');
                            server = serverParts[1];
                            arrProtocolList.Add(server+";"+ADsite);
                        }
                    }
                }
            }
            return arrProtocolList;
        }
        /// <summary>
        /// Returns the host name of one CAS, or "unknown" after showing an error when the
        /// organization or any CAS is missing. With exactly one candidate it returns that host
        /// directly. With several it keeps those in the domain controller's site for which
        /// ExPowerEnabled returns zero or less. It returns the first kept one, or else the first
        /// candidate overall.
        /// </summary>
        public static string getExchange2010CASServer()
        {
            string exOrgName = getExchangeOrgName();
            if (exOrgName == "unknown")
            {
                MessageBox.Show(Resource.ExOrgNotFound, Resource.ErrorCaption);
                return "unknown";
            }
            ArrayList CASListFull=new ArrayList();
            // The list created on the previous line is replaced by the result of GetCASServer.
            CASListFull = GetCASServer();
            if (CASListFull.Count == 1)
            {
                string[] serverftp = CASListFull[0].ToString().Split(';');
                return serverftp[0];
            }
            else if (CASListFull.Count == 0)
            {
                MessageBox.Show(Resource.Ex2010NotFound, Resource.ErrorCaption);
                return "unknown";
            }
            else
            {
                // Basis.newCASdetermine is set only when a choice among several servers has to be
                // made.
                Basis.newCASdetermine = true;
                System.Collections.ArrayList arrServerList = new System.Collections.ArrayList();//FQDN
                System.Collections.ArrayList arrServerList2 = new System.Collections.ArrayList();//FQDN
                System.Collections.ArrayList arrServerList3 = new System.Collections.ArrayList();//ADSite
                System.Collections.ArrayList arrServerList4 = new System.Collections.ArrayList();

                // Each "host;site" entry is split into parallel lists that share the same index.
                // arrServerList and arrServerList2 both receive the host, and arrServerList3
                // receives the site.
                for(int i=0;i<CASListFull.Count;i++)
                {
                    string[] serverftp = CASListFull[i].ToString().Split(';');
                    arrServerList.Add(serverftp[0]);
                    arrServerList2.Add(serverftp[0]);
                    arrServerList3.Add(serverftp[1]);
                }

                // Both the DC site and the stored site are compared as exact strings, so they only
                // match when both are in the same form.
                string domainControllerSite = getDomaincontrollerSite(Basis.DC);
                System.Collections.ArrayList arrServerFound = new System.Collections.ArrayList();
                for (int x = 0; x < arrServerList.Count; x++)
                {
                    if (arrServerList3[x].ToString() == domainControllerSite)
                    {
                        int powerenabled = 0;
                        // Every same-site candidate is probed in list order, even after one has
                        // already been accepted.
                        powerenabled = ExPowerEnabled(arrServerList2[x].ToString());
                        // Any result above zero, 4 included, skips the server. Only zero or
                        // negative results keep it.
                        if (powerenabled == 4)
                        {
                            continue;
                        }

                        if (powerenabled > 0)
                        {
                            continue;
                        }

                        arrServerFound.Add(arrServerList2[x]);

                    }
                }

                // A probed server from the DC's site wins. Otherwise the first CAS is returned
                // without regard to site or probe result.
                if (arrServerFound.Count > 0)
                {
                    return arrServerFound[0].ToString();
                }
                return arrServerList2[0].ToString();

            }
        }

        /// <summary>
        /// Finds Exchange servers under the organization container whose serialNumber starts with
        /// "Version 1" and collects their TCP host names, DNs and sites. It writes the DNs to
        /// EX2010.Txt. It then asks each host in turn through GetCASList until one returns entries,
        /// and writes those to EXCAS.Txt. The chosen result is a lone entry, else the first
        /// isCAS-confirmed entry whose site starts with the DC's site, else the first confirmed
        /// entry, else "unknown".
        /// </summary>
        public static string getExchgange2010CASServerorg()
        {
            System.Collections.ArrayList arrServerFQDN = new System.Collections.ArrayList();
            System.Collections.ArrayList arrServerSerial = new System.Collections.ArrayList();
            System.Collections.ArrayList arrServerADSite=new System.Collections.ArrayList();

            System.Collections.ArrayList arrServerList=new System.Collections.ArrayList();


            // Without an organization name the search base below cannot be built, so the method
            // stops here with a message.
            string exOrgName = getExchangeOrgName();
            if (exOrgName == "unknown")
            {
                MessageBox.Show(Resource.ExOrgNotFound,Resource.ErrorCaption);
                return "unknown";
            }
            DirectoryEntry rootDSE = Dire("RootDSE");
            string configNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;
            // The search base becomes "CN=<org>,CN=Microsoft Exchange, CN=Services,<config
            // context>", which limits the search to this one organization.
            configNamingContext = "CN=" + exOrgName + ",CN=Microsoft Exchange, CN=Services," + configNamingContext;
            DirectorySearcher search = new DirectorySearcher();
            DirectoryEntry start = Dire(configNamingContext);
            
            search.SearchRoot = start;
            // CacheResults is false so the collection is read from the server rather than kept in
            // a client cache.
            search.CacheResults = false;
            search.PropertiesToLoad.Clear();
            search.PropertiesToLoad.Add("distinguishedName");
            search.PropertiesToLoad.Add("Name");
            search.PropertiesToLoad.Add("canonicalname");
            search.PropertiesToLoad.Add("serialNumber");
            search.PropertiesToLoad.Add("networkAddress");
            search.PropertiesToLoad.Add("msExchServersite");
            search.SearchScope = SearchScope.Subtree;
            // Objects that also carry the server policy or client access array classes are
            // excluded, leaving plain server objects.
            search.Filter = "(&(objectClass=msExchExchangeServer)(!objectClass=msExchExchangeServerPolicy)(!objectClass=msExchClientAccessArray))";
            int x = 0;
            string servername = "";
            try
            {
                foreach (SearchResult item in search.FindAll())
                {
                    // The inner try skips a server that lacks any attribute read below and carries
                    // on with the rest. The outer try covers a failure of the search itself, which
                    // leaves the lists as filled so far.
                    try
                    {
                        // The prefix "Version 1" matches serial numbers such as "Version 14..." or
                        // "Version 15...", but not "Version 8...".
                        if (item.Properties["serialNumber"][0].ToString().StartsWith("Version 1"))
                        {
                            int j = item.Properties["networkAddress"].Count;
                            servername=item.Properties["distinguishedName"][0].ToString();
                            for (int i = 0; i < j; i++)
                            {
                                // Upper-casing makes the prefix test case-insensitive; each
                                // matching address adds one entry to all three lists at the same
                                // index.
                                if (item.Properties["networkAddress"][i].ToString().ToUpper().StartsWith("NCACN_IP_TCP:"))
                                {
                                    // Substring(13) drops the 13 characters of "NCACN_IP_TCP:".
                                    // For example, "ncacn_ip_tcp:HOST" becomes "HOST".
                                    arrServerFQDN.Add(item.Properties["networkAddress"][i].ToString().Substring(13));
                                    arrServerList.Add(item.Properties["distinguishedName"][0].ToString());
                                    // Substring(3) drops the first three characters of the site
                                    // value, such as a leading "CN=".
                                    arrServerADSite.Add(item.Properties["msExchServersite"][0].ToString().Substring(3));
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
            try
            {
                FileStream fs1 = null;
                // FileMode.Create overwrites any earlier EX2010.Txt. One line is written per TCP
                // address, so a DN can appear more than once. Write errors are swallowed and do
                // not affect the result.
                fs1 = new FileStream(Basis.APath+"EX2010.Txt", FileMode.Create);
                using (var sw = new StreamWriter(fs1))
                {
                    for (int i = 0; i < arrServerList.Count; i++)
                    {
                        sw.WriteLine(arrServerList[i]);
                    }
                    sw.Close();
                    fs1.Close();
                }

            }
            catch (Exception)
            { 
            }

            // An empty server list shows the not-found message. The method then returns the first
            // collected host if there is one, and "unknown" otherwise.
            if (arrServerList.Count == 0)
            {
                MessageBox.Show(Resource.Ex2010NotFound, Resource.ErrorCaption);
                if(arrServerFQDN.Count==0)
                {
                    return "unknown";
                }
                else
                {
                    return arrServerFQDN[0].ToString();
                }

            }
            else
            {
                string domainControllerSite= getDomaincontrollerSite(Basis.DC);

                ArrayList CASServerList=new ArrayList();
                // Hosts are queried in discovery order, and the first non-empty answer is used. If
                // every query returns nothing, CASServerList stays empty.
                for (x=0;x<arrServerFQDN.Count;x++)
                {
                    CASServerList= GetCASList(arrServerFQDN[x].ToString());
                    if(CASServerList.Count>0)
                    {
                        break;
                    }
                }

                try
                {
                    FileStream fs1 = null;
                    // EXCAS.Txt is overwritten with the "fqdn;site" entries that were actually
                    // used for the choice below.
                    fs1 = new FileStream(Basis.APath + "EXCAS.Txt", FileMode.Create);
                    using (var sw = new StreamWriter(fs1))
                    {
                        for (int i = 0; i < CASServerList.Count; i++)
                        {
                            sw.WriteLine(CASServerList[i]);
                        }
                        sw.Close();
                        fs1.Close();
                    }

                }
                catch (Exception)
                {
                }

                // A single entry is returned without an isCAS probe. With an empty list both loops
                // below do nothing and the result is "unknown".
                if(CASServerList.Count==1)
                {
                    string[] serverftp=CASServerList[0].ToString().Split(';');
                    return serverftp[0];
                }
                else
                {
                    for (x = 0; x < CASServerList.Count; x++)
                    {
                        string[] serverftp = CASServerList[x].ToString().Split(';');
                        // StartsWith lets a site scope that begins with the DC's site name match.
                        // Entries from the transport-error path of GetCASList have an empty site
                        // and only match an empty DC site.
                        if(serverftp[1].StartsWith(domainControllerSite))
                        {
                            if(isCAS(serverftp[0]))
                            {
                                return serverftp[0];
                            }
                        }
                    }

                    // The second pass ignores site and takes the first host that isCAS accepts,
                    // probing again hosts already tried in the first pass.
                    for (x = 0; x < CASServerList.Count; x++)
                    {
                        string[] serverftp = CASServerList[x].ToString().Split(';');
                        if(isCAS(serverftp[0]))
                        {
                            return serverftp[0];
                        }
                    }
                    return "unknown";
                }


            }


            
        }

        public static bool  isCAS(string FQDN)
        {
            bool Retval = false;
            string ExUser = "";
            string ExUserPW = "";
            // The current Windows identity name is the default user. An open ADOplus form, if one
            // exists, supplies ADOuser and ADOPW instead.
            ExUser = WindowsIdentity.GetCurrent().Name;
            try
            {
                // The first form whose type name contains "ADOplus" ends the search, and any
                // exception while scanning the forms is ignored.
                foreach (Form frm in Gizmox.WebGUI.Forms.Application.OpenForms)
                {
                    if (frm.GetType().ToString().Contains("ADOplus"))
                    {
                        ExUserPW = (frm as ADOplus).ADOPW;
                        ExUser = (frm as ADOplus).ADOuser;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }



            System.Security.SecureString SecurePassword = new System.Security.SecureString();
            foreach (char c in ExUserPW)
            { SecurePassword.AppendChar(c); }

            PSCredential credentials = new PSCredential(ExUser, SecurePassword);

            credentials = PSCredential.Empty;

            // A plain HTTP URL is used, so the connection goes to port 80 of the given host unless
            // the host string includes a port.
            string serverURL = "Http://" + FQDN + "/Powershell/";

            WSManConnectionInfo connectionUri = new WSManConnectionInfo(
                new Uri(serverURL), "http://schemas.microsoft.com/powershell/Microsoft.Exchange",
                credentials);

            // All four timeouts are 5000 ms, so an unreachable server fails within a few seconds
            // instead of holding the caller for the default timeouts.
            connectionUri.OpenTimeout = 5000;
            connectionUri.CancelTimeout = 5000;
            connectionUri.OperationTimeout = 5000;
            connectionUri.IdleTimeout = 5000;
            // The connection bypasses any configured proxy and goes straight to the server.
            connectionUri.ProxyAccessType = System.Management.Automation.Remoting.ProxyAccessType.NoProxyServer;
            connectionUri.AuthenticationMechanism = AuthenticationMechanism.Default;
            

            Runspace remoteRunspace =
            System.Management.Automation.Runspaces.RunspaceFactory.
                CreateRunspace(connectionUri);

            PowerShell powershell = PowerShell.Create();
            PSCommand command = new PSCommand();

            command.AddCommand("Get-ClientAccessServer");
            powershell.Commands = command;


            try
            {
                remoteRunspace.Open();
                powershell.Runspace = remoteRunspace;

                string cmdname = "";
                string AutoDiscoverSiteScope = "";

                // The Name values are read but not kept. A result without a Name property throws,
                // which the general catch turns into a message and false.
                foreach (PSObject result in powershell.Invoke())
                {
                    cmdname = (result.Properties["Name"].Value).ToString();
                }

                Retval = true;
            }
            catch (System.Management.Automation.Remoting.PSRemotingTransportException remove)
            {
                // This one transport error code counts as success; every other transport error
                // code returns false without a message.
                if (remove.ErrorCode == -2141974624)
                {
                        Retval = true;
                }
                else if (remove.ErrorCode == -2144108250)
                {
                    Retval = false;
                }
                else
                {
                    Retval = false;
                }
            }
            catch (Exception e1)
            {
                // Only non-transport exceptions reach this branch; the message box adds the inner
                // exception text when there is one, followed by the FQDN.
                MessageBox.Show(e1.Message + " ex1 " + (e1.InnerException != null ? e1.InnerException.Message : "") + FQDN, Resource.ErrorCaption);
                Retval = false;
            }
            finally
            {
                // The finally block runs on every path. It disposes the PowerShell object and
                // closes the runspace, even when Open itself failed.
                powershell.Dispose();
                powershell = null;
                remoteRunspace.Close();
            }
            return (Retval);
        }


        /// <summary>
        /// Runs Get-ClientAccessServer on the given host over the same kind of remote PowerShell
        /// connection as isCAS. It returns one "Fqdn;AutoDiscoverSiteScope" string per server
        /// reported. When the transport fails with the same special error code as in isCAS, it
        /// returns just "FQDN;" with an empty site. Other transport errors give an empty list, and
        /// other exceptions give whatever was collected before the failure.
        /// </summary>
        public static ArrayList GetCASList(string FQDN)
        {
            bool Retval = false;
            System.Collections.ArrayList arrServerInfo = new System.Collections.ArrayList();
            string ExUser = "";
            string ExUserPW = "";
            ExUser = WindowsIdentity.GetCurrent().Name;
            // Unlike isCAS, this form scan has no try block, so an exception here reaches the
            // caller before any connection is made.
            foreach (Form frm in Gizmox.WebGUI.Forms.Application.OpenForms)
            {
                if (frm.GetType().ToString().Contains("ADOplus"))
                {
                    ExUserPW = (frm as ADOplus).ADOPW;
                    ExUser = (frm as ADOplus).ADOuser;
                    break;
                }
            }

            System.Security.SecureString SecurePassword = new System.Security.SecureString();
            foreach (char c in ExUserPW)
            { SecurePassword.AppendChar(c); }

            PSCredential credentials = new PSCredential(ExUser, SecurePassword);

            credentials = PSCredential.Empty;

            string serverURL = "Http://" + FQDN + "/Powershell/";

            WSManConnectionInfo connectionUri = new WSManConnectionInfo(
                new Uri(serverURL), "http://schemas.microsoft.com/powershell/Microsoft.Exchange",
                credentials);

            // The 5000 ms timeouts bound each probe. getExchgange2010CASServerorg may call this
            // once per discovered host before it finds an answer.
            connectionUri.OpenTimeout = 5000;
            connectionUri.CancelTimeout = 5000;
            connectionUri.OperationTimeout = 5000;
            connectionUri.IdleTimeout = 5000;
            connectionUri.ProxyAccessType = System.Management.Automation.Remoting.ProxyAccessType.NoProxyServer;
            connectionUri.AuthenticationMechanism = AuthenticationMechanism.Default;

            Runspace remoteRunspace =
            System.Management.Automation.Runspaces.RunspaceFactory.
                CreateRunspace(connectionUri);

            PowerShell powershell = PowerShell.Create();
            PSCommand command = new PSCommand();

            command.AddCommand("Get-ClientAccessServer");
            powershell.Commands = command;


            try
            {
                remoteRunspace.Open();
                powershell.Runspace = remoteRunspace;

                string cmdname = "";
                string AutoDiscoverSiteScope = "";

                // Each result contributes its Fqdn and AutoDiscoverSiteScope joined by ';', which
                // matches the split done by getExchgange2010CASServerorg.
                foreach (PSObject result in powershell.Invoke())
                {
                    cmdname = (result.Properties["Fqdn"].Value).ToString();
                    AutoDiscoverSiteScope = (result.Properties["AutoDiscoverSiteScope"].Value).ToString();
                    arrServerInfo.Add(cmdname+";"+AutoDiscoverSiteScope);
                }
            }
            catch (System.Management.Automation.Remoting.PSRemotingTransportException remove)
            {
                if (remove.ErrorCode == -2141974624)
                {
                    // The probed host itself is recorded with an empty site, so the caller still
                    // gets a candidate for this error code.
                    arrServerInfo.Add(FQDN + ";");
                }


                // The early return still runs the finally block, so the runspace is closed here
                // too.
                return arrServerInfo;
            }
            catch (Exception)
            {
                Retval = false;
            }
            finally
            {
                powershell.Dispose();
                powershell = null;
                remoteRunspace.Close();
            }

            return arrServerInfo;
        }

        /// <summary>
        /// Chooses an Exchange server whose serialNumber starts with "Version 8". It collects each
        /// server's FQDN (through GetFQDN of its Name) and DN in parallel lists. Under each DN it
        /// looks up a serviceConnectionPoint whose first keyword, minus five leading characters, is
        /// treated as the site. It returns the first server whose site equals the DC's site, or
        /// else the first server found, or "unknown" when there is no organization or no matching
        /// server.
        /// </summary>
        public static string getExchgange2007Server()
        {
            System.Collections.ArrayList arrServerFQDN = new System.Collections.ArrayList();
            System.Collections.ArrayList arrServerSerial = new System.Collections.ArrayList();
            System.Collections.ArrayList arrServerFQDN2 = new System.Collections.ArrayList();
            System.Collections.ArrayList arrServerADSite = new System.Collections.ArrayList();


            string exOrgName = getExchangeOrgName();
            if (exOrgName == "unknown")
            {
                return ("unknown");
            }
            DirectoryEntry rootDSE = Dire("RootDSE");
            string configNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;
            configNamingContext = "CN=" + exOrgName + ",CN=Microsoft Exchange, CN=Services," + configNamingContext;
            DirectorySearcher search = new DirectorySearcher();
            DirectoryEntry start = Dire(configNamingContext);

            search.SearchRoot = start;
            search.CacheResults = false;
            search.PropertiesToLoad.Clear();
            search.PropertiesToLoad.Add("distinguishedName");
            search.PropertiesToLoad.Add("Name");
            search.PropertiesToLoad.Add("canonicalname");
            search.PropertiesToLoad.Add("serialNumber");
            search.SearchScope = SearchScope.Subtree;
            search.Filter = "(objectClass=msExchExchangeServer)";
            int x = 0;
            try
            {
                // A search failure is swallowed, so servers found before it remain in the lists.
                foreach (var item in search.FindAll())
                {
                    SearchResult result = (SearchResult)item;
                    if (result.Properties["serialNumber"][0].ToString().StartsWith("Version 8"))
                    {
                        // arrServerFQDN and arrServerSerial are filled together, so the same index
                        // refers to the same server in both.
                        arrServerFQDN.Add(GetFQDN(result.Properties["Name"][0].ToString()));
                        arrServerSerial.Add(result.Properties["distinguishedName"][0].ToString());

                    }
                }
            }
            catch (Exception e1)
            {

            }

            if (arrServerSerial.Count == 0)
            {
                return "unknown";
            }
            else
            {
                try
                {

                    for (x = 0; x < arrServerSerial.Count; x++)
                    {
                        // Each server DN becomes a new search root through DireGC, reusing the
                        // same searcher with a new filter.
                        search.SearchRoot = DireGC(arrServerSerial[x].ToString());
                        search.PropertiesToLoad.Add("distinguishedName");
                        search.PropertiesToLoad.Add("Name");
                        search.PropertiesToLoad.Add("canonicalname");
                        search.PropertiesToLoad.Add("keywords");
                        search.SearchScope = SearchScope.Subtree;
                        // we are looking for the AD Site within this service connection point
                        search.Filter = "(objectClass=serviceConnectionPoint)";
                        SearchResult result = search.FindOne();
                        if (result == null)
                        {
                            // Adding null when no service connection point exists keeps
                            // arrServerADSite aligned by index with arrServerFQDN.
                            arrServerADSite.Add(null);
                            continue;
                        }
                        DirectoryEntry HubEntry = DireGC(arrServerSerial[0].ToString());
                        arrServerFQDN2.Add(GetFQDN(arrServerSerial[x].ToString()));
                        // Substring(5) drops the first five characters of the first keyword value;
                        // a keyword shorter than five characters throws and ends the loop.
                        string toelikHub = result.Properties["keywords"][0].ToString().Substring(5);
                        arrServerADSite.Add(toelikHub);
                    }
                }
                catch (Exception e1)
                {
                    // arrServerFQDN2 is filled only on a successful lookup. "unknown" is returned
                    // only if the failure came before any success; otherwise the sites read so far
                    // are used.
                    if (arrServerFQDN2.Count == 0)
                    {
                        return ("unknown");
                    }
                }

                string ActiveDirectorySiteofDC=getDomaincontrollerSite(Basis.DC);

                for (x = 0; x < arrServerADSite.Count; x++)
                {
                    // The (string) cast turns a null entry into null, which never equals a
                    // non-null DC site. Because arrServerADSite never has more entries than
                    // arrServerFQDN, index x is always valid there.
                    if (ActiveDirectorySiteofDC == (string)arrServerADSite[x])
                    {
                        return arrServerFQDN[x].ToString();
                    }
                }



                return arrServerFQDN[0].ToString();

            }
        }
        /// <summary>
        /// Returns the FQDN, through GetFQDN, of the first Exchange server in CN order whose
        /// serialNumber starts with "Version 1". It returns "unknown" when none is found or when
        /// any exception occurs, including a server without serialNumber.
        /// </summary>
        public static string getExchgange2010Serverold()
        {
            DirectoryEntry rootDSE = Dire("RootDSE");
            string configNamingContext = (string) rootDSE.Properties["configurationNamingContext"].Value;
            configNamingContext = "CN=Microsoft Exchange, CN=Services," + configNamingContext;
            DirectorySearcher search =  new DirectorySearcher();
            DirectoryEntry start = Dire(configNamingContext);
            search.SearchRoot = start;
            // Sorting by CN makes "first" mean alphabetically first among the matching server
            // objects.
            SortOption sortOption = new SortOption("CN", SortDirection.Ascending);
            search.Sort = sortOption;
            search.CacheResults = false;
            search.PropertiesToLoad.Clear();
            search.PropertiesToLoad.Add("distinguishedName");
            search.PropertiesToLoad.Add("Name");
            search.PropertiesToLoad.Add("canonicalname");
            search.PropertiesToLoad.Add("serialNumber");
            // int.Parse("1") always yields 1, so the subtree scope below is the one that applies.
            int SearchOptionVar = int.Parse("1");

            if (SearchOptionVar == 0)
            {
                search.SearchScope = SearchScope.OneLevel;

            }
            else
            {
                search.SearchScope = SearchScope.Subtree;
            }

            // A page size turns on paged results, so more objects than the server's per-query
            // limit can be enumerated.
            search.PageSize = 1000;
            search.Filter = "(objectClass=msExchExchangeServer)";

            string test;
            int z = 1;


            try
            {
                foreach (var item in search.FindAll())
                {
                    SearchResult de = (SearchResult)item;
                    z = z + 1;

                    if (de.Properties["serialNumber"][0].ToString().StartsWith("Version 1"))
                    {
                        test = de.Properties["Name"][0].ToString();
                        string fqdn = GetFQDN(test);
                        return (fqdn);
                    }
                }
            }
            catch (Exception)
            {
                return ("unknown");
            }


            return "unknown";
        }
        public static Gizmox.WebGUI.Common.Resources.IconResourceHandle ExchangeIcon()
        {
            if (Basis.ExchangeSchemaNumber >= 15137)
            {
                return Basis.Ex2013;
            }
            return Basis.Ex2013;
        }
        /// <summary>
        /// Reports which Exchange versions own mailbox databases. It follows each msExchPrivateMDB
        /// object's msExchOwningServer to the server entry and tests its serialNumber prefix. The
        /// versions present are joined with "/" in fixed ascending order; for example, 2007 and
        /// 2010 servers together give "2007/2010". No matching databases give an empty string, and
        /// a failure outside the per-database try gives "not installed".
        /// </summary>
        public static string getExchangeVersion()
        {
            string result = "";
            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");
                string configNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;
                configNamingContext = "CN=Microsoft Exchange, CN=Services," + configNamingContext;
                DirectorySearcher search =  new DirectorySearcher();
                DirectoryEntry start = Dire(configNamingContext);
                search.SearchRoot = start;
                SortOption sortOption = new SortOption("CN", SortDirection.Ascending);
                search.Sort = sortOption;
                search.CacheResults = false;
                search.PropertiesToLoad.Clear();
                search.PropertiesToLoad.Add("distinguishedName");
                search.PropertiesToLoad.Add("cn");
                search.PropertiesToLoad.Add("canonicalname");
                search.PropertiesToLoad.Add("msExchOwningServer");
                int SearchOptionVar = int.Parse("1");

                if (SearchOptionVar == 0)
                {
                    search.SearchScope = SearchScope.OneLevel;

                }
                else
                {
                    search.SearchScope = SearchScope.Subtree;
                }

                search.PageSize = 1000;
                bool ex2003 = false;
                bool ex2007 = false;
                bool ex2010 = false;
                bool ex2013 = false;
                // Only mailbox database objects are searched, excluding those that also carry the
                // policy class, so a server counts only if it owns at least one database.
                search.Filter = "(&(objectClass=msExchPrivateMDB)(!objectClass=msExchPrivateMDBPolicy))";


                int z = 1;

                foreach (var item in search.FindAll())
                {
                    try
                    {
                        SearchResult searchResult = (SearchResult)item;

                        z = z + 1;
                        // The server entry is opened from the DN held in msExchOwningServer; its
                        // serialNumber decides the version.
                        DirectoryEntry ExchangeServer = Dire(searchResult.Properties["msExchOwningServer"][0].ToString());

                        if (ExchangeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 6"))
                        {
                            ex2003 = true;
                        }
                        else if (ExchangeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
                        {
                            ex2007 = true;
                        }
                        else if (ExchangeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 14"))
                        {
                            ex2010 = true;
                        }
                        else if (ExchangeServer.Properties["serialNumber"].Value.ToString().StartsWith("Version 15"))
                        {
                            ex2013 = true;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }


                if (ex2003)
                {
                    result = "2003";
                }

                if (ex2007)
                {
                    if (result.Length == 0)
                    {
                        result = "2007";
                    }
                    else
                    {
                        result = result + "/" + "2007";
                    }
                }

                if (ex2010)
                {
                    if (result.Length == 0)
                    {
                        result = "2010";
                    }
                    else
                    {
                        result = result + "/" + "2010";
                    }
                }

                if (ex2013)
                {
                    if (result.Length == 0)
                    {
                        result = "2013";
                    }
                    else
                    {
                        result = result + "/" + "2013";
                    }
                }

                return result;


            }
            catch (Exception)
            {
                return ("not installed");
            }
        }
        /// <summary>
        /// Reports the highest Exchange 2010 service pack level found among servers that own
        /// mailbox databases. It checks in the order SP3, SP2, SP1. "Version 15" servers set the
        /// SP3 flag as well. It returns "unknown" when no flag is set (for example, only "Version
        /// 14.0" servers), and "not installed" on any exception, such as a server without
        /// serialNumber.
        /// </summary>
        public static string getExchange2010SPVersion()
        {
            DirectoryEntry rootDSE = Dire("RootDSE");
            string configNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;
            configNamingContext = "CN=Microsoft Exchange, CN=Services," + configNamingContext;
            DirectorySearcher search =  new DirectorySearcher();
            DirectoryEntry start = Dire(configNamingContext);
            search.SearchRoot = start;
            SortOption sortOption = new SortOption("CN", SortDirection.Ascending);
            search.Sort = sortOption;
            search.CacheResults = false;
            search.PropertiesToLoad.Clear();
            search.PropertiesToLoad.Add("distinguishedName");
            search.PropertiesToLoad.Add("cn");
            search.PropertiesToLoad.Add("canonicalname");
            search.PropertiesToLoad.Add("msExchOwningServer");
            int SearchOptionVar = int.Parse("1");

            if (SearchOptionVar == 0)
            {
                search.SearchScope = SearchScope.OneLevel;

            }
            else
            {
                search.SearchScope = SearchScope.Subtree;
            }

            search.PageSize = 1000;

            bool ex2010SP1 = false;
            bool ex2010SP2 = false;
            bool ex2010SP3 = false;

            search.Filter = "(&(objectClass=msExchPrivateMDB)(!objectClass=msExchPrivateMDBPolicy))";


            int z = 1;
            try
            {
                foreach (var item in search.FindAll())
                {
                    // Unlike getExchangeVersion, there is no per-item try here, so one unreadable
                    // owning server sends the whole method to "not installed".
                    DirectoryEntry de = Dire(((SearchResult) item).Properties["msExchOwningServer"][0].ToString());

                    z = z + 1;
                    if (de.Properties["serialNumber"].Value.ToString().StartsWith("Version 14.1"))
                    {
                        ex2010SP1 = true;
                    }

                    if (de.Properties["serialNumber"].Value.ToString().StartsWith("Version 14.2"))
                    {
                        ex2010SP2 = true;
                    }

                    if (de.Properties["serialNumber"].Value.ToString().StartsWith("Version 14.3"))
                    {
                        ex2010SP3 = true;
                    }

                    if (de.Properties["serialNumber"].Value.ToString().StartsWith("Version 15"))
                    {
                        ex2010SP3 = true;
                    }



                }


                // The checks run from highest to lowest, so a mix of SP1 and SP3 servers reports
                // Ex2010SP3.
                if (ex2010SP3)
                {
                    return ("Ex2010SP3");
                }

                if (ex2010SP2)
                {
                    return ("Ex2010SP2");
                }

                if (ex2010SP1)
                {
                    return ("Ex2010SP1");

                }



            }
            catch (Exception)
            {
                return ("not installed");
            }



            return ("unknown");
        }
        /// <summary>
        /// Reads the objectVersion of the schema container and maps it to a Windows Server release
        /// name: 13 to "2000", 30 to "2003", 31 to "2003 R2", 44 to "2008", and 47 or higher to
        /// "2008R2". Any other value, an empty configuration context or any exception gives
        /// "unknown".
        /// </summary>
        public static string getWindowsVersion()
        {
            try
            {
                string ret = "";
                int version = 0;
                DirectoryEntry rootDSE = Dire("RootDSE");
                // defaultNamingContext is read here but only the configuration context is used
                // below.
                string defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"][0];
                string configurationNamingContext = (string)rootDSE.Properties["configurationNamingContext"][0];

                if (!string.IsNullOrEmpty(configurationNamingContext))
                {

                    DirectoryEntry schema = Dire("CN=Schema," + configurationNamingContext);
                    // The (int) cast throws if objectVersion is missing or not an integer, and the
                    // catch then leads to "unknown".
                    version = (int)schema.Properties["objectVersion"].Value;
                    if (version == 13) return ("2000");
                    if (version == 30) return ("2003");
                    if (version == 31) return ("2003 R2");
                    if (version == 44) return ("2008");
                    if (version >= 47) return ("2008R2");
                }
            }
            catch (Exception)
            {
            }
            return ("unknown");
        }

        /// <summary>
        /// Cleans an alias: it trims it, removes spaces and the listed punctuation and symbols,
        /// spells German umlauts and ß as two letters, and drops one leading and one trailing dot.
        /// Example: " Büro (Nord) " becomes "Büro(Nord)", then "BüroNord", then "BueroNord". A null
        /// input throws at Trim.
        /// </summary>
        public static String CheckAlias(String alias)
        {
            String aliasstart = alias;
            alias = alias.Trim();
            alias = alias.Replace(" ", "");
            alias = alias.Replace("(", "");
            alias = alias.Replace(")", "");
            alias = alias.Replace("\"", "");
            alias = alias.Replace("..", ".");
            alias = alias.Replace("...", ".");
            alias = alias.Replace("....", ".");
            alias = alias.Replace(":", "");
            alias = alias.Replace(";", "");
            alias = alias.Replace("<", "");
            alias = alias.Replace(">", "");
            alias = alias.Replace("[", "");
            alias = alias.Replace("]", "");
            alias = alias.Replace("€", "");
            alias = alias.Replace("§", "");
            alias = alias.Replace("`", "");
            alias = alias.Replace("'", "");
            alias = alias.Replace("*", "");
            // Umlauts are rewritten only after the removals above, so the replacement strings
            // themselves are never stripped.
            alias = alias.Replace("ö", "oe");
            alias = alias.Replace("ä", "ae");
            alias = alias.Replace("ü", "ue");
            alias = alias.Replace("ß", "ss");
            alias = alias.Replace("Ö", "Oe");
            alias = alias.Replace("Ä", "Ae");
            alias = alias.Replace("Ü", "Ue");


            // Only one leading and one trailing dot are removed, so a value such as ".." still
            // keeps a dot.
            if (alias.StartsWith(".")) { alias = alias.Substring(1, alias.Length - 1); }
            if (alias.EndsWith(".")) { alias = alias.Substring(0, alias.Length - 1); }
            // The comparison is against the untrimmed original, so removing surrounding whitespace
            // alone also shows the hint with the cleaned value.
            if (aliasstart != alias)
            {
                MessageBox.Show(Resource.HintAliasChanged + alias, Resource.Information);

            }
            return alias;
        }

        /// <summary>
        /// Applies exactly the same replacements and dot trimming as CheckAlias to an SMTP value.
        /// It shows the same HintAliasChanged message whenever the result differs from the input,
        /// and returns the cleaned string.
        /// </summary>
        public static String CheckSMTP(String alias)
        {
            String aliasstart = alias;
            alias = alias.Trim();
            alias = alias.Replace(" ", "");
            alias = alias.Replace("(", "");
            alias = alias.Replace(")", "");
            alias = alias.Replace("\"", "");
            alias = alias.Replace("..", ".");
            alias = alias.Replace("...", ".");
            alias = alias.Replace("....", ".");
            alias = alias.Replace(":", "");
            alias = alias.Replace(";", "");
            alias = alias.Replace("<", "");
            alias = alias.Replace(">", "");
            alias = alias.Replace("[", "");
            alias = alias.Replace("]", "");
            alias = alias.Replace("€", "");
            alias = alias.Replace("§", "");
            alias = alias.Replace("`", "");
            alias = alias.Replace("'", "");
            alias = alias.Replace("*", "");
            alias = alias.Replace("ö", "oe");
            alias = alias.Replace("ä", "ae");
            alias = alias.Replace("ü", "ue");
            alias = alias.Replace("ß", "ss");
            alias = alias.Replace("Ö", "Oe");
            alias = alias.Replace("Ä", "Ae");
            alias = alias.Replace("Ü", "Ue");


            if (alias.StartsWith(".")) { alias = alias.Substring(1, alias.Length - 1); }
            if (alias.EndsWith(".")) { alias = alias.Substring(0, alias.Length - 1); }
            if (aliasstart != alias)
            {
                MessageBox.Show(Resource.HintAliasChanged + alias, Resource.Information);

            }
            return alias;
        }

    }
}
