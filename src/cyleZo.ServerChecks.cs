/*
 * Collects environment and directory facts for an admin front end: registry probes for installed
 * components and PowerShell, Active Directory lookups for the Exchange schema level, the
 * organization name and a domain controller's site, and a probe of remote Exchange PowerShell.
 * FillProxy copies a directory object's proxyAddresses into the calling edit form's myArr table
 * and its dataGridView1 grid. getExchgange2010Server caches its answer in Basis.CAS, and
 * getExchgange2010ServerInner uses getExchangeOrgName and getDomaincontrollerSite to pick an
 * Autodiscover host in the same site as Basis.DC. Most methods catch their own exceptions and
 * report failure with values such as "", "unknown", 0 or false, so callers must check those values
 * rather than catch.
 */
using System;
using System.Collections;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Remoting;
using System.Security;
using System.Security.Principal;
using System.Management.Automation.Runspaces;

using Microsoft.Win32;

using WindowsApplication3;

using System.Diagnostics;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
namespace WindowsApplication3
{
    static partial class cyleZo
    {
        /// <summary>
        /// Fills the edit form from the object's proxyAddresses in three steps: it resets
        /// Basis.myArr and the form's own myArr, parses each address into the form's table, then
        /// adds one grid row per address. Only the four form types tested below are handled; for
        /// any other form the arrays stay cleared and no rows are added for the first 64 addresses.
        /// </summary>
        public static void FillProxy(DirectoryEntry user, Form formname)
        {
            // Only an entry that is a DataGridView named exactly "dataGridView1" is kept, and if
            // several match, the last one wins.
            ArrayList ControlCollection = GetControls(formname);

            // Starts as a string, so if no grid is found the later cast to DataGridView throws
            // InvalidCastException; a recognized form with at least one address therefore needs
            // that grid.
            Object mydatagridview = "";

            for (int index = 0; index < ControlCollection.Count; index++)
            {
                if ((ControlCollection[index]) is Control)
                {
                    if ((ControlCollection[index]) is DataGridView && ((Control) ControlCollection[index]).Name == "dataGridView1")
                    {
                        mydatagridview = ControlCollection[index];

                    }
                }
            }

            int i;

            // Reloads just this attribute from the directory so that the count and values below
            // come from the server rather than from an earlier cached read.
            user.RefreshCache(new string[] { "proxyAddresses" });

            // i is the number of addresses; zero leaves both tables cleared and adds no grid rows.
            i = user.Properties["proxyAddresses"].Count;


            // Clears 64 rows of three columns in the shared Basis.myArr; this method does not
            // write it again, so afterwards those rows hold only empty strings.
            for (int n = 0; n < 64; n++)
            {
                Basis.myArr[n, 0] = "";
                Basis.myArr[n, 1] = "";
                Basis.myArr[n, 2] = "";
            }
            string mycaption = "";
            // Recognizes the form by the suffix of its full type name. EndsWith is case-sensitive,
            // so the contact form matches only with the lowercase "frmeditContact" spelling, and
            // mycaption stays "" for any other form.
            if (formname.GetType().ToString().EndsWith("frmEditUser"))
            {
                mycaption = "frmEditUser";
            }
            else if (formname.GetType().ToString().EndsWith("frmEditGroup"))
            {
                mycaption = "frmEditGroup";
            }
            else if (formname.GetType().ToString().EndsWith("frmeditContact"))
            {
                mycaption = "frmeditContact";
            }
            else if (formname.GetType().ToString().EndsWith("frmEditDynDl"))
            {
                mycaption = "frmEditDynDl";
            }

            if (mycaption == "frmEditUser")
            {
                // Each form table is cleared for 64 rows of four columns: prefix, address, a case
                // marker and the row's source index.
                for (int n = 0; n < 64; n++)
                {
                    ((frmEditUser)formname).myArr[n, 0] = "";
                    ((frmEditUser)formname).myArr[n, 1] = "";
                    ((frmEditUser)formname).myArr[n, 2] = "";
                    ((frmEditUser)formname).myArr[n, 3] = "";
                }
            }

            if (mycaption == "frmEditGroup")
            {
                for (int n = 0; n < 64; n++)
                {
                    ((frmEditGroup)formname).myArr[n, 0] = "";
                    ((frmEditGroup)formname).myArr[n, 1] = "";
                    ((frmEditGroup)formname).myArr[n, 2] = "";
                    ((frmEditGroup)formname).myArr[n, 3] = "";
                }
            }

            if (mycaption == "frmeditContact")
            {
                for (int n = 0; n < 64; n++)
                {
                    ((frmeditContact)formname).myArr[n, 0] = "";
                    ((frmeditContact)formname).myArr[n, 1] = "";
                    ((frmeditContact)formname).myArr[n, 2] = "";
                    ((frmeditContact)formname).myArr[n, 3] = "";
                }
            }

            if (mycaption == "frmEditDynDl")
            {
                for (int n = 0; n < 64; n++)
                {
                    ((frmEditDynDl)formname).myArr[n, 0] = "";
                    ((frmEditDynDl)formname).myArr[n, 1] = "";
                    ((frmEditDynDl)formname).myArr[n, 2] = "";
                    ((frmEditDynDl)formname).myArr[n, 3] = "";
                }
            }


            // An exception is caught below and ends the parse early, keeping the rows already
            // written and leaving the rest empty. A value without a colon, where myStrArr[1] is
            // out of range, or an index past the table's bounds both do this.
            try
            {

                for (int n = 0; n < i; n++)
                {
                    string mytmpstr = user.Properties["proxyAddresses"][n].ToString();
                    // Splits on every colon but keeps only the first two pieces, so "SMTP:a@b"
                    // gives prefix "SMTP" and address "a@b", and any text after a second colon is
                    // dropped.
                    string[] myStrArr = mytmpstr.Split(':');

                    if (mycaption == "frmEditUser")
                    {
                        ((frmEditUser)formname).myArr[n, 0] = myStrArr[0];

                        ((frmEditUser)formname).myArr[n, 1] = myStrArr[1];
                        ((frmEditUser)formname).myArr[n, 3] = n.ToString();


                        // Column 2 marks the case of the prefix: "h" when it is all upper case, as
                        // in "SMTP:a@b", and "W" otherwise, as in "smtp:c@d". A prefix with no
                        // letters also counts as upper case.
                        if (myStrArr[0] == myStrArr[0].ToUpper())
                        {
                            ((frmEditUser)formname).myArr[n, 2] = "h";
                        }
                        else
                            ((frmEditUser)formname).myArr[n, 2] = "W";
                    }
                    if (mycaption == "frmEditGroup")
                    {
                        ((frmEditGroup)formname).myArr[n, 0] = myStrArr[0];

                        ((frmEditGroup)formname).myArr[n, 1] = myStrArr[1];
                        ((frmEditGroup)formname).myArr[n, 3] = n.ToString();

                        if (myStrArr[0] == myStrArr[0].ToUpper())
                        {
                            ((frmEditGroup)formname).myArr[n, 2] = "h";
                        }
                        else
                            ((frmEditGroup)formname).myArr[n, 2] = "W";
                    }
                    if (mycaption == "frmeditContact")
                    {
                        ((frmeditContact)formname).myArr[n, 0] = myStrArr[0];

                        ((frmeditContact)formname).myArr[n, 1] = myStrArr[1];
                        ((frmeditContact)formname).myArr[n, 3] = n.ToString();

                        if (myStrArr[0] == myStrArr[0].ToUpper())
                        {
                            ((frmeditContact)formname).myArr[n, 2] = "h";
                        }
                        else
                            ((frmeditContact)formname).myArr[n, 2] = "W";
                    }

                    if (mycaption == "frmEditDynDl")
                    {
                        ((frmEditDynDl)formname).myArr[n, 0] = myStrArr[0];

                        ((frmEditDynDl)formname).myArr[n, 1] = myStrArr[1];
                        ((frmEditDynDl)formname).myArr[n, 3] = n.ToString();


                        if (myStrArr[0] == myStrArr[0].ToUpper())
                        {
                            ((frmEditDynDl)formname).myArr[n, 2] = "h";
                        }
                        else
                            ((frmEditDynDl)formname).myArr[n, 2] = "W";
                    }
                }
            }
            catch (Exception handleexcep)
            {
                Exception exceh = new Exception(Windowsapplication3.Resource.ErrorReadProxy + " " + handleexcep.Message);
            }


            // Adds one grid row per address in directory order, using columns 0, 1 and 3 of the
            // form's table, so the grid's third cell holds the index string rather than the case
            // marker.
            for (int n = 0; n < i; n++)
            {
                // From the 65th address onward a recognized form gets a blank row, so the grid's
                // row count still equals the address count.
                if (n >= 64)
                {
                    if (mycaption != "")
                    {
                        ((DataGridView)mydatagridview).Rows.Add(new object[] { "", "", "" });
                    }
                    continue;
                }
                // Only the branch for the recognized form runs, because mycaption holds at most
                // one of the four names.
                if (mycaption == "frmEditUser")
                {

                    ((DataGridView)mydatagridview).Rows.Add(new object[] { ((frmEditUser)formname).myArr[n, 0], ((frmEditUser)formname).myArr[n, 1], ((frmEditUser)formname).myArr[n, 3] });
                }

                if (mycaption == "frmEditGroup")
                {

                    ((DataGridView)mydatagridview).Rows.Add(new object[] { ((frmEditGroup)formname).myArr[n, 0], ((frmEditGroup)formname).myArr[n, 1], ((frmEditGroup)formname).myArr[n, 3] });
                }

                if (mycaption == "frmeditContact")
                {

                    ((DataGridView)mydatagridview).Rows.Add(new object[] { ((frmeditContact)formname).myArr[n, 0], ((frmeditContact)formname).myArr[n, 1], ((frmeditContact)formname).myArr[n, 3] });
                }

                if (mycaption == "frmEditDynDl")
                {

                    ((DataGridView)mydatagridview).Rows.Add(new object[] { ((frmEditDynDl)formname).myArr[n, 0], ((frmEditDynDl)formname).myArr[n, 1], ((frmEditDynDl)formname).myArr[n, 3] });
                }
            }

        }


