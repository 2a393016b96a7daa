/*
 * Holds the application's shared state as public static fields of one static class. The state
 * covers PowerShell remoting connections and runspaces, directory and Exchange settings chosen at
 * runtime, per-action permission flags, icon handles, attribute-name lists, cached paths with
 * timestamps and several log lists. The class has no methods, so other code reads and writes these
 * fields directly, in whatever order those callers choose. Static fields exist once per
 * application domain, so in a web host every session in the process sees the same values. Fields
 * with an initializer start with that value; the rest start as null, false, zero or
 * DateTime.MinValue until assigned.
 */
using System;
using System.Collections;
using Gizmox.WebGUI.Common.Resources;

namespace WindowsApplication3
{
    /// <summary>
    /// Declared static, so it cannot be instantiated or inherited; its field initializers run once,
    /// no later than the first access to any of its fields.
    /// </summary>
    static class Basis
    {
        /// <summary>
        /// Starts at 0, so code that branches on the schema number sees 0 until some caller stores
        /// another value.
        /// </summary>
        public static int ExchangeSchemaNumber = 0;
        /// <summary>
        /// WS-Management connection settings for PowerShell remoting; null until assigned, so a
        /// runspace can be built from it only after a caller fills it in.
        /// </summary>
        public static System.Management.Automation.Runspaces.WSManConnectionInfo connectionInfo;
        public static System.Management.Automation.Runspaces.WSManConnectionInfo LyncConnectionInfo;
        /// <summary>
        /// An unsynchronized ArrayList shared by all callers, so writers on different threads must
        /// coordinate access themselves; elements come back typed as object and readers cast them.
        /// </summary>
        public static ArrayList LyncPools = new ArrayList();
        /// <summary>
        /// Starts false, so it reads as not set until a caller changes it.
        /// </summary>
        public static bool newCASdetermine = false;
        /// <summary>
        /// Null until created, and a runspace must be opened before commands run in it; being
        /// static, one runspace here serves every caller in the process.
        /// </summary>
        public static System.Management.Automation.Runspaces.Runspace CRunspace;
        public static System.Management.Automation.Runspaces.Runspace LyncRunspace;
        public static String APath;
        /// <summary>
        /// Null until a caller stores a form here; any reader before that gets null.
        /// </summary>
        public static Gizmox.WebGUI.Forms.Form MainF;
        public static ArrayList userLogs = new ArrayList();
        public static bool BWM = false;
        public static bool BWMReady = false;

        public static string mail = "";
        public static bool TimeBomb = false;
        public static bool custom = false;
        public static bool Demo = false;

        public static int Anzahl;
        public static bool Fehler;
        /// <summary>
        /// All five are typed as Object and start as null, so code that stores a form or value here
        /// must cast it back on read.
        /// </summary>
        public static Object  frmname, frmnameGrp, frmnames, frmBrowse, frmWarten;
        /// <summary>
        /// Strings without an initializer, such as this one, start as null rather than empty, so
        /// readers test for null before calling string methods.
        /// </summary>
        public static string ldapsearch;

        public static string sqlserver;
        public static string ActUser = "admin";
        public static string ActpassWord = "test";
        public static string Store = "";
        public static string StoreName = "";
        public static string ActiveSyncMailboxPolicy = "";
        public static string RetentionPolicy = "";
        public static string RoleAssignmentPolicy = "";
        public static string ArchiveStore = "";
        public static bool ArchiveBool = false;
        public static string Alias = "";
        public static string Type = "";
        public static string msExchOwningServer = ""; //exchange rightserver

        /// <summary>
        /// Both flags start false and keep whatever value the last writer set until someone resets
        /// them.
        /// </summary>
        public static bool UserOk = false;
        public static bool UserAbbrechen = false;

        public static string selldap;
        public static string LDAPSearchBase;
        public static string DC;
        public static string Domain = "";
        /// <summary>
        /// Held as a string, so callers parse it before doing arithmetic; its starting value is the
        /// text "0", not the number.
        /// </summary>
        public static string UserCount = "0";
        /// <summary>
        /// Defaults to "SE"; other modes are chosen by assigning a different string.
        /// </summary>
        public static string Modus = "SE";  //LDAP  SH
        public static string loginName = "";
        public static string passWord = "";
        public static string SecpassWord;

