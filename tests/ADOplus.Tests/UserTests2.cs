// Users, part 2 (C11-C20): account flags and expiry, logon hours, group memberships, metadata,
// certificates, Remote Desktop settings, rename, delete, copy, template; each run from the login
// through the main window, read back from the DC. Every test works in an OU of its own.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using ADOplusStart;
using Gizmox.WebGUI.Forms;
using Xunit;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// Each test gets a new instance from xUnit, so the constructor makes one OU per test and
    /// Dispose removes it with everything created inside it.
    /// </summary>
    public class UserTests2 : IDisposable
    {
        /// <summary>
        /// A random five-character suffix keeps the OU and object names of this run apart from
        /// those left by other runs.
        /// </summary>
        readonly string r = Guid.NewGuid().ToString("N").Substring(0, 5);
        readonly string ouName, ou;

        public UserTests2()
        {
            ouName = "users2-" + r;
            // Relayed.Ou first drops an OU of the same name, then creates it under
            // DC=example,DC=test and returns its DN.
            ou = Relayed.Ou(ouName);
        }

        /// <summary>
        /// DeleteTree removes the OU together with the users and groups a test left in it, even
        /// when the test failed.
        /// </summary>
        public void Dispose() { Drop(ou); }

        // tag letters order the objects in the OU's grid (sorted by name)
        string Name(string tag) { return "users2" + tag + r; }

        /// <summary>
        /// Returns the DN "CN=&lt;name&gt;,&lt;ou&gt;"; users and groups also get the name as
        /// sAMAccountName.
        /// </summary>
        string NewObject(string tag, string cls, params object[] attrs) { return Add(ou, Name(tag), cls, attrs); }

        // logs in and lists the test's OU
        string Run(string script) { return Relayed.Run(Relayed.Login + "select treeView1 DC=example\\" + ouName + "\n" + script); }

        // an ordinary enabled account with a password; the script logs in as it and lists the test's OU
        string LoginAs(string tag)
        {
            // The password is set before userAccountControl becomes 0x200 alone, so the commit
            // leaves an enabled normal account that has a password to log in with.
            var e = Entry(NewObject(tag, "user")); e.Invoke("SetPassword", new object[] { "Start!Passw0rd1" }); e.Properties["userAccountControl"].Value = 0x200; e.CommitChanges();
            // The returned script logs in as this ordinary user instead of the administrator, so
            // the directory refuses changes that need more rights.
            return "type user EXAMPLE\\" + Name(tag) + "\ntype password Start!Passw0rd1\nclick button1\nselect treeView1 DC=example\\" + ouName + "\n";
        }

        /// <summary>
        /// Reads an IADsLargeInteger attribute such as accountExpires or uSNCreated as one 64-bit
        /// number.
        /// </summary>
        static long Large(string dn, string attr)
        {
            var li = (ActiveDs.IADsLargeInteger)Attr(dn, attr);
            // LowPart is cast to uint so a negative low half is not sign-extended; otherwise
            // LowPart -1 would set all 64 bits.
            return ((long)li.HighPart << 32) | (uint)li.LowPart;
        }

        static bool HasMember(string group, string dn)
        {
            // Member values are compared case-insensitively with the DN built here, because the DC
            // may return them in different case.
            return Relayed.Read(group).Properties["member"].Cast<string>().Any(m => m.Equals(dn, StringComparison.OrdinalIgnoreCase));
        }

        // C11
        [Fact]
        public void FlagsDialogWritesFlagsAndExpiry()
        {
            // The user is created with no flags given, so bits it has besides the ones the script
            // changes come from the DC's defaults.
            string u = NewObject("a", "user");
            Run("dblclick dataGridView1 0\nclick KontoeigenschaftenFlags\ncheck PasswordDoesNotExpire\nuncheck AccountDisabled\n" +
                "check cbablauf\ntype dateTimePicker1 2031-05-17\nclick OK\n");
            // 0x10000 is added by PasswordDoesNotExpire; 0x20 was already on the new account; 0x2
            // is gone because AccountDisabled was unchecked.
            Assert.Equal(0x200 | 0x20 | 0x10000, (int)Attr(u, "userAccountControl"));
            // the dialog moves the chosen day on by two before it writes it
            Assert.Equal(new DateTime(2031, 5, 19), DateTime.FromFileTime(Large(u, "accountExpires")).Date);
            // a disabled normal account with a password is enabled: the flags are written as a number (512)
            var e = Entry(u); e.Invoke("SetPassword", new object[] { "Start!Passw0rd1" }); e.Properties["userAccountControl"].Value = 0x202; e.CommitChanges();
            // With the account now at 0x202 and a password set, unchecking AccountDisabled alone
            // must leave exactly 0x200.
            Run("dblclick dataGridView1 0\nclick KontoeigenschaftenFlags\nuncheck AccountDisabled\nclick OK\n");
            Assert.Equal(0x200, (int)Attr(u, "userAccountControl"));
            // a commit the directory refuses (an ordinary user may not change another account's flags) leaves Apply enabled
            string shown = Relayed.Run(LoginAs("b") + "dblclick dataGridView1 0\nclick KontoeigenschaftenFlags\ncheck PasswordDoesNotExpire\nclick übernehmen\nshow\n");
            // The refused commit is reported in a message box titled Fehler.
            Assert.Contains("=== MessageBox \"Fehler\"", shown);
            // The toolStrip1 line of the show dump must not mark übernehmen as disabled, so the
            // change can be applied again.
            Assert.DoesNotContain("übernehmen (disabled)", GroupContactTests.Line(shown, "toolStrip1:"));
        }

        /// <summary>
        /// Covers the reverse direction: bits and expiry already on the DC must show as checked,
        /// and clearing them must touch only what was cleared.
        /// </summary>
        [Fact]
        public void FlagsDialogShowsSingleBitsAndExpiryAndClearsThem()
        {
            // ToFileTimeUtc gives 100-nanosecond ticks since 1601, the form accountExpires holds;
            // here midnight UTC on 10 March 2030.
            long expires = new DateTime(2030, 3, 10, 0, 0, 0, DateTimeKind.Utc).ToFileTimeUtc();
            string u = NewObject("a", "user", "userAccountControl", 0x200 | 0x20 | 0x2 | 0x10000, "accountExpires", expires);
            // show dumps the dialog before anything is unchecked, so the asserts below see the
            // state read from the DC.
            string shown = Run("dblclick dataGridView1 0\nclick KontoeigenschaftenFlags\nshow\nuncheck PasswordDoesNotExpire\nuncheck cbablauf\nclick OK\n");
            Assert.Contains("AccountDisabled \"Konto ist deaktiviert\" [x]", shown);
            Assert.Contains("PasswordDoesNotExpire \"Kennwort läuft nie ab\" [x]", shown);
            Assert.Contains("PasswordNotRequired \"Kein Kennwort erforderlich\" [x]", shown);
            // the stored value is the end of the last day: the day before is shown
            Assert.Contains("cbablauf \"Konto läuft ab\" [x]", shown);
            Assert.Contains("dateTimePicker1 \"03/09/2030", shown);
            // only the one bit goes, and no expiry is 0
            Assert.Equal(0x200 | 0x20 | 0x2, (int)Attr(u, "userAccountControl"));
            // Unchecking cbablauf must store 0, not the old date.
            Assert.Equal(0, Large(u, "accountExpires"));
        }

        // C12: all hours off, Monday on, Monday 08:00 off; the grid is local time, the DC holds UTC
        [Fact]
        public void LogonHoursDialogWritesTheWeekGrid()
        {
            string u = NewObject("a", "user");
            // alle clears every hour, d2 switches on the whole Monday column, and b32 switches off
            // Monday 08:00 local.
            Run("dblclick dataGridView1 0\nclick toolStripUhr\nclick alle\nclick d2\nclick b32\nclick OK\n");
            var bytes = (byte[])Attr(u, "logonHours");
            // 21 bytes hold 168 bits, one for each hour of the week.
            Assert.Equal(21, bytes.Length);
            // The program runs in this test process, so its local zone is the one read here.
            int off = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now).Hours;
            for (int local = 0; local < 168; local++)
            {
                // Adding 168 before the modulo keeps the index non-negative: with offset 2, local
                // hour 1 maps to UTC hour 167.
                int utc = (local - off + 168) % 168;
                // Only local hours 24 to 47 (Monday), without 32, may be set; the bit for UTC hour
                // h is bit h%8 of byte h/8.
                Assert.Equal(local >= 24 && local < 48 && local != 32, (bytes[utc / 8] >> (utc % 8) & 1) == 1);
            }
        }

        // Tokyo (+9), and a zone in daylight saving now (Berlin +2 or Sydney +11): local cell n is UTC hour
        // n-offset; stored hours are read back (b1 off makes 'alle' turn all on)
        [Fact]
        public void LogonHoursAreShiftedByTheTimeZoneBothWays()
        {
            // Berlin is used when it is in daylight saving now, otherwise Sydney.
            string summer = TimeZoneInfo.FindSystemTimeZoneById("Europe/Berlin").IsDaylightSavingTime(DateTime.UtcNow) ? "Europe/Berlin" : "Australia/Sydney";
            // Each zone gets a user named with its own offset, so the two passes work on different
            // accounts.
            foreach (string zone in new[] { "Asia/Tokyo", summer })
            {
                // .Hours takes the whole hours of the zone's present offset, for example 9 for
                // Tokyo.
                int off = TimeZoneInfo.FindSystemTimeZoneById(zone).GetUtcOffset(DateTime.UtcNow).Hours;
                var hours = Enumerable.Repeat((byte)0xFF, 21).ToArray();
                // Local hour 1 is UTC hour 1-off, wrapped to 169-off; for Tokyo that is 160, which
                // clears bit 0 of byte 20.
                hours[(169 - off) / 8] &= (byte)~(1 << (169 - off) % 8);   // local b1 off
                string u = NewObject("a" + off, "user", "logonHours", hours);
                // A separate app directory is used for the child process, and its DS1.xml cache is
                // deleted so the program reads the DC.
                string app = Path.Combine(Path.GetTempPath(), "users2-tokyo-app");
                File.Delete(Path.Combine(app, "DS1.xml"));
                // The program is started as its own mono process because the TZ variable set below
                // must take effect when that process starts.
                var start = new ProcessStartInfo("mono", "\"" + Path.Combine(Path.GetDirectoryName(new Uri(typeof(Host).Assembly.CodeBase).LocalPath), "ADOplus.Start.exe") + "\"")
                { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true };
                start.EnvironmentVariables["TZ"] = zone;
                start.EnvironmentVariables["MONO_IOMAP"] = "all";
                start.EnvironmentVariables["ADOPLUS_APP"] = app;
                start.EnvironmentVariables["ADOPLUS_DC"] = Host.Setting("ADOPLUS_DC", "127.0.0.1");
                using (Process p = Process.Start(start))
                {
                    // With b1 stored as off, alle switches every hour on; clicking b0 and b<off>
                    // then switches those two local hours off.
                    p.StandardInput.Write(Relayed.Login + "select treeView1 DC=example\\" + ouName + "\nclick Seek\ntype textBox1 " + Name("a" + off) +
                        "\nclick OK\nclick Bearbeiten\nclick toolStripUhr\nclick alle\nclick b0\nclick b" + off + "\nclick OK\n");
                    // Closing standard input ends the script, so the program runs to the end of
                    // its input.
                    p.StandardInput.Close();
                    // All output is read before WaitForExit, so a full output pipe cannot block
                    // the child while the test waits.
                    p.StandardOutput.ReadToEnd();
                    p.WaitForExit();
                }
                hours = Enumerable.Repeat((byte)0xFF, 21).ToArray();
                // Local b<off> is UTC hour 0, which is bit 0 of byte 0.
                hours[0] = 0xFE;    // local b<off> = UTC 0
                // Local b0 is UTC hour 168-off; for Tokyo that is 159, bit 7 of byte 19.
                hours[(168 - off) / 8] &= (byte)~(1 << (168 - off) % 8);   // local b0
                Assert.Equal(hours, (byte[])Attr(u, "logonHours"));
            }
        }

        // C13: picked through the container dialog, removed with Löschen
        [Fact]
        public void GroupsDialogAddsAndRemovesMemberships()
        {
            string u = NewObject("a", "user");
            string g = NewObject("g", "group", "member", u);
            string h = NewObject("h", "group");
            // The user is added to a group picked through the container dialog, and its membership
            // in g (row 0) is removed. Both are applied with übernehmen, then the dialog is
            // reopened to list the token groups.
            string shown = Run("dblclick dataGridView1 0\nclick Gruppen\nclick Hinzufügen\nclick toolStripButton1\nselect treeView1 DC=example\\" + ouName +
                "\nclick Ok\nselect dataGridView1 1\nclick OK\nselect dataGridView1 0\nclick Delete\nanswer Yes\nclick übernehmen\nclick OK\nclick Gruppen\nclick TokenGroups\n");
            // written once: OK after übernehmen has nothing left to write; token groups show names
            Assert.DoesNotContain("=== MessageBox \"Fehler\"", shown);
            // Token groups are listed in the DOMAIN\name form.
            Assert.Contains("| EXAMPLE\\" + Name("h") + " |", shown);
            Assert.True(HasMember(h, u));
            Assert.False(HasMember(g, u));
            // a removal the directory refuses (a user may not change a group's members) is shown, and the dialog stays open
            string login = LoginAs("b"), b = "CN=" + Name("b") + "," + ou;
            // The administrator makes user b a member of h, so b can try to remove its own
            // membership.
            var e = Entry(h); e.Properties["member"].Add(b); e.CommitChanges();
            // Rows sort by name (a, b, g, h), so row 1 is user b, and row 0 of its groups dialog
            // is h.
            shown = Relayed.Run(login + "dblclick dataGridView1 1\nclick Gruppen\nselect dataGridView1 0\nclick Delete\nanswer Yes\nclick OK\nforms\n");
            Assert.Contains("=== MessageBox \"Fehler\"", shown);
            // The last forms listing still includes frmgroups, which shows the dialog stayed open
            // after the error.
            Assert.Contains("frmgroups", shown.Substring(shown.LastIndexOf("> forms")));
            Assert.True(HasMember(h, b));
        }

        [Fact]
        public void GroupPickerRefusesAGroupAlreadyListed()
        {
            string u = NewObject("a", "user");
            string g = NewObject("g", "group", "member", u);
            // The user is already in g, so adding g again through Seek and AddMulti must be
            // refused.
            string shown = Run("dblclick dataGridView1 0\nclick Gruppen\nclick Hinzufügen\nclick Seek\ntype textBox1 " + Name("g") +
                "\nclick OK\nclick AddMulti\nclose\nshow\n");
            Assert.Contains("Das Objekt ist bereits Mitglied der Gruppe.", shown);
            // The groups list still counts only the one membership.
            Assert.Contains("Count \"1 Objects\"", shown);
        }

        // C14
        [Fact]
        public void ObjectDialogShowsTheMetadata()
        {
            string u = NewObject("a", "user");
            string shown = Run("dblclick dataGridView1 0\nclick Objekteigenschaften\n");
            // The dialog must show the same uSNCreated that the DC returns.
            Assert.Contains("uSNCreated \"" + Large(u, "uSNCreated") + "\"", shown);
            Assert.Contains("objectClass \"user\"", shown);
        }

        // C15: a certificate from the process's store (Mono's); CertB64 is a self-signed CN=users2-cert2
        const string CertB64 =
            "MIIDHDCCAgSgAwIBAgIUGfGKcWqpPWTdEgK8iuWGrka6Iz0wDQYJKoZIhvcNAQELBQAwFzEVMBMGA1UEAwwMdXNlcnMyLWNlcnQy" +
            "MB4XDTI2MTIxNDAyNTMzM1oXDTM2MTIxMTAyNTMzM1owFzEVMBMGA1UEAwwMdXNlcnMyLWNlcnQyMIIBIjANBgkqhkiG9w0BAQEF" +
            "AAOCAQ8AMIIBCgKCAQEA1RQBjrzivTMjGXfplVWFAi9jUUeMCIAxgZlMbCj59DC4l4BZVj32xuAa76h0BZxAFmhBmTWX/prA5Yri" +
            "74T4aeBjmSI9AOGQiRiEYZ1FbPUovf8A4G7bowh2NHoNQEn2vAY8QZ8QZFUAIaZ3AK4zS/ljAuv8zjCWl5rPaQMrglAnxcEyK7xt" +
            "Sut616Ss6g2iMHQRvzzmcVXZEExv4gydfCrRbfb57Y6TOh9rqQ1UJROzJYDR+1JNhCLjYxBr7LNfWVc8C3mSQyHINSjtp6r6gsGj" +
            "wiKrMz30Rshf0n4KHViQWibj9XTUVnqY/555hUPMomJbUmkVg8M89e4dgAbItQIDAQABo2AwXjAdBgNVHQ4EFgQU2PWEMEBp+LM8" +
            "ME89LriaM+UD9VkwHwYDVR0jBBgwFoAU2PWEMEBp+LM8ME89LriaM+UD9VkwDwYDVR0TAQH/BAUwAwEB/zALBgNVHQ8EBAMCB4Aw" +
            "DQYJKoZIhvcNAQELBQADggEBAEWgCNvtkPxfsNzbHjuiVdxFFr0Or1oBvMmVkIdB4tLMBvaVnQTPSFbWiYBufwcZ6aCqvB1AkD5k" +
            "dvQxYvx/CmDxz4Ea11nE2hxsZn6s2uCWFGvcyMw14kOi/X6SEPaimd3OVntCLjh/jJXC64aKqgo1wevy5JdbbpOJJQ3mQgJIloro" +
            "OobBA7zgRnzORNDtqU+pdnqQJA3Zr182MA5LrdKHT1mOkc8esuXoibvqJXm/EfWIOoR0VOHv46AiY3E0U9WEyentPa20O+lvZAB6" +
            "59GtAonSqcnvZ+Nlbhp9t8HT5IsC7RvL+PseW7h8oyEbCU1L3OC9sW31rQkmLgsx4gk=";

        /// <summary>
        /// Adds the certificate to the current user's My store while run executes, then removes it
        /// in finally, even when run throws.
        /// </summary>
        static string WithCertInStore(Func<string> run)
        {
            var cert = new X509Certificate2(Convert.FromBase64String(CertB64));
            var store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadWrite);
            store.Add(cert);
            // the picker lists the whole store: choose this certificate's row
            Relay.DialogHook = d =>
            {
                var sel = d as WindowsApplication3.frmSelCert;
                // A dialog other than frmSelCert gets row -1 and nothing is selected; First throws
                // if no row has this certificate's subject.
                int row = sel == null ? -1 : sel.dataGridView1.Rows.Cast<DataGridViewRow>().First(w => (string)w.Cells["CName"].Value == cert.Subject).Index;
                if (row >= 0) Relay.Execute("select dataGridView1 " + row);
            };
            try { return run(); }
            finally { Relay.DialogHook = null; store.Remove(cert); store.Close(); }
        }

        [Fact]
        public void CertificatesDialogAddsACertificateFromTheStore()
        {
            string u = NewObject("a", "user");
            // Hinzufügen opens the picker, where the hook selects the row; the first OK closes the
            // picker and the second closes the certificates dialog.
            WithCertInStore(() => Run("dblclick dataGridView1 0\nclick editCert\nclick Hinzufügen\nclick OK\nclick OK\n"));
            // The stored userCertificate must equal the decoded bytes of CertB64.
            Assert.Equal(Convert.FromBase64String(CertB64), (byte[])Attr(u, "userCertificate"));
        }

        [Fact]
        public void CertificatesDialogAddsNothingOnCancelOrFromAFileThatIsNoCertificate()
        {
            string u = NewObject("a", "user");
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "no certificate");
            // Abbrechen in the picker adds nothing, and the file answer leads to the refusal
            // message.
            string shown = WithCertInStore(() => Run("dblclick dataGridView1 0\nclick editCert\nclick Hinzufügen\nclick Abbrechen\n" +
                "click fromFile\nanswer OK " + file + "\nclick OK\n"));
            File.Delete(file);
            Assert.Contains("Keine gültige Zertifikatsdatei.", shown);
            // An attribute with no value reads back as null.
            Assert.Null(Attr(u, "userCertificate"));
        }

        // C16: through the Terminal Services extension (the entry's NativeObject) into msTS*
        [Fact]
        public void RemoteDesktopDialogWritesTheSettings()
        {
            string u = NewObject("a", "user");
            // Picking entry 5 of MaxIdleTime is expected to store 30 in msTSMaxIdleTime.
            Run("dblclick dataGridView1 0\nclick toolStripTS\ntype TerminalServicesProfilePath \\\\srv\\profiles\\" + Name("a") +
                "\ncheck cbStartInitialProgram\ntype TerminalServicesInitialProgram C:\\apps\\start.exe\nuncheck ConnectClientPrintersAtLogon\n" +
                "select MaxIdleTime 5\ncheck rbTSReconnectionActionLast\nuncheck cbTSUserNotify\ncheck rbTSNoInput\nclick OK\n");
            Assert.Equal(@"\\srv\profiles\" + Name("a"), Attr(u, "msTSProfilePath"));
            Assert.Equal(@"C:\apps\start.exe", Attr(u, "msTSInitialProgram"));
            Assert.False((bool)Attr(u, "msTSConnectPrinterDrives"));
            Assert.Equal(30, Attr(u, "msTSMaxIdleTime"));
            // The Last reconnection option is stored as true.
            Assert.True((bool)Attr(u, "msTSReconnectionAction"));
            Assert.Equal(4, Attr(u, "msTSRemoteControl"));   // on, no input, no notice
        }

        // C17
        [Fact]
        public void RenameDialogRenamesTheUserAndItsLogonNames()
        {
            string u = NewObject("a", "user", "sn", "Old", "userPrincipalName", Name("a") + "@example.test");
            Run("select dataGridView1 0\nclick umbenennen\ntype CN " + Name("n") + "\ntype sn New\ntype sam " + Name("n") +
                "\ntype UPN1 " + Name("n") + "\nclick OK\n");
            // The renamed object keeps its OU, so only the CN part of its DN changes.
            string renamed = "CN=" + Name("n") + "," + ou;
            // The old DN must be gone, so the object was renamed, not copied.
            Assert.Null(Relayed.Read(u));
            Assert.Equal("New", Attr(renamed, "sn"));
            Assert.Equal(Name("n"), Attr(renamed, "sAMAccountName"));
            Assert.Equal(Name("n") + "@example.test", Attr(renamed, "userPrincipalName"));
        }

        [Fact]
        public void RenameRefusesAnExistingNameAndKeepsAnUnchangedOne()
        {
            string u = NewObject("a", "user", "sn", "Old");
            NewObject("b", "user");
            // The first rename targets user b's name and is refused; after close, the second
            // leaves CN as it is and only types sn.
            string shown = Run("select dataGridView1 0\nclick umbenennen\ntype CN " + Name("b") + "\nclick OK\nclose\n" +
                "click umbenennen\ntype sn New\nclick OK\n");
            Assert.Contains("Ein Objekt mit diesem Namen existiert bereits.", shown);
            Assert.Contains("Es wurden keine Änderungen vorgenommen.", shown);
            // Neither attempt writes sn, so it stays Old.
            Assert.Equal("Old", Attr(u, "sn"));
        }

        // C18
        [Fact]
        public void EditorDeletesTheUser()
        {
            string u = NewObject("a", "user");
            // answer OK confirms the deletion prompt.
            Run("dblclick dataGridView1 0\nclick UserDelete\nanswer OK\n");
            Assert.Null(Relayed.Read(u));
        }

        [Fact]
        public void EditorKeepsTheUserOnCancelAndRefusesCriticalObjects()
        {
            string u = NewObject("a", "user");
            // Cancel keeps the user; the Guest account from the Users container is then refused as
            // a system-critical object.
            string shown = Run("dblclick dataGridView1 0\nclick UserDelete\nanswer Cancel\nclose\n" +
                "select treeView1 DC=example\\Users\nclick Seek\ntype textBox1 Guest\nclick OK\nclick Bearbeiten\nclick UserDelete\nanswer Cancel\n");
            Assert.NotNull(Relayed.Read(u));
            Assert.Contains("Systemkritische Objekte können nicht gelöscht werden.", shown);
        }

        // C19: a new user is made, then Kopieren on a user (tab "Alle Objekte") copies its attributes and groups onto it
        [Fact]
        public void CopyGivesTheNewUserTheSourcesAttributesAndGroups()
        {
            string src = NewObject("s", "user", "l", "Bonn", "department", "QA");
            string g = NewObject("g", "group", "member", src);
            // NewUser creates the disabled target in the OU, and after both windows close,
            // kopieren3 on the source found in tab 1 copies onto it.
            Run("click NewUser\ntype givenName Copy\ntype sn Target\ntype cn " + Name("c") + "\ntype sam " + Name("c") + "\ntype UPN1 " + Name("c") +
                "\ncheck disabled\nclick Ok\nclose\nclose\nselect tabControl1 1\nclick Seek\ntype textBox1 " + Name("s") + "\nclick OK\nclick kopieren3\n");
            string copy = "CN=" + Name("c") + "," + ou;
            Assert.Equal("Bonn", Attr(copy, "l"));
            Assert.Equal("QA", Attr(copy, "department"));
            // Group membership is copied as well as attributes.
            Assert.True(HasMember(g, copy));
        }

        // C20: the demo notice comes first and closes itself before the refusal
        [Fact]
        public void TemplateIsRefusedInSEMode()
        {
            NewObject("a", "user");
            // The wait of 6000 gives the demo notice time to close itself before forms lists what
            // is still open.
            string shown = Run("dblclick dataGridView1 0\nclick template\nwait 6000\nforms\n");
            string waited = shown.Substring(shown.IndexOf("> click template"));
            // The notice must be the first thing shown after the click.
            Assert.StartsWith("> click template\n=== frmDemoWait", waited);
            waited = waited.Substring(waited.IndexOf("> wait"));
            // Its closing must appear after the wait and before the forms listing.
            Assert.Contains("=== closed frmDemoWait", waited.Substring(0, waited.IndexOf("> forms")));
            Assert.Contains("In der SE-Version stehen keine Vorlagen zur Verfügung.", waited);
        }
    }
}