        /// <summary>
        /// Case-insensitive substring test against every running process name, so "note" matches a
        /// process named "notepad". An empty name matches any process, and a null name throws.
        /// </summary>
        public static bool IsProcessOpen(string name)
        {
            Process element;
            Process[] arr = Process.GetProcesses();

            for (int i =0;i<arr.Length;i++)
            {

                element = arr[i];

                if (element.ProcessName.ToUpper().Contains(name.ToUpper()))
                {
                    return true;
                }
            }
            return false;

        }

        /// <summary>
        /// Returns false only when opening the HKEY_CLASSES_ROOT key throws; the returned key
        /// itself is not examined.
        /// </summary>
        public static bool CheckTSUserlib()
        {
            RegistryKey rkey;
            RegistryKey rsubKey;

            rkey = Registry.ClassesRoot;
            try
            {
                rsubKey = rkey.OpenSubKey("tsuserex.ADsTSUserEx");
            }
            catch (Exception Exp)
            {
                return false;

            }
            return true;
        }

        /// <summary>
        /// Resolves the COM ProgID CDOEXM.ExchangeServer to its server DLL: the ProgID's CLSID
        /// subkey gives the class id, and CLSID\{id}\InprocServer32 under HKEY_CLASSES_ROOT holds
        /// the DLL path. Returns "" when the ProgID is absent, or when any later key or value is
        /// missing and the resulting null dereference is caught.
        /// </summary>
        public static string CheckCDOEXM()
        {
            RegistryKey rkey;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;

            string dll;
            string exm;

            rkey = Registry.ClassesRoot;
            try
            {
                rsubKey = rkey.OpenSubKey("CDOEXM.ExchangeServer");
            }
            catch (Exception Exp)
            {
                return "";

            }

            if (rsubKey == null)
            {
                return "";
            }

            try
            {
                rsubKey2 = rsubKey.OpenSubKey("CLSID");
                exm = (string)rsubKey2.GetValue("");
                rsubKey2 = rkey.OpenSubKey("CLSID");
                rsubKey3 = rsubKey2.OpenSubKey(exm);
                rsubKey4 = rsubKey3.OpenSubKey("InprocServer32");
                dll = rsubKey4.GetValue("").ToString();
                return dll;

            }
            catch (Exception Exp)
            {

                return "";

            }

        }