        public static string StorePreSelect;
        public static bool ShowSelectStore = false;
        public static string DisplayRule;

        /// <summary>
        /// Both switches start as true and stay true until a caller clears them.
        /// </summary>
        public static bool extAttr = true;
        public static bool groupMember = true;

        public static string NewUserPath = "";
        public static string TargetAddress;
        public static string AdminGroup;
        public static string frmReturnString;
        public static string RunPrg;

        //Picutre
        public static string[,] myArr = new string[64, 3];
        /// <summary>
        /// Each handle names an image file and is created once at type initialization, so every
        /// user of these fields shares the same handle objects.
        /// </summary>
        public static IconResourceHandle  Group = new IconResourceHandle("Group20.ico");
        public static IconResourceHandle GroupL = new IconResourceHandle("GroupL20.ico");
        public static IconResourceHandle GroupG = new IconResourceHandle("GroupG20.ico");
        public static IconResourceHandle GroupU = new IconResourceHandle("GroupU20.ico");
        public static IconResourceHandle DynDL = new IconResourceHandle("GroupU20.ico");
        public static IconResourceHandle Contact = new IconResourceHandle("Contact16Col.ico");
        public static IconResourceHandle ContactGood = new IconResourceHandle("mail01a.ico");
        public static IconResourceHandle Orgunit = new IconResourceHandle("folderclosed.ico");
        public static IconResourceHandle objectico = new IconResourceHandle("NOTE071.ico");
        public static IconResourceHandle Disuser = new IconResourceHandle("UserDis20.ico");
        public static IconResourceHandle ExtUser = new IconResourceHandle("ExtUser20.ico");
        public static IconResourceHandle ExDatabase = new IconResourceHandle("ExStore20.ico");
        public static IconResourceHandle GPO = new IconResourceHandle("gpo20.ico");
        public static IconResourceHandle Struc = new IconResourceHandle("Struc20.ico");
        public static IconResourceHandle MoveReq = new IconResourceHandle("MoveTask20.ico");

        public static IconResourceHandle Refresh = new IconResourceHandle("Refresh.Ico");
        public static IconResourceHandle LDAPPic = new IconResourceHandle("dtmgmt.ico");
        public static IconResourceHandle Search = new IconResourceHandle("Search2-32.png");
        public static IconResourceHandle Person = new IconResourceHandle("User20.ico");
        public static IconResourceHandle MailUser = new IconResourceHandle("UserMail20.ico");
        public static IconResourceHandle Computer = new IconResourceHandle("Computer20.ico");
        public static IconResourceHandle Room = new IconResourceHandle("room.ico");
        public static IconResourceHandle Equio2 = new IconResourceHandle("equip2.ico");
        public static IconResourceHandle MBUser = new IconResourceHandle("mbuser.ico");
        public static IconResourceHandle Shared = new IconResourceHandle("shared.ico");
        public static IconResourceHandle LinkedMB = new IconResourceHandle("linked.ico");
        public static IconResourceHandle LegacyMB = new IconResourceHandle("LegacyMB.ico");
        public static IconResourceHandle Certificate = new IconResourceHandle("certificate.ico");
        public static IconResourceHandle New = new IconResourceHandle("New.png");
        public static IconResourceHandle Ex2013 = new IconResourceHandle("Exchange2013.ico");
        public static IconResourceHandle Ex2010 = new IconResourceHandle("Ex20102.png");

        //Berechtigungen
        public static string pgmlogin;
        public static string pgmPWD;
        /// <summary>
        /// Permission switches all start as true, so every action counts as allowed until some
        /// caller sets the matching flag to false.
        /// </summary>
        public static bool LDAP = true;
        public static bool viewLog = true;
        public static bool viewAllLog = true;
        public static bool admin = true;
        public static bool ShowBuiltin = true;
        public static bool ShowComputer = true;

