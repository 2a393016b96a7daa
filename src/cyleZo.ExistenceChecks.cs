/*
 * Cleans typed account and group names, checks Active Directory for values already in use, and
 * moves Exchange mailboxes between databases. Two sanitizers strip disallowed characters and
 * report any change in a message box. The exist* helpers pass their argument through
 * EscapeFilterValue, build an LDAP equality filter and search under Basis.ldapsearch, a DireGC
 * path or a given container. MoveMBDoWork reads the serial numbers of the servers owning the
 * user's current and target databases. From those prefixes and from which management tools are
 * present, it picks one of several move paths, most of which first write server\database into the
 * shared Basis.Store.
 */
namespace WindowsApplication3
{
	using System.Collections.ObjectModel;
	using System.IO;
	using System.DirectoryServices;
	using System.Management.Automation;
	using System.Management.Automation.Runspaces;
	using Gizmox.WebGUI.Forms;
	using System;
	using System.Management;
	using System.Security.Principal;
	using System.Text;
	using Microsoft.Exchange.WebServices.Data;
	using CDOEXM;
	using Windowsapplication3;

    static partial class cyleZo
    {
        /// <summary>
        /// Escapes a value for use inside an LDAP filter: backslash, asterisk, both parentheses and
        /// NUL each become a backslash plus their two-digit hex code, so typed text can't add
        /// wildcards or close the filter early. Other characters pass through unchanged, so "a*(b)"
        /// becomes "a\2a\28b\29".
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            // A null value is returned as is, and the callers' string concatenation then treats it
            // as empty, giving e.g. "(samAccountname=)".
            if (value == null) return value;
            StringBuilder sb = new StringBuilder();
            // Building the output one character at a time means the backslash added by one
            // replacement is never escaped again, which chained Replace calls could do.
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