        /// <summary>
        /// Looks for the E2010 Exchange snap-in under
        /// HKLM\SOFTWARE\Microsoft\PowerShell\1\PowerShellSnapIns. A missing final key returns
        /// false directly; a missing PowerShell, 1 or PowerShellSnapIns key makes the next
        /// OpenSubKey call throw, and that is caught as false.
        /// </summary>
        public static bool Check2010MMT()
        {
            RegistryKey rkey;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;
            RegistryKey rsubKey5;
            RegistryKey rsubKey6;

            rkey = Registry.LocalMachine;

            // SOFTWARE and Microsoft are opened outside the try, so a failure on these two steps
            // reaches the caller.
            rsubKey = rkey.OpenSubKey("SOFTWARE");
            rsubKey2 = rsubKey.OpenSubKey("Microsoft");
            try
            {
                rsubKey3 = rsubKey2.OpenSubKey("PowerShell");
                rsubKey4 = rsubKey3.OpenSubKey("1");
                rsubKey5 = rsubKey4.OpenSubKey("PowerShellSnapIns");
                rsubKey6 = rsubKey5.OpenSubKey("Microsoft.Exchange.Management.PowerShell.E2010");
                if (rsubKey6 == null)
                {
                    return false;
                }
                else return true;
            }
            catch (Exception Exp)
            {
                return false;
            }
        }


        /// <summary>
        /// Same walk as Check2010MMT, but for the snap-in key ending in PowerShell.Admin.
        /// </summary>
        public static bool Check2007MMT()
        {
            RegistryKey rkey;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;
            RegistryKey rsubKey5;
            RegistryKey rsubKey6;

            rkey = Registry.LocalMachine;

            rsubKey = rkey.OpenSubKey("SOFTWARE");
            rsubKey2 = rsubKey.OpenSubKey("Microsoft");
            try
            {
                rsubKey3 = rsubKey2.OpenSubKey("PowerShell");
                rsubKey4 = rsubKey3.OpenSubKey("1");
                rsubKey5 = rsubKey4.OpenSubKey("PowerShellSnapIns");
                rsubKey6 = rsubKey5.OpenSubKey("Microsoft.Exchange.Management.PowerShell.Admin");
                if (rsubKey6 == null)
                {
                    return false;
                }
                else return true;
            }
            catch (Exception Exp)
            {
                return false;
            }
        }

