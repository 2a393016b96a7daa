// Stands in for System.DirectoryServices.ActiveDirectorySecurity and its access rules (the
// ntSecurityDescriptor of a directory object), kept as a RawSecurityDescriptor, and for ADSI's
// translation of SIDs to "DOMAIN\name" trustees (IADsSecurityDescriptor, NameTranslate).
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Text;
using Novell.Directory.Ldap;

namespace System.DirectoryServices
{
    [Flags]
    public enum ActiveDirectoryRights { WriteProperty = 32, ExtendedRight = 256 }

    public enum ActiveDirectorySecurityInheritance { None = 0, All = 1, Descendents = 2, SelfAndChildren = 3, Children = 4 }

    public class ActiveDirectoryAccessRule : ObjectAccessRule
    {
        public ActiveDirectoryAccessRule(IdentityReference identity, ActiveDirectoryRights adRights, AccessControlType type, Guid objectType)
            : this(identity, adRights, type, objectType, ActiveDirectorySecurityInheritance.None) { }

        public ActiveDirectoryAccessRule(IdentityReference identity, ActiveDirectoryRights adRights, AccessControlType type, Guid objectType, ActiveDirectorySecurityInheritance inheritanceType)
            : base(identity, (int)adRights, false,
                   inheritanceType == ActiveDirectorySecurityInheritance.None ? InheritanceFlags.None : InheritanceFlags.ContainerInherit,
                   inheritanceType == ActiveDirectorySecurityInheritance.Descendents ? PropagationFlags.InheritOnly
                   : inheritanceType == ActiveDirectorySecurityInheritance.SelfAndChildren ? PropagationFlags.NoPropagateInherit
                   : inheritanceType == ActiveDirectorySecurityInheritance.Children ? PropagationFlags.InheritOnly | PropagationFlags.NoPropagateInherit
                   : PropagationFlags.None,
                   objectType, Guid.Empty, type) { }

        internal ActiveDirectoryAccessRule(IdentityReference identity, int mask, bool isInherited, InheritanceFlags inh, PropagationFlags prop, AccessControlType type)
            : base(identity, mask, isInherited, inh, prop, Guid.Empty, Guid.Empty, type) { }

        public ActiveDirectoryRights ActiveDirectoryRights { get { return (ActiveDirectoryRights)AccessMask; } }
        internal int Mask { get { return AccessMask; } }
    }

    /// <summary>
    /// In .NET, ActiveDirectorySecurity derives from DirectoryObjectSecurity; in this stub it
    /// stands alone and only wraps one RawSecurityDescriptor, whose DACL the rule methods edit in
    /// place.
    /// </summary>
    public class ActiveDirectorySecurity
    {
        readonly RawSecurityDescriptor sd;
        internal bool modified;

        public ActiveDirectorySecurity()
        {
            sd = new RawSecurityDescriptor(ControlFlags.DiscretionaryAclPresent | ControlFlags.SelfRelative, null, null, null, new RawAcl(GenericAcl.AclRevisionDS, 0));
        }

        internal ActiveDirectorySecurity(byte[] raw)
        {
            sd = new RawSecurityDescriptor(raw, 0);
            if (sd.DiscretionaryAcl == null) sd.DiscretionaryAcl = new RawAcl(GenericAcl.AclRevisionDS, 0);
        }

        internal byte[] Binary()
        {
            byte[] b = new byte[sd.BinaryLength];
            sd.GetBinaryForm(b, 0);
            return b;
        }

        public AccessRule AccessRuleFactory(IdentityReference identityReference, int accessMask, bool isInherited, InheritanceFlags inheritanceFlags, PropagationFlags propagationFlags, AccessControlType type)
        {
            return new ActiveDirectoryAccessRule(identityReference, accessMask, isInherited, inheritanceFlags, propagationFlags, type);
        }

        // merges into an explicit ACE with the same trustee, type, flags and object types, else
        // inserts in canonical order (explicit deny, explicit allow, inherited)
        public void AddAccessRule(ActiveDirectoryAccessRule rule)
        {
            QualifiedAce ace = ToAce(rule);
            RawAcl acl = sd.DiscretionaryAcl;
            int pos = 0;
            for (int i = 0; i < acl.Count; i++)
            {
                QualifiedAce a = acl[i] as QualifiedAce;
                if (a == null || a.IsInherited) break;
                if (Same(a, ace)) { a.AccessMask |= ace.AccessMask; modified = true; return; }
                if (ace.AceQualifier == AceQualifier.AccessAllowed || a.AceQualifier == AceQualifier.AccessDenied) pos = i + 1;
            }
            acl.InsertAce(pos, ace);
            modified = true;
        }