        /// <summary>
        /// Cleans a group name: it trims the text, removes every [ ] : ; | = + ? &lt; &gt; * " /
        /// and returns what is left, so " a[b] " becomes "ab". Unlike CheckSAM, commas are kept and
        /// there is no length limit. A null argument throws at Trim.
        /// </summary>
        public static string CheckSAMGroup(string SAM)
        {

            // b records whether any character was removed, so that one message is shown at the end
            // instead of one per character type.
            bool b = false;
            SAM = SAM.Trim();
            if (SAM.Contains("["))
            {
                SAM = SAM.Replace("[", "");
                b = true;
            }
            if (SAM.Contains("]"))
            {
                SAM = SAM.Replace("]", "");
                b = true;
            }
            if (SAM.Contains(":"))
            {
                SAM = SAM.Replace(":", "");
                b = true;
            }
            if (SAM.Contains(";"))
            {
                SAM = SAM.Replace(";", "");
                b = true;
            }
            if (SAM.Contains("|"))
            {
                SAM = SAM.Replace("|", "");
                b = true;
            }
            if (SAM.Contains("="))
            {
                SAM = SAM.Replace("=", "");
                b = true;
            }
            if (SAM.Contains("+"))
            {
                SAM = SAM.Replace("+", "");
                b = true;
            }
            if (SAM.Contains("?"))
            {
                SAM = SAM.Replace("?", "");
                b = true;
            }
            if (SAM.Contains("<"))
            {
                SAM = SAM.Replace("<", "");
                b = true;
            }
            if (SAM.Contains(">"))
            {
                SAM = SAM.Replace(">", "");
                b = true;
            }
            if (SAM.Contains("*"))
            {
                SAM = SAM.Replace("*", "");
                b = true;
            }
            if (SAM.Contains("\""))
            {
                SAM = SAM.Replace("\"", "");
                b = true;
            }
            if (SAM.Contains("/"))
            {
                SAM = SAM.Replace("/", "");
                b = true;
            }

            // Fehler starts empty and nothing is added before this test, so only the else branch
            // can apply and the message is just Resource.InvalidChar.
            string Fehler = "";
            if (Fehler.Length > 0 && b) Fehler = Fehler + " " + Resource.InvalidChar;
            else if (b) Fehler = Resource.InvalidChar;
            if (Fehler.Length > 0)
            {
                MessageBox.Show(Fehler);
            }
            return SAM;
        }
        /// <summary>
        /// Cleans a sAMAccountName with the same trimming and stripping as CheckSAMGroup, also
        /// removes commas, then cuts the result to 20 characters. A 23-character input with one "+"
        /// loses the "+", keeps its first 20 characters and shows Resource.InvalidLength, a space
        /// and Resource.InvalidChar.
        /// </summary>
        public static string CheckSAM(string SAM)
        {

            bool b = false;
            SAM = SAM.Trim();
            if (SAM.Contains("["))
            {
                SAM = SAM.Replace("[", "");
                b = true;
            }
            if (SAM.Contains("]"))
            {
                SAM = SAM.Replace("]", "");
                b = true;
            }
            if (SAM.Contains(":"))
            {
                SAM = SAM.Replace(":", "");
                b = true;
            }
            if (SAM.Contains(","))
            {
                SAM = SAM.Replace(",", "");
                b = true;
            }
            if (SAM.Contains(";"))
            {
                SAM = SAM.Replace(";", "");
                b = true;
            }
            if (SAM.Contains("|"))
            {
                SAM = SAM.Replace("|", "");
                b = true;
            }
            if (SAM.Contains("="))
            {
                SAM = SAM.Replace("=", "");
                b = true;
            }
            if (SAM.Contains("+"))
            {
                SAM = SAM.Replace("+", "");
                b = true;
            }
            if (SAM.Contains("?"))
            {
                SAM = SAM.Replace("?", "");
                b = true;
            }
            if (SAM.Contains("<"))
            {
                SAM = SAM.Replace("<", "");
                b = true;
            }
            if (SAM.Contains(">"))
            {
                SAM = SAM.Replace(">", "");
                b = true;
            }
            if (SAM.Contains("*"))
            {
                SAM = SAM.Replace("*", "");
                b = true;
            }
            if (SAM.Contains("\""))
            {
                SAM = SAM.Replace("\"", "");
                b = true;
            }
            if (SAM.Contains("/"))
            {
                SAM = SAM.Replace("/", "");
                b = true;
            }

            string Fehler = "";
            // The cut runs after stripping, so removed characters don't count toward the 20: 22
            // characters that include two "?" end at exactly 20 and trigger only InvalidChar.
            if (SAM.Length > 20)
            {
                SAM = SAM.Substring(0, 20);
                Fehler = Resource.InvalidLength;
            }
            // With both a cut and stripped characters, both texts are shown; with only one of
            // them, just that text appears.
            if (Fehler.Length > 0 && b) Fehler = Fehler + " " + Resource.InvalidChar;
            else if (b) Fehler = Resource.InvalidChar;
            if (Fehler.Length > 0)
            {
                MessageBox.Show(Fehler);
            }
            return SAM;
        }