        /// <summary>
        /// True if either Exchange snap-in key is registered. The Admin key is checked first and
        /// returns at once; the E2010 key is tried only when the Admin key is missing.
        /// </summary>
        public static bool CheckPowerShell()
        {
            RegistryKey rkey;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;
            RegistryKey rsubKey5;
            RegistryKey rsubKey6;


            rkey = Registry.LocalMachine;

            rsubKey = rkey.OpenSubKey("SOFTWARE");
            rsubKey2 = rsubKey.OpenSubKey("Microsoft");
            try
            {
                rsubKey3 = rsubKey2.OpenSubKey("PowerShell");
                rsubKey4 = rsubKey3.OpenSubKey("1");
                rsubKey5 = rsubKey4.OpenSubKey("PowerShellSnapIns");
                rsubKey6 = rsubKey5.OpenSubKey("Microsoft.Exchange.Management.PowerShell.Admin");
                bool returnvalue = false;
                if (rsubKey6 == null)
                {
                    returnvalue = false;

                }
                else
                {
                    returnvalue = true;
                    return returnvalue;
                }

                rsubKey6 = rsubKey5.OpenSubKey("Microsoft.Exchange.Management.PowerShell.E2010");
                if (rsubKey6 == null)
                {
                    returnvalue = false;
                }
                else
                {
                    returnvalue = true;
                }

                return returnvalue;
            }
            catch (Exception Exp)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the PowerShell major version as the first character of PowerShellVersion,
        /// preferring the PowerShell\3 engine key and falling back to PowerShell\1. Under key 3,
        /// "5.1" gives 5. If key 3 is absent, or its value is missing so the "unknown" default
        /// yields "u" and Convert.ToInt32 throws, key 1 is read instead, where "2.0" gives 2.
        /// Returns 0 when both reads fail.
        /// </summary>
        public static int CheckPowerShellVersion()
        {

            RegistryKey rkey;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;
            RegistryKey rsubKey5;
            int version = 0;

            rkey = Registry.LocalMachine;

            rsubKey = rkey.OpenSubKey("SOFTWARE");
            rsubKey2 = rsubKey.OpenSubKey("Microsoft");
            try
            {
                rsubKey3 = rsubKey2.OpenSubKey("PowerShell");
                rsubKey4 = rsubKey3.OpenSubKey("3");
                rsubKey5 = rsubKey4.OpenSubKey("PowerShellEngine");

                version = Convert.ToInt32(rsubKey5.GetValue("PowerShellVersion", "unknown").ToString().Substring(0, 1));

                return version;
            }
            catch (Exception Exp)
            {
                try
                {
                    rsubKey3 = rsubKey2.OpenSubKey("PowerShell");
                    rsubKey4 = rsubKey3.OpenSubKey("1");
                    rsubKey5 = rsubKey4.OpenSubKey("PowerShellEngine");

                    version = Convert.ToInt32(rsubKey5.GetValue("PowerShellVersion", "unknown").ToString().Substring(0, 1));

                    return version;
                }
                catch (Exception Exp2)
                {

                    return version;

                }
            }
        }

        /// <summary>
        /// Returns "1031" when the walk down to PowerShell\1 succeeds, and "unknown" when a key
        /// before it is missing and the null dereference throws; the 1031 key opened last is not
        /// examined.
        /// </summary>
        public static string CheckPowerShellLanguage()
        {
            RegistryKey rkeyMachine;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;
            RegistryKey rsubKey5;

            rkeyMachine = Registry.LocalMachine;

            rsubKey = rkeyMachine.OpenSubKey("SOFTWARE");
            rsubKey2 = rsubKey.OpenSubKey("Microsoft");
            try
            {
                rsubKey3 = rsubKey2.OpenSubKey("PowerShell");
                rsubKey4 = rsubKey3.OpenSubKey("1");
                rsubKey5 = rsubKey4.OpenSubKey("1031");
                return "1031";
            }
            catch (Exception Exp)
            {
                return "unknown";
            }
        }

        /// <summary>
        /// Reads the AppData entry under the current user's Explorer Shell Folders key and returns
        /// it as text, or "" when any key or the value is missing.
        /// </summary>
        public static string getAppData()
        {
            string FQDN;

            RegistryKey rkeyUser;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;
            RegistryKey rsubKey5;
            RegistryKey rsubKey6;
            try
            {
                rkeyUser = RegistryKey.OpenRemoteBaseKey(RegistryHive.CurrentUser, "");
                rsubKey = rkeyUser.OpenSubKey("Software");
                rsubKey2 = rsubKey.OpenSubKey("Microsoft");
                rsubKey3 = rsubKey2.OpenSubKey("Windows");
                rsubKey4 = rsubKey3.OpenSubKey("CurrentVersion");
                rsubKey5 = rsubKey4.OpenSubKey("Explorer");
                rsubKey6 = rsubKey5.OpenSubKey("Shell Folders");

                FQDN = rsubKey6.GetValue("AppData").ToString();

                return FQDN;
            }
            catch (Exception Exp)
            {
                return "";
            }
        }

        /// <summary>
        /// Returns the CurrentVersion string stored under HKLM\SOFTWARE\Microsoft\Windows
        /// NT\CurrentVersion, or "" when it cannot be read.
        /// </summary>
        public static string CheckWindowsClient()
        {

            RegistryKey rkey;
            RegistryKey rsubKey;
            RegistryKey rsubKey2;
            RegistryKey rsubKey3;
            RegistryKey rsubKey4;
            try
            {
                rkey = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");
                rsubKey = rkey.OpenSubKey("SOFTWARE");
                rsubKey2 = rsubKey.OpenSubKey("Microsoft");
                rsubKey3 = rsubKey2.OpenSubKey("Windows NT");
                rsubKey4 = rsubKey3.OpenSubKey("CurrentVersion");

                string version = "";

                version = rsubKey4.GetValue("CurrentVersion").ToString();

                return version;
            }
            catch (Exception Exp)
            {
                return "";
            }

        }
        /// <summary>
        /// Maps rangeUpper of the ms-Exch-Schema-Version-Pt schema object to an Exchange release
        /// label. The checks run from the highest threshold down and the first match wins, so 12000
        /// is below 14426 but at least 10628 and gives "2007". Values below 4406, a missing
        /// attribute or any directory failure give "unknown".
        /// </summary>
        public static string getExchangeSchema()
        {
            int gotexchangever = 0;

            try
            {
                DirectoryEntry rootdse = Dire("RootDSE");
                string dse = (string)rootdse.Properties["defaultNamingContext"][0];
                // Despite its name this holds the configuration naming context, which the schema
                // path below is built on, because the schema container is CN=Schema under it.
                string dsedefaultNamingContext = (string)rootdse.Properties["configurationNamingContext"][0];
                DirectoryEntry meinSchema = Dire("CN=ms-Exch-Schema-Version-Pt,CN=Schema," + dsedefaultNamingContext);
                gotexchangever = (int)(meinSchema.Properties["rangeUpper"].Value);

                if (gotexchangever >= 14726)
                {
                    return "2010";
                }
                if (gotexchangever >= 14426)
                {
                    return "2010";
                }
                if (gotexchangever >= 10628)
                {
                    return "2007";
                }
                if (gotexchangever >= 6870)
                {
                    return "2003";
                }
                if (gotexchangever >= 4406)
                {
                    return "2000";
                }

            }
            catch (System.Exception Excep)
            {
                return "unknown";
            }
            return "unknown";
        }
        /// <summary>
        /// Same lookup as getExchangeSchema, but returns the raw rangeUpper, or 0 if anything fails
        /// before it is read.
        /// </summary>
        public static int getExchangeSchemaNumber()
        {
            int gotexchangever = 0;

            try
            {
                DirectoryEntry rootdse = Dire("RootDSE");
                // Set on the RootDSE entry after Dire returns it, so it applies only to that entry
                // and not to the schema entry bound next.
                rootdse.AuthenticationType = System.DirectoryServices.AuthenticationTypes.Secure;
                string dse = (string)rootdse.Properties["defaultNamingContext"][0];
                string dsedefaultNamingContext = (string)rootdse.Properties["configurationNamingContext"][0];
                DirectoryEntry meinSchema = Dire("CN=ms-Exch-Schema-Version-Pt,CN=Schema," + dsedefaultNamingContext);
                gotexchangever = (int)(meinSchema.Properties["rangeUpper"].Value);



            }
            catch (System.Exception Excep)
            {
                return gotexchangever;

            }
            return gotexchangever;
        }

        /// <summary>
        /// Finds the AD site of a domain controller by its name. An IP address, recognized by a
        /// leading digit, returns "unknown" without a lookup. An FQDN is cut to its first label, so
        /// "srv1.a.b" becomes "srv1", and any other name is used as given. An empty DC throws
        /// before the try.
        /// </summary>
        public static string getDomaincontrollerSite(string DC)
        {

            string type = "Netbios";
            if (Char.IsNumber(DC[0]))
            {
                type = "IP";
                return "unknown";
            }
            if (Char.IsLetter(DC[0]))
            {
                if (DC.Contains("."))
                {
                    type = "FQDN";
                }
            }
            if (type == "FQDN")
            {

                int i = DC.IndexOf(".");

                DC = DC.Substring(0, i);
            }



            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");
                string Domain = (string)rootDSE.Properties["DefaultNamingContext"].Value;
                Domain = "OU=Domain Controllers," + Domain;

                DirectorySearcher searcher;

                searcher = new DirectorySearcher();

                DirectoryEntry mydir = Dire(Domain);
                searcher.SearchRoot = mydir;

                searcher.CacheResults = false;
                searcher.PropertiesToLoad.Clear();

                searcher.PropertiesToLoad.Add("distinguishedName");
                searcher.PropertiesToLoad.Add("Name");
                searcher.PropertiesToLoad.Add("serverReferenceBL");

                searcher.SearchScope = SearchScope.Subtree;
                // Escapes the LDAP filter special characters (backslash, asterisk, parentheses and
                // NUL) as hex escapes. Backslash is replaced first so that the backslashes added
                // by the later escapes are not escaped again.
                string dcFilter = DC.Replace("\\", "\\5c").Replace("*", "\\2a").Replace("(", "\\28").Replace(")", "\\29").Replace("\0", "\\00");
                searcher.Filter = "(&(objectClass=computer)(name=" + dcFilter + "))";

                // A null result means no computer with that name exists under the Domain
                // Controllers OU.
                SearchResult result = searcher.FindOne();

                if (result == null)
                {
                    return "unknown";
                }

                // serverReferenceBL holds the DN of the DC's server object in the Sites
                // configuration, shaped like "CN=DC1,CN=Servers,CN=Hub,CN=Sites,...". The third
                // comma-separated part, "CN=Hub", loses its "CN=" and gives "Hub". A missing
                // attribute or a shorter DN throws and yields "unknown".
                string s = result.Properties["serverReferenceBL"][0].ToString();

                string[] arr = s.Split(',');


                return arr[2].Substring(3);

            }
            catch (Exception Excep)
            {
                return "unknown";
            }

        }

