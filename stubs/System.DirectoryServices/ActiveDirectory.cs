// Stands in for System.DirectoryServices.ActiveDirectory (forest, domain and domain controller
// discovery) as far as src/ calls it, read from the RootDSE and the configuration partition of
// the default server (see AdsConnection.DefaultServer) with the last bind's credentials.
using System.Collections;
using System.Collections.Generic;
using Novell.Directory.Ldap;

namespace System.DirectoryServices.ActiveDirectory
{
    public enum ForestMode { Unknown = -1, Windows2000Forest = 0, Windows2003InterimForest = 1, Windows2003Forest = 2, Windows2008Forest = 3, Windows2008R2Forest = 4, Windows8Forest = 5, Windows2012R2Forest = 6, Windows2016Forest = 7 }
    public enum DomainMode { Unknown = -1, Windows2000MixedDomain = 0, Windows2000NativeDomain = 1, Windows2003InterimDomain = 2, Windows2003Domain = 3, Windows2008Domain = 4, Windows2008R2Domain = 5, Windows8Domain = 6, Windows2012R2Domain = 7, Windows2016Domain = 8 }

    internal static class Dc
    {
        internal static T Run<T>(Func<LdapConnection, T> op) { return AdsConnection.Run(AdsConnection.DefaultServer, 389, null, null, op); }
        internal static string Root(LdapConnection c, string a) { return DirectoryEntry.RootDse(c, a); }
        internal static List<LdapEntry> Find(LdapConnection c, string nc, string filter, params string[] attrs)
        {
            return AdsConnection.Search(c, Root(c, nc), 2, filter, attrs, 1000);
        }
        internal static string Dns(string dn) { return dn.Replace(",DC=", ".").Replace(",dc=", ".").Substring(3).ToLowerInvariant(); }
    }

    public class Forest
    {
        Forest() { }
        /// <summary>
        /// Unlike the .NET method, which locates and contacts the forest on this call and throws
        /// when it cannot, the stub contacts no server here, and each property below queries the
        /// default server anew whenever it is read.
        /// </summary>
        public static Forest GetCurrentForest() { return new Forest(); }
        public string Name { get { return Dc.Run(c => Dc.Dns(Dc.Root(c, "rootDomainNamingContext"))); } }
        public ForestMode ForestMode { get { return (ForestMode)Dc.Run(c => int.Parse(Dc.Root(c, "forestFunctionality"))); } }
        public Domain RootDomain { get { return new Domain(Name); } }
        public DomainCollection Domains
        {
            get
            {
                // crossRefs of domains carry systemFlags bit 2 (FLAG_CR_NTDS_DOMAIN)
                return new DomainCollection(Dc.Run(c => Dc.Find(c, "configurationNamingContext", "(&(objectClass=crossRef)(systemFlags:1.2.840.113556.1.4.803:=2))", "dnsRoot")
                    .ConvertAll(e => new Domain(e.getAttribute("dnsRoot").StringValue))));
            }
        }
    }

    public class Domain
    {
        internal Domain(string name) { Name = name; }
        public static Domain GetCurrentDomain() { return new Domain(Dc.Run(c => Dc.Dns(Dc.Root(c, "defaultNamingContext")))); }
        public string Name { get; private set; }
        public DomainMode DomainMode
        {
            get
            {
                return Dc.Run(c =>
                {
                    int level = int.Parse(Dc.Root(c, "domainFunctionality"));
                    if (level > 0) return (DomainMode)(level + 1);
                    LdapAttribute mixed = AdsConnection.Search(c, Dc.Root(c, "defaultNamingContext"), 0, "(objectClass=*)", new[] { "nTMixedDomain" })[0].getAttribute("nTMixedDomain");
                    return mixed != null && mixed.StringValue == "1" ? DomainMode.Windows2000MixedDomain : DomainMode.Windows2000NativeDomain;
                });
            }
        }
        // the domain controllers of this domain: server objects in the sites with an NTDS Settings child
        public DomainControllerCollection DomainControllers
        {
            get
            {
                return new DomainControllerCollection(Dc.Run(c =>
                {
                    List<DomainController> l = new List<DomainController>();
                    foreach (LdapEntry s in Dc.Find(c, "configurationNamingContext", "(objectClass=server)", "dNSHostName"))
                    {
                        LdapAttribute host = s.getAttribute("dNSHostName");
                        // The stub picks controllers by host-name suffix, so a server such as
                        // dc1.child.<Name> that belongs to a child domain and has NTDS Settings is
                        // listed here too, while .NET lists only the controllers of this domain
                        // itself.
                        if (host == null || !host.StringValue.EndsWith("." + Name, StringComparison.OrdinalIgnoreCase)) continue;
                        List<LdapEntry> ntds = AdsConnection.Search(c, s.DN, 1, "(objectClass=nTDSDSA)", new[] { "options" });
                        if (ntds.Count == 0) continue;
                        LdapAttribute o = ntds[0].getAttribute("options");
                        l.Add(new DomainController(host.StringValue, o != null && (int.Parse(o.StringValue) & 1) != 0));
                    }
                    return l;
                }));
            }
        }
    }

    public class DomainController
    {
        readonly bool gc;
        internal DomainController(string name, bool gc) { Name = name; this.gc = gc; }
        public string Name { get; private set; }
        public bool IsGlobalCatalog() { return gc; }
    }

    public class DomainCollection : ReadOnlyCollectionBase
    {
        internal DomainCollection(List<Domain> l) { InnerList.AddRange(l); }
        public Domain this[int index] { get { return (Domain)InnerList[index]; } }
    }

    public class DomainControllerCollection : ReadOnlyCollectionBase
    {
        internal DomainControllerCollection(List<DomainController> l) { InnerList.AddRange(l); }
        public DomainController this[int index] { get { return (DomainController)InnerList[index]; } }
    }
}
