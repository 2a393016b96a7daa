// Stands in for System.DirectoryServices.DirectoryEntry and its collections (ADSI objects),
// over LDAP (see Ldap.cs). Binds lazily like ADSI: the first read checks that the object exists.
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
    public enum AuthenticationTypes { None = 0, Secure = 1, Delegation = 256 }

    [Flags]
    public enum SecurityMasks { None = 0, Owner = 1, Group = 2, Dacl = 4, Sacl = 8 }

    public class DirectoryEntryConfiguration
    {
        // ADSI's default: owner, group and DACL (reading the SACL needs a privilege)
        public SecurityMasks SecurityMasks { get; set; } = SecurityMasks.Owner | SecurityMasks.Group | SecurityMasks.Dacl;
    }

    public class DirectoryServicesCOMException : COMException
    {
        public DirectoryServicesCOMException(int errorCode, string message, int extendedError = 0)
            : base(message, errorCode)
        {
            ExtendedError = extendedError;
        }
        public int ExtendedError { get; private set; }
    }

    public class DirectoryEntry : IDisposable
    {
        string path, dn, newClass;
        AdsPath p;
        bool isNew, loaded;
        readonly Dictionary<string, PropertyValueCollection> props = new Dictionary<string, PropertyValueCollection>(StringComparer.OrdinalIgnoreCase);
        ActiveDirectorySecurity security;
        DirectoryEntryConfiguration options;

        public DirectoryEntry() { AuthenticationType = AuthenticationTypes.Secure; }
        public DirectoryEntry(string path) : this() { this.path = path; }
        public DirectoryEntry(string path, string username, string password) : this(path) { Username = username; Password = password; }
        public DirectoryEntry(string path, string username, string password, AuthenticationTypes authenticationType)
            : this(path, username, password) { AuthenticationType = authenticationType; }

        public string Path
        {
            get { return path; }
            set { path = value; p = null; dn = null; loaded = false; props.Clear(); security = null; }
        }
        public string Username { get; set; }
        public string Password { get; set; }
        public AuthenticationTypes AuthenticationType { get; set; }
        public DirectoryEntryConfiguration Options { get { return options ?? (options = new DirectoryEntryConfiguration()); } }
        public PropertyCollection Properties { get { return new PropertyCollection(this); } }
        public DirectoryEntries Children { get { return new DirectoryEntries(this); } }
        public string Name { get { return P.RootDse ? "" : Rdn(Dn); } }
        public DirectoryEntry Parent { get { return Related(P.PathOf(ParentDn(Dn))); } }
        public Guid Guid { get { return new Guid((byte[])Properties["objectGUID"].Value); } }
        public string SchemaClassName
        {
            get
            {
                if (isNew) return newClass;
                PropertyValueCollection oc = Properties["objectClass"];
                return oc.Count == 0 ? "" : (string)oc[oc.Count - 1];
            }
        }
        // the ADSI object behind the entry (IADsUser, IADsObjectOptions, ADsTSUserEx as src/ casts it)
        public object NativeObject { get { string d = Dn; return new AdsNativeObject(this); } }

        public ActiveDirectorySecurity ObjectSecurity
        {
            get
            {
                if (security == null)
                {
                    string d = Dn;
                    byte[] raw = Run(c =>
                    {
                        List<LdapEntry> l = AdsConnection.Search(c, d, 0, "(objectClass=*)", new[] { "nTSecurityDescriptor" }, 0, 0, 0, 0, AdsConnection.SdFlags((int)Options.SecurityMasks));
                        LdapAttribute a = l[0].getAttribute("nTSecurityDescriptor");
                        return a == null ? null : AdsConnection.By(a.ByteValue);
                    });
                    security = raw == null ? new ActiveDirectorySecurity() : new ActiveDirectorySecurity(raw);
                }
                return security;
            }
            set { security = value; security.modified = true; }
        }

        internal AdsPath P { get { return p ?? (p = AdsPath.Parse(path)); } }

        internal T Run<T>(Func<LdapConnection, T> op) { return AdsConnection.Run(P.Host, P.Port, Username, Password, op); }

        internal DirectoryEntry Related(string otherPath) { return new DirectoryEntry(otherPath, Username, Password, AuthenticationType); }

        // the object's DN; the first use binds and checks that the object exists
        internal string Dn
        {
            get
            {
                if (dn != null) return dn;
                string b = P.Dn;
                dn = Run(c =>
                {
                    if (P.RootDse) return "";
                    string d = b;
                    if (d == "" && P.Scheme == "LDAP") d = RootDse(c, "defaultNamingContext");
                    if (d == "") return "";
                    return AdsConnection.Search(c, d, 0, "(objectClass=*)", new[] { "1.1" })[0].DN;
                });
                return dn;
            }
        }

        internal static string RootDse(LdapConnection c, string attr)
        {
            LdapAttribute a = AdsConnection.Search(c, "", 0, "(objectClass=*)", new[] { attr })[0].getAttribute(attr);
            return a == null ? "" : a.StringValue;
        }

        static int RdnEnd(string dn)
        {
            for (int i = 0; i < dn.Length; i++)
            {
                if (dn[i] == '\\') i++;
                else if (dn[i] == ',') return i;
            }
            return dn.Length;
        }
        internal static string Rdn(string dn) { return dn.Substring(0, RdnEnd(dn)); }
        internal static string ParentDn(string dn) { int e = RdnEnd(dn); return e < dn.Length ? dn.Substring(e + 1) : ""; }

        internal static DirectoryEntry NewChild(DirectoryEntry parent, string name, string schemaClassName)
        {
            string d = name + "," + parent.Dn;
            DirectoryEntry e = parent.Related(parent.P.PathOf(d));
            e.dn = d;
            e.isNew = true;
            e.newClass = schemaClassName;
            return e;
        }

        internal PropertyValueCollection Prop(string name)
        {
            PropertyValueCollection v;
            if (props.TryGetValue(name, out v)) return v;
            if (!loaded && !isNew)
            {
                Load(null, false);
                if (props.TryGetValue(name, out v)) return v;
            }
            return props[name] = new PropertyValueCollection(name);
        }

        // names null: all attributes ("*" and the security descriptor); flush: an explicit
        // RefreshCache() drops the cache (and pending changes), an implicit load keeps what is there
        void Load(string[] names, bool flush)
        {
            string d = Dn;
            Dictionary<string, List<object>> fresh = Run(c =>
            {
                bool root = P.RootDse;
                string[] attrs = names ?? (root ? new[] { "*" } : new[] { "*", "nTSecurityDescriptor" });
                bool sd = !root && Array.Exists(attrs, a => a.Equals("nTSecurityDescriptor", StringComparison.OrdinalIgnoreCase));
                LdapControl[] ctl = sd ? new[] { AdsConnection.SdFlags((int)Options.SecurityMasks) } : new LdapControl[0];
                List<LdapEntry> l = AdsConnection.Search(c, root ? "" : d, 0, "(objectClass=*)", attrs, 0, 0, 0, 0, ctl);
                return Values(c, l[0], false);
            });
            if (names == null)
            {
                if (flush) { props.Clear(); security = null; }
                foreach (KeyValuePair<string, List<object>> kv in fresh)
                    if (!props.ContainsKey(kv.Key)) props[kv.Key] = new PropertyValueCollection(kv.Key, kv.Value);
                loaded = true;
            }
            else
                foreach (string n in names)
                {
                    List<object> vals;
                    if (!fresh.TryGetValue(n, out vals)) vals = new List<object>();
                    PropertyValueCollection pv;
                    if (props.TryGetValue(n, out pv)) pv.Reset(vals);
                    else props[n] = new PropertyValueCollection(n, vals);
                }
        }

        // an entry's attributes converted as ADSI does (search = DirectorySearcher flavour)
        internal Dictionary<string, List<object>> Values(LdapConnection c, LdapEntry e, bool search)
        {
            Dictionary<string, List<object>> r = new Dictionary<string, List<object>>(StringComparer.OrdinalIgnoreCase);
            foreach (LdapAttribute a in e.getAttributeSet())
            {
                string name = a.Name;
                int semi = name.IndexOf(';');
                if (semi > 0) name = name.Substring(0, semi);
                char syn = P.RootDse ? 's' : AdsSchema.Of(c, P.Host, name);
                List<object> vals = new List<object>();
                foreach (sbyte[] raw in a.ByteValueArray)
                {
                    object v = AdsSchema.FromRaw(AdsConnection.By(raw), syn, search);
                    if (syn == 'd' && !search) v = AdsNames.Descriptor(c, (byte[])v);
                    vals.Add(v);
                }
                r[name] = vals;
            }
            return r;
        }

        LdapAttribute Attr(LdapConnection c, string name, IEnumerable<object> values)
        {
            char syn = AdsSchema.Of(c, P.Host, name);
            LdapAttribute a = new LdapAttribute(name);
            foreach (object v in values) a.addValue(AdsConnection.Sb(AdsSchema.ToRaw(v, syn)));
            return a;
        }

        public void RefreshCache() { Load(null, true); }
        public void RefreshCache(string[] propertyNames) { Load(propertyNames, false); }

        public void CommitChanges()
        {
            string d = Dn;
            if (isNew)
            {
                Run(c =>
                {
                    LdapAttributeSet set = new LdapAttributeSet();
                    if (!props.ContainsKey("objectClass")) set.Add(new LdapAttribute("objectClass", newClass));
                    foreach (PropertyValueCollection pv in props.Values)
                        if (pv.Count > 0) set.Add(Attr(c, pv.PropertyName, pv.list));
                    c.Add(new LdapEntry(d, set));
                    return 0;
                });
                isNew = false;
                loaded = false;
                props.Clear();
                return;
            }
            Run(c =>
            {
                List<LdapModification> mods = new List<LdapModification>();
                foreach (PropertyValueCollection pv in props.Values)
                {
                    if (pv.replace) mods.Add(new LdapModification(LdapModification.REPLACE, Attr(c, pv.PropertyName, pv.list)));
                    else
                    {
                        if (pv.added.Count > 0) mods.Add(new LdapModification(LdapModification.ADD, Attr(c, pv.PropertyName, pv.added)));
                        if (pv.removed.Count > 0) mods.Add(new LdapModification(LdapModification.DELETE, Attr(c, pv.PropertyName, pv.removed)));
                    }
                }
                if (mods.Count > 0) c.Modify(d, mods.ToArray());
                // ADSI's cache then holds the written values in the attribute's syntax, as a fresh read does
                LdapAttributeSet set = new LdapAttributeSet();
                foreach (PropertyValueCollection pv in props.Values) if (pv.replace || pv.added.Count > 0) set.Add(Attr(c, pv.PropertyName, pv.list));
                foreach (KeyValuePair<string, List<object>> kv in Values(c, new LdapEntry(d, set), false)) props[kv.Key].Reset(kv.Value);
                if (security != null && security.modified)
                {
                    LdapConstraints cons = new LdapConstraints();
                    cons.setControls(AdsConnection.SdFlags((int)Options.SecurityMasks));
                    c.Modify(d, new LdapModification(LdapModification.REPLACE, new LdapAttribute("nTSecurityDescriptor", AdsConnection.Sb(security.Binary()))), cons);
                }
                return 0;
            });
            foreach (PropertyValueCollection pv in props.Values) pv.Committed();
            if (security != null) security.modified = false;
        }

        public object Invoke(string methodName, params object[] args)
        {
            string d = Dn;
            Func<object, LdapAttribute> pwd = s => new LdapAttribute("unicodePwd", AdsConnection.Sb(Encoding.Unicode.GetBytes("\"" + s + "\"")));
            switch (methodName.ToLowerInvariant())
            {
                case "setpassword":
                    Run(c => { c.Modify(d, new LdapModification(LdapModification.REPLACE, pwd(args[0]))); return 0; });
                    return null;
                case "changepassword":
                    Run(c => { c.Modify(d, new[] { new LdapModification(LdapModification.DELETE, pwd(args[0])), new LdapModification(LdapModification.ADD, pwd(args[1])) }); return 0; });
                    return null;
            }
            // Only SetPassword and ChangePassword are handled, and any other method name throws
            // NotSupportedException in this stub, whereas .NET passes the call on to the named
            // method of the underlying ADSI object.
            throw new NotSupportedException("ADSI method " + methodName + " is not available here.");
        }

        public void Rename(string newName)
        {
            string d = Dn;
            Run(c => { c.Rename(d, newName, true); return 0; });
            Moved(newName + "," + ParentDn(d));
        }

        public void MoveTo(DirectoryEntry newParent) { MoveTo(newParent, null); }
        public void MoveTo(DirectoryEntry newParent, string newName)
        {
            string d = Dn, to = newParent.Dn, rdn = newName ?? Rdn(d);
            Run(c => { c.Rename(d, rdn, to, true); return 0; });
            Moved(rdn + "," + to);
        }

        // rebinds under the new name (the DN as the server spells it); the cache starts anew
        void Moved(string newDn)
        {
            dn = Run(c => AdsConnection.Search(c, newDn, 0, "(objectClass=*)", new[] { "1.1" })[0].DN);
            path = P.PathOf(dn);
            p = null;
            props.Clear();
            loaded = false;
            security = null;
        }

        public void DeleteTree()
        {
            string d = Dn;
            Run(c =>
            {
                LdapConstraints cons = new LdapConstraints();
                cons.setControls(new LdapControl("1.2.840.113556.1.4.805", true, null));
                c.Delete(d, cons);
                return 0;
            });
        }

        internal void Delete() { string d = Dn; Run(c => { c.Delete(d); return 0; }); }

        public static bool Exists(string path)
        {
            try { string d = new DirectoryEntry(path).Dn; return true; }
            catch (DirectoryServicesCOMException e) when (e.ExtendedError == LdapException.NO_SUCH_OBJECT) { return false; }
        }

        /// <summary>
        /// Close and Dispose do nothing in this stub, while in .NET they release the bound ADSI
        /// object and a later use of the entry binds again.
        /// </summary>
        public void Close() { }
        public void Dispose() { }
    }

    public class PropertyCollection
    {
        readonly DirectoryEntry entry;
        internal PropertyCollection(DirectoryEntry entry) { this.entry = entry; }
        public PropertyValueCollection this[string propertyName] { get { return entry.Prop(propertyName); } }
        public bool Contains(string propertyName) { return entry.Prop(propertyName).Count > 0; }
    }

    // values of one attribute; remembers what changed for CommitChanges (adds and removes are
    // sent as such, anything else replaces the whole attribute)
    public class PropertyValueCollection : IEnumerable
    {
        internal readonly List<object> list, added = new List<object>(), removed = new List<object>();
        internal bool replace;

        internal PropertyValueCollection(string name, List<object> values = null)
        {
            PropertyName = name;
            list = values ?? new List<object>();
        }

        public string PropertyName { get; private set; }
        public int Count { get { return list.Count; } }
        public void CopyTo(object[] array, int index) { list.CopyTo(array, index); }

        public object Value
        {
            get { return list.Count == 0 ? null : list.Count == 1 ? list[0] : list.ToArray(); }
            set
            {
                list.Clear();
                if (value is Array && !(value is byte[])) foreach (object o in (Array)value) list.Add(o);
                else if (value != null) list.Add(value);
                replace = true;
            }
        }

        public object this[int index]
        {
            get { return list[index]; }
            set { list[index] = value; replace = true; }
        }

        public int Add(object value)
        {
            list.Add(value);
            if (!replace && !removed.Remove(value)) added.Add(value);
            return list.Count - 1;
        }

        public void AddRange(object[] value) { foreach (object o in value) Add(o); }

        public void Remove(object value)
        {
            if (!list.Remove(value)) throw new ArgumentException("Cannot remove the specified item because it was not found in the specified Collection.");
            if (!replace && !added.Remove(value)) removed.Add(value);
        }

        public void Clear() { list.Clear(); replace = true; }
        public bool Contains(object value) { return list.Contains(value); }
        public IEnumerator GetEnumerator() { return list.GetEnumerator(); }

        internal void Reset(List<object> values) { list.Clear(); list.AddRange(values); Committed(); }
        internal void Committed() { replace = false; added.Clear(); removed.Clear(); }
    }

    public class DirectoryEntries : IEnumerable
    {
        readonly DirectoryEntry parent;
        internal DirectoryEntries(DirectoryEntry parent) { this.parent = parent; }

        public DirectoryEntry Add(string name, string schemaClassName) { return DirectoryEntry.NewChild(parent, name, schemaClassName); }

        public DirectoryEntry Find(string name)
        {
            DirectoryEntry e = parent.Related(parent.P.PathOf(name + "," + parent.Dn));
            string d = e.Dn;
            return e;
        }

        public void Remove(DirectoryEntry entry) { entry.Delete(); }

        public IEnumerator GetEnumerator()
        {
            string d = parent.Dn;
            List<LdapEntry> l = parent.Run(c => AdsConnection.Search(c, d, 1, "(objectClass=*)", new[] { "1.1" }, 1000));
            List<DirectoryEntry> r = new List<DirectoryEntry>();
            foreach (LdapEntry e in l) r.Add(parent.Related(parent.P.PathOf(e.DN)));
            return r.GetEnumerator();
        }
    }
}