        /// <summary>
        /// Returns the name of the first msExchOrganizationContainer found under CN=Microsoft
        /// Exchange,CN=Services in the configuration naming context, or "unknown" when none is
        /// found or the lookup fails.
        /// </summary>
        public static string getExchangeOrgName()
        {

            try
            {
                DirectoryEntry rootDSE = Dire("RootDSE");
                String hold = rootDSE.Properties["configurationNamingContext"].Value.ToString();

                hold = "CN=Microsoft Exchange, CN=Services," + hold;

                DirectorySearcher searcher;

                searcher = new DirectorySearcher();
                DirectoryEntry mydir = Dire(hold);
                searcher.SearchRoot = mydir;

                searcher.CacheResults = false;
                searcher.PropertiesToLoad.Clear();
                searcher.PropertiesToLoad.Add("distinguishedName");
                searcher.PropertiesToLoad.Add("Name");
                searcher.SearchScope = SearchScope.Subtree;

                searcher.Filter = "(objectClass=msExchOrganizationContainer)";


                SearchResult result = searcher.FindOne();
                if (result == null)
                {
                    return "unknown";
                }
                return result.Properties["name"][0].ToString();

            }
            catch (Exception Excep)
            {
                return "unknown";
            }
        }

        /// <summary>
        /// Returns the Exchange server name, using Basis.CAS as a cache: a value other than "" or
        /// "unknown" is returned at once. Otherwise getExchange2010CASServer is tried, and a
        /// non-"unknown" answer is stored in Basis.CAS and returned. Failing that,
        /// getExchgange2010ServerInner is asked; its answer is returned without being cached, or
        /// Basis.CAS is returned when it too gives "unknown".
        /// </summary>
        public static string getExchgange2010Server()
        {
            bool haderror = false;
            string result = "";
            if (Basis.CAS == "unknown" || Basis.CAS == "")
            {
                if (!haderror && Basis.CAS != "" && Basis.CAS != "unknown")
                {
                    Basis.CAS = result;
                    return result;
                }

                string result2 = getExchange2010CASServer();

                if (result2 != "unknown")
                {
                    Basis.CAS = result2;
                    return result2;
                }

            }



            else
                return Basis.CAS;

            // Reached only when the cache was empty or "unknown" and getExchange2010CASServer
            // returned "unknown".
            string result3 = getExchgange2010ServerInner();

            if (result3 == "unknown" && Basis.CAS == "unknown")
            {
                return Basis.CAS;
            }

            if (result3 == "unknown" && Basis.CAS != "unknown")
            {
                return Basis.CAS;
            }



            return result3;

        }

