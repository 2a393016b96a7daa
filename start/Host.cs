// The web host's part, and no more: the app folder, the request context with its session, and the
// registry keys that the code reads before Exchange jobs. Used by the start and by the tests.
using System;
using System.IO;
using System.Web;
using System.Web.Hosting;
using System.Web.SessionState;
using Microsoft.Win32;

namespace ADOplusStart
{
    public static class Host
    {
        public static string Setting(string name, string fallback)
        {
            string v = Environment.GetEnvironmentVariable(name);
            return string.IsNullOrEmpty(v) ? fallback : v;
        }

        /// <summary>The app folder (with a trailing '/'), prepared once: SE.dat, CAS.Txt, CustomAttributes.xml.</summary>
        public static string PrepareAppFolder(bool writeSE)
        {
            string app = Setting("ADOPLUS_APP", Path.Combine(Path.GetTempPath(), "adoplus-app")).TrimEnd('/') + "/";
            Directory.CreateDirectory(app);
            string dc = Setting("ADOPLUS_DC", "localhost");
            string domainDN = Setting("ADOPLUS_BASE", "DC=example,DC=test");
            if (writeSE && !File.Exists(app + "SE.dat"))
                File.WriteAllText(app + "SE.dat", dc + ";" + domainDN + ";" + domainDN);
            if (!File.Exists(app + "CAS.Txt"))
                File.WriteAllText(app + "CAS.Txt", Setting("ADOPLUS_CAS", "http://" + dc + "/PowerShell") + "\n");
            if (!File.Exists(app + "CustomAttributes.xml"))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomAttributes.xml"), app + "CustomAttributes.xml");
            return app;
        }

        /// <summary>HttpContext.Current for the app folder, with an in-process session.</summary>
        public static void SetRequestContext(string app)
        {
            // System.Net reads its settings once; read before the web configuration takes over (under Mono
            // that one fails to map paths outside a real web server, and ServicePointManager stays broken)
            System.Net.ServicePointManager.Expect100Continue.ToString();
            AppDomain.CurrentDomain.SetData(".appPath", app);
            AppDomain.CurrentDomain.SetData(".appVPath", "/");
            var ctx = new HttpContext(new SimpleWorkerRequest("/", app, "default.aspx", "", TextWriter.Null));
            var session = new HttpSessionStateContainer(Guid.NewGuid().ToString("N"), new SessionStateItemCollection(),
                new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false);
            SessionStateUtility.AddHttpSessionStateToContext(ctx, session);
            HttpContext.Current = ctx;
        }

        /// <summary>The PowerShell engine key that the code checks (version 2: Exchange 2010 is reached
        /// remotely; no local Exchange snap-in is registered, so the remote paths are taken).</summary>
        public static void WriteRegistryKeys()
        {
            using (var engine = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\PowerShell\1\PowerShellEngine"))
                engine.SetValue("PowerShellVersion", "2.0");
        }

        public static string Prepare(bool writeSE = true)
        {
            string app = PrepareAppFolder(writeSE);
            SetRequestContext(app);
            WriteRegistryKeys();
            return app;
        }
    }
}