        // takes the rule's rights off the matching explicit ACEs; an ACE left without rights goes
        public bool RemoveAccessRule(ActiveDirectoryAccessRule rule)
        {
            QualifiedAce ace = ToAce(rule);
            RawAcl acl = sd.DiscretionaryAcl;
            for (int i = acl.Count - 1; i >= 0; i--)
            {
                QualifiedAce a = acl[i] as QualifiedAce;
                if (a == null || a.IsInherited || !Same(a, ace)) continue;
                a.AccessMask &= ~ace.AccessMask;
                if (a.AccessMask == 0) acl.RemoveAce(i);
            }
            modified = true;
            return true;
        }

        static bool Same(QualifiedAce a, QualifiedAce b)
        {
            if (a.SecurityIdentifier != b.SecurityIdentifier || a.AceQualifier != b.AceQualifier || a.InheritanceFlags != b.InheritanceFlags
                || a.PropagationFlags != b.PropagationFlags || (a is ObjectAce) != (b is ObjectAce)) return false;
            ObjectAce x = a as ObjectAce, y = b as ObjectAce;
            return x == null || (x.ObjectAceFlags == y.ObjectAceFlags && x.ObjectAceType == y.ObjectAceType && x.InheritedObjectAceType == y.InheritedObjectAceType);
        }

        static QualifiedAce ToAce(ActiveDirectoryAccessRule r)
        {
            SecurityIdentifier sid = r.IdentityReference as SecurityIdentifier ?? AdsNames.Sid(r.IdentityReference.Value);
            AceFlags f = AceFlags.None;
            if ((r.InheritanceFlags & InheritanceFlags.ContainerInherit) != 0) f |= AceFlags.ContainerInherit;
            if ((r.InheritanceFlags & InheritanceFlags.ObjectInherit) != 0) f |= AceFlags.ObjectInherit;
            if ((r.PropagationFlags & PropagationFlags.NoPropagateInherit) != 0) f |= AceFlags.NoPropagateInherit;
            if ((r.PropagationFlags & PropagationFlags.InheritOnly) != 0) f |= AceFlags.InheritOnly;
            AceQualifier q = r.AccessControlType == AccessControlType.Allow ? AceQualifier.AccessAllowed : AceQualifier.AccessDenied;
            if (r.ObjectFlags == ObjectAceFlags.None) return new CommonAce(f, q, r.Mask, sid, false, null);
            return new ObjectAce(f, q, r.Mask, sid, r.ObjectFlags, r.ObjectType, r.InheritedObjectType, false, null);
        }
    }

    // SID <-> "DOMAIN\name" as ADSI shows trustees (domain and BUILTIN accounts by
    // sAMAccountName, well-known principals from the configuration partition as NT AUTHORITY\cn)
    internal static class AdsNames
    {
        static readonly Dictionary<string, string> names = new Dictionary<string, string>();

        static string Esc(byte[] b)
        {
            StringBuilder s = new StringBuilder();
            foreach (byte x in b) s.Append('\\').Append(x.ToString("x2"));
            return s.ToString();
        }

        static string Netbios(LdapConnection c)
        {
            string def = DirectoryEntry.RootDse(c, "defaultNamingContext");
            List<LdapEntry> l = AdsConnection.Search(c, "CN=Partitions," + DirectoryEntry.RootDse(c, "configurationNamingContext"), 1,
                "(&(objectClass=crossRef)(nCName=" + def + "))", new[] { "nETBIOSName" });
            return l.Count == 0 ? "" : l[0].getAttribute("nETBIOSName").StringValue;
        }

        internal static string Name(LdapConnection c, SecurityIdentifier sid)
        {
            string key = sid.Value;
            lock (names) if (names.ContainsKey(key)) return names[key];
            byte[] b = new byte[sid.BinaryLength];
            sid.GetBinaryForm(b, 0);
            string f = "(objectSid=" + Esc(b) + ")", name = key;
            // well-known principals by the names Windows gives them (NT AUTHORITY\SELF, Everyone)
            try { name = sid.Translate(typeof(NTAccount)).Value; lock (names) names[key] = name; return name; } catch (IdentityNotMappedException) { }
            foreach (string nc in new[] { "defaultNamingContext", "configurationNamingContext" })
            {
                List<LdapEntry> l = AdsConnection.Search(c, DirectoryEntry.RootDse(c, nc), 2, f, new[] { "sAMAccountName", "cn" });
                if (l.Count == 0) continue;
                LdapAttribute a = l[0].getAttribute("sAMAccountName") ?? l[0].getAttribute("cn");
                name = key.StartsWith("S-1-5-32-") ? "BUILTIN\\" + a.StringValue
                    : key.StartsWith("S-1-5-21-") ? Netbios(c) + "\\" + a.StringValue
                    : key.StartsWith("S-1-5-") ? "NT AUTHORITY\\" + a.StringValue : a.StringValue;
                break;
            }
            lock (names) names[key] = name;
            return name;
        }