        /// <summary>
        /// Picks an Autodiscover host from the Exchange configuration. It lists Exchange server
        /// objects whose serialNumber starts with "Version 1", collects each server's Autodiscover
        /// service connection points as host and site pairs, and returns the host whose site
        /// matches the site of Basis.DC, or else the first host found. Returns "unknown" when the
        /// organization, the servers or the hosts cannot be found; in the last two cases a message
        /// box appears only while Basis.CAS is "unknown".
        /// </summary>
        public static string getExchgange2010ServerInner()
        {


            ArrayList arrcas = new ArrayList();
            ArrayList arrfqdn = new ArrayList();
            ArrayList arrsites = new ArrayList();
            ArrayList arrsitecas = new ArrayList();
            ArrayList arrcasexc = new ArrayList();

            string orgname = getExchangeOrgName();

            if (orgname == "unknown")
            {
                MessageBox.Show(Windowsapplication3.Resource.ExOrgNotFound, Windowsapplication3.Resource.ErrorCaption);
                return "unknown";
            }

            DirectoryEntry rootDSE = Dire("RootDSE");
            string holdCfgNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;

            holdCfgNamingContext = "CN=" + orgname + ",CN=Microsoft Exchange, CN=Services," + holdCfgNamingContext;

            DirectorySearcher searcher;

            searcher = new DirectorySearcher();
            DirectoryEntry mydir = Dire(holdCfgNamingContext);
            searcher.SearchRoot = mydir;

            searcher.CacheResults = false;
            searcher.PropertiesToLoad.Clear();
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("Name");
            searcher.PropertiesToLoad.Add("canonicalname");
            searcher.PropertiesToLoad.Add("serialNumber");

            searcher.SearchScope = SearchScope.Subtree;
            searcher.Filter = "(objectClass=msExchExchangeServer)";

            int i = 0;

            SearchResult result;

            try
            {


                foreach (Object myresult in searcher.FindAll())
                {
                    result = (SearchResult)myresult;
                    // Prefix test on the version text: "Version 14..." passes, and so does any
                    // other text that starts with "Version 1". An exception in this loop ends the
                    // scan but keeps the servers already collected.
                    if (result.Properties["serialNumber"][0].ToString().StartsWith("Version 1"))
                    {
                        arrcas.Add(result.Properties["distinguishedName"][0].ToString());
                    }
                }
            }

            catch (Exception Exep)
            {

            }

            if (arrcas.Count == 0)
            {
                if (Basis.CAS == "unknown")
                {
                    MessageBox.Show(Windowsapplication3.Resource.Ex2010NotFound, Windowsapplication3.Resource.ErrorCaption);
                }
                return "unknown";
            }

            try
            {
                for (i = 0; i < arrcas.Count; i++)
                {
                    // Reuses the same searcher, rooted in turn at each server object through
                    // DireGC, and adds the SCP attributes to its load list on every pass.
                    searcher.SearchRoot = DireGC(arrcas[i].ToString());

                    searcher.PropertiesToLoad.Add("distinguishedName");
                    searcher.PropertiesToLoad.Add("Name");
                    searcher.PropertiesToLoad.Add("canonicalname");
                    searcher.PropertiesToLoad.Add("keywords");

                    searcher.PropertiesToLoad.Add("serviceBindingInformation");
                    searcher.PropertiesToLoad.Add("serviceClassName");
                    searcher.PropertiesToLoad.Add("serviceDNSName");

                    searcher.SearchScope = SearchScope.Subtree;
                    string bindinginf;
                    bindinginf = "";
                    searcher.Filter = "(objectClass=serviceConnectionPoint)";

                    foreach (Object myresult in searcher.FindAll())
                    {
                        result = (SearchResult)myresult;
                        if (result == null)
                        {
                            break;
                        }
                        try
                        {
                            DirectoryEntry scpEntry = new DirectoryEntry(result.Path);
                            // Reads the binding from a fresh entry bound to the result path. An
                            // SCP is skipped when its upper-cased URL does not end in
                            // AUTODISCOVER/AUTODISCOVER.XML, or when it has no binding.
                            bindinginf = scpEntry.Properties["serviceBindingInformation"][0].ToString().Substring(8);
                            if (!bindinginf.ToUpper().EndsWith("AUTODISCOVER/AUTODISCOVER.XML"))
                            {
                                continue;
                            }
                        }
                        catch (System.Exception Excep)
                        {
                            continue;
                        }


                        DirectoryEntry mydir2 = DireGC(arrcas[i].ToString());

                        string fqdn = result.Properties["serviceBindingInformation"][0].ToString().Substring(8);

                        int j = fqdn.IndexOf('/');
                        fqdn = fqdn.Substring(0, j);

                        arrfqdn.Add(fqdn);

                        // The site is the first keywords value minus its first five characters, so
                        // a value "Site=Hub" gives "Hub". arrfqdn and arrsites are appended
                        // together so that index i in both refers to the same SCP; an exception
                        // here ends all collection through the outer catch.
                        string site = result.Properties["keywords"][0].ToString().Substring(5);
                        arrsites.Add(site);
                    }

                }
            }



            catch (Exception Exep)
            {
            }

            if (arrfqdn.Count == 0)
            {
                if (Basis.CAS == "unknown")
                {
                    MessageBox.Show(Windowsapplication3.Resource.Ex2010CasNotFound, Windowsapplication3.Resource.ErrorCaption);
                }
                return "unknown";
            }

            // Basis.DC is passed as given. If it is an IP address, getDomaincontrollerSite returns
            // "unknown" and the first host is used, unless a site has that literal name.
            string localdomaincontrollersite = getDomaincontrollerSite(Basis.DC);

            try
            {
                for (i = 0; i < arrfqdn.Count; i++)
                {

                    // Plain string equality; the first match in collection order wins.
                    if (localdomaincontrollersite == arrsites[i].ToString())
                    {

                        return arrfqdn[i].ToString();
                    }
                }

                return arrfqdn[0].ToString();
            }

            catch (Exception Exep)
            {
                // If the two lists got out of step and indexing arrsites threw, the first host
                // found is still returned.
                if (arrfqdn.Count > 0)
                {
                    return arrfqdn[0].ToString();
                }
                else
                {
                    if (Basis.CAS == "unknown")
                    {
                        MessageBox.Show(Windowsapplication3.Resource.ExNotFound, Windowsapplication3.Resource.ErrorCaption);
                    }
                    return "unknown";
                }
            }
        }

