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

        /// <summary>Starts the program like the start does and feeds it the script; returns what the relay printed.</summary>
        public static string Run(string script, bool writeSE = true)
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
            Environment.SetEnvironmentVariable("ADOPLUS_DC", Host.Setting("ADOPLUS_DC", "127.0.0.1"));
            string app = Host.Prepare(writeSE);
            if (!writeSE) File.Delete(app + "SE.dat");
            var output = new StringWriter();
            Relay.In = new StringReader(script);
            Relay.Out = output;
            new WindowsApplication3.ADOplus().Show();
            Relay.Run();
            return output.ToString();
        }

        /// <summary>The object at dn, read straight from the DC (null when there is none).</summary>
        public static DirectoryEntry Read(string dn)
        {
            var e = new DirectoryEntry("LDAP://" + Host.Setting("ADOPLUS_DC", "127.0.0.1") + "/" + dn, User, Password);
            try { e.RefreshCache(); return e; }
            catch (DirectoryServicesCOMException) { return null; }
        }
    }
}