        // "DOMAIN\name", a well-known principal's name or a SID string -> SID (default server)
        internal static SecurityIdentifier Sid(string name)
        {
            if (name.StartsWith("S-1-")) return new SecurityIdentifier(name);
            return AdsConnection.Run(AdsConnection.DefaultServer, 389, null, null, c =>
            {
                int bs = name.IndexOf('\\');
                string dom = bs < 0 ? "" : name.Substring(0, bs), acc = name.Substring(bs + 1);
                bool wk = dom == "" || dom == "NT AUTHORITY" || dom == "NT-AUTORITÄT";
                List<LdapEntry> l = AdsConnection.Search(c, DirectoryEntry.RootDse(c, wk ? "configurationNamingContext" : "defaultNamingContext"), 2,
                    wk ? "(&(cn=" + acc + ")(objectSid=*))" : "(sAMAccountName=" + acc + ")", new[] { "objectSid" });
                if (l.Count == 0) throw new IdentityNotMappedException("Some or all identity references could not be translated.");
                return new SecurityIdentifier(AdsConnection.By(l[0].getAttribute("objectSid").ByteValue), 0);
            });
        }

        // ntSecurityDescriptor as IADsSecurityDescriptor (DACL with trustee names)
        internal static ActiveDs.SecurityDescriptorClass Descriptor(LdapConnection c, byte[] raw)
        {
            RawSecurityDescriptor sd = new RawSecurityDescriptor(raw, 0);
            ActiveDs.AccessControlListClass acl = new ActiveDs.AccessControlListClass();
            if (sd.DiscretionaryAcl != null) acl.AclRevision = sd.DiscretionaryAcl.Revision;
            if (sd.DiscretionaryAcl != null)
                foreach (GenericAce g in sd.DiscretionaryAcl)
                {
                    QualifiedAce q = g as QualifiedAce;
                    if (q == null) continue;
                    ObjectAce o = q as ObjectAce;
                    acl.AddAce(new ActiveDs.AccessControlEntryClass
                    {
                        AccessMask = q.AccessMask,
                        AceType = (int)q.AceType,
                        AceFlags = (int)q.AceFlags,
                        Flags = o == null ? 0 : (int)o.ObjectAceFlags,
                        ObjectType = o != null && (o.ObjectAceFlags & ObjectAceFlags.ObjectAceTypePresent) != 0 ? o.ObjectAceType.ToString("B").ToUpperInvariant() : null,
                        InheritedObjectType = o != null && (o.ObjectAceFlags & ObjectAceFlags.InheritedObjectAceTypePresent) != 0 ? o.InheritedObjectAceType.ToString("B").ToUpperInvariant() : null,
                        Trustee = Name(c, q.SecurityIdentifier),
                    });
                }
            // The descriptor handed out here carries only the DACL; ADSI's IADsSecurityDescriptor
            // also reports the owner, group and control flags of the object.
            return new ActiveDs.SecurityDescriptorClass { DiscretionaryAcl = acl };
        }

        // ActiveDs.NameTranslate: ADS_NAME_TYPE_1779 (1) and ADS_NAME_TYPE_NT4 (3)
        internal static string Translate(int setType, string name, int formatType)
        {
            return AdsConnection.Run(AdsConnection.DefaultServer, 389, null, null, c =>
            {
                // Any set type other than 1 is read as a DOMAIN\name and looked up by its account
                // name alone, so the domain part plays no role here; NameTranslate in ADSI also
                // accepts other input formats.
                List<LdapEntry> l = setType == 1
                    ? AdsConnection.Search(c, name, 0, "(objectClass=*)", new[] { "sAMAccountName" })
                    : AdsConnection.Search(c, DirectoryEntry.RootDse(c, "defaultNamingContext"), 2, "(sAMAccountName=" + name.Substring(name.IndexOf('\\') + 1) + ")", new[] { "sAMAccountName" });
                if (l.Count == 0) throw new COMException("Name translation: Could not find the name or insufficient right to see name.", unchecked((int)0x80072116));
                if (formatType == 1) return l[0].DN;
                if (formatType == 3) return Netbios(c) + "\\" + l[0].getAttribute("sAMAccountName").StringValue;
                // Any other output format throws in this stub; ADSI's NameTranslate can also
                // return formats such as canonical names and user principal names.
                throw new NotSupportedException("name type " + formatType);
            });
        }
    }
}