        /// <summary>
        /// Tests whether Exchange remote PowerShell on FQDN can run Get-ClientAccessServer, and
        /// returns a status code. 0 means success. A blank FQDN gives 3 at once. The two transport
        /// error codes tested below give 1 and 2, and any other transport error gives 3. Any other
        /// exception gives 1. After a caught error, a message naming Get-ClientAccessServer gives
        /// 4. Every failure also shows a message box.
        /// </summary>
        public static int ExPowerEnabled(string FQDN)
        {
            int ret = 0;
            string type = "";
            string version = "unknown";
            string mymsg = "";
            if (FQDN.Trim().Length == 0)
            {

                MessageBox.Show(Windowsapplication3.Resource.ErrorRBAC + "\n\r" + FQDN, Windowsapplication3.Resource.ErrorCaption);

                return 3;
            }

            // Uses the current process's Windows identity name as the user for the credential
            // built below from Basis.passWord.
            type = WindowsIdentity.GetCurrent().Name;

            var securePassword = new SecureString();

            string myPw = Basis.passWord;
            for(int pwi =0;pwi<myPw.Length;pwi++ )
            {
                securePassword.AppendChar(myPw[pwi]);
            }


            PSCredential creds = new PSCredential(type, securePassword);
            creds = PSCredential.Empty;


            // Connects over plain HTTP to the /Powershell/ endpoint of the given host, with the
            // Exchange configuration name as the shell URI.
            string connecturi = "Http://" + FQDN + "/Powershell/";

            var connectInfo = new WSManConnectionInfo(new Uri(connecturi), "http://schemas.microsoft.com/powershell/Microsoft.Exchange", creds);
            // Timeouts are in milliseconds: 25 seconds to open the connection, and 5 seconds each
            // for cancel, each operation and idle time.
            connectInfo.OpenTimeout = 25000;
            connectInfo.CancelTimeout = 5000;
            connectInfo.OperationTimeout = 5000;
            connectInfo.IdleTimeout = 5000;

            connectInfo.ProxyAccessType = System.Management.Automation.Remoting.ProxyAccessType.NoProxyServer;

            var runspace = RunspaceFactory.CreateRunspace(connectInfo);


            PowerShell myshell = PowerShell.Create();
            PSCommand command = new PSCommand();

            command.AddCommand("Get-ClientAccessServer");


            myshell.Commands = command;

            try
            {


                // The runspace must be open before it is attached to the shell and Invoke runs.
                // All output objects are read, but only the last Name value ends up in version.
                runspace.Open();

                myshell.Runspace = runspace;

                string output = "";

                foreach (PSObject instance in myshell.Invoke())
                {

                    version = instance.Properties["Name"].Value.ToString();
                }
                ret = 0;

            }
            catch (PSRemotingTransportException excep1)
            {
                mymsg = excep1.Message;
                if (excep1.ErrorCode == -2141974624)
                {
                    ret = 1;
                }
                else if (excep1.ErrorCode == -2144108250)
                {
                    ret = 2;
                }
                else
                    ret = 3;
                // ErrorCode and FQDN are appended with no separator between them.
                MessageBox.Show(Windowsapplication3.Resource.ErrorRBAC + "\n\r" + excep1.ErrorCode + FQDN, Windowsapplication3.Resource.ErrorCaption);

            }
            catch (Exception Excep)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorRBAC + "\n\r" + Excep.Message, Windowsapplication3.Resource.ErrorCaption);
                mymsg = Excep.Message;
                ret = 1;
            }

            finally
            {
                // Disposes the shell and closes the runspace on every path once the try has been
                // entered.
                myshell.Dispose();
                myshell = null;
                runspace.Close();

            }

            // Checked after the finally, so a message that names the command turns any 1, 2 or 3
            // from the catches into 4; mymsg stays "" on success.
            if (mymsg.Contains("Get-ClientAccessServer"))
            {
                return 4;
            }


            return ret;
        }
    }
}
