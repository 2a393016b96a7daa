// Runs the program as the start does (Host.Prepare, the login form, the console relay), on scripted
// relay input, and reads the local DC back. The DC is started by the README's test command.
using System;
using System.IO;
using System.Linq;
using System.DirectoryServices;
using Gizmox.WebGUI.Forms;
using ADOplusStart;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ADOplus.Tests
{
    public static class Relayed
    {
        public const string Base = "DC=example,DC=test";
        public const string User = @"EXAMPLE\Administrator";
        public static readonly string Password = Host.Setting("ADOPLUS_ADMINPASS", "Passw0rd!2026");
        public static string Login { get { return "type user " + User + "\ntype password " + Password + "\nclick button1\n"; } }

        /// <summary>Starts the program like the start does and feeds it the script; returns what the relay printed.
        /// The cache file is dropped first (the program reuses one younger than 2 hours), so the DC is read.</summary>
        public static string Run(string script, bool writeSE = true)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Environment.SetEnvironmentVariable("ADOPLUS_DC", Host.Setting("ADOPLUS_DC", "127.0.0.1"));
            string app = Host.Prepare(writeSE);
            if (!writeSE) File.Delete(app + "SE.dat");
            File.Delete(app + "DS1.xml");
            var output = new StringWriter();
            Relay.In = new StringReader(script);
            Relay.Out = output;
            new WindowsApplication3.ADOplus().Show();
            Relay.Run();
            return output.ToString();
        }

        /// <summary>The object at dn on the DC, bound with the credentials (not read yet).</summary>
        public static DirectoryEntry Entry(string dn) { return new DirectoryEntry("LDAP://" + Host.Setting("ADOPLUS_DC", "127.0.0.1") + "/" + dn, User, Password); }

        /// <summary>The object at dn, read straight from the DC (null when there is none).</summary>
        public static DirectoryEntry Read(string dn)
        {
            var e = Entry(dn);
            try { e.RefreshCache(); return e; }
            catch (DirectoryServicesCOMException) { return null; }
        }

        /// <summary>Removes dn with all below it, if it is there.</summary>
        public static void Drop(string dn) { Read(dn)?.DeleteTree(); }

        /// <summary>Adds cn (OU= for OUs) of class cls under parent with attribute/value pairs (an array value is
        /// multi-valued); users, groups and computers get cn as sAMAccountName. Returns its DN.</summary>
        public static string Add(string parent, string cn, string cls, params object[] attrs)
        {
            string rdn = (cls == "organizationalUnit" ? "OU=" : "CN=") + cn;
            var e = Entry(parent).Children.Add(rdn, cls);
            if (cls == "user" || cls == "group" || cls == "computer") e.Properties["sAMAccountName"].Value = cn + (cls == "computer" ? "$" : "");
            for (int i = 0; i < attrs.Length; i += 2) e.Properties[(string)attrs[i]].Value = attrs[i + 1];
            e.CommitChanges();
            return rdn + "," + parent;
        }

        /// <summary>A fresh OU name under the domain (one left from an earlier run is removed first); returns its DN.</summary>
        public static string Ou(string name) { Drop("OU=" + name + "," + Base); return Add(Base, name, "organizationalUnit"); }

        /// <summary>The entries of the DACL of dn, as the program reads them.</summary>
        public static ActiveDs.AccessControlEntry[] Aces(string dn)
        {
            return ((ActiveDs.IADsAccessControlList)((ActiveDs.IADsSecurityDescriptor)Entry(dn).Properties["ntSecurityDescriptor"].Value).DiscretionaryAcl).Cast<ActiveDs.AccessControlEntry>().ToArray();
        }

        public static object Attr(string dn, string attr) { return Entry(dn).Properties[attr].Value; }

        /// <summary>All values of attr, as text in ordinal order.</summary>
        public static string[] Values(string dn, string attr) { return Entry(dn).Properties[attr].Cast<object>().Select(v => v.ToString()).OrderBy(v => v, StringComparer.Ordinal).ToArray(); }

        /// <summary>How often part occurs in text.</summary>
        public static int Count(string text, string part) { return text.Split(new[] { part }, StringSplitOptions.None).Length - 1; }
    }
}
