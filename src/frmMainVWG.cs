/*
 * Sets up the main web form after login. The constructor stores the login identity. The Load
 * handler checks a license file, then fills per-user permission flags and settings into Session,
 * either from a SQL parameter table or by granting every flag. It builds PowerShell credentials
 * and remote runspaces from the resulting login name and password, and keeps the connection
 * objects in Session and on the form's Basis_ fields. It writes the endpoint paths back to text
 * files, loads the object cache, and opens the Nutzerverwaltung dialog. The background worker
 * handlers bring the shared Basis cache flags to the same finished state, either from ADData.xml
 * or from a fresh load.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Reflection;
using System.Security;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Resources;
using WindowsApplication3;



namespace WindowsApplication3
{
    public partial class frmMainVWG: Form
    {


        /// <summary>
        /// ADOLogin becomes the application user name that keys every parameter lookup in Load,
        /// while loginuser and loginpassword become the account used for remote PowerShell unless
        /// the parameter table replaces them. The Session copy of ADOLogin is what Load later
        /// compares with "admin" through ToString, so it has to be non-null for those checks to
        /// work.
        /// </summary>
        public frmMainVWG(string loginuser, string loginpassword, string ADOLogin)
        {

            InitializeComponent();
            Basis_ActUser = ADOLogin;
            Session["Basis_ActUser"] = ADOLogin;
            this.password = loginpassword;
            Basis_passWord = loginpassword;
            Basis_loginName = loginuser; 
            
        }

      

        private void menuItem2_Click(object sender, EventArgs e)
        {
             
        }

 

 

        /// <summary>
        /// The order inside Load matters. The license block decides Basis.Demo and UserCount, and
        /// the SQL or default branch decides the login name and password. Those credentials then
        /// feed every runspace built further down. Demo starts true with a user count of "5", and
        /// only a license with exactly two ProductInfo fields leaves Demo false.
        /// </summary>
        private void frmMainVWG_Load(object sender, EventArgs e)
        {
          
            Basis.Demo = true;
            Basis.TimeBomb = false;
            Basis.ExchangeSchemaNumber = cyleZo.getExchangeSchemaNumber();

            // Without a current HTTP request the lookup throws and APath becomes empty;
            // bgWMain_DoWork treats an empty APath as the signal to reload the cache instead of
            // reading ADData.xml.
            try
            {
                Basis.APath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            }
            catch (Exception Ex)
            {
                Basis.APath = "";
            }

            // d1 is captured once and serves as the current time for the license expiry comparison
            // below.
            DateTime d1 = System.DateTime.Now;
            Basis.UserCount = "5";
             
            // This read has no fallback, so Load expects an active request here.
            // PhysicalApplicationPath ends with a directory separator, which is why file names are
            // appended directly without one.
            string ExePath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
 

            // Without ADO++.lic the whole license block is skipped, so Domain stays unset by this
            // method and Demo stays true.
            if (System.IO.File.Exists(ExePath + "ADO++.lic"))
            {
                string SLIC = "";
                SLIC = System.IO.File.ReadAllText(ExePath + "ADO++.lic");
                // The key read from the file is checked against the embedded LICENSE_PARAMETERS,
                // and the code treats a null result as an invalid key; a non-null result is kept
                // in _license for the ProductInfo parse below.
                _license = _licenseProvider.ValidateLicenseKey(LICENSE_PARAMETERS, SLIC);
                if (_license == null)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoLicense, Windowsapplication3.Resource.Information);
                    Application.Exit();
                

                }

                // ProductInfo is split on semicolons into domain, user count and an optional
                // expiry date. Example: "corp.local;25" sets Domain to "corp.local", UserCount to
                // "25" and Demo to false. "corp.local;25;<date>" also sets those two but then goes
                // through the date check and ends with Demo true.
                if (_license != null && _license.ProductInfo.Length > 0)
                {
                    try
                    {
                        string[] words = _license.ProductInfo.Split(';');
                        string DStart = "";
                        Basis.Domain = words[0];
                        Basis.UserCount = words[1];
                        Basis.Demo = false;

                        // A third field is parsed with DateTime.Parse and compared with d1; a date
                        // on or before the captured time shows the Timebomb message. Any license
                        // that carries a date leaves Demo true, so such licenses also run the
                        // version check at the end of Load.
                        if (words.Length > 2)
                        {
                            DStart = words[2];

                            DateTime DMaxDate = System.DateTime.Parse(DStart);
                            
                            if (DMaxDate <= d1)
                            {
                                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Timebomb, Windowsapplication3.Resource.Information);
                                Application.Exit();
                               
                            }
                            // Timebomb
                            Basis.Demo = true;
                        }

                    }
                    catch (Exception Ex)
                    {
                        // Reached when ProductInfo has fewer than two fields (words[1] throws) or
                        // the date field does not parse. The license file is deleted so the next
                        // load runs without it; a failing delete is ignored, and the form is
                        // closed.
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoValidLicense, Windowsapplication3.Resource.ErrorCaption);
                        try
                        {
                              
                            System.IO.File.Delete(ExePath + "ADO++.Lic");
                        }
                        catch (Exception Exx)
                        {
                        }
                        this.Close();
                    }
                }


            }


            // The SQL branch needs both SQL.DAT and Modus "Full". The non-short-circuit & means
            // File.Exists is evaluated even when Modus differs. SQL.DAT holds the server name, and
            // Readparam and the attribute count below reuse it through Basis.sqlserver.
            if (System.IO.File.Exists(ExePath + "SQL.DAT") & Basis.Modus =="Full")
            {
                Basis.sqlserver = System.IO.File.ReadAllText(ExePath + "SQL.DAT");

                SqlConnection SQLConnection1 = new SqlConnection();
                SQLConnection1.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=master;Integrated Security=True";
                // The query against master checks whether the ADAD database exists. ExecuteScalar
                // returns the first column of sysdatabases, the name, or null when no row matches,
                // and that null also leads to the HintDBNew message.
                string sqlcmd = " select * from sysdatabases where name = 'ADAD'";
                SqlCommand cmd = new SqlCommand(sqlcmd, SQLConnection1);
              


                try
                {
                    SQLConnection1.Open();
                    string sqlret = (string)cmd.ExecuteScalar();
                    if (sqlret != "ADAD")
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintDBNew, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose));

                    }
                }
                catch (Exception ex)
                {
                    // A connection failure shows the error with the exception text, closes the
                    // form and returns before any permission flag is written to Session.
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorSQLServerNotReachable + ex.Message, Windowsapplication3.Resource.ErrorCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Error, new System.EventHandler(this.MessageClose));
                    this.Close();
                    return;

                }
                SQLConnection1.Close();

                // LDAPSearchBase and DC are read for the fixed user "admin", so they act as shared
                // settings. The remaining values are read for the logged-in ADO user. The first
                // lines go through this class's Readparam, and most later ones through
                // cyleZo.Readparam with the same argument order.
                try
                {
                    
                    Basis.LDAPSearchBase = Readparam("LDAPSearchBase", "admin");
                    Basis.DC = Readparam("DC", "admin");
                    Basis.ldapsearch = Readparam("ldapsearch", Basis_ActUser);
                    Basis.ldapsearch = Readparam("ldapsearch", Basis_ActUser);
                    Basis.selldap = Basis.ldapsearch;

                    Basis_ldapsearch = Readparam("ldapsearch", Basis_ActUser);
                    Basis_LDAPSearchBase = Readparam("LDAPSearchBase", Basis_ActUser);
                    Basis_selldap = Basis_ldapsearch;
                    // Basis_ParasOut ends up holding the "Paras" value because the next assignment
                    // replaces it, while Session["Basis_ParasOut"] below is filled from
                    // "ParasOut".
                    Basis_ParasOut = Readparam("ParasOut", Basis_ActUser);

                    Basis_ParasOut = Readparam("Paras", Basis_ActUser);

                    Session["Basis_ldapsearch"] = Readparam("ldapsearch", Basis_ActUser);
                    Session["Basis_LDAPSearchBase"] = Readparam("LDAPSearchBase", Basis_ActUser);
                    Session["Basis_selldap"] = Basis_ldapsearch;

                    Session["Basis_ParasOut"] = Readparam("ParasOut", Basis_ActUser);
                    // Convert.ToBoolean on a string accepts only "True" or "False", ignoring case
                    // and surrounding spaces, and returns false for null. Any other text throws
                    // FormatException, which jumps to the catch below and leaves every later
                    // Session flag unset.
                    Session["Basis_ShowBuiltin"] = Convert.ToBoolean(cyleZo.Readparam("ShowBuiltin", Basis_ActUser));
                    Session["Basis_ShowComputer"] = Convert.ToBoolean(cyleZo.Readparam("ShowComputer", Basis_ActUser));
                    Session["Basis_LDAP"] = Convert.ToBoolean(cyleZo.Readparam("LDAP", Basis_ActUser));
                    Session["Basis_viewLog"] = Convert.ToBoolean(cyleZo.Readparam("viewLog", Basis_ActUser));
                    Session["Basis_viewAllLog"] = Convert.ToBoolean(cyleZo.Readparam("viewAllLog", Basis_ActUser));
                    Session["Basis_admin"] = Convert.ToBoolean(cyleZo.Readparam("admin", Basis_ActUser));
                    // Basis.admin is set to true only when the ADO login name itself is "admin",
                    // independent of the admin parameter read just above.
                    if (Session["Basis_ActUser"].ToString() == "admin")
                    {
                        Basis.admin = true;
                    }

                    Session["Basis_userNew"] = Convert.ToBoolean(cyleZo.Readparam("userNew", Basis_ActUser));
                    Session["Basis_userEdit"] = Convert.ToBoolean(cyleZo.Readparam("userEdit", Basis_ActUser));
                    Session["Basis_userDel"] = Convert.ToBoolean(cyleZo.Readparam("userDel", Basis_ActUser));
                    Session["Basis_userMove"] = Convert.ToBoolean(cyleZo.Readparam("userMove", Basis_ActUser));
                    Session["Basis_userAttr"] = Convert.ToBoolean(cyleZo.Readparam("userAttr", Basis_ActUser));
                    Session["Basis_userMember"] = Convert.ToBoolean(cyleZo.Readparam("userMember", Basis_ActUser));
                    Session["Basis_userExchange"] = Convert.ToBoolean(cyleZo.Readparam("userExchange", Basis_ActUser));
                    Session["Basis_userPWD"] = Convert.ToBoolean(cyleZo.Readparam("userPWD", Basis_ActUser));
                    Session["Basis_userLock"] = Convert.ToBoolean(cyleZo.Readparam("userLock", Basis_ActUser));
                    Session["Basis_userTime"] = Convert.ToBoolean(cyleZo.Readparam("userTime", Basis_ActUser));
                    Session["Basis_userTerm"] = Convert.ToBoolean(cyleZo.Readparam("userTerm", Basis_ActUser));
                    Session["Basis_userCert"] = Convert.ToBoolean(cyleZo.Readparam("userCert", Basis_ActUser));


                    Session["Basis_contactNew"] = Convert.ToBoolean(cyleZo.Readparam("contactNew", Basis_ActUser));
                    Session["Basis_contactEdit"] = Convert.ToBoolean(cyleZo.Readparam("contactEdit", Basis_ActUser));
                    Session["Basis_contactMove"] = Convert.ToBoolean(cyleZo.Readparam("contactMove", Basis_ActUser));
                    Session["Basis_contactAttr"] = Convert.ToBoolean(cyleZo.Readparam("contactAttr", Basis_ActUser));
                    Session["Basis_contactMember"] = Convert.ToBoolean(cyleZo.Readparam("contactMember", Basis_ActUser));
                    Session["Basis_contactExchange"] = Convert.ToBoolean(cyleZo.Readparam("contactExchange", Basis_ActUser));
                    Session["Basis_contactDel"] = Convert.ToBoolean(cyleZo.Readparam("contactDel", Basis_ActUser));

                    Session["Basis_groupNew"] = Convert.ToBoolean(cyleZo.Readparam("groupNew", Basis_ActUser));
                    Session["Basis_groupEdit"] = Convert.ToBoolean(cyleZo.Readparam("groupEdit", Basis_ActUser));
                    Session["Basis_groupMove"] = Convert.ToBoolean(cyleZo.Readparam("groupMove", Basis_ActUser));
                    Session["Basis_groupAttr"] = Convert.ToBoolean(cyleZo.Readparam("groupAttr", Basis_ActUser));
                    Session["Basis_groupMemberOf"] = Convert.ToBoolean(cyleZo.Readparam("groupMemberOf", Basis_ActUser));
                    Session["Basis_groupExchange"] = Convert.ToBoolean(cyleZo.Readparam("groupExchange", Basis_ActUser));
                    Session["Basis_groupMembers"] = Convert.ToBoolean(cyleZo.Readparam("groupMembers", Basis_ActUser));
                    Session["Basis_groupDel"] = Convert.ToBoolean(cyleZo.Readparam("groupDel", Basis_ActUser));

                    Session["Basis_dlNew"] = Convert.ToBoolean(cyleZo.Readparam("dlNew", Basis_ActUser));
                    Session["Basis_dlEdit"] = Convert.ToBoolean(cyleZo.Readparam("dlEdit", Basis_ActUser));
                    Session["Basis_dlDel"] = Convert.ToBoolean(cyleZo.Readparam("dlDel", Basis_ActUser));
                    Session["Basis_dlMove"] = Convert.ToBoolean(cyleZo.Readparam("dlMove", Basis_ActUser));
                    Session["Basis_dlAttr"] = Convert.ToBoolean(cyleZo.Readparam("dlAttr", Basis_ActUser));
                    Session["Basis_dlFilter"] = Convert.ToBoolean(cyleZo.Readparam("dlFilter", Basis_ActUser));
                    Session["Basis_dlExchange"] = Convert.ToBoolean(cyleZo.Readparam("dlExchange", Basis_ActUser));

                    Session["Basis_ouNew"] = Convert.ToBoolean(cyleZo.Readparam("ouNew", Basis_ActUser));
                    Session["Basis_ouEdit"] = Convert.ToBoolean(cyleZo.Readparam("ouEdit", Basis_ActUser));
                    Session["Basis_ouDel"] = Convert.ToBoolean(cyleZo.Readparam("ouDel", Basis_ActUser));
                    Session["Basis_computerEdit"] = Convert.ToBoolean(cyleZo.Readparam("computerEdit", Basis_ActUser));

                    Session["Basis_LyncNew"] = Convert.ToBoolean(cyleZo.Readparam("LyncNew", Basis_ActUser));
                    Session["Basis_LyncEdit"] = Convert.ToBoolean(cyleZo.Readparam("LyncEdit", Basis_ActUser));
                    Session["Basis_LyncDel"] = Convert.ToBoolean(cyleZo.Readparam("LyncDel", Basis_ActUser));

                    Session["Basis_ParasOut"] = cyleZo.Readparam("ParasOut", Basis_ActUser);
                    Session["Basis_DisplayRule"] = cyleZo.Readparam("DisplayRule", Basis_ActUser);
                    Session["Basis_StorePreSelect"] = cyleZo.Readparam("StorePreSelect", Basis_ActUser);
                    Session["Basis_ShowSelectStore"] = Convert.ToBoolean(cyleZo.Readparam("ShowSelectStore", Basis_ActUser));
                    Session["Basis_loginName"] = cyleZo.Readparam("loginName", Basis_ActUser);
                    // Stored passwords pass through cyleZo.deCrypt before use. The results
                    // overwrite the credentials given to the constructor, so in this branch the
                    // PowerShell sessions use the account from the parameter table rather than the
                    // login dialog.
                    Session["Basis_passWord"] = cyleZo.deCrypt(cyleZo.Readparam("password", Basis_ActUser));
                    Basis.passWord = Session["Basis_passWord"].ToString();
                    Basis.loginName = Session["Basis_loginName"].ToString();
                    Basis_passWord = Session["Basis_passWord"].ToString();
                    Basis_loginName = Session["Basis_loginName"].ToString();

                    Session["Basis_Dom2007"] = cyleZo.Readparam("Dom2007", Basis_ActUser);
                    Session["Basis_User2007"] = cyleZo.Readparam("User2007", Basis_ActUser);
                    Session["Basis_Pass2007"] = cyleZo.deCrypt(cyleZo.Readparam("Pass2007", Basis_ActUser));

                    Session["Basis_Dom2010"] = cyleZo.Readparam("Dom2010", Basis_ActUser);
                    Session["Basis_User2010"] = cyleZo.Readparam("User2010", Basis_ActUser);
                    Session["Basis_Pass2010"] = cyleZo.deCrypt(cyleZo.Readparam("Pass2010", Basis_ActUser));



                    Session["Basis_admin"] = Convert.ToBoolean(cyleZo.Readparam("admin", Basis_ActUser));
                }
                catch (Exception Ex)
                {
                    // Any failing read or conversion in the block above ends here with the
                    // SQLNoRights message and closes the form.
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.SQLNoRights, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageClose));
                    this.Close();
                }

                

            }
            else
            {
                // Without SQL configuration, or outside Full mode, every permission flag is
                // granted. The login name and password from the constructor are used for all
                // connections, and Basis_ldapsearch keeps its designer default.
                Session["Basis_ldapsearch"] = Basis_ldapsearch;
                Session["Basis_ShowBuiltin"] = true;
                Session["Basis_ShowComputer"] = true;
                Session["Basis_LDAP"] = true;
                Session["Basis_viewLog"] = true;
                Session["Basis_viewAllLog"] = true;
                Session["Basis_admin"] = true;

                if (Session["Basis_ActUser"].ToString() == "admin")
                {
                    Basis.admin = true;
                }
                Session["Basis_userNew"] = true;
                Session["Basis_userEdit"] = true;
                Session["Basis_userDel"] = true;
                Session["Basis_userMove"] = true;
                Session["Basis_userAttr"] = true;
                Session["Basis_userMember"] = true;
                Session["Basis_userExchange"] = true;
                Session["Basis_userPWD"] = true;
                Session["Basis_userLock"] = true;
                Session["Basis_userTime"] = true;
                Session["Basis_userCert"] = true;
                Session["Basis_userTerm"] = true;

                Session["Basis_contactNew"] = true;
                Session["Basis_contactEdit"] = true;
                Session["Basis_contactMove"] = true;
                Session["Basis_contactAttr"] = true;
                Session["Basis_contactMember"] = true;
                Session["Basis_contactExchange"] = true;
                Session["Basis_contactDel"] = true;

                Session["Basis_groupNew"] = true;
                Session["Basis_groupEdit"] = true;
                Session["Basis_groupMove"] = true;
                Session["Basis_groupAttr"] = true;
                Session["Basis_groupMemberOf"] = true;
                Session["Basis_groupExchange"] = true;
                Session["Basis_groupMembers"] = true;
                Session["Basis_groupDel"] = true;

                Session["Basis_dlNew"] = true;
                Session["Basis_dlEdit"] = true;
                Session["Basis_dlDel"] = true;
                Session["Basis_dlMove"] = true;
                Session["Basis_dlAttr"] = true;
                Session["Basis_dlFilter"] = true;
                Session["Basis_dlExchange"] = true;

                Session["Basis_ouNew"] = true;
                Session["Basis_ouEdit"] = true;
                Session["Basis_ouDel"] = true;
                Session["Basis_computerEdit"] = true;

                Session["Basis_LyncNew"] = true;
                Session["Basis_LyncEdit"] = true;
                Session["Basis_LyncDel"] = true;


                Session["Basis_ParasOut"] = "";
                Session["Basis_DisplayRule"] = "";
                Session["Basis_StorePreSelect"] = "";
                Session["Basis_ShowSelectStore"] = true;
                Session["Basis_loginName"] = Basis_loginName;
                Session["Basis_passWord"] = Basis_passWord;
                Basis.passWord = Session["Basis_passWord"].ToString();
                Basis.loginName = Session["Basis_loginName"].ToString();

                string[] Domarray = (Basis_loginName.Contains("\\") ? Basis_loginName : "\\" + Basis_loginName).Split('\\');
                Session["Basis_Dom2007"] = Domarray[0];
                Session["Basis_User2007"] = Domarray[1];
                Session["Basis_Pass2007"] = Basis_passWord;

                Session["Basis_Dom2010"] = Domarray[0];
                Session["Basis_User2010"] = Domarray[1];
                Session["Basis_Pass2010"] = Basis_passWord;


                Session["Basis_admin"] = true;
            }

            // CAS.Txt, when it exists, supplies the PowerShell endpoint URI on its first line. A
            // missing or unreadable file is ignored and leaves CASPath empty, so a server lookup
            // fills it below.
            string CASPath = "";
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(Basis.APath + @"CAS.Txt", System.IO.FileMode.Open);
                System.IO.StreamReader m_streamReader = new System.IO.StreamReader(fs);
                CASPath = m_streamReader.ReadLine();

                m_streamReader.Close();
                fs.Close();

            }
            catch (Exception ee)
            { }


            // Full mode builds the remote session from Basis_loginName and Basis_passWord, which
            // at this point come from either the parameter table or the constructor.
            if (Basis.Modus == "Full")
            {
                string Login = Basis_loginName;
                // PSCredential takes the password only as a SecureString, so the plain string is
                // appended to one character by character.
                var secpwd = new SecureString();
                foreach (char c in Basis_passWord)
                {
                    secpwd.AppendChar(c);
                }

                PSCredential PSCreds = new PSCredential(Login, secpwd);

                Session["PSCreds"] = PSCreds;
                if (CASPath.Length == 0)
                {
                    // The default endpoint is the /Powershell path over HTTP on the server name
                    // returned by cyleZo.getExchgange2010Server.
                    CASPath = "Http://" + cyleZo.getExchgange2010Server() + "/Powershell";
                }

                if (CASPath.Contains("unknown"))
                {
                    this.Close();
                }

                // The configuration name URI selects which remote PowerShell configuration the
                // session binds to. Default authentication and the skipped revocation check apply
                // to this connection info only, and the object is kept both in Session["ConInf"]
                // and in Basis_ConInf.
                WSManConnectionInfo ConInf = new WSManConnectionInfo(new Uri(CASPath), "http://schemas.microsoft.com/powershell/Microsoft.Exchange", PSCreds);

                ConInf.AuthenticationMechanism = AuthenticationMechanism.Default;
                ConInf.SkipRevocationCheck = true;
                Session["ConInf"] = ConInf;
                Basis_ConInf = ConInf;

                // A failed Open only shows a message with Basis.CAS, and Basis_CRunspace stays
                // assigned to the runspace created here; Load carries on either way.
                Basis_CRunspace = RunspaceFactory.CreateRunspace(ConInf);

                try
                {
                    Basis_CRunspace.Open();
                }
                catch (Exception Ex)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Basis.CAS + " " + Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption);
                 
                }
            }



            string LyncFEPath = "";
            // Lync setup runs only when cyleZo.GetLyncInstalled returns true. FEServer stays
            // "unknown" when GetLyncFEServer returns an empty list, and otherwise only its first
            // entry is used.
            if (cyleZo.GetLyncInstalled())
            {
                string FEServer = "unknown";
                if (cyleZo.GetLyncFEServer().Count > 0)
                {
                    FEServer = cyleZo.GetLyncFEServer()[0].ToString();
                }

                Basis.LyncPools = cyleZo.getLyncPools();

                // Both mode branches target the /OcsPowershell path over HTTPS with an empty
                // configuration name and skip the revocation check. Full mode uses Negotiate with
                // the explicit credentials. SE mode uses NegotiateWithImplicitCredential and also
                // writes its credentials to Session["PSCreds"].
                if (Basis.Modus == "Full")
                {
                    string Login = Basis_loginName;
                    var secpwd = new SecureString();
                    foreach (char c in Basis_passWord)
                    {
                        secpwd.AppendChar(c);
                    }

                    PSCredential LyncCreds = new PSCredential(Login, secpwd);
                    LyncFEPath = "Https://" + FEServer + "/OcsPowershell";
                    WSManConnectionInfo LyncConnectionInfo = new WSManConnectionInfo(new Uri(LyncFEPath), "", LyncCreds);
                    LyncConnectionInfo.SkipRevocationCheck = true;
                    LyncConnectionInfo.AuthenticationMechanism = AuthenticationMechanism.Negotiate;

                    Basis_LyncConnectionInfo = LyncConnectionInfo;
                }

                if (Basis.Modus == "SE")
                {
                    string Login = Basis_loginName;
                    var secpwd = new SecureString();
                    foreach (char c in Basis_passWord)
                    {
                        secpwd.AppendChar(c);
                    }
                    PSCredential LyncCreds = new PSCredential(Basis_loginName, secpwd);

                    Session["PSCreds"] = LyncCreds;
                    LyncFEPath = "Https://" + FEServer + "/OcsPowershell";
                    WSManConnectionInfo LyncConnectionInfo = new WSManConnectionInfo(new Uri(LyncFEPath), "", LyncCreds);

                    LyncConnectionInfo.AuthenticationMechanism = AuthenticationMechanism.NegotiateWithImplicitCredential;
                    LyncConnectionInfo.SkipRevocationCheck = true;

                    Basis_LyncConnectionInfo = LyncConnectionInfo;
                }

                // The runspace is built from whichever connection info the mode branch above
                // assigned; an Open failure shows NoLyncFE but does not stop Load.
                Basis_LyncRunspace = RunspaceFactory.CreateRunspace(Basis_LyncConnectionInfo);

                try
                {
                    Basis_LyncRunspace.Open();
                }
                catch (Exception lEx)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Basis.CAS + " " + Windowsapplication3.Resource.NoLyncFE, Windowsapplication3.Resource.ErrorCaption);

                }
            }

            // SE mode builds the same endpoint and runspace as the Full branch. Because it runs
            // after the Lync block, Session["PSCreds"] ends up holding these credentials in SE
            // mode.
            if (Basis.Modus == "SE")
            {
                var secpwd = new SecureString();
                foreach (char c in Basis_passWord)
                {
                    secpwd.AppendChar(c);
                }
                PSCredential PSCreds = new PSCredential(Basis_loginName, secpwd);

                Session["PSCreds"] = PSCreds;
                if (CASPath.Length == 0)
                {
                    CASPath = "Http://" + cyleZo.getExchgange2010Server() + "/Powershell";
                }

                if (CASPath.Contains("unknown"))
                {
                    this.Close();
                }

                WSManConnectionInfo ConInf = new WSManConnectionInfo(new Uri(CASPath), "http://schemas.microsoft.com/powershell/Microsoft.Exchange", PSCreds);

                ConInf.AuthenticationMechanism = AuthenticationMechanism.Default;
                ConInf.SkipRevocationCheck = true;

                Session["ConInf"] = ConInf;
                Basis_ConInf = ConInf;


                Basis_CRunspace = RunspaceFactory.CreateRunspace(ConInf);

                try
                {
                    Basis_CRunspace.Open();
                }
                catch (Exception Ex)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Basis.CAS + " " + Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption);
                }
            }


            // Basis.custom records whether custom attributes exist. In SE mode it depends on
            // CustomAttributes.xml being present. Otherwise it requires at least one row in
            // TableAttributes of the ADAD database, and any SQL error sets it to false.
            if (Basis.Modus == "SE")
            {
                if (System.IO.File.Exists(ExePath + @"\CustomAttributes.xml"))
                {
                    Basis.custom = true;
                }
            }
            else
            {
                SqlConnection attrConnection = new SqlConnection();
                attrConnection.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
                try
                {
                    attrConnection.Open();

                    int recordcounter = 0;
                    string cQuery = "SELECT COUNT(*) FROM TableAttributes;";
                    SqlCommand Abfrage = new SqlCommand(cQuery, attrConnection);
                    // COUNT(*) comes back as an int, which is why the direct cast from
                    // ExecuteScalar's object result holds.
                    recordcounter = (int)Abfrage.ExecuteScalar();

                    if (recordcounter > 0)
                    {
                        Basis.custom = true;
                    }
                }
                catch (Exception Ex)
                {
                    Basis.custom = false;
                }
                attrConnection.Close();
            }


            // Create New  CAS File
            try
            {
                // CAS.Txt is recreated with the endpoint actually used, so the next load reads it
                // instead of repeating the server lookup. FileMode.Create truncates an existing
                // file, and write errors are ignored.
                System.IO.FileStream fs = new System.IO.FileStream(Basis.APath + @"CAS.Txt", System.IO.FileMode.Create);
                System.IO.StreamWriter m_streamWriter = new System.IO.StreamWriter(fs);
                m_streamWriter.WriteLine(CASPath);
                m_streamWriter.Close();
                fs.Close();

            }
            catch (Exception ee)
            { }

            if (cyleZo.GetLyncInstalled())
            {
                try
                {
                    // LyncFE.Txt receives the front-end path; it is written empty when Modus
                    // matched neither Lync branch above.
                    System.IO.FileStream fs = new System.IO.FileStream(Basis.APath + @"LyncFE.Txt", System.IO.FileMode.Create);
                    System.IO.StreamWriter m_streamWriter = new System.IO.StreamWriter(fs);
                    m_streamWriter.WriteLine(LyncFEPath);
                    m_streamWriter.Close();
                    fs.Close();

                }
                catch (Exception ee)
                { }
            }


            if (Basis.selldap.Length > 0)
            {


                try
                {

                }
                catch (Exception EX)
                {
                }
            }

            // The object load runs synchronously inside Load. Afterwards the BWM, BWMReady and
            // GetCache flags are set to the same finished state the background worker handlers
            // use, and the status label reports the cache as loaded.
            cyleZo.GetAllObj(true);

            Basis.BWM = false;
            Basis.BWMReady = true;
            Basis.GetCache = true;

            pgmUser.Text = "Cache geladen";

            // Check New Version
            object Skipped = null;
            System.EventArgs Skip = null;

            if (Basis.Demo == true)
            {
                try
                {
                    System.Net.WebClient s = new System.Net.WebClient();
                    System.IO.Stream sm = s.OpenRead("http://updates.example/Downloads/ADOwebVersion.txt");
                    System.IO.StreamReader sw = new System.IO.StreamReader(sm);
                    string cDot = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                    String sLine;
                    do
                    {
                        sLine = sw.ReadLine();
                        if (sLine != null && sLine.Trim() != cDot)
                        {
                            Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.NewVersion, Windowsapplication3.Resource.Information);
                            break;
                        }
                    } while (sLine != null);
                    sm.Close();

                }
                catch (Exception Ex)
                {

                }
            }

            // Load ends by calling the menu handler directly with null sender and arguments, so
            // the Nutzerverwaltung dialog opens without a menu click.
            menuItem5_Click_1(Skipped, Skip);



        }





        private void menuItem5_Click(object sender, EventArgs e)
        {
            if (Basis.selldap == null)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNotConfiguredUser, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose));

                if (Basis.Modus == "SE") return;
                if (Session["Basis_ActUser"].ToString() == "admin") return;
            }

            if (Basis.selldap.Length == 0)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNotConfiguredUser, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose));

                if (Basis.Modus == "SE") return;
                if (Session["Basis_ActUser"].ToString() == "admin") return;
            }

            if (Basis.Demo == false)
            {
                System.DirectoryServices.DirectoryEntry RootDSEEntry;
                string sADSPath;
                string sdefaultNamingContext;
                RootDSEEntry = cyleZo.Dire("ROOTDSE");
                try
                {
                    sADSPath = (string)RootDSEEntry.Properties["configurationNamingContext"].Value;
                    sdefaultNamingContext = (string)RootDSEEntry.Properties["defaultNamingContext"].Value;

                }
                catch
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintNoDC, Windowsapplication3.Resource.Information);
                    return;
                }
                int pos = sADSPath.IndexOf(',');

                sADSPath = sADSPath.Substring(pos + 1, sADSPath.Length - pos - 1);

                if (Basis.Domain.ToUpper().EndsWith(sADSPath.ToUpper()) == false)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorLicense, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose));
                    Application.Exit();

                    if (Basis.TimeBomb == false)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorLicense, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose));
                        Application.Exit();
                        Basis.Demo = true;
                    }
                   
                }

            }
        }


        /// <summary>
        /// Looks up one value in the Parameter table of the ADAD database, matched on user (Nutzer)
        /// and parameter name, with null arguments sent as empty strings. It returns the Wert
        /// column, or null when no row matches. When opening fails, the query throws, or the value
        /// is not a string (a DBNull makes the cast throw), it returns the literal "Fehler". The
        /// finally block closes the connection on every path.
        /// </summary>
        private string Readparam(string Para, string Nutzer)
        {

            string Output;

            SqlConnection ADODATA = new SqlConnection();
            ADODATA.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
            string cQuery = " SELECT Wert from Parameter" + " WHERE Nutzer=@Nutzer and Para=@Para";
            SqlCommand Abfrage = new SqlCommand(cQuery, ADODATA);
            Abfrage.Parameters.AddWithValue("@Nutzer", Nutzer ?? "");
            Abfrage.Parameters.AddWithValue("@Para", Para ?? "");

            try
            {
                ADODATA.Open();
                Output = (string)Abfrage.ExecuteScalar();
                return Output;
            }
            catch (Exception Ex)
            {
            }
            finally
            {
                ADODATA.Close();
            }

            return "Fehler";

        }
        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
          
        }

        /// <summary>
        /// Marks the cache as loading, then fills Basis.ds1 from ADData.xml under APath or calls
        /// cyleZo.GetAllObj. An empty APath, a missing file, or a ReadXml exception all fall back
        /// to GetAllObj. Every path ends with BWM false, BWMReady true and GetCache true, and no
        /// control is touched from this worker-thread handler.
        /// </summary>
        private void bgWMain_DoWork(object sender, DoWorkEventArgs e)
        {
            Basis.BWM = true;
            Basis.BWMReady = false;
            Basis.GetCache = false;

            if (Basis.APath.Length == 0)
            {
                cyleZo.GetAllObj(true);
                Basis.BWM = false;
                Basis.BWMReady = true;
                Basis.GetCache = true;

            }
            else
            {
                  
                if (System.IO.File.Exists(Basis.APath + "ADData.xml"))
                {
                    try
                    {
                        // XmlReadMode.Auto lets ReadXml use a schema stored in the file when there
                        // is one and infer one otherwise, so the file layout decides the table
                        // structure of ds1.
                        Basis.ds1.ReadXml(Basis.APath + "ADData.xml", System.Data.XmlReadMode.Auto);
                        Basis.BWM = false;
                        Basis.BWMReady = true;
                        Basis.GetCache = true;
                    }
                    catch (Exception EX)
                    {
                        cyleZo.GetAllObj(true);
                        Basis.BWM = false;
                        Basis.BWMReady = true;
                        Basis.GetCache = true;
                    }


                }
                else
                {

                    cyleZo.GetAllObj(true);
                    Basis.BWM = false;
                    Basis.BWMReady = true;
                    Basis.GetCache = true;

                }
            }
        }

        /// <summary>
        /// Runs after DoWork on the BackgroundWorker completion callback. It writes ds1 to
        /// ADData.xml only when the file does not exist yet, so an existing file is not refreshed
        /// here, and write errors are ignored. It then sets the finished flags again and updates
        /// the status label.
        /// </summary>
        private void bgWMain_RunWorkerCompleted_1(object sender, RunWorkerCompletedEventArgs e)
        {


            if (Basis.APath.Length >= 0)
            {
                try
                {
                    if (System.IO.File.Exists(Basis.APath + "ADData.xml") == false)
                    {
                        Basis.ds1.WriteXml(Basis.APath + "ADData.xml");
                    }

                }
                catch (Exception EX)
                {
                }
            }
            Basis.BWM = false;
            Basis.BWMReady = true;
            Basis.GetCache = true;

            pgmUser.Text = "Cache geladen";
        }

        private void menuItem3_Click(object sender, EventArgs e)
        {
            frmSelObj w = new frmSelObj("MUser", true, this);
            w.ShowDialog();

        }

        /// <summary>
        /// Opens the Nutzerverwaltung dialog; the same handler serves the menu item and the final
        /// call in Load.
        /// </summary>
        private void menuItem5_Click_1(object sender, EventArgs e)
        {
            Nutzerverwaltung mpg = new Nutzerverwaltung();
            mpg.ShowDialog();

        }

        private void menuItem4_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Callback passed to the message boxes in Load; the sender is the message box form, and an
        /// OK result triggers nothing further, so closing the box has no side effect.
        /// </summary>
        private void MessageClose(object sender, System.EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == Gizmox.WebGUI.Forms.DialogResult.OK)
            {
                // wird hier nicht bentigt
            }

        }
        private void MessageClose2(object sender, System.EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == Gizmox.WebGUI.Forms.DialogResult.OK)
            {
                this.Close();
            }

        }
    }
}
