/*
 * Reads and writes rows of a Templates table in the ADAD database on Basis.sqlserver, keyed by
 * Name and attribute, and loads a directory snapshot into the shared Basis.ds1.ADO table. Every
 * database method builds its own connection, passes values as parameters with null turned into an
 * empty string, shows any exception in a message box instead of throwing it, and closes the
 * connection in finally. Dire and DireGC build directory entries that take their credentials from
 * an open ADOplus form. GetAllObj uses DireGC to read the default naming context, fills the table
 * with a paged search, and caches the whole dataset as DS1.xml under Basis.APath.
 */
namespace WindowsApplication3
{
    using Gizmox.WebGUI.Forms;
    using Microsoft.Exchange.WebServices.Data;
    using Microsoft.Win32;
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.DirectoryServices;
    using System.IO;
    using System.Management.Automation;
    using System.Security.Principal;

    internal static partial class cyleZo
    {
        /// <summary>
        /// Returns the Value of the first row matching Name and attribute, "keinWert" when there is
        /// no row or the column is NULL, and "Fehler" after any exception. A caller therefore
        /// cannot tell these markers apart from a stored value that happens to be "keinWert" or
        /// "Fehler".
        /// </summary>
        public static string ReadparamTemp(string Name, string attribute)
        {
            SqlConnection selectConnection = new SqlConnection();
            // The connection uses the ADAD database with Windows integrated security, so the
            // rights of the running account decide what it may read or change; every method below
            // connects the same way.
            selectConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string cmdText = "SELECT Value from Templates WHERE Name=@Name and attribute=@attribute";
            SqlCommand selectCommand = new SqlCommand(cmdText, selectConnection);
            // Null arguments become empty strings, so a null Name matches rows whose Name is an
            // empty string, never rows where it is NULL.
            selectCommand.Parameters.AddWithValue("@Name", Name ?? string.Empty);
            selectCommand.Parameters.AddWithValue("@attribute", attribute ?? string.Empty);
            try
            {
                selectConnection.Open();
                // ExecuteScalar returns the first column of the first row. When several rows share
                // Name and attribute, as WriteparamTempMulti allows, which value comes back
                // depends on the order the server returns the rows in.
                object num = selectCommand.ExecuteScalar();
                if ((num == null) || (num == DBNull.Value))
                {
                    return "keinWert";
                }
                // The cast needs the Value column to hold text. Any other type throws
                // InvalidCastException, which the catch turns into a message and the "Fehler"
                // result.
                string str2 = (string)num;
                return str2;
            }
            catch (Exception exception)
            {
                // After the message is shown, control passes through finally and on to the final
                // return of "Fehler".
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\n" + exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Close in finally also runs when a return inside the try has already been chosen,
                // and calling Close on a connection that never opened raises no exception.
                selectConnection.Close();
            }
            return "Fehler";
        }