        public static bool userNew = true;
        public static bool userEdit = true;
        public static bool userDel = true;
        public static bool userMove = true;
        public static bool userAttr = true;
        public static bool userMember = true;
        public static bool userExchange = true;
        public static bool userPWD = true;
        public static bool userLock = true;
        public static bool userTime = true;
        public static bool userTerm = true;

        public static bool contactNew = true;
        public static bool contactEdit = true;
        public static bool contactDel = true;
        public static bool contactMove = true;
        public static bool contactAttr = true;
        public static bool contactMember = true;
        public static bool contactExchange = true;

        public static bool groupNew = true;
        public static bool groupEdit = true;
        public static bool groupDel = true;
        public static bool groupMove = true;
        public static bool groupAttr = true;
        public static bool groupMemberOf = true;
        public static bool groupExchange = true;
        public static bool groupMembers = true;

        public static bool dlNew = true;
        public static bool dlEdit = true;
        public static bool dlDel = true;
        public static bool dlMove = true;
        public static bool dlAttr = true;
        public static bool dlFilter = true;
        public static bool dlExchange = true;

        public static bool ouNew = true;
        public static bool ouEdit = true;
        public static bool ouDel = true;


        public static bool LyncNew = true;
        public static bool LyncEdit = true;
        public static bool LyncDel = true;

        public static bool computerEdit = true;
        public static bool computerDel = true;

        /// <summary>
        /// German text telling the user they are not authorized.
        /// </summary>
        public static string Deny = "Sie sind nicht berechtigt!";

        /// <summary>
        /// Two separate instances of the same typed DataSet, both created at type initialization
        /// and shared across the whole process.
        /// </summary>
        public static Windowsapplication3.DataSet1 ds1 = new Windowsapplication3.DataSet1();
        public static Windowsapplication3.DataSet1 ds2 = new Windowsapplication3.DataSet1();

        /// <summary>
        /// The ADOPath list and the numbered ADOPath2 to ADOPath10 strings exist side by side; the
        /// list starts empty and the strings start as null.
        /// </summary>
        public static ArrayList ADOPath = new ArrayList();
        public static string ADOPath2;
        public static string ADOPath3;
        public static string ADOPath4;
        public static string ADOPath5;
        public static string ADOPath6;
        public static string ADOPath7;
        public static string ADOPath8;
        public static string ADOPath9;
        public static string ADOPath10;

        /// <summary>
        /// The numbered ADOAge fields have no initializer and hold DateTime.MinValue until set, so
        /// any comparison sees an unset entry as earlier than every real time.
        /// </summary>
        public static ArrayList ADODate = new ArrayList();
        public static DateTime ADOAge1;
        public static DateTime ADOAge2;
        public static DateTime ADOAge3;
        public static DateTime ADOAge4;
        public static DateTime ADOAge5;
        public static DateTime ADOAge6;
        public static DateTime ADOAge7;
        public static DateTime ADOAge8;
        public static DateTime ADOAge9;
        public static DateTime ADOAge10;

        /// <summary>
        /// Starts false and keeps the last assigned value for every caller in the process.
        /// </summary>
        public static bool GetCache = false;

        public static string tsuserdn;

        /// <summary>
        /// The five tooltip bases start empty rather than null, so they can be concatenated without
        /// a null check.
        /// </summary>
        public static string Fav1ToolTipBase = "";
        public static string Fav2ToolTipBase = "";
        public static string Fav3ToolTipBase = "";
        public static string Fav4ToolTipBase = "";
        public static string Fav5ToolTipBase = "";
        public static string AktNewTemplate;
        public static string tsuserdpn;
        public static string tsuserpath;

        public static ArrayList Trustlist = new ArrayList();

        public static ArrayList ObjectCopy = new ArrayList();
        /// <summary>
        /// Arrays here are created once and shared, so writing an element changes it for every
        /// reader. This one has 25 entries: ten general attribute names plus extensionAttribute1
        /// through extensionAttribute15.
        /// </summary>
        public static string[] ObjectAttribs = new string[] { "manager", "l", "company", "streetAddress", "postalCode", "st", "title", "department", "company", "memberof", "extensionAttribute1", "extensionAttribute2", "extensionAttribute3", "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7", "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11", "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15" };
        public static string copyStore;
        /// <summary>
        /// Two Exchange-related attribute names, kept apart from ObjectAttribs.
        /// </summary>
        public static string[] ObjectAttribsExch = new string[] { "protocolSettings", "msExchOmaAdminWirelessEnable" };

