// Stands in for the ADSI COM object behind a DirectoryEntry (DirectoryEntry.NativeObject): the
// IADsUser property src/ sets late-bound (AccountExpirationDate), IADsObjectOptions, and the
// Remote Desktop extension TSUSEREXLib.ADsTSUserEx. Values go through the entry's property cache,
// so CommitChanges writes them. Remote Desktop settings are kept in the user's msTS* attributes
// (Samba's schema has them): profile/home/drive/program/work directory as strings, the times
// in minutes, the on/off values as booleans, remote control as its number.
using System.Globalization;

namespace System.DirectoryServices
{
    internal class AdsNativeObject : ActiveDs.IADsObjectOptions, TSUSEREXLib.ADsTSUserEx
    {
        readonly DirectoryEntry entry;
        internal AdsNativeObject(DirectoryEntry entry) { this.entry = entry; }

        // IADsUser.AccountExpirationDate; src/ passes a date string through InvokeMember
        public object AccountExpirationDate
        {
            get
            {
                object v = entry.Properties["accountExpires"].Value;
                ActiveDs.IADsLargeInteger li = v as ActiveDs.IADsLargeInteger;
                long ft = li == null ? 0 : ((long)li.HighPart << 32) | (uint)li.LowPart;
                return ft <= 0 || ft == long.MaxValue ? (object)null : DateTime.FromFileTime(ft);
            }
            set
            {
                DateTime d = value as DateTime? ?? DateTime.Parse(Convert.ToString(value), CultureInfo.CurrentCulture);
                entry.Properties["accountExpires"].Value = d.ToFileTime().ToString(CultureInfo.InvariantCulture);
            }
        }

        // ADS_OPTION_SECURITY_MASK (3)
        public void SetOption(int lnControlCode, object vProp)
        {
            // Every other option code is silently ignored in this stub; ADSI's IADsObjectOptions
            // also sets other options through this call, such as referral chasing and page size.
            if (lnControlCode == 3) entry.Options.SecurityMasks = (SecurityMasks)Convert.ToInt32(vProp);
        }

        string Str(string a) { return (string)entry.Properties[a].Value ?? ""; }
        void Str(string a, string v) { entry.Properties[a].Value = string.IsNullOrEmpty(v) ? null : v; }
        int Num(string a, int def)
        {
            object v = entry.Properties[a].Value;
            return v == null ? def : v is bool ? ((bool)v ? 1 : 0) : Convert.ToInt32(v);
        }
        void Bool(string a, int v) { entry.Properties[a].Value = v != 0; }

        public string TerminalServicesProfilePath { get { return Str("msTSProfilePath"); } set { Str("msTSProfilePath", value); } }
        public string TerminalServicesHomeDirectory { get { return Str("msTSHomeDirectory"); } set { Str("msTSHomeDirectory", value); } }
        public string TerminalServicesHomeDrive { get { return Str("msTSHomeDrive"); } set { Str("msTSHomeDrive", value); } }
        public string TerminalServicesInitialProgram { get { return Str("msTSInitialProgram"); } set { Str("msTSInitialProgram", value); } }
        public string TerminalServicesWorkDirectory { get { return Str("msTSWorkDirectory"); } set { Str("msTSWorkDirectory", value); } }
        public int AllowLogon { get { return Num("msTSAllowLogon", 1); } set { Bool("msTSAllowLogon", value); } }
        public int EnableRemoteControl { get { return Num("msTSRemoteControl", 1); } set { entry.Properties["msTSRemoteControl"].Value = value; } }
        public int MaxDisconnectionTime { get { return Num("msTSMaxDisconnectionTime", 0); } set { entry.Properties["msTSMaxDisconnectionTime"].Value = value; } }
        public int MaxConnectionTime { get { return Num("msTSMaxConnectionTime", 0); } set { entry.Properties["msTSMaxConnectionTime"].Value = value; } }
        public int MaxIdleTime { get { return Num("msTSMaxIdleTime", 0); } set { entry.Properties["msTSMaxIdleTime"].Value = value; } }
        public int ReconnectionAction { get { return Num("msTSReconnectionAction", 0); } set { Bool("msTSReconnectionAction", value); } }
        public int BrokenConnectionAction { get { return Num("msTSBrokenConnectionAction", 0); } set { Bool("msTSBrokenConnectionAction", value); } }
        public int ConnectClientDrivesAtLogon { get { return Num("msTSConnectClientDrives", 1); } set { Bool("msTSConnectClientDrives", value); } }
        public int ConnectClientPrintersAtLogon { get { return Num("msTSConnectPrinterDrives", 1); } set { Bool("msTSConnectPrinterDrives", value); } }
        public int DefaultToMainPrinter { get { return Num("msTSDefaultToMainPrinter", 1); } set { Bool("msTSDefaultToMainPrinter", value); } }
    }
}