        /// <summary>
        /// Works as an upsert: it updates Value on every row with this Name and attribute, and
        /// inserts a new row only when none matched. Owner is therefore written only on insert; an
        /// update keeps the Owner already stored.
        /// </summary>
        public static void WriteparamTemp(string Name, string Owner, string attribute, string value, string ou)
        {
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "SERVER = " + Basis.sqlserver + "; DATABASE = Parameter;";
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string cmdText = " Update Templates set Value=@Value WHERE Name=@Name and attribute=@attribute";
            SqlCommand command = new SqlCommand(cmdText, myConnection);
            command.Parameters.AddWithValue("@Value", value ?? string.Empty);
            command.Parameters.AddWithValue("@Name", Name ?? string.Empty);
            command.Parameters.AddWithValue("@attribute", attribute ?? string.Empty);
            try
            {
                myConnection.Open();
                // ExecuteNonQuery returns the number of affected rows. Zero means no row existed
                // yet, so saving attribute "mail" of template "Std" for the first time updates 0
                // rows and falls through to the INSERT.
                if (command.ExecuteNonQuery() == 0)
                {
                    cmdText = "INSERT INTO Templates(Name, attribute, Value,Owner) VALUES (@Name,@attribute,@Value,@Owner );";
                    // The insert runs on the same open connection, after the update and outside
                    // any transaction.
                    SqlCommand insertCommand = new SqlCommand(cmdText, myConnection);
                    insertCommand.Parameters.AddWithValue("@Name", Name ?? string.Empty);
                    insertCommand.Parameters.AddWithValue("@attribute", attribute ?? string.Empty);
                    insertCommand.Parameters.AddWithValue("@Value", value ?? string.Empty);
                    insertCommand.Parameters.AddWithValue("@Owner", Owner ?? string.Empty);
                    insertCommand.ExecuteNonQuery();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\r\n" + exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Keeps several values per Name and attribute. The UPDATE sets Value to the value it
        /// already has, so it changes no data, but its row count shows whether this exact triple
        /// exists. Example: with rows ("T","member","a") and ("T","member","b"), a call with "c"
        /// updates 0 rows and inserts a third row, while a call with "a" updates 1 row and inserts
        /// nothing.
        /// </summary>
        public static void WriteparamTempMulti(string Name, string Owner, string attribute, string value, string ou)
        {
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "SERVER = " + Basis.sqlserver + "; DATABASE = Parameter;";
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string cmdText = " Update Templates set Value=@Value WHERE Name=@Name and attribute=@attribute and value=@Value";
            SqlCommand command = new SqlCommand(cmdText, myConnection);
            command.Parameters.AddWithValue("@Value", value ?? string.Empty);
            command.Parameters.AddWithValue("@Name", Name ?? string.Empty);
            command.Parameters.AddWithValue("@attribute", attribute ?? string.Empty);
            try
            {
                myConnection.Open();
                // Zero here means this exact value is not stored yet for the Name and attribute.
                if (command.ExecuteNonQuery() == 0)
                {
                    cmdText = "INSERT INTO Templates(Name, attribute, Value,Owner) VALUES (@Name,@attribute,@Value,@Owner );";
                    SqlCommand insertCommand = new SqlCommand(cmdText, myConnection);
                    insertCommand.Parameters.AddWithValue("@Name", Name ?? string.Empty);
                    insertCommand.Parameters.AddWithValue("@attribute", attribute ?? string.Empty);
                    insertCommand.Parameters.AddWithValue("@Value", value ?? string.Empty);
                    insertCommand.Parameters.AddWithValue("@Owner", Owner ?? string.Empty);
                    insertCommand.ExecuteNonQuery();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\r\n" + exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Removes every row of the attribute, whatever its value. DeleteAttribVal removes a single
        /// value written by WriteparamTempMulti.
        /// </summary>
        public static void DeleteAttrib(string tName, string attrib)
        {
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "SERVER = " + Basis.sqlserver + "; DATABASE = Parameter;";
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string cmdText = " Delete from Templates WHERE Name=@Name and attribute=@attribute";
            SqlCommand command = new SqlCommand(cmdText, myConnection);
            command.Parameters.AddWithValue("@Name", tName ?? string.Empty);
            command.Parameters.AddWithValue("@attribute", attrib ?? string.Empty);
            try
            {
                myConnection.Open();
                // The affected-row count is ignored, so deleting an attribute that does not exist
                // finishes silently.
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\r\n" + exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Deletes only the rows where Name, attribute and Value all match, leaving the other
        /// values of the same attribute in place.
        /// </summary>
        public static void DeleteAttribVal(string tName, string attrib, string value)
        {
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "SERVER = " + Basis.sqlserver + "; DATABASE = Parameter;";
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string commandText = " Delete from Templates WHERE Name=@Name and attribute=@attribute and value=@Value";
            SqlCommand command = new SqlCommand(commandText, myConnection);
            command.Parameters.AddWithValue("@Name", tName ?? string.Empty);
            command.Parameters.AddWithValue("@attribute", attrib ?? string.Empty);
            command.Parameters.AddWithValue("@Value", value ?? string.Empty);
            try
            {
                myConnection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\r\n" + exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Works on the Parameter table, not Templates, and removes every row whose Nutzer column
        /// equals the argument.
        /// </summary>
        public static void DeleteUser(string Nutzer)
        {
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "SERVER = " + Basis.sqlserver + "; DATABASE = Parameter;";
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string commandText = " Delete from Parameter WHERE Nutzer=@Nutzer";
            SqlCommand command = new SqlCommand(commandText, myConnection);
            command.Parameters.AddWithValue("@Nutzer", Nutzer ?? string.Empty);
            try
            {
                myConnection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\r\n" + exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                myConnection.Close();
            }
        }

        /// <summary>
        /// Removes all rows with this Name, that is every attribute and value of the template.
        /// </summary>
        public static void DeleteTemplate(string tName)
        {
            SqlConnection myConnection = new SqlConnection();
            myConnection.ConnectionString = "SERVER = " + Basis.sqlserver + "; DATABASE = Parameter;";
            myConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string commandText = " Delete from Templates WHERE Name=@Name";
            SqlCommand command = new SqlCommand(commandText, myConnection);
            command.Parameters.AddWithValue("@Name", tName ?? string.Empty);
            try
            {
                myConnection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\r\n" + exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                myConnection.Close();
            }
        }

        public static DirectoryEntry Dire(string DN)
        {
            string str = DN;
            DirectoryEntry entry = new DirectoryEntry("LDAP://" + Basis.DC + "/" + str);
            // Credentials come from the first open form whose type name contains "ADOplus".
            // Without such a form the entry gets no explicit username or password and binds as the
            // account running the process.
            foreach (Form form in Application.OpenForms)
            {
                if (form.GetType().ToString().Contains("ADOplus"))
                {
                    entry.Password = (form as ADOplus).ADOPW;
                    entry.Username = (form as ADOplus).ADOuser;
                    break;
                }
            }
            entry.AuthenticationType = AuthenticationTypes.Delegation;
            // Secure, assigned last, is the authentication type the returned entry carries.
            entry.AuthenticationType = AuthenticationTypes.Secure;
            return entry;
        }

        public static DirectoryEntry DireGC(string DN)
        {
            DirectoryEntry entry;
            string str = DN;
            if (((Basis.DC != null) && (Basis.DC.Length > 0)) && (Basis.DC.Length > 0))
            {
                entry = new DirectoryEntry("GC://" + Basis.DC + "/" + str);
            }
            else
            {
                entry = new DirectoryEntry("GC://" + str);
            }
            // Any exception in the credential lookup is discarded, and the entry is returned as
            // built, without explicit credentials.
            try
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().ToString().Contains("ADOplus"))
                    {
                        entry.Password = (form as ADOplus).ADOPW;
                        entry.Username = (form as ADOplus).ADOuser;
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
            return entry;
        }

        /// <summary>
        /// Fills Basis.ds1.ADO with directory objects and prefers a cache file younger than two
        /// hours. Because a fresh cache returns before refresh is checked, refresh forces a new
        /// search only when no usable cache file exists.
        /// </summary>
        public static void GetAllObj(bool refresh)
        {
            if (File.Exists(Basis.APath + "DS1.xml"))
            {
                try
                {
                    DateTime creationTime = File.GetCreationTime(Basis.APath + "DS1.xml");
                    // Age is measured from the file's creation time. A file created at 09:00 is
                    // used until just before 11:00; after that, or if reading it fails, the method
                    // queries the directory.
                    if ((DateTime.Now - creationTime).TotalHours < 2.0)
                    {
                        // The dataset is cleared first, so ReadXml loads into empty tables instead
                        // of adding to the rows already held.
                        Basis.ds1.Clear();
                        Basis.ds1.ReadXml(Basis.APath + "DS1.xml");
                        return;
                    }
                }
                catch (Exception)
                {
                }
            }
            string namingContext;
            try
            {
                // RootDSE is read through the global catalog to find defaultNamingContext, which
                // becomes the search base. Any failure shows HintNoDC and leaves the table
                // unchanged.
                DirectoryEntry rootEntry = DireGC("RootDSE");
                rootEntry.AuthenticationType = AuthenticationTypes.Secure;
                namingContext = (string)rootEntry.Properties["defaultNamingContext"].Value;
            }
            catch (Exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNoDC, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            DirectoryEntry entry2 = DireGC(namingContext);
            // With a PageSize of 1000 the searcher fetches results in pages, so domains with more
            // objects than the server's size limit are still returned in full. CacheResults false
            // keeps the results from being cached on the client.
            DirectorySearcher searcher2 = new DirectorySearcher
            {
                SearchRoot = entry2,
                Asynchronous = true,
                SearchScope = SearchScope.Subtree,
                PageSize = 1000,
                CacheResults = false
            };
            // The non-short-circuit | evaluates both sides. The search runs when the table is
            // empty or refresh is true; otherwise the method ends without changes and without
            // writing the cache.
            if ((Basis.ds1.ADO.Rows.Count <= 0) | refresh)
            {
                string text2;
                searcher2.PropertiesToLoad.Clear();
                // Computer objects also carry the person class in the directory schema, so hiding
                // them needs the explicit !objectClass=computer term. With ShowComputer set, the
                // computer class is added to the list instead.
                if (!Basis.ShowComputer)
                {
                    searcher2.Filter = "(&(|(objectClass=person)(objectClass=group)(objectClass=msExchDynamicDistributionList)(objectClass=organizationalUnit))(!objectClass=computer))";
                }
                else
                {
                    searcher2.Filter = "(|(objectClass=person)(objectClass=group)(objectClass=msExchDynamicDistributionList)(objectClass=organizationalUnit)(objectClass=computer))";
                }
                // Only the attributes listed here are returned, so an attribute read below but
                // missing from this list always comes back empty.
                searcher2.PropertiesToLoad.Add("displayName");
                searcher2.PropertiesToLoad.Add("Name");
                searcher2.PropertiesToLoad.Add("givenName");
                searcher2.PropertiesToLoad.Add("sn");
                searcher2.PropertiesToLoad.Add("sAMACCOUNTname");
                searcher2.PropertiesToLoad.Add("objectclass");
                searcher2.PropertiesToLoad.Add("distinguishedName");
                searcher2.PropertiesToLoad.Add("mail");
                searcher2.PropertiesToLoad.Add("mailNickname");
                searcher2.PropertiesToLoad.Add("useraccountcontrol");
                searcher2.PropertiesToLoad.Add("Company");
                searcher2.PropertiesToLoad.Add("telephoneNumber");
                searcher2.PropertiesToLoad.Add("streetAddress");
                searcher2.PropertiesToLoad.Add("canonicalName");
                searcher2.PropertiesToLoad.Add("groupType");
                searcher2.PropertiesToLoad.Add("msexchRecipientTypeDetails");
                searcher2.PropertiesToLoad.Add("targetAddress");
                searcher2.PropertiesToLoad.Add("homeMDB");
                if (refresh)
                {
                    // The table is cleared only on refresh; on a first load it is already empty.
                    Basis.ds1.ADO.Clear();
                }

                try
                {
                    foreach (SearchResult result2 in searcher2.FindAll())
                    {
                        DataRow row2 = Basis.ds1.ADO.NewRow();
                        // Objects whose Name ends in "$" are skipped. Name and distinguishedName
                        // are read at index 0 with no count check.
                        if (!result2.Properties["Name"][0].ToString().EndsWith("$"))
                        {
                            if (result2.Properties["givenName"].Count > 0)
                            {
                                row2["givenName"] = (string)result2.Properties["givenName"][0];
                            }
                            row2["Name"] = result2.Properties["Name"][0].ToString();
                            // Property lookups in a search result ignore case, so the different
                            // spellings address the same attribute. A missing account name is
                            // stored as an empty string rather than DBNull.
                            if (result2.Properties["samaccountname"].Count > 0)
                            {
                                row2["sAMAccountName"] = (string)result2.Properties["sAMAccountName"][0];
                            }
                            else
                            {
                                row2["sAMAccountName"] = "";
                            }
                            if (result2.Properties["displayName"].Count > 0)
                            {
                                row2["displayName"] = (string)result2.Properties["displayName"][0];
                            }
                            string str = result2.Properties["distinguishedName"][0].ToString();
                            // In an ADsPath a forward slash separates the server from the DN, so
                            // slashes inside the DN are escaped as "\/" before storage; this lets
                            // Dire and DireGC use the value directly.
                            str = str.Replace("/", @"\/");
                            row2["distinguishedName"] = str;
                            int num4 = 0;
                            int num5 = 0;
                            int num6 = 0;
                            int num7 = 0;
                            // DNBase is the lower-cased tail after the first ",DN", ",CN", ",OU"
                            // or ",DC". The assignments run in the order DC, CN, DN, OU, so a
                            // later match overrides an earlier one and ",OU" wins whenever it is
                            // present. Example: "CN=Max,OU=Sales,DC=corp,DC=local" has ",OU" at
                            // index 6, giving "ou=sales,dc=corp,dc=local". If none of the four
                            // appears, DNBase stays unset.
                            num4 = str.IndexOf(",DN");
                            num5 = str.IndexOf(",CN");
                            num6 = str.IndexOf(",OU");
                            num7 = str.IndexOf(",DC");
                            if (num7 > 0)
                            {
                                row2["DNBase"] = str.Substring(num7 + 1).ToLower();
                            }
                            if (num5 > 0)
                            {
                                row2["DNBase"] = str.Substring(num5 + 1).ToLower();
                            }
                            if (num4 > 0)
                            {
                                row2["DNBase"] = str.Substring(num4 + 1).ToLower();
                            }
                            if (num6 > 0)
                            {
                                row2["DNBase"] = str.Substring(num6 + 1).ToLower();
                            }
                            text2 = "";
                            if (result2.Properties["objectclass"].Count > 0)
                            {
                                // Stores the last value of the multi-valued objectClass. text2
                                // becomes "user" for any object that has objectClass at all, so
                                // the block below also runs for groups and organizational units.
                                row2["objectclass"] = (string)result2.Properties["objectclass"][result2.Properties["objectclass"].Count - 1];
                                text2 = "user";
                            }
                            if (text2 == "user")
                            {
                                if (result2.Properties["msexchRecipientTypeDetails"].Count != 0)
                                {
                                    // The directory returns this attribute as a 64-bit value. The
                                    // int cast keeps its low 32 bits, and the Convert call then
                                    // stores that same int.
                                    long num9 = (long)result2.Properties["msexchRecipientTypeDetails"][0];
                                    int num10 = (int)num9;
                                    row2["msexchRecipientTypeDetails"] = Convert.ToInt32((long)num10);
                                }
                                else
                                {
                                    // Without the attribute, homeMDB gives 8 and targetAddress
                                    // then gives 0x80, but the check after this block sets 8 again
                                    // when homeMDB exists. So homeMDB wins, and 0x80 remains only
                                    // for objects that have targetAddress and no homeMDB.
                                    if (result2.Properties["homeMDB"].Count != 0)
                                    {
                                        row2["msexchRecipientTypeDetails"] = 8;
                                    }
                                    if (result2.Properties["targetAddress"].Count != 0)
                                    {
                                        row2["msexchRecipientTypeDetails"] = 0x80;
                                    }
                                }
                                if ((result2.Properties["msexchRecipientTypeDetails"].Count == 0) && (result2.Properties["homeMDB"].Count != 0))
                                {
                                    row2["msexchRecipientTypeDetails"] = 8;
                                }
                            }
                            if (result2.Properties["sn"].Count > 0)
                            {
                                row2["surName"] = (string)result2.Properties["sn"][0];
                            }
                            if (result2.Properties["company"].Count > 0)
                            {
                                row2["company"] = (string)result2.Properties["company"][0];
                            }
                            if (result2.Properties["canonicalName"].Count > 0)
                            {
                                row2["canonicalName"] = (string)result2.Properties["canonicalName"][0];
                            }
                            if (result2.Properties["mail"].Count > 0)
                            {
                                row2["mail"] = (string)result2.Properties["mail"][0];
                            }
                            if (result2.Properties["mailNickname"].Count > 0)
                            {
                                row2["mailNickname"] = (string)result2.Properties["mailNickname"][0];
                            }
                            if (result2.Properties["streetAddress"].Count > 0)
                            {
                                row2["streetAddress"] = (string)result2.Properties["streetAddress"][0];
                            }
                            if (result2.Properties["telephoneNumber"].Count > 0)
                            {
                                row2["telephoneNumber"] = (string)result2.Properties["telephoneNumber"][0];
                            }
                            // useraccountcontrol defaults to 0 when absent, for example on
                            // organizational units. Other missing attributes stay DBNull.
                            if (result2.Properties["useraccountcontrol"].Count > 0)
                            {
                                row2["useraccountcontrol"] = (int)result2.Properties["useraccountcontrol"][0];
                            }
                            else
                            {
                                row2["useraccountcontrol"] = 0;
                            }
                            if (result2.Properties["groupType"].Count > 0)
                            {
                                row2["groupType"] = (int)result2.Properties["groupType"][0];
                            }
                            // Each row is added as soon as it is built, so rows already added stay
                            // in the table if a later result fails.
                            Basis.ds1.ADO.Rows.Add(row2);
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure during the search or while building rows ends up here. The
                    // partial table is kept, and neither the well-known entries nor the cache file
                    // are written.
                    MessageBox.Show(Windowsapplication3.Resource.HintNoDC, Windowsapplication3.Resource.ErrorCaption);
                    return;
                }
                // The localized account name of the well-known SelfSid decides which spellings are
                // added: the English name adds the three English entries, the German one adds
                // their German forms, and any other name adds none. Translate sits outside any try
                // block, so its exceptions reach the caller.
                SecurityIdentifier identifier = new SecurityIdentifier(WellKnownSidType.SelfSid, null);

                NTAccount account = (NTAccount)identifier.Translate(typeof(NTAccount));

                if (account.ToString() == @"NT AUTHORITY\SELF")
                {
                    // These rows get objectclass "WellKnownSID", useraccountcontrol 0, their
                    // account name as distinguishedName, and no DNBase.
                    DataRow row3 = Basis.ds1.ADO.NewRow();
                    row3["Name"] = "SELF";
                    row3["objectclass"] = "WellKnownSID";
                    row3["useraccountcontrol"] = 0;
                    row3["distinguishedName"] = @"NT AUTHORITY\SELF";
                    Basis.ds1.ADO.Rows.Add(row3);
                    DataRow row5 = Basis.ds1.ADO.NewRow();
                    row5["Name"] = "Everyone";
                    row5["objectclass"] = "WellKnownSID";
                    row5["useraccountcontrol"] = 0;
                    row5["distinguishedName"] = "Everyone";
                    Basis.ds1.ADO.Rows.Add(row5);
                    DataRow row7 = Basis.ds1.ADO.NewRow();
                    row7["Name"] = "ANONYMOUS LOGON";
                    row7["objectclass"] = "WellKnownSID";
                    row7["useraccountcontrol"] = 0;
                    row7["distinguishedName"] = @"NT AUTHORITY\ANONYMOUS LOGON";
                    Basis.ds1.ADO.Rows.Add(row7);
                }
                if (account.ToString() == "NT-AUTORITÄT\\SELBST")
                {
                    DataRow row4 = Basis.ds1.ADO.NewRow();
                    row4["Name"] = "SELBST";
                    row4["objectclass"] = "WellKnownSID";
                    row4["useraccountcontrol"] = 0;
                    row4["distinguishedName"] = @"NT-AUTORITÄT\SELBST";
                    Basis.ds1.ADO.Rows.Add(row4);
                    DataRow row6 = Basis.ds1.ADO.NewRow();
                    row6["Name"] = "Jeder";
                    row6["objectclass"] = "WellKnownSID";
                    row6["useraccountcontrol"] = 0;
                    row6["distinguishedName"] = "Jeder";
                    Basis.ds1.ADO.Rows.Add(row6);
                    DataRow row8 = Basis.ds1.ADO.NewRow();
                    row8["Name"] = "ANONYMOUS ANMELDUNG";
                    row8["objectclass"] = "WellKnownSID";
                    row8["useraccountcontrol"] = 0;
                    row8["distinguishedName"] = @"NT-AUTORITÄT\ANONYMOUS ANMELDUNG";
                    Basis.ds1.ADO.Rows.Add(row8);
                }
                try
                {
                    // The whole dataset is written, not only ADO. A write failure is ignored, so
                    // the next call finds no fresh file and searches again.
                    Basis.ds1.WriteXml(Basis.APath + "DS1.xml");
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Each role value is a distinct single bit (2, 4, 16, 32, 64), so roles can be combined
        /// with bitwise OR and tested with AND. Without a Flags attribute, ToString prints a
        /// combined value as a number.
        /// </summary>
        public enum ExchSrvRoles
        {
            Mailbox = 2,
            CAS = 4,
            UM = 0x10,
            Hub = 0x20,
            Edge = 0x40
        }
    }
}