        /// <summary>
        /// Looks up an account by sAMAccountName in the subtree under Basis.ldapsearch and returns
        /// the distinguishedName of the first result, or "" when nothing matches. Any exception is
        /// caught and its message is returned in place of a DN, so a caller that only tests for a
        /// non-empty string sees a failed search as a match.
        /// </summary>
        public static string existSAM(string SAM)
        {
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher();
            searcher.SearchRoot = Dire(Basis.ldapsearch);
            searcher.SearchScope = System.DirectoryServices.SearchScope.Subtree;
            // A PageSize above zero makes the searcher fetch results in pages instead of stopping
            // at the server's size limit, and CacheResults false keeps them out of the client
            // cache.
            searcher.PageSize = 1000;
            searcher.CacheResults = false;
            searcher.Filter = "(samAccountname=" + EscapeFilterValue(SAM) + ")";
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("DisplayName");
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("userPrincipalName");
            searcher.PropertiesToLoad.Add("objectclass");
            try
            {
                SearchResultCollection col = searcher.FindAll();
                if (col.Count > 0)
                {
                    string Name;
                    // The loop returns during its first pass, so when several entries match, only
                    // the first one the server returns is used.
                    foreach (SearchResult result in searcher.FindAll())
                    {
                        Name = result.Properties["distinguishedName"][0].ToString() + "";

                        return Name;
                    }
                }
                return "";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        /// <summary>
        /// Reports whether any object under Basis.ldapsearch has exactly this distinguishedName.
        /// There is no try block, so directory errors reach the caller as exceptions rather than as
        /// false.
        /// </summary>
        public static bool existDN(string DN)
        {
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher();
            searcher.SearchRoot = Dire(Basis.ldapsearch);
            searcher.SearchScope = System.DirectoryServices.SearchScope.Subtree;
            searcher.PageSize = 1000;
            searcher.CacheResults = false;
            searcher.Filter = "(distinguishedName=" + EscapeFilterValue(DN) + ")";
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("DisplayName");
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("userPrincipalName");
            searcher.PropertiesToLoad.Add("objectclass");
            SearchResultCollection col = searcher.FindAll();
            if (col.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns "exist" when the address is in use and "" otherwise. The first search reads
        /// rootDomainNamingContext from RootDSE and matches targetaddress under DireGC of that
        /// root. Only if that finds nothing does a second search match proxyaddresses under DireGC
        /// of Basis.ldapsearch.
        /// </summary>
        public static string existProxy(string SAM)
        {
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher();
            System.DirectoryServices.DirectoryEntry root = Dire("RootDSE");
            // Secure authentication is set on the RootDSE entry before its naming-context property
            // is read.
            root.AuthenticationType = System.DirectoryServices.AuthenticationTypes.Secure;
            string Root = (string)root.Properties["rootDomainNamingContext"].Value;
            searcher.SearchRoot = DireGC(Root);
            searcher.SearchScope = System.DirectoryServices.SearchScope.Subtree;
            searcher.PageSize = 1000;
            searcher.CacheResults = false;
            searcher.Filter = "(targetaddress=" + EscapeFilterValue(SAM) + ")";
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("DisplayName");
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("targetaddress");
            SearchResultCollection col = searcher.FindAll();
            if (col.Count > 0)
            {
                return "exist";
            }
            else
            {
                // proxyaddresses values carry a type prefix, so a value without a colon gets
                // "SMTP:" added: "abc" becomes "SMTP:abc". A value that already contains a colon
                // is searched unchanged, while the targetaddress search above used the value
                // exactly as given.
                if (!(SAM.Contains(":")))
                {
                    SAM = "SMTP:" + SAM;
                }
                searcher.SearchRoot = DireGC(Basis.ldapsearch);
                searcher.SearchScope = System.DirectoryServices.SearchScope.Subtree;
                searcher.PageSize = 1000;
                searcher.CacheResults = false;
                searcher.Filter = "(proxyaddresses=" + EscapeFilterValue(SAM) + ")";
                searcher.PropertiesToLoad.Add("Name");
                searcher.PropertiesToLoad.Add("DisplayName");
                searcher.PropertiesToLoad.Add("distinguishedName");
                searcher.PropertiesToLoad.Add("proxyaddresses");
                col = searcher.FindAll();
                if (col.Count > 0)
                {
                    return "exist";
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// Returns a legacyExchangeDN value not yet in use, derived from the given one. When the
        /// value is found, "1" is appended and the method calls itself again until a search finds
        /// nothing. If "X" and "X1" exist but "X11" does not, the result is "X11"; a value that is
        /// free from the start comes back unchanged.
        /// </summary>
        public static string existLDN(string SAM)
        {
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher();
            searcher.SearchRoot = DireGC(Basis.ldapsearch);
            searcher.SearchScope = System.DirectoryServices.SearchScope.Subtree;
            searcher.PageSize = 1000;
            searcher.CacheResults = false;
            searcher.Filter = "(legacyExchangeDN=" + EscapeFilterValue(SAM) + ")";
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("DisplayName");
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("legacyExchangeDN");
            SearchResultCollection col = searcher.FindAll();
            if (col.Count > 0)
            {
                SAM = SAM + "1";
                SAM = existLDN(SAM);
                return SAM;
            }
            return SAM;
        }
        /// <summary>
        /// Reports whether any object under Basis.ldapsearch already has this userPrincipalName; as
        /// in existDN, search errors are thrown instead of being returned as false.
        /// </summary>
        public static bool existUPN(string UPN)
        {
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher();
            searcher.SearchRoot = Dire(Basis.ldapsearch);
            searcher.SearchScope = System.DirectoryServices.SearchScope.Subtree;
            searcher.PageSize = 1000;
            searcher.CacheResults = false;
            searcher.Filter = "(userPrincipalName=" + EscapeFilterValue(UPN) + ")";
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("DisplayName");
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("userPrincipalName");
            searcher.PropertiesToLoad.Add("objectclass");
            SearchResultCollection col = searcher.FindAll();
            if (col.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Checks whether an object named RDN sits directly inside the container BASE. The full DN
        /// is RDN + "," + BASE, so "CN=A" and "OU=B,DC=c" give "CN=A,OU=B,DC=c". The search is
        /// rooted at BASE with OneLevel scope, so only immediate children are considered.
        /// </summary>
        public static bool existInOU(string RDN, string BASE)
        {
            string DNTemp = RDN + "," + BASE;
            System.DirectoryServices.DirectorySearcher searcher = new System.DirectoryServices.DirectorySearcher();
            searcher.SearchRoot = Dire(BASE);
            searcher.SearchScope = System.DirectoryServices.SearchScope.OneLevel;
            searcher.PageSize = 1000;
            searcher.CacheResults = false;
            searcher.Filter = "(distinguishedName=" + EscapeFilterValue(DNTemp) + ")";
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("DisplayName");
            searcher.PropertiesToLoad.Add("distinguishedName");
            SearchResultCollection col = searcher.FindAll();
            if (col.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Moves the mailbox of user to another database and returns a status: "success", "success
        /// 2010", "failed", "canceled", or whatever clsRPCPowerShell.MoveMBPS returns. StoreDN
        /// gives the primary target by DN, while StoreName and AStoreName give the primary and
        /// archive databases by name. prim or arch ask for a primary-only or archive-only move, and
        /// iCount becomes the bad-item limit. Errors are shown in message boxes as well as reported
        /// in the return value.
        /// </summary>
        public static string MoveMBDoWork(System.DirectoryServices.DirectoryEntry user, string StoreDN, string StoreName, string AStoreDN, string AStoreName, bool prim, bool arch, int iCount)
        {
            bool prima = prim;
            bool arcia = arch;
            string NameDb = StoreDN;
            string NameADb = AStoreName;
            string NamePDb = StoreName;
            string LogDatei = "";
            string DisplayName;
            string oNumber;
            string aNumber;
            string StoreDNn = StoreDN;
            int Iccc = iCount;


            // These lookups index [0] or call Value.ToString() without checks, outside any try
            // block. A user or database lacking DisplayName, homeMDB, msExchOwningServer or
            // serialNumber therefore throws to the caller.
            DisplayName = user.Properties["DisplayName"].Value.ToString();
            // oNumber is the serial number of the server owning the target database, and aNumber
            // that of the server owning the user's current homeMDB; their prefixes choose the move
            // path below.
            DirectoryEntry dbo = Dire(StoreDNn);
            DirectoryEntry dde = Dire(dbo.Properties["msExchOwningServer"][0].ToString());
            oNumber = dde.Properties["serialNumber"].Value.ToString();
            dbo = Dire(user.Properties["homeMDB"].Value.ToString());
            dde = Dire(dbo.Properties["msExchOwningServer"][0].ToString());
            aNumber = dde.Properties["serialNumber"].Value.ToString();

            // When both serial numbers start with "Version 6", the move goes through CDOEXM
            // directly. That needs CheckCDOEXM to return a non-empty string; if it doesn't, a hint
            // is shown and the result is "failed".
            if (aNumber.StartsWith("Version 6") && oNumber.StartsWith("Version 6"))
            {
                if (CheckCDOEXM().Length == 0)
                {
                    MessageBox.Show(Resource.HintCDOEXMMove, Resource.ErrorCaption);
                    return "failed";
                }
                else
                {
                    IMailboxStore mail;
                    string destDB = StoreDNn;
                    try
                    {
                        // The user's native object is cast to the CDOEXM mailbox interface and
                        // MoveMailbox is called with the target DN, false and 3. CommitChanges
                        // then saves the entry, and a failure in either step returns "failed".
                        mail = (IMailboxStore)user.NativeObject;
                        mail.MoveMailbox(destDB, false, 3);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Resource.ErrorMoveMailbox + "\n" + ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return "failed";
                    }
                    try
                    {
                        user.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(Resource.ErrorMoveMailbox + "\n" + ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return "failed";
                    }
                    return "success";
                }
            }
            else
            {
                // A target whose serial starts with "Version 1" is moved with New-MoveRequest over
                // a remote runspace from GetPSWaninfo using Kerberos, but only when
                // CheckPowerShellVersion reports 2 or more.
                if (oNumber.StartsWith("Version 1") && CheckPowerShellVersion() >= 2)
                {
                    // Basis.Store becomes the owning server's Name, a backslash and the database's
                    // Name, so server "S" and database "D" give "S\D". Every non-CDOEXM path below
                    // writes this shared field before moving.
                    dbo = Dire(StoreDNn);
                    dde = Dire(dbo.Properties["msExchOwningServer"][0].ToString());
                    DirectoryEntry sde = Dire(StoreDNn);
                    string sdee = dde.Properties["Name"][0].ToString();
                    string serr = sde.Properties["Name"][0].ToString();
                    Basis.Store = sdee + "\\" + serr;

                    string uDN = user.Properties["distinguishedName"].Value.ToString();
                    // Any result other than "false" counts as an existing move request. A result
                    // ending in "InProgress" or equal to "Queued" first asks the user, and No
                    // returns "canceled"; in every other case the old request is removed with
                    // DelMoveRequest before the new one is created.
                    string result = GetMoveRequest(uDN);
                    if (result != "false")
                    {
                        if (result.EndsWith("InProgress") || result == "Queued")
                        {
                            DialogResult resi = MessageBox.Show(Resource.MoveInProgress, Resource.Information,
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (resi == DialogResult.No)
                            {
                                return "canceled";
                            }
                        }
                        DelMoveRequest(uDN);
                    }

                    WSManConnectionInfo objCnInfo = GetPSWaninfo();
                    objCnInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;

                    Boolean hasErrors = false;
                    Runspace runSpace = RunspaceFactory.CreateRunspace(objCnInfo);
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand PowerShellCommand = new PSCommand();
                    PowerShellCommand.AddCommand("New-MoveRequest");
                    PowerShellCommand.AddParameter("Identity", uDN);
                    PowerShellCommand.AddParameter("DomainController", Basis.DC);
                    // Archive and bad-item options are passed only when getExchange2010SPVersion
                    // returns "Ex2010SP1"; any other value gives a plain move to StoreName. Within
                    // that case prim wins over arch. With neither set, an empty StoreDN moves to
                    // StoreName alone, while a non-empty one sends the primary to StoreDN and the
                    // archive to AStoreName.
                    if (getExchange2010SPVersion() == "Ex2010SP1")
                    {
                        if (prima == true)
                        {
                            PowerShellCommand.AddParameter("TargetDatabase", NameDb);
                            PowerShellCommand.AddParameter("PrimaryOnly", true);
                        }
                        else if (arcia == true)
                        {
                            PowerShellCommand.AddParameter("ArchiveTargetDatabase", NameADb);
                            PowerShellCommand.AddParameter("ArchiveOnly", true);
                        }
                        else
                        {
                            if (NameDb.Length == 0)
                            {
                                PowerShellCommand.AddParameter("TargetDatabase", NamePDb);
                            }
                            else
                            {
                                PowerShellCommand.AddParameter("TargetDatabase", NameDb);
                                PowerShellCommand.AddParameter("ArchiveTargetDatabase", NameADb);
                            }
                        }
                        PowerShellCommand.AddParameter("BadItemLimit", Iccc);
                        // AcceptLargeDataLoss is added as a switch based on Basis.BadItemCount
                        // above 50, not on iCount, which only sets BadItemLimit. With iCount 60
                        // and Basis.BadItemCount 10, the limit is passed without the switch.
                        if (Basis.BadItemCount > 50)
                        {
                            PowerShellCommand.AddParameter("AcceptLargeDataLoss", null);
                        }

                    }
                    else
                    {
                        PowerShellCommand.AddParameter("TargetDatabase", NamePDb);
                    }

                    // Confirm false suppresses the cmdlet's confirmation prompt, which this
                    // non-interactive runspace could not answer.
                    PowerShellCommand.AddParameter("Confirm", false);

                    PowerShellInstance.Commands = PowerShellCommand;
                    try
                    {
                        runSpace.Open();
                        PowerShellInstance.Runspace = runSpace;

                        // The output objects are read and ignored; success is judged only by the
                        // error stream, where each record is shown and sets hasErrors.
                        foreach (PSObject PSResult in PowerShellInstance.Invoke())
                        {

                        }
                        foreach (ErrorRecord err in PowerShellInstance.Streams.Error)
                        {
                            hasErrors = true;
                            MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                        }
                    }
                    catch (Exception ex)
                    {
                        hasErrors = true;
                        LogDatei = ex.ToString();
                        MessageBox.Show(ex.ToString(), Resource.ErrorCaption);
                    }
                    finally
                    {
                        // The runspace is closed on both the normal and the exception path before
                        // hasErrors decides the result.
                        runSpace.Close();
                    }
                    if (hasErrors == true)
                    {
                        return "failed";
                    }
                    return "success 2010";
                }
                else
                {
                    // With CDOEXM present and CheckPowerShell false, the move is handed to
                    // clsRPCPowerShell.MoveMBPS once Basis.Store has been set.
                    if (CheckCDOEXM().Length > 0 && !CheckPowerShell())
                    {
                        dbo = Dire(StoreDNn);
                        dde = Dire(dbo.Properties["msExchOwningServer"][0].ToString());
                        DirectoryEntry sde = Dire(StoreDNn);
                        string sdee = dde.Properties["Name"][0].ToString();
                        string serr = sde.Properties["Name"][0].ToString();
                        Basis.Store = sdee + "\\" + serr;
                        return clsRPCPowerShell.MoveMBPS(user);
                    }
                    else if (CheckCDOEXM().Length > 0 && CheckPowerShell() && aNumber.StartsWith("Version 6") && oNumber.StartsWith("Version 6"))
                    {
                        dbo = Dire(StoreDNn);
                        dde = Dire(dbo.Properties["msExchOwningServer"][0].ToString());
                        DirectoryEntry sde = Dire(StoreDNn);
                        string sdee = dde.Properties["Name"][0].ToString();
                        string serr = sde.Properties["Name"][0].ToString();
                        Basis.Store = sdee + "\\" + serr;
                        return clsRPCPowerShell.MoveMBPS(user);
                    }
                    else if (Check2010MMT())
                    {
                        // When Check2010MMT is true, a local runspace with the E2010 management
                        // snap-in runs New-MoveRequest to StoreName. It first does the same
                        // existing-request check and removal as the remote path.
                        dbo = Dire(StoreDNn);
                        dde = Dire(dbo.Properties["msExchOwningServer"][0].ToString());
                        DirectoryEntry sde = Dire(StoreDNn);
                        string sdee = dde.Properties["Name"][0].ToString();
                        string serr = sde.Properties["Name"][0].ToString();
                        Basis.Store = sdee + "\\" + serr;

                        string uDN = user.Properties["distinguishedName"].Value.ToString();
                        string result = GetMoveRequest(uDN);
                        if (result != "false")
                        {
                            if (result.EndsWith("InProgress") || result == "Queued")
                            {
                                DialogResult resi = MessageBox.Show(Resource.MoveInProgress, Resource.Information,
                                        MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (resi == DialogResult.No)
                                {
                                    return "canceled";
                                }
                            }
                            DelMoveRequest(uDN);
                        }

                        try
                        {

                            RunspaceConfiguration runspaceConfiguration = RunspaceConfiguration.Create();
                            PSSnapInException warning = null;
                            PSSnapInInfo info = runspaceConfiguration.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out warning);
                            Runspace runspace = RunspaceFactory.CreateRunspace(runspaceConfiguration);
                            runspace.Open();
                            Pipeline pipeline = runspace.CreatePipeline();
                            Command myCommand = new Command("New-MoveRequest");
                            myCommand.Parameters.Add("Identity", uDN);
                            myCommand.Parameters.Add("TargetDatabase", NamePDb);
                            myCommand.Parameters.Add("DomainController", Basis.DC);
                            // The primary-only switch is added here only when
                            // getExchange2010SPVersion returns exactly "SP1".
                            if (getExchange2010SPVersion() == "SP1")
                            {
                                myCommand.Parameters.Add("PrimaryOnly", null);
                            }
                            myCommand.Parameters.Add("Confirm", false);
                            pipeline.Commands.Add(myCommand);

                            Collection<PSObject> results = pipeline.Invoke();

                            foreach (PSObject currentItem in results)
                            {
                            }

                            // An empty result collection counts as failure and is shown with
                            // "Res=0" appended. A non-empty one closes the runspace and returns
                            // "success 2010", and any exception returns "failed".
                            if (results.Count > 0)
                            {
                            }
                            else
                            {
                                LogDatei = results.ToString();
                                MessageBox.Show(LogDatei + "Res=0");
                                return "failed";
                            }
                            runspace.Close();
                            runspace = null;
                        }
                        catch (Exception ex)
                        {
                            LogDatei = ex.ToString();
                            MessageBox.Show(ex.ToString());
                            return "failed";
                        }
                        return "success 2010";
                    }
                    else
                    {
                        // In the last case, the Admin snap-in's Move-Mailbox runs locally, with
                        // the target given by StoreDN rather than by database name and with
                        // ConfigurationOnly false.
                        dbo = Dire(StoreDNn);
                        dde = Dire(dbo.Properties["msExchOwningServer"][0].ToString());
                        DirectoryEntry sde = Dire(StoreDNn);
                        string sdee = dde.Properties["Name"][0].ToString();
                        string serr = sde.Properties["Name"][0].ToString();
                        Basis.Store = sdee + "\\" + serr;


                        string uDN = user.Properties["distinguishedName"].Value.ToString();
                        try
                        {

                            RunspaceConfiguration runspaceConfiguration = RunspaceConfiguration.Create();
                            PSSnapInException warning = null;
                            PSSnapInInfo info = runspaceConfiguration.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out warning);
                            Runspace runspace = RunspaceFactory.CreateRunspace(runspaceConfiguration);
                            runspace.Open();
                            Pipeline pipeline = runspace.CreatePipeline();
                            Command myCommand = new Command("Move-Mailbox");
                            myCommand.Parameters.Add("TargetDatabase", StoreDNn);
                            myCommand.Parameters.Add("Identity", uDN);
                            myCommand.Parameters.Add("Confirm", false);
                            myCommand.Parameters.Add("ConfigurationOnly", false);
                            pipeline.Commands.Add(myCommand);
                            Collection<PSObject> results = pipeline.Invoke();

                            foreach (PSObject currentItem in results)
                            {
                            }
                            // Only the first record on the pipeline's error stream is read and
                            // shown, and any error returns "failed" before the result count is
                            // checked. An empty result also returns "failed".
                            if (pipeline.Error.EndOfPipeline != true)
                            {
                                PSObject outerr = (PSObject)pipeline.Error.Read();
                                ErrorRecord err = (ErrorRecord)outerr.BaseObject;
                                LogDatei = err.Exception.Message.ToString();
                                MessageBox.Show(LogDatei, Resource.ErrorCaption);
                                runspace.Close();
                                runspace = null;
                                return "failed";
                            }
                            if (results.Count == 0)
                            {
                                LogDatei = results.ToString();
                                MessageBox.Show(LogDatei + "Res=0", Resource.ErrorCaption);
                                return "failed";
                            }
                            runspace.Close();
                            runspace = null;
                        }
                        catch (Exception ex)
                        {
                            LogDatei = ex.ToString();
                            MessageBox.Show(ex.Message.ToString(), Resource.ErrorCaption);
                            return "failed";
                        }
                        return "success";
                    }
                }
            }
        }
    }
}
