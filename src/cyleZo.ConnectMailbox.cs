/*
 * Reconnects a disconnected Exchange mailbox to an Active Directory user and holds helpers for
 * permission masks, name templates, password encoding, assembly loading and disabling mail
 * contacts. ConnectMBDoWork finds the user's home server object in the configuration partition. It
 * then uses that server's serialNumber and getExchangeVersion() to choose one of three routes: a
 * local PowerShell snap-in runspace, the shared runspace from GetCRunspace, or a WMI Reconnect
 * call that falls back to writing directory attributes directly. Before Exchange attributes are
 * cleared, their values are saved so that RestoreMailboxAttributes can write them back if the
 * reconnect fails. Results are returned as resource strings, and errors are shown through
 * MessageBox. State is shared through the static Basis object (Type, DC, DisplayRule, Store).
 */
using System;
using System.IO;
using Gizmox.WebGUI.Forms;
using System.Data;
using System.DirectoryServices;
using System.Collections.ObjectModel;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Gizmox.WebGUI.Common;

namespace WindowsApplication3
{
	internal static partial class cyleZo
	{


		/// <summary>
		/// Returns RestoreMBSuccess, RestoreMBFail, RestoreMBEmpty, Restoredfailed or the literal
		/// "failed". Both PowerShell routes look up the user's database by matching the legacy DN
		/// in Get-MailboxStatistics output. They then run Connect-Mailbox against that database.
		/// Whenever no database is found, msExchUserAccountControl is set to 0 and committed before
		/// the method returns.
		/// </summary>
		public static string ConnectMBDoWork(DirectoryEntry user)
		{
			string Stringi="";
			string Stringp="";
			string Stringr="";
			string Stringg="";
			string Stringz="";
			string Stringae="";

			// Sets shared state in Basis before any lookup runs, so the value stays changed even
			// when the method fails early.
			Basis.Type = "Equipment";
			// These reads sit outside any try block. The user must already carry legacyExchangeDN,
			// distinguishedName, an int msExchUserAccountControl and msExchhomeServerName, or the
			// method throws to its caller.
			string LegacyDN = user.Properties["legacyExchangeDN"].Value.ToString();
			string distinguishedName = user.Properties["distinguishedName"].Value.ToString();
			int _msExchUserAccountControl = (int)user.Properties["msExchUserAccountControl"].Value;
			string s = "";
			string HomeServer = user.Properties["msExchhomeServerName"].Value.ToString();
			// kept with LegacyDN and HomeServer, to be put back if a reconnect fails after clearing them
			object[] savedProxies = new object[user.Properties["proxyaddresses"].Count];
			user.Properties["proxyaddresses"].CopyTo(savedProxies, 0);
			object savedGuid = user.Properties["msExchMailboxGuid"].Value;
			object savedSid = user.Properties["msExchMasterAccountSid"].Value;
			string SamAccName = user.Properties["samAccountName"].Value.ToString();
			string de_distinguishedName = "";
			DirectoryEntry tmp_de = null;
			// Searches the Services container of the configuration naming context for every
			// msExchExchangeServer object. The search is paged at 1000 and only the two names
			// compared below are loaded.
			DirectoryEntry rootDSE = Dire("RootDSE");
			string tmp_de_path = "CN=Services," + (string)rootDSE.Properties["configurationNamingContext"].Value;
			DirectoryEntry tmp_de_1 = Dire(tmp_de_path);
			DirectorySearcher tmp_searcher = new DirectorySearcher();
			tmp_searcher.Filter = "(objectClass=msExchExchangeServer)";
			tmp_searcher.SearchRoot = tmp_de_1;
			tmp_searcher.Asynchronous = true;
			tmp_searcher.SearchScope = SearchScope.Subtree;
			tmp_searcher.PageSize = 1000;
			tmp_searcher.CacheResults = false;
			tmp_searcher.PropertiesToLoad.Add("legacyExchangeDN");
			tmp_searcher.PropertiesToLoad.Add("distinguishedName");

			try
			{
				foreach (SearchResult tmp_item in tmp_searcher.FindAll())
				{
					// Each hit is bound again through Dire. Its legacyExchangeDN is compared
					// case-sensitively with the user's msExchhomeServerName, and the first match
					// gives the server DN. Servers without a legacyExchangeDN are skipped.
					tmp_de = Dire(tmp_item.Properties["distinguishedName"][0].ToString());
					if (tmp_de.Properties["legacyExchangeDN"].Value == null)
					{
					}
					else if (tmp_de.Properties["legacyExchangeDN"].Value.ToString() == HomeServer)
					{
						de_distinguishedName = tmp_de.Properties["distinguishedName"].Value.ToString();
						break;
					}
				}
			}
			catch (Exception emsg)
			{
				// A failure while enumerating servers ends the method before any attribute of the
				// user is changed.
				MessageBox.Show(emsg.ToString(), Windowsapplication3.Resource.ErrorCaption);
				return Windowsapplication3.Resource.Restoredfailed;
			}

			// If no server matched, de_distinguishedName is still empty at this point.
			tmp_de = Dire(de_distinguishedName);
			// The server's Name is used later as the Server argument on the shared-runspace route
			// and as the WMI host on the last route.
			Stringg = tmp_de.Properties["Name"].Value.ToString();


			string a = "";
			string Homemta;

			// This condition is false when getExchangeVersion() contains "2010", so in that case a
			// "Version 8" server goes to the shared-runspace route instead.
			if (tmp_de.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") & !getExchangeVersion().Contains("2010"))
			{

				a = "2007";
				// In this branch getExchangeVersion() already lacks "2010", so the outcome depends
				// on Check2007MMT() alone.
				if (!Check2007MMT() & !getExchangeVersion().Contains("2010"))
				{
					MessageBox.Show(Windowsapplication3.Resource.PowerExch, Windowsapplication3.Resource.ErrorCaption);
					return "failed";
				}
				else
				{

					Homemta = user.Properties["distinguishedName"].Value.ToString();
					string firstname = "";
					string sname = "";

					if (user.Properties["givenName"].Value != null)
					{
						firstname = user.Properties["givenName"].Value.ToString();
					}
					if (user.Properties["sn"].Value != null)
					{
						sname = user.Properties["sn"].Value.ToString();
					}
					try
					{
						RunspaceConfiguration rsConfig = RunspaceConfiguration.Create();
						PSSnapInException snapInException = default(PSSnapInException);
						PSSnapInInfo info;

						// Inside this branch the serial number already starts with "Version 8", so
						// the Admin snap-in is the one loaded.
						if (tmp_de.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
						{
							info = rsConfig.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out snapInException);
						}
						else
						{
							info = rsConfig.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out snapInException);
						}
						Runspace runspace = RunspaceFactory.CreateRunspace(rsConfig);
						runspace.Open();
						Pipeline command = runspace.CreatePipeline();
						Command myCommand = new Command("Get-MailboxStatistics");

						// Asks for mailbox statistics of every mailbox on the home server, passing
						// its DN, so the user's database can be found by legacy DN.
						myCommand.Parameters.Add("Server", de_distinguishedName);
						command.Commands.Add(myCommand);
						Collection<PSObject> results = command.Invoke();
						foreach (PSObject LMailbox in results)
						{
							PSObject currentMailbox = LMailbox;
							string currentMailbox_legacyDN = currentMailbox.Properties["legacyDN"].Value.ToString();
							string currentMailbox_Database = currentMailbox.Properties["Database"].Value.ToString();

							// The comparison ignores case because both sides are lowered. The
							// first match wins, and s keeps that mailbox's Database value.
							if (LegacyDN.ToLower() == currentMailbox_legacyDN.ToLower())
							{
								s = currentMailbox_Database;
								break;

							}
						}

						if (results.Count > 0)
						{
						}
						else
						{

							Stringi = results.ToString();

						}
						runspace.Close();
						runspace = null;

					}
					catch (Exception ex)
					{
						// If the lookup throws, msExchUserAccountControl is reset to 0 and
						// committed, even though no other attribute has been touched yet.
						Stringi = ex.ToString();
						user.Properties["msExchUserAccountControl"].Value = 0;
						user.CommitChanges();
						MessageBox.Show(Stringz);
						MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
						return Windowsapplication3.Resource.RestoreMBFail;
					}
					// An empty s means no statistics row matched the user's legacy DN, so there is
					// no database to connect to.
					if (s.Length == 0)
					{

						user.Properties["msExchUserAccountControl"].Value = 0;
						user.CommitChanges();
						return Windowsapplication3.Resource.RestoreMBFail;
					}
					else
					{
						try
						{
							RunspaceConfiguration rsConfig = RunspaceConfiguration.Create();
							PSSnapInException snapInException = default(PSSnapInException);
							PSSnapInInfo info;

							if (tmp_de.Properties["serialNumber"].Value.ToString().StartsWith("Version 8"))
							{
								info = rsConfig.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out snapInException);
							}
							else
							{
								info = rsConfig.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.E2010", out snapInException);

							}

							Runspace runspace = RunspaceFactory.CreateRunspace(rsConfig);
							runspace.Open();
							Pipeline command = runspace.CreatePipeline();
							Command myCommand = new Command("Connect-Mailbox");

							// These six attributes are cleared and committed before
							// Connect-Mailbox runs. If the call then fails, the catch below must
							// write the saved values back.
							user.Properties["msExchUserAccountControl"].Clear();
							user.Properties["proxyaddresses"].Clear();
							user.Properties["legacyExchangeDN"].Clear();
							user.Properties["msExchhomeServerName"].Clear();
							user.Properties["msExchMailboxGuid"].Clear();
							user.Properties["msExchMasterAccountSid"].Clear();
							user.CommitChanges();

							// Shared is added without a value, so it is passed as a switch.
							// Identity is the old legacy DN and User is the account's DN.
							myCommand.Parameters.Add("Shared");
							myCommand.Parameters.Add("Alias", SamAccName);
							myCommand.Parameters.Add("Identity", LegacyDN);
							myCommand.Parameters.Add("Database", s);
							myCommand.Parameters.Add("User", distinguishedName);
							myCommand.Parameters.Add("Confirm", false);

							command.Commands.Add(myCommand);

							Collection<PSObject> results = command.Invoke();

							if (results.Count > 0){}
							else
							{
								Stringi = results.ToString();
							}
							runspace.Close();
							runspace = null;

						}
						catch (Exception ex)
						{
							Stringi = ex.ToString();
							user.Properties["msExchUserAccountControl"].Value = 0;
							// Writes back the values saved at the start. msExchUserAccountControl
							// gets 0 instead of its earlier value. The single commit that follows
							// saves everything.
							RestoreMailboxAttributes(user, LegacyDN, HomeServer, savedProxies, savedGuid, savedSid);
							user.CommitChanges();
							MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
							return Windowsapplication3.Resource.RestoreMBFail;

						}


						// The change is logged only after Connect-Mailbox returns without
						// throwing; the result count does not affect the outcome.
						logchange(Get_BasisActUser(), user.Properties["Name"].Value.ToString(), distinguishedName, "", "", "", "mailbox  reconnected", "user");

						return Windowsapplication3.Resource.RestoreMBSuccess;


					}

				}


			}
			else if (tmp_de.Properties["serialNumber"].Value.ToString().StartsWith("Version 1") | tmp_de.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") & getExchangeVersion().Contains("2010"))
			{

				// This route is taken for a "Version 1…" serial, or for a "Version 8" serial when
				// getExchangeVersion() contains "2010". In C# the & binds tighter than |, which
				// gives this grouping.
				a = "2010";
				Homemta = user.Properties["distinguishedName"].Value.ToString();
				string firstname = "";
				string sname = "";

				if (user.Properties["givenName"].Value != null)
				{
					firstname = user.Properties["givenName"].Value.ToString();
				}
				if (user.Properties["sn"].Value != null)
				{
					sname = user.Properties["sn"].Value.ToString();
				}

				Runspace cRunspace = GetCRunspace();
				// ExRunCheck receives the runspace by ref and may replace it. A false result ends
				// the method before anything is changed.
				if (!ExRunCheck(ref cRunspace))
				{

					MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption);
					return "failed";
				}
				else
				{

					try
					{
						System.Management.Automation.PowerShell powerShellInstance = System.Management.Automation.PowerShell.Create();

						PSCommand psCommand = new PSCommand();
						psCommand.AddCommand("Get-MailboxStatistics");

						// On this route the server is passed by its Name (Stringg), not by its DN
						// as on the snap-in route.
						psCommand.AddParameter("Server", Stringg);
						powerShellInstance.Commands = psCommand;
						powerShellInstance.Runspace = cRunspace;

						Collection<PSObject> results = powerShellInstance.Invoke();
						foreach (PSObject LMailbox in results)
						{
							PSObject currentMailbox = LMailbox;

							string currentMailbox_legacyDN = currentMailbox.Properties["legacyDN"].Value.ToString();
							string currentMailbox_Database = currentMailbox.Properties["Database"].Value.ToString();

							if (LegacyDN.ToLower() == currentMailbox_legacyDN.ToLower())
							{
								s = currentMailbox_Database;
								break;

							}

						}
						if (results.Count > 0) {} else { Stringi = results.ToString();}
					}
					catch (Exception ex)
					{
						// This catch does not return. Because s stays empty, the check below still
						// returns RestoreMBFail after the message is shown.
						Stringi = ex.ToString();
						user.Properties["msExchUserAccountControl"].Value = 0;
						user.CommitChanges();
						MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);

					}


					if (s.Length == 0)
					{
						user.Properties["msExchUserAccountControl"].Value = 0;
						user.CommitChanges();
						return Windowsapplication3.Resource.RestoreMBFail;
					}
					else
					{
						try
						{

							PowerShell powerShellInstance = PowerShell.Create();
							PSCommand psCommand = new PSCommand();
							psCommand.AddCommand("Connect-Mailbox");

							// Same clear-and-commit step as on the snap-in route, run before
							// Connect-Mailbox executes in cRunspace.
							user.Properties["msExchUserAccountControl"].Clear();
							user.Properties["proxyaddresses"].Clear();
							user.Properties["legacyExchangeDN"].Clear();
							user.Properties["msExchhomeServerName"].Clear();
							user.Properties["msExchMailboxGuid"].Clear();
							user.Properties["msExchMasterAccountSid"].Clear();
							user.CommitChanges();
							psCommand.AddParameter("Shared");
							psCommand.AddParameter("Alias", SamAccName);
							psCommand.AddParameter("Identity", LegacyDN);
							psCommand.AddParameter("Database", s);
							psCommand.AddParameter("User", distinguishedName);
							psCommand.AddParameter("Confirm", false);

							powerShellInstance.Commands = psCommand;
							powerShellInstance.Runspace = cRunspace;

							Collection<PSObject> results = powerShellInstance.Invoke();
							if (results.Count > 0) { }
							else
							{
								Stringi = results.ToString();
							}
						}

						catch (Exception ex)
						{
							Stringi = ex.ToString();
							user.Properties["msExchUserAccountControl"].Value = 0;
							// cRunspace is closed only on this failure path, after the saved
							// attributes have been committed back.
							RestoreMailboxAttributes(user, LegacyDN, HomeServer, savedProxies, savedGuid, savedSid);
							user.CommitChanges();
							MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
							cRunspace.Close();
							return Windowsapplication3.Resource.RestoreMBFail;
						}

						logchange(Get_BasisActUser(), user.Properties["Name"].Value.ToString(), distinguishedName, "", "", "", "mailbox  reconnected", "user");
						return Windowsapplication3.Resource.RestoreMBSuccess;

					}

				}

			}
			else
			{
				// Connects through WMI to the server's root\MicrosoftExchangeV2 namespace.
				// Connect() sits outside the try, so a connection failure reaches the caller.
				ManagementScope scope = new ManagementScope("\\\\" + Stringg + "\\root\\MicrosoftExchangeV2");

				// Backslashes and single quotes in the legacy DN are escaped for the WQL string
				// literal. For example, a DN holding O'Neil becomes O\'Neil inside the quotes.
				ObjectQuery query = new ObjectQuery("select * from Exchange_Mailbox where LegacyDN='" + LegacyDN.Replace("\\", "\\\\").Replace("'", "\\'") + "'");


				scope.Connect();
				try
				{
					ManagementObjectSearcher mgmtObjSearcher = new ManagementObjectSearcher(scope, query);
					// The first matching Exchange_Mailbox either returns success or throws into
					// the catch. Reaching the code after the loop therefore means nothing matched.
					foreach (ManagementObject ms in mgmtObjSearcher.Get())
					{
						// Before Reconnect runs, msExchUserAccountControl is set to 0 and the
						// mailbox GUID is cleared, then legacyExchangeDN and msExchhomeServerName
						// are cleared. Each group is committed separately.
						user.Properties["msExchUserAccountControl"].Value = 0;
						user.Properties["msExchMailboxGuid"].Clear();
						user.CommitChanges();
						user.Properties["legacyExchangeDN"].Clear();
						user.Properties["msExchhomeServerName"].Clear();
						user.CommitChanges();
						Stringr = ms.Properties["StoreName"].Value.ToString();
						Stringae = ms.Properties["StorageGroupName"].Value.ToString();

						object[] methodArgs = { SamAccName };
						// Reconnect receives the samAccountName as its only argument. StoreName
						// and StorageGroupName are read first so the catch can use them.
						ms.InvokeMethod("Reconnect", methodArgs);
						logchange(Get_BasisActUser(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "homeMDB", "", Basis.Store, "mailbox reconnected", "user");
						return Windowsapplication3.Resource.RestoreMBSuccess;


					}
				}
				catch (Exception)
				{
					// Empty names mean the exception occurred before the mailbox's store details
					// were read, so there is nothing to rebuild from.
					if (Stringr.Length == 0 | Stringae.Length == 0)
					{
						return Windowsapplication3.Resource.RestoreMBEmpty;
					}

					// A missing mailNickName gets the literal text "Alias" rather than the account
					// name.
					if (user.Properties["mailNickName"].Value == null)
					{
						user.Properties["mailNickName"].Value = "Alias";
					}


					// This fallback writes the mailbox link into the directory by hand. It sets
					// the account-control value to 2 and restores the old legacy DN and home
					// server. It then builds homemdb as CN=<MDN(store)>,CN=<MDN(storage
					// group)>,CN=InformationStore,<server DN>.
					user.Properties["msExchUserAccountControl"].Value = 2;
					user.CommitChanges();

					user.Properties["legacyExchangeDN"].Value = LegacyDN;
					user.Properties["msExchhomeServerName"].Value = HomeServer;
					user.CommitChanges();
					user.Properties["homemdb"].Value = "CN=" + MDN(Stringr) + ",CN=" + MDN(Stringae) + ",CN=InformationStore," + de_distinguishedName;
					user.CommitChanges();

					logchange(Get_BasisActUser(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "homeMDB", "", Basis.Store, "mailbox reconnected over ad", "user");
					return Windowsapplication3.Resource.RestoreMBSuccess;


				}

				// Reached only when the query returned no mailbox, so both names are still empty
				// here.
				if (Stringr .Length == 0 | Stringae.Length == 0 )
				{
					return Windowsapplication3.Resource.RestoreMBEmpty;
				}


				// Same direct attribute write as in the catch above, using the same homemdb
				// layout.
				user.Properties["msExchUserAccountControl"].Value = 2;
				if (user.Properties["mailNickName"].Value == null)
				{
					user.Properties["mailNickName"].Value = "Alias";
				}


				user.CommitChanges();
				user.Properties["legacyExchangeDN"].Value = LegacyDN;
				user.Properties["msExchhomeServerName"].Value = HomeServer;
				user.CommitChanges();
				user.Properties["homemdb"].Value = "CN=" + MDN(Stringr) + ",CN=" + MDN(Stringae) + ",CN=InformationStore," + de_distinguishedName;
				user.CommitChanges();

				logchange(Get_BasisActUser(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "homeMDB", "", Basis.Store, "mailbox reconnected over ad", "user");
				return Windowsapplication3.Resource.RestoreMBSuccess;





			}

		}
		/// <summary>
		/// Only sets property values and does not commit. The caller must call CommitChanges for
		/// the restore to reach the directory.
		/// </summary>
		private static void RestoreMailboxAttributes(DirectoryEntry user, string legacyDN, string homeServer, object[] proxies, object guid, object sid)
		{
			user.Properties["proxyaddresses"].Value = proxies;
			user.Properties["legacyExchangeDN"].Value = legacyDN;
			user.Properties["msExchhomeServerName"].Value = homeServer;
			user.Properties["msExchMailboxGuid"].Value = guid;
			user.Properties["msExchMasterAccountSid"].Value = sid;
		}
		/// <summary>
		/// Fills name placeholders in a template from the user's sn and givenName, using "" when an
		/// attribute is missing. Replace is case-sensitive, so only the listed spellings are
		/// substituted and forms like %vorname% stay unchanged. Example: "%Givenname% %SURNAME%"
		/// with givenName Alex and sn Smith gives "Alex Smith".
		/// </summary>
		public static string replVars(string Value, DirectoryEntry user)
		{
			string surname = "";
			string firstname = "";
			if (user.Properties["sn"].Value != null)
			{
				surname = user.Properties["sn"].Value.ToString();
			}


			if (user.Properties["givenName"].Value != null)
			{
				firstname = user.Properties["givenName"].Value.ToString();
			}

			// The all-uppercase forms are replaced first, for example %NACHNAME%, %NAME% and
			// %VORNAME%. %Name% and %NAME% are filled with the surname.
			Value = Value.Replace("%Nachname%".ToUpper(), surname);
			Value = Value.Replace("%Name%".ToUpper(), surname);
			Value = Value.Replace("%Vorname%".ToUpper(), firstname);

			Value = Value.Replace("%Surname%".ToUpper(), surname);
			Value = Value.Replace("%Givenname%".ToUpper(), firstname);



			// Mixed- and lower-case spellings follow. Some lines repeat earlier ones and change
			// nothing on the second pass.
			Value = Value.Replace("%Nachname%", surname);
			Value = Value.Replace("%Name%", surname);
			Value = Value.Replace("%Vorname%", firstname);

			Value = Value.Replace("%surname%", surname);
			Value = Value.Replace("%givenname%", firstname);

			Value = Value.Replace("%NachName%", surname);
			Value = Value.Replace("%Name%", surname);
			Value = Value.Replace("%Vorname%", firstname);

			Value = Value.Replace("%Surname%", surname);
			Value = Value.Replace("%Givenname%", firstname);

			return Value;
		}
		/// <summary>
		/// Turns a permission mask into a comma-separated list of names, written in a fixed order:
		/// External, Full, DeleteItem, ReadPermission, ChangePermission, ChangeOwner. Bits not
		/// tested here, including 8, give no name. Example: 65537 gives "FullAccess,DeleteItem",
		/// and 0 returns "" at once.
		/// </summary>
		public static string intToAccess(int AccessMa)
		{

			string a = "";
			if (AccessMa == 0)
				return a;

			bool b = true;

			if ((AccessMa & 4) > 0)
			{
				a = "ExternalAccount,";
			}
			if ((AccessMa & 1) > 0)
			{
				a = a + "FullAccess,";
			}



			if ((AccessMa & 65536) > 0)
			{
				a = a + "DeleteItem,";
			}

			if ((AccessMa & 131072) > 0)
			{
				a = a + "ReadPermission,";
			}

			if ((AccessMa & 262144) > 0)
			{
				a = a + "ChangePermission,";
			}

			if ((AccessMa & 524288) > 0)
			{
				a = a + "ChangeOwner,";
			}
			// Every name is added with a trailing comma, so the last character is cut off once at
			// least one name was added.
			if (a.Length > 0)
			{
				a = a.Substring(0, a.Length - 1);
			}
			return a;
		}
		/// <summary>
		/// Joins the string form of every element with commas. It then sets a bit for each
		/// substring found, so "Read" also matches ReadPermission and "Delete" matches DeleteItem.
		/// Example: FullAccess and ReadPermission give "FullAccess,ReadPermission," and the value 1
		/// | 131072 = 131073. An empty array returns 0.
		/// </summary>
		public static int accessToInt(MailboxRights[] AccessMa)
		{
			int a = 0;
			string b = "";
			for (int i = 0; i <= AccessMa.GetLength(0) - 1; i++)
			{
				b = b + AccessMa.GetValue(i).ToString() + ",";
			}


			if (b.Contains("Delete"))
			{
				a = a | 65536;

			}

			if (b.Contains("Read"))
			{

				a = a | 131072;
			}
			if (b.Contains("ChangePermission"))
			{

				a = a | 262144;
			}
			if (b.Contains("ChangeOwner"))
			{
				a = a | 524288;
			}
			if (b.Contains("Full"))
			{
				a = a | 1;
			}
			if (b.Contains("External"))
			{
				a = a | 4;

			}
			if (b.Contains("SendAs"))
			{
				a = a | 8;

			}

			return a;
		}
		/// <summary>
		/// Computes the same mapping as accessToInt, with the same bits for the same substrings.
		/// </summary>
		public static int accessToInt2(MailboxRights[] AccessMa)
		{
			int a = 0;
			string b = "";
			for (int i = 0; i <= AccessMa.GetLength(0) - 1; i++)
			{
				b = b + AccessMa.GetValue(i).ToString() + ",";
			}


			if (b.Contains("Delete"))
			{
				a = a | 65536;

			}

			if (b.Contains("Read"))
			{

				a = a | 131072;
			}
			if (b.Contains("ChangePermission"))
			{

				a = a | 262144;
			}
			if (b.Contains("ChangeOwner"))
			{
				a = a | 524288;
			}
			if (b.Contains("Full"))
			{
				a = a | 1;
			}
			if (b.Contains("External"))
			{
				a = a | 4;

			}
			if (b.Contains("SendAs"))
			{
				a = a | 8;

			}

			return a;
		}

		/// <summary>
		/// Applies the same substring tests to a single ready-made string. Example:
		/// "FullAccess,SendAs" gives 1 | 8 = 9. A string with none of the names gives 0.
		/// </summary>
		public static int accessStringToInt(string Access)
		{
			int a = 0;
			if (Access.Contains("Delete"))
			{
				a = a | 65536;
			}
			if (Access.Contains("Read"))
			{
				a = a | 131072;

			}
			if (Access.Contains("ChangePermission"))
			{
				a = a | 262144;

			}
			if (Access.Contains("ChangeOwner"))
			{
				a = a | 524288;
			}
			if (Access.Contains("Full"))
			{
				a = a | 1;
			}
			if (Access.Contains("External"))
			{
				a = a | 4;

			}
			if (Access.Contains("SendAs"))
			{
				a = a | 8;

			}

			return a;

		}



		/// <summary>
		/// Has the shape of an AppDomain AssemblyResolve handler. It only handles names containing
		/// "Microsoft.Exchange" or "migbase.dll" and returns null for anything else. Returning null
		/// leaves the runtime to report the failed load.
		/// </summary>
		public static System.Reflection.Assembly AssemblyResolver(object p, ResolveEventArgs args)
		{
			try
			{
				if (args.Name.Contains("Microsoft.Exchange") | args.Name.Contains("migbase.dll"))
				{

					// The v8.0 setup key is checked before the v14 key. The first key found
					// decides the folder: its MsiInstallPath plus \bin\.
					Microsoft.Win32.RegistryKey rGistry = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Exchange\v8.0\Setup\");
					if (rGistry != null)
					{
						string s = Path.GetFullPath((string)rGistry.GetValue("MsiInstallPath"));
						string path = s + @"\bin\";
						// The simple assembly name is the text before the first comma of the
						// requested full name, followed by ".dll". For example,
						// "Microsoft.Exchange.Data, Culture=neutral" resolves to
						// bin\Microsoft.Exchange.Data.dll.
						return System.Reflection.Assembly.LoadFrom(Path.Combine(path, args.Name.Split(',')[0] + ".dll"));

					}
					rGistry = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\ExchangeServer\v14\Setup\");
					if (rGistry != null)
					{
						string s = Path.GetFullPath((string)rGistry.GetValue("MsiInstallPath"));
						string path = s + @"\bin\";
						return System.Reflection.Assembly.LoadFrom(Path.Combine(path, args.Name.Split(',')[0] + ".dll"));

					}
					else
					{

						// When neither key exists, a message is shown and a fixed interop file
						// path is loaded instead.
						MessageBox.Show("nicht da");
						return System.Reflection.Assembly.LoadFile(@"c:\programme\TalmeRio\ado++\interop.migbase.dll");
					}



				}

				return null;


			}

			catch (Exception ex)
			{
				// Any load error is shown and swallowed, and null is returned so resolution
				// continues as a plain failure.
				MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
				return null;

			}
		}
		/// <summary>
		/// Returns the full MsiInstallPath from the v8.0 setup key, or "" when the key is absent.
		/// If the key exists without that value, GetFullPath receives null and throws.
		/// </summary>
		public static string exchManagementPath()
		{

			string s = "";
			Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Exchange\v8.0\Setup\");
			if (rKey == null)
			{
			}

			else
			{
				s = Path.GetFullPath((string)rKey.GetValue("MsiInstallPath"));

			}
			return s;
		}
		/// <summary>
		/// Same lookup as exchManagementPath, but under the v14 setup key.
		/// </summary>
		public static string exchManagementPath2010()
		{

			string s = "";
			Microsoft.Win32.RegistryKey rKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\ExchangeServer\v14\Setup\");
			if (rKey == null)
			{
			}

			else
			{
				s = Path.GetFullPath((string)rKey.GetValue("MsiInstallPath"));

			}

			return s;
		}


		/// <summary>
		/// Builds a display name from the shared Basis.DisplayRule template and the entry at DN. A
		/// null or empty rule returns "" without binding any attributes.
		/// </summary>
		public static string genDisplayName(string DN)
		{
			DirectoryEntry ude = Dire(DN);
			string LastName = "";
			string FirstName = "";
			string sDisplayName = Basis.DisplayRule;
			if (sDisplayName == null)
				return "";
			if (sDisplayName.Length == 0)
			{
				return "";
			}

			if (ude.Properties["sn"].Value != null)
			{
				LastName = ude.Properties["sn"].Value.ToString();
			}
			if (ude.Properties["givenname"].Value != null)
			{
				FirstName = ude.Properties["givenname"].Value.ToString();
			}


			// Supports fewer placeholders than replVars: %Name% and %Surname% take sn, %Vorname%
			// and %Givenname% take givenname, each in uppercase and in the spelling shown.
			sDisplayName = sDisplayName.Replace("%Name%".ToUpper(), LastName);
			sDisplayName = sDisplayName.Replace("%Vorname%".ToUpper(), FirstName);
			sDisplayName = sDisplayName.Replace("%Surname%".ToUpper(), LastName);
			sDisplayName = sDisplayName.Replace("%Givenname%".ToUpper(), FirstName);

			sDisplayName = sDisplayName.Replace("%Name%", LastName);
			sDisplayName = sDisplayName.Replace("%Vorname%", FirstName);
			sDisplayName = sDisplayName.Replace("%Surname%", LastName);
			sDisplayName = sDisplayName.Replace("%Givenname%", FirstName);

			// Trim only removes outer whitespace. For example, rule "%Name%, %Vorname%" with sn
			// Smith and no given name yields "Smith," after "Smith, " is trimmed.
			return sDisplayName.Trim();

		}
		/// <summary>
		/// Null or empty input returns "". Otherwise each character code is written out as a
		/// decimal number followed by a comma. The first eight codes are shifted by fixed offsets
		/// and later ones are left unchanged. Example: "ab" gives 97+113 and 98+131, so the result
		/// is "210,229,".
		/// </summary>
		public static string enCrypt(string passWord)
		{
			if (passWord == null)
			{
				return "";

			}
			if (passWord.Length == 0)
			{
				return "";

			}

			char[] pws = passWord.ToCharArray(0, passWord.Length);
			int[] pwints = new int[passWord.Length];
			int i = 0;

			for (i = 0; i < passWord.Length; i++)
			{
				pwints[i] = Convert.ToInt32(pws[i]);
			}



			// The offsets by position are 113, 131, 13, 7, 53, 41, 17, 13. deCrypt subtracts the
			// same values at the same positions, so the two methods must stay in step.
			for (i = 0; i < passWord.Length; i++)
			{
				if (i == 0)
				{
					pwints[i] = pwints[i] + 113;
				}
				if (i == 1)
				{
					pwints[i] = pwints[i] + 131;
				}
				if (i == 2)
				{
					pwints[i] = pwints[i] + 13;
				}
				if (i == 3)
				{
					pwints[i] = pwints[i] + 7;
				}
				if (i == 4)
				{
					pwints[i] = pwints[i] + 53;
				}

				if (i == 5)
				{
					pwints[i] = pwints[i] + 41;
				}
				if (i == 6)
				{
					pwints[i] = pwints[i] + 17;
				}
				if (i == 7)
				{
					pwints[i] = pwints[i] + 13;
				}

			}

			// The output always ends with a comma, which deCrypt drops through RemoveEmptyEntries.
			string pwcrypt = "";
			for (i = 0; i < passWord.Length; i++)
			{

				pwcrypt = pwcrypt + Convert.ToString(pwints[i]) + ",";
			}
			return pwcrypt;
		}
		/// <summary>
		/// Reverses enCrypt. It splits on commas, subtracts the positional offsets from the first
		/// eight numbers and turns each number back into a character. Example: "210,229," gives 97
		/// and 98, which is "ab". Null, empty or the sentinel "Fehler" return "". A non-numeric
		/// entry makes Convert.ToInt32 throw.
		/// </summary>
		public static string deCrypt(string pwints)
		{
			if (pwints == null)
			{
				return "";

			}
			if (pwints == "Fehler")
			{
				return "";
			}
			if (pwints.Length == 0)
			{
				return "";

			}
			string[] strNumber;
			char[] delimiter = default(char[]);
			delimiter = new[] {
				','
			};
			strNumber = pwints.Split(delimiter, System.StringSplitOptions.RemoveEmptyEntries);

			int[] pwints3 = new int[strNumber.Length];

			int i = 0;

			for (i = 0; i < strNumber.Length; i++)
			{
				pwints3[i] = Convert.ToInt32(strNumber[i]);
			}



			for (i = 0; i < strNumber.Length; i++)
			{
				if (i == 0)
				{
					pwints3[i] = pwints3[i] - 113;
				}
				if (i == 1)
				{
					pwints3[i] = pwints3[i] - 131;
				}
				if (i == 2)
				{
					pwints3[i] = pwints3[i] - 13;
				}
				if (i == 3)
				{
					pwints3[i] = pwints3[i] - 7;
				}
				if (i == 4)
				{
					pwints3[i] = pwints3[i] - 53;
				}

				if (i == 5)
				{
					pwints3[i] = pwints3[i] - 41;
				}
				if (i == 6)
				{
					pwints3[i] = pwints3[i] - 17;
				}
				if (i == 7)
				{
					pwints3[i] = pwints3[i] - 13;
				}
			}

			char[] pws3 = new char[strNumber.Length];
			

			for (i = 0; i < strNumber.Length; i++)
			{

				pws3[i] = (char)(pwints3[i]);
			}
			string deCryptPW = "";
			for (i = 0; i < strNumber.Length; i++)
			{

				deCryptPW = deCryptPW + (pws3[i]).ToString();
			}

			return deCryptPW;
		}
		/// <summary>
		/// Opens frmMailDisableContact for the user, fills its userName box, and then returns the
		/// string form of form.Tag. If Tag is still null, the ToString call throws.
		/// </summary>
		public static string mailDisableContact(DirectoryEntry user)
		{
			DirectoryEntry tmp_user = user;
			frmMailDisableContact form = new frmMailDisableContact(user);
			form.userName.Text = user.Properties["Name"].Value.ToString();
			form.ShowDialog();
			return ((object)form.Tag).ToString();
		}
		/// <summary>
		/// Selects a route from getExchangeVersion(), CheckPowerShellVersion(), CheckPowerShell()
		/// and CheckCDOEXM(). It returns "success", "failed", or "" when no route applies. Version
		/// strings "2010" or "2013" with PowerShell version 2 use a remote session. "2007" or
		/// "2003/2007" with PowerShell installed use the local snap-in.
		/// </summary>
		public static string mailDisableContactDoWork(DirectoryEntry user)
		{
			string a = getExchangeVersion();
			string ExAdminexe = CheckCDOEXM();
			bool PowerInstalled = CheckPowerShell();

			if ((getExchangeVersion().Contains("2010") | getExchangeVersion().Contains("2013")) & CheckPowerShellVersion() == 2)
			{

				a = "2010";
				string DN = user.Properties["distinguishedName"].Value.ToString();

				// The remote session uses the connection info from GetPSWaninfo with Kerberos
				// authentication. Only powerShellInstance runs Disable-MailContact, pinned to the
				// shared Basis.DC domain controller.
				WSManConnectionInfo connectionInfo = GetPSWaninfo();
				connectionInfo.AuthenticationMechanism = AuthenticationMechanism.Kerberos;
				Command myCommand = new Command("Disable-MailContact");
				myCommand.Parameters.Add("Identity", DN);
				myCommand.Parameters.Add("Confirm", false);
				Runspace myRunspace = RunspaceFactory.CreateRunspace(connectionInfo);


				System.Management.Automation.PowerShell powerShellInstance = System.Management.Automation.PowerShell.Create();
				PSCommand psCommand = new PSCommand();
				psCommand.AddCommand("Disable-MailContact");
				psCommand.AddParameter("Identity", DN);
				psCommand.AddParameter("Confirm", false);
				psCommand.AddParameter("DomainController", Basis.DC);

				powerShellInstance.Commands = psCommand;
				try
				{

					myRunspace.Open();
					powerShellInstance.Runspace = myRunspace;
					powerShellInstance.Invoke();

				}
				catch (Exception ex)
				{
					string Result = ex.ToString();
					MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
					return "failed";
				}
				finally
				{
					// The finally block disposes the runspace and the PowerShell instance on both
					// success and failure.
					myRunspace.Dispose();
					myRunspace = null;
					powerShellInstance.Dispose();
					powerShellInstance = null;



				}



				return "success";

			}
			else if ((a == "2007" | a == "2003/2007") & PowerInstalled)
			{
				// Runs Disable-MailContact locally with the snap-in loaded into a fresh runspace.
				// A failure returns "failed" without showing a message.
				string DN = user.Properties["distinguishedName"].Value.ToString();
				try
				{
					RunspaceConfiguration myRunspaceConfiguration = RunspaceConfiguration.Create();


					PSSnapInException pssnapInException = default(PSSnapInException);

					PSSnapInInfo info = myRunspaceConfiguration.AddPSSnapIn("Microsoft.Exchange.Management.PowerShell.Admin", out pssnapInException);


					Runspace myRunspace = RunspaceFactory.CreateRunspace(myRunspaceConfiguration);
					myRunspace.Open();
					Pipeline command = myRunspace.CreatePipeline();

					Command myCommand = new Command("Disable-MailContact");
					myCommand.Parameters.Add("Identity", DN);
					myCommand.Parameters.Add("Confirm", false);
					command.Commands.Add(myCommand);
					Collection<PSObject> results = command.Invoke();

					foreach (PSObject LMailbox in results)
					{

						PSObject currentMailbox = LMailbox;

						string currentMailbox_Name = currentMailbox.Properties["Name"].Value.ToString();

					}

					myRunspace.Close();

					myRunspace = null;
				}
				catch (Exception ex)
				{
					string Result = ex.ToString();
					return "failed";
				}



				return "success";


			}
			else if (a == "2003" & ExAdminexe.Length > 0 | a == "2003/2007" & ExAdminexe.Length > 0)
			{
				// Used for "2003", or for "2003/2007" when PowerShell is absent, as long as
				// CheckCDOEXM() returned a non-empty path. Clears the contact's mail attributes
				// directly and commits them in one call.
				user.Properties["Targetaddress"].Clear();
				user.Properties["mailNickname"].Clear();
				user.Properties["Proxyaddresses"].Clear();
				user.Properties["legacyExchangeDN"].Clear();
				user.Properties["mail"].Clear();
				try
				{
					user.CommitChanges();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
					return "failed";
				}

				return "success";

			}
			else
			{
				// "" tells the caller that no route matched; it is different from both "success"
				// and "failed".
				return "";
			}
		}
		/// <summary>
		/// Same pattern as mailDisableContact, but using frmMailEnableContact. The result is the
		/// string form of the form's Tag.
		/// </summary>
		public static string mailEnableContact(DirectoryEntry user)
		{
			frmMailEnableContact form = new frmMailEnableContact(user);
			form.userName.Text = user.Properties["Name"].Value.ToString();
			form.ShowDialog();
			return ((object)form.Tag).ToString();
		}


	}
}
