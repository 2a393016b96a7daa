// Stands in for the ADSI LDAP/GC provider beneath System.DirectoryServices (Windows' adsldp):
// paths, connections and credentials, attribute syntaxes and value conversion, over Mono's
// Novell.Directory.Ldap. Internal only.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
    // LDAP://[server[:port]/]DN, GC://[server/]DN, .../RootDSE, <SID=..>/<GUID=..> as DN
    internal sealed class AdsPath
    {
        public string Scheme, Server, Host, Dn;
        public int Port;
        public bool RootDse;

        public static AdsPath Parse(string path)
        {
            AdsPath p = new AdsPath();
            if (string.IsNullOrEmpty(path)) path = "LDAP:";
            int c = path.IndexOf(':');
            string scheme = c < 0 ? "" : path.Substring(0, c).ToUpperInvariant();
            if (scheme != "LDAP" && scheme != "GC")
                throw new DirectoryServicesCOMException(unchecked((int)0x80005000), "Unknown error (0x80005000)");
            p.Scheme = scheme;
            string rest = path.Substring(c + 1);
            if (rest.StartsWith("//")) rest = rest.Substring(2);
            int slash = -1;
            for (int i = 0; i < rest.Length && slash < 0; i++)
            {
                if (rest[i] == '\\') i++;
                else if (rest[i] == '/') slash = i;
            }
            string dn = rest;
            if (slash >= 0) { p.Server = rest.Substring(0, slash); dn = rest.Substring(slash + 1); }
            else if (rest.IndexOf('=') < 0 && !rest.StartsWith("<") && !rest.Equals("RootDSE", StringComparison.OrdinalIgnoreCase) && rest != "")
            { p.Server = rest; dn = ""; }
            if (p.Server == "") p.Server = null;
            p.RootDse = dn.Equals("RootDSE", StringComparison.OrdinalIgnoreCase);
            p.Dn = p.RootDse ? "" : dn.Replace("\\/", "/");
            p.Host = p.Server ?? AdsConnection.DefaultServer;
            p.Port = scheme == "GC" ? 3268 : 389;
            int colon = p.Host.LastIndexOf(':');
            int port;
            if (colon > 0 && int.TryParse(p.Host.Substring(colon + 1), out port)) { p.Port = port; p.Host = p.Host.Substring(0, colon); }
            return p;
        }

        // path of another object with the same provider and server (ADSI escapes '/' in DNs)
        public string PathOf(string dn) { return Scheme + "://" + (Server != null ? Server + "/" : "") + dn.Replace("/", "\\/"); }
    }

    internal static class AdsConnection
    {
        static readonly Dictionary<string, LdapConnection> pool = new Dictionary<string, LdapConnection>();
        static string lastUser, lastPassword;

        // server of serverless paths: environment ADOPLUS_DC, else AppDomain data ADOPLUS_DC, else localhost
        public static string DefaultServer
        {
            get
            {
                string s = Environment.GetEnvironmentVariable("ADOPLUS_DC");
                if (string.IsNullOrEmpty(s)) s = AppDomain.CurrentDomain.GetData("ADOPLUS_DC") as string;
                return string.IsNullOrEmpty(s) ? "localhost" : s;
            }
        }

        // Runs op on a connection bound with a simple bind (any AuthenticationTypes). Without
        // credentials (both null) the last successful bind's are used, as ADSI would use the
        // logged-on identity; before any, the bind is anonymous.
        public static T Run<T>(string host, int port, string user, string password, Func<LdapConnection, T> op)
        {
            if (user == null && password == null) { user = lastUser; password = lastPassword; }
            string key = host.ToLowerInvariant() + ":" + port + "|" + user + "|" + password;
            for (int attempt = 0; ; attempt++)
            {
                LdapConnection c;
                lock (pool) pool.TryGetValue(key, out c);
                if (c == null)
                {
                    c = new LdapConnection();
                    try
                    {
                        c.Connect(host, port);
                        c.Bind(3, user ?? "", password ?? "");
                    }
                    catch (LdapException e) { try { c.Disconnect(); } catch { } throw AdsError.From(e); }
                    if (!string.IsNullOrEmpty(user)) { lastUser = user; lastPassword = password; }
                    lock (pool) pool[key] = c;
                }
                try { lock (c) return op(c); }
                catch (LdapException e) when (attempt == 0 && (e.ResultCode == LdapException.SERVER_DOWN || e.ResultCode == LdapException.CONNECT_ERROR || !c.Connected))
                {
                    lock (pool) pool.Remove(key);
                    try { c.Disconnect(); } catch { }
                }
                catch (LdapException e) { throw AdsError.From(e); }
            }
        }

        // all entries of a search, page by page when pageSize > 0; referrals are skipped
        public static List<LdapEntry> Search(LdapConnection c, string baseDn, int scope, string filter, string[] attrs,
            int pageSize = 0, int sizeLimit = 0, int timeLimitMs = 0, int serverSeconds = 0, params LdapControl[] controls)
        {
            List<LdapEntry> list = new List<LdapEntry>();
            byte[] cookie = new byte[0];
            do
            {
                LdapSearchConstraints cons = new LdapSearchConstraints();
                cons.MaxResults = sizeLimit;
                cons.TimeLimit = timeLimitMs;
                cons.ServerTimeLimit = serverSeconds;
                cons.BatchSize = 0;
                // Referrals are never chased in this stub, whatever the caller wants;
                // DirectorySearcher in .NET chases external referrals by default.
                cons.ReferralFollowing = false;
                List<LdapControl> ctl = new List<LdapControl>(controls);
                if (pageSize > 0) ctl.Add(new LdapControl("1.2.840.113556.1.4.319", false, Sb(Ber.Seq(Ber.Int(pageSize), Ber.Oct(cookie)))));
                if (ctl.Count > 0) cons.setControls(ctl.ToArray());
                LdapSearchResults r = c.Search(baseDn, scope, filter, attrs, false, cons);
                try
                {
                    while (r.hasMore())
                    {
                        try { list.Add(r.next()); }
                        catch (LdapReferralException) { }
                    }
                }
                catch (LdapException e) when (e.ResultCode == LdapException.SIZE_LIMIT_EXCEEDED) { break; }
                cookie = new byte[0];
                if (pageSize > 0 && r.ResponseControls != null)
                    foreach (LdapControl rc in r.ResponseControls)
                        if (rc.ID == "1.2.840.113556.1.4.319") cookie = Ber.Cookie(By(rc.getValue()));
            } while (cookie.Length > 0);
            // Samba's global catalog answers one level below the domain with the configuration and
            // schema partitions' entries too; AD returns the direct children only
            if (scope == 1 && baseDn.Length > 0) list.RemoveAll(e => Rdns(e.DN) != Rdns(baseDn) + 1);
            return list;
        }

        static int Rdns(string dn) { int n = 1; for (int i = 0; i < dn.Length; i++) if (dn[i] == '\\') i++; else if (dn[i] == ',') n++; return n; }

        // Novell's API speaks sbyte[]; real copies, as a reinterpreted array breaks Array.Copy
        public static sbyte[] Sb(byte[] b) { return (sbyte[])Copy(b, b == null ? null : new sbyte[b.Length]); }
        public static byte[] By(sbyte[] b) { return (byte[])Copy(b, b == null ? null : new byte[b.Length]); }
        static Array Copy(Array from, Array to) { if (from != null) Buffer.BlockCopy(from, 0, to, 0, from.Length); return to; }

        // LDAP_SERVER_SD_FLAGS control (owner 1, group 2, DACL 4, SACL 8)
        public static LdapControl SdFlags(int flags) { return new LdapControl("1.2.840.113556.1.4.801", true, Sb(Ber.Seq(Ber.Int(flags)))); }
    }

    // the little BER the controls need
    internal static class Ber
    {
        static byte[] Tlv(byte tag, byte[] v)
        {
            MemoryStream m = new MemoryStream();
            m.WriteByte(tag);
            if (v.Length < 128) m.WriteByte((byte)v.Length);
            else { m.WriteByte(0x84); m.WriteByte((byte)(v.Length >> 24)); m.WriteByte((byte)(v.Length >> 16)); m.WriteByte((byte)(v.Length >> 8)); m.WriteByte((byte)v.Length); }
            m.Write(v, 0, v.Length);
            return m.ToArray();
        }
        public static byte[] Int(int i)
        {
            List<byte> b = new List<byte>(BitConverter.GetBytes(i));
            b.Reverse();
            while (b.Count > 1 && ((b[0] == 0 && b[1] < 0x80) || (b[0] == 0xff && b[1] >= 0x80))) b.RemoveAt(0);
            return Tlv(2, b.ToArray());
        }
        public static byte[] Oct(byte[] v) { return Tlv(4, v); }
        // server side sort request: SEQUENCE OF SEQUENCE { attributeType, reverseOrder [1] BOOLEAN }
        public static byte[] SortKey(string attr, bool reverse)
        {
            byte[] name = Oct(Encoding.UTF8.GetBytes(attr));
            return Seq(reverse ? Seq(name, Tlv(0x81, new byte[] { 0xff })) : Seq(name));
        }
        public static byte[] Seq(params byte[][] parts)
        {
            MemoryStream m = new MemoryStream();
            foreach (byte[] p in parts) m.Write(p, 0, p.Length);
            return Tlv(0x30, m.ToArray());
        }
        // paged results response: SEQUENCE { INTEGER size, OCTET STRING cookie }
        public static byte[] Cookie(byte[] v)
        {
            int pos = 0;
            Read(v, ref pos, true);
            Read(v, ref pos, false);
            return Read(v, ref pos, false);
        }
        static byte[] Read(byte[] v, ref int pos, bool enter)
        {
            pos++;
            int len = v[pos++];
            if (len >= 0x80) { int n = len & 0x7f; len = 0; while (n-- > 0) len = (len << 8) | v[pos++]; }
            if (enter) return null;
            byte[] r = new byte[len];
            Array.Copy(v, pos, r, 0, len);
            pos += len;
            return r;
        }
    }

    internal static class AdsError
    {
        // LDAP result -> the HRESULT ADSI reports (HRESULT_FROM_WIN32 of the DS error)
        public static DirectoryServicesCOMException From(LdapException e)
        {
            int win32;
            switch (e.ResultCode)
            {
                case LdapException.NO_SUCH_OBJECT: win32 = 8240; break;
                case LdapException.INVALID_CREDENTIALS: win32 = 1326; break;
                case LdapException.INSUFFICIENT_ACCESS_RIGHTS: win32 = 5; break;
                case LdapException.ENTRY_ALREADY_EXISTS: win32 = 5010; break;
                case LdapException.CONSTRAINT_VIOLATION: win32 = 8239; break;
                case LdapException.UNWILLING_TO_PERFORM: win32 = 8245; break;
                case LdapException.ATTRIBUTE_OR_VALUE_EXISTS: win32 = 8205; break;
                case LdapException.NO_SUCH_ATTRIBUTE: win32 = 8202; break;
                case LdapException.OBJECT_CLASS_VIOLATION: win32 = 8212; break;
                case LdapException.NOT_ALLOWED_ON_NONLEAF: win32 = 8213; break;
                case LdapException.INVALID_ATTRIBUTE_SYNTAX: win32 = 8203; break;
                case LdapException.UNDEFINED_ATTRIBUTE_TYPE: win32 = 8204; break;
                case LdapException.INVALID_DN_SYNTAX: win32 = 8242; break;
                case LdapException.CONNECT_ERROR: case LdapException.SERVER_DOWN: win32 = 8250; break;
                default: win32 = 8000 + e.ResultCode; break;
            }
            string msg = e.LdapErrorMessage;
            string text = e.resultCodeToString() + (string.IsNullOrEmpty(msg) ? "" : " (" + msg + ")");
            return new DirectoryServicesCOMException(unchecked((int)0x80070000) | win32, text, e.ResultCode);
        }
    }

    // attribute syntax from the server's schema (read once per server; names not yet known,
    // e.g. added by an LDIF later, are looked up one by one) and the conversions ADSI makes
    internal static class AdsSchema
    {
        // i int, b bool, l 64-bit, t time, o octets, d security descriptor, s string
        static readonly Dictionary<string, Dictionary<string, char>> hosts = new Dictionary<string, Dictionary<string, char>>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] attrs = { "lDAPDisplayName", "attributeSyntax", "oMSyntax" };

        public static char Of(LdapConnection c, string host, string attr)
        {
            Dictionary<string, char> map;
            lock (hosts)
            {
                if (!hosts.TryGetValue(host, out map))
                {
                    map = new Dictionary<string, char>(StringComparer.OrdinalIgnoreCase);
                    try { foreach (LdapEntry e in AdsConnection.Search(c, SchemaNc(c), 1, "(objectClass=attributeSchema)", attrs, 1000)) Put(map, e); }
                    catch (LdapException) { return 's'; }   // e.g. anonymous: not kept
                    hosts[host] = map;
                }
                char s;
                if (map.TryGetValue(attr, out s)) return s;
                map[attr] = 's';
                try { foreach (LdapEntry e in AdsConnection.Search(c, SchemaNc(c), 1, "(&(objectClass=attributeSchema)(lDAPDisplayName=" + attr + "))", attrs)) Put(map, e); }
                catch (LdapException) { }
                return map[attr];
            }
        }

        static string SchemaNc(LdapConnection c)
        {
            return AdsConnection.Search(c, "", 0, "(objectClass=*)", new[] { "schemaNamingContext" })[0].getAttribute("schemaNamingContext").StringValue;
        }

        static void Put(Dictionary<string, char> map, LdapEntry e)
        {
            string syn = e.getAttribute("attributeSyntax").StringValue;
            char s = 's';
            switch (syn)
            {
                case "2.5.5.9": s = 'i'; break;
                case "2.5.5.8": s = 'b'; break;
                case "2.5.5.16": s = 'l'; break;
                case "2.5.5.11": s = 't'; break;
                case "2.5.5.10": case "2.5.5.17": s = 'o'; break;
                case "2.5.5.15": s = 'd'; break;
            }
            map[e.getAttribute("lDAPDisplayName").StringValue] = s;
        }

        // raw value -> what ADSI hands out; a search gives long and byte[] where the
        // DirectoryEntry gives IADsLargeInteger and IADsSecurityDescriptor
        public static object FromRaw(byte[] raw, char syn, bool search)
        {
            string s = syn == 'o' || syn == 'd' ? null : Encoding.UTF8.GetString(raw);
            switch (syn)
            {
                case 'i':
                    int i;
                    if (int.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out i)) return i;
                    return long.Parse(s, CultureInfo.InvariantCulture);
                case 'b': return s.Equals("TRUE", StringComparison.OrdinalIgnoreCase);
                case 'l':
                    long l = long.Parse(s, CultureInfo.InvariantCulture);
                    if (search) return l;
                    return new ActiveDs.LargeIntegerClass { HighPart = (int)(l >> 32), LowPart = (int)(l & 0xffffffffL) };
                case 't':
                    string[] f = { "yyyyMMddHHmmss.0'Z'", "yyyyMMddHHmmss'Z'", "yyMMddHHmmss'Z'", "yyyyMMddHHmmss.fff'Z'" };
                    return DateTime.ParseExact(s, f, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
                case 'o': case 'd': return raw;
                default: return s;
            }
        }

        // value written by the program -> raw LDAP value
        public static byte[] ToRaw(object v, char syn)
        {
            ActiveDs.IADsLargeInteger li = v as ActiveDs.IADsLargeInteger;
            if (li != null) v = ((long)li.HighPart << 32) | (uint)li.LowPart;
            if (v is byte[]) return (byte[])v;
            if (v is Enum) v = Convert.ToInt64(v);
            if (v is Guid) return ((Guid)v).ToByteArray();
            if (v is bool) return Encoding.UTF8.GetBytes((bool)v ? "TRUE" : "FALSE");
            if (v is DateTime)
            {
                DateTime d = (DateTime)v;
                if (d.Kind == DateTimeKind.Local) d = d.ToUniversalTime();
                v = syn == 'l' ? (object)d.ToFileTimeUtc() : d.ToString("yyyyMMddHHmmss.0'Z'", CultureInfo.InvariantCulture);
            }
            return Encoding.UTF8.GetBytes(Convert.ToString(v, CultureInfo.InvariantCulture));
        }
    }
}