        public static ArrayList tempAttribs = new ArrayList();
        public static string tempName;
        //Useraddon. neue Attribute !!!!!!                            streetAddress               tel       homephone      fax                   ipphone               Beschreibung
        public static string[] TemplateAttribs = new string[] { "initials", "streetAddress", "postofficeBox", "postalCode", "l", "st", "description", "TelephoneNumber", "homePhone", "FacsimileTelephoneNumber", "Mobile", "ipPhone", "title", "company", "department", "manager", "profilePath", "scriptPath", "homeDrive", "homeDirectory" };
        /// <summary>
        /// Seven Exchange mailbox limit attribute names, kept separate from the twenty general
        /// template attributes listed just above.
        /// </summary>
        public static string[] TemplateAttribsExch = new string[] { "mDBStorageQuota", "mDBOverQuotaLimit", "mDBOverHardQuotaLimit", "garbageCollPeriod", "submissionContLength", "delivContLength", "msExchRecipLimit" };
        /// <summary>
        /// The fifteen extension attribute names, listed on their own for template use.
        /// </summary>
        public static string[] TemplateAttribsExch1 = new string[] { "extensionAttribute1", "extensionAttribute2", "extensionAttribute3", "extensionAttribute4", "extensionAttribute5", "extensionAttribute6", "extensionAttribute7", "extensionAttribute8", "extensionAttribute9", "extensionAttribute10", "extensionAttribute11", "extensionAttribute12", "extensionAttribute13", "extensionAttribute14", "extensionAttribute15" };
        public static string Master;
        public static string LinkedDC;
        /// <summary>
        /// Raw binary SID; null until assigned, so readers check it before reading its length or
        /// bytes.
        /// </summary>
        public static byte[] LinkedSid ;
        public static string LinkedUser = "";
        public static string LinkedPassword = "";


        /// <summary>
        /// Null until assigned; readers check it before indexing or reading its length.
        /// </summary>
        public static string[] Paras;
        public static string ParasOut;

        /// <summary>
        /// Eight independent log lists, each created empty; nothing in this class links them to
        /// each other or to userLogs.
        /// </summary>
        public static ArrayList logs1 = new ArrayList();
        public static ArrayList logs2 = new ArrayList();
        public static ArrayList logs3 = new ArrayList();
        public static ArrayList logs4 = new ArrayList();
        public static ArrayList logs5 = new ArrayList();
        public static ArrayList logs6 = new ArrayList();
        public static ArrayList logs7 = new ArrayList();
        public static ArrayList logs8 = new ArrayList();

        //Paswords
        public static string Dom2007 = "";
        /// <summary>
        /// These credential strings default to empty rather than null, so an unset value passes a
        /// null check and must be tested for emptiness instead.
        /// </summary>
        public static string User2007 = "";
        public static string Pass2007 = "";

        public static string Dom2010 = "";
        public static string User2010 = "";
        public static string Pass2010 = "";

        // Einstellungen für immer
        public static string CAS = "unknown";
        /// <summary>
        /// PrimaryOnly and ArchiveOnly are separate flags, both false by default, and each keeps
        /// its value across callers until reset.
        /// </summary>
        public static bool PrimaryOnly = false;
        public static bool ArchiveOnly = false;
        /// <summary>
        /// Both database names start empty; callers assign them once a target database has been
        /// chosen.
        /// </summary>
        public static string TargetDatabase = "";
        public static string ArchiveTargetDatabase = "";

        /// <summary>
        /// Starts at 0 and is shared by all callers, so a count left by one operation carries over
        /// to the next unless reset.
        /// </summary>
        public static int BadItemCount = 0;

        // changesdel
        public static ArrayList CCNum = new ArrayList();
        /// <summary>
        /// Starts as null until a caller assigns it.
        /// </summary>
        public static string Sema;
    }

}
