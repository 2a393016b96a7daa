// Jobs C1-C10 of [ad-jobs] (users): from the login through the relay, read back from the DC; then the
// rules and error paths they rest on. Each test works in an OU of its own, made here and removed
// afterwards, so the user it opens is row 0 of the OU's grid.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using ActiveDs;
using ADOplusStart;
using Xunit;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// Each test creates its OU through Ou, which records the DN in made; Dispose then drops every
    /// recorded OU with everything below it. Users are created directly on the DC, the program is
    /// driven through Relayed.Run, and results are checked on the DC or by binding over LDAP.
    /// </summary>
    public class UserTests : IDisposable
    {
        /// <summary>
        /// Tag is the time of day down to hundredths, so names from one run differ from those of an
        /// earlier one. At 14:03:07.25, for example, Tag is "u114030725", which is ten characters
        /// long. Because the field is static, every test of the class in one run shares the same
        /// Tag.
        /// </summary>
        static readonly string Tag = "u1" + DateTime.Now.ToString("HHmmssff");
        const string Pwd = "Start!Passw0rd1";
        readonly List<string> made = new List<string>();

        /// <summary>The OU Tag+job under the domain, made afresh and removed when the test ends.</summary>
        string Ou(string job) { made.Add(Relayed.Ou(Tag + job)); return made.Last(); }

        /// <summary>A user cn=sAMAccountName=Tag+name in ou, with a password and userAccountControl uac when given; returns its DN.</summary>
        static string User(string ou, string name, string pwd = null, int uac = 0x200, params string[] attrs)
        {
            // The string array converts to object[] and is passed as the params array itself. The
            // UPN pair therefore comes first, followed by the caller's name/value pairs.
            string dn = Add(ou, Tag + name, "user", new[] { "userPrincipalName", Tag + name + "@example.test" }.Concat(attrs).ToArray());
            // Without a password, userAccountControl is left as the DC sets it. With one, the
            // password is set through ADSI SetPassword and uac is written in the same commit. The
            // default uac of 0x200 marks a normal account with no disable bit.
            if (pwd != null)
            {
                var e = Entry(dn);
                e.Invoke("SetPassword", new object[] { pwd });
                e.Properties["userAccountControl"].Value = uac;
                e.CommitChanges();
            }
            return dn;
        }

        /// <summary>True when a simple bind as upn with pwd succeeds (ldapsearch: a bind through the
        /// stand-in would become the identity that serverless entries use).</summary>
        static bool Binds(string upn, string pwd)
        {
            // -x makes ldapsearch do a simple bind, and the base search on the root DSE needs only
            // that bind to succeed. Exit code 0 therefore means the credentials were accepted.
            // Standard output is read to the end before WaitForExit, so a full pipe cannot block
            // the child process.
            var p = Process.Start(new ProcessStartInfo("ldapsearch", "-x -H ldap://" + Host.Setting("ADOPLUS_DC", "127.0.0.1")
                + " -D " + upn + " -w \"" + pwd + "\" -b \"\" -s base dnsHostName") { UseShellExecute = false, RedirectStandardOutput = true });
            p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return p.ExitCode == 0;
        }

        /// <summary>Logs in and selects the test's OU in the tree (its objects fill the grid).</summary>
        static string InOu(string job) { return Relayed.Login + "select treeView1 " + Tag + job + "\n"; }

        /// <summary>Logs in and opens the first user of the test's OU in the user editor.</summary>
        static string Open(string job) { return InOu(job) + "dblclick dataGridView1 0\n"; }

        /// <summary>
        /// This returns the transcript from the echo of command onward. If that command was never
        /// echoed, IndexOf returns -1 and Substring throws.
        /// </summary>
        static string After(string shown, string command) { return shown.Substring(shown.IndexOf("> " + command)); }

        public void Dispose() { foreach (string dn in made) Drop(dn); }

        // ---- the jobs ----

        [Fact]
        public void C1_NewUserIsCreatedEnabledWithItsPassword()
        {
            string ou = Ou("c1");
            string sn = Tag + "c1";
            // The expected cn follows the culture. Under a German culture it is "surname, Ann";
            // otherwise it is "Ann surname".
            string cn = CultureInfo.CurrentCulture.EnglishName.StartsWith("German") ? sn + ", Ann" : "Ann " + sn;
            string shown = Relayed.Run(InOu("c1") + "click NewUser\ntype givenName Ann\ntype sn " + sn + "\ntype Password " + Pwd + "\nclick Ok\nclick OK\nforms\n");
            // The comma inside a German-style cn is escaped with a backslash, so the DN still
            // splits at the right place.
            string dn = "CN=" + cn.Replace(",", "\\,") + "," + ou;
            Assert.Contains("=== frmEditUser", shown);
            Assert.Equal("Ann." + sn, Attr(dn, "sAMAccountName"));
            Assert.Equal("Ann." + sn + "@example.test", Attr(dn, "userPrincipalName"));
            Assert.Equal(cn, Attr(dn, "displayName"));
            // The account must come out as a normal account with no disable bit, and the bind
            // below proves the password works.
            Assert.Equal(0x200, Attr(dn, "userAccountControl"));
            Assert.True(Binds("Ann." + sn + "@example.test", Pwd));
            // The new-user form must be closed once the editor that follows it is confirmed.
            Assert.DoesNotContain("frmNewUser", After(shown, "forms"));
        }

        [Fact]
        public void C2_EditorWritesChangedFieldsAndClearsEmptiedOnes()
        {
            string ou = Ou("c2");
            string dn = User(ou, "c2", attrs: new[] { "description", "old text" });
            // "type description" with no text empties the field. The editor must then clear the
            // attribute, so it reads back as null and not as an empty string.
            Relayed.Run(Open("c2") + "type title Tester\ntype department QA\ntype TelephoneNumber +49 30 1\ntype l Berlin\nselect co Germany\ntype description\nclick OK\n");
            Assert.Equal("Tester", Attr(dn, "title"));
            Assert.Equal("QA", Attr(dn, "department"));
            Assert.Equal("+49 30 1", Attr(dn, "telephoneNumber"));
            Assert.Equal("Berlin", Attr(dn, "l"));
            Assert.Equal("Germany", Attr(dn, "co"));
            Assert.Null(Attr(dn, "description"));
        }

        [Fact]
        public void C3_OtherPhoneNumbersAreAddedAndRemoved()
        {
            string ou = Ou("c3");
            string dn = User(ou, "c3");
            // The user starts with the two numbers 111 and 222. Adding 222 again must be refused
            // as a duplicate and the dialog cancelled. After 333 is added and grid row 0 is
            // deleted, only 222 and 333 may remain, which means row 0 held 111.
            var e = Entry(dn); e.Properties["otherTelephone"].AddRange(new object[] { "111", "222" }); e.CommitChanges();
            string shown = Relayed.Run(Open("c3") + "click button2\nclick Neu\ntype value 222\nclick OK\nclick Abbrechen\nclick Neu\ntype value 333\nclick OK\n"
                + "select dataGridView1 0\nclick Delete\nanswer Yes\nclick OK\nclick OK\n");
            Assert.Contains("Dieser Wert existiert bereits.", shown);
            Assert.Equal(new[] { "222", "333" }, Values(dn, "otherTelephone"));
        }

        [Fact]
        public void C4_ManagerIsChosenFromTheDirectoryAndCanBeRemoved()
        {
            string ou = Ou("c4");
            string boss = User(ou, "c4boss");
            string dn = User(ou, "c4user");
            // The test expects the user at grid row 1, after the manager. The manager is found by
            // name through Seek, and the three OKs close the picker and the editors.
            Relayed.Run(InOu("c4") + "dblclick dataGridView1 1\nclick SelMan\nclick Seek\ntype textBox1 " + Tag + "c4boss\nclick OK\nclick OK\nclick OK\n");
            Assert.Equal(boss, Attr(dn, "manager"));
            Relayed.Run(InOu("c4") + "dblclick dataGridView1 1\nclick SelMan\nclick Delete\nclick OK\n");
            Assert.Null(Attr(dn, "manager"));
        }

        [Fact]
        public void C5_HomeFolderIsCreatedAndHomeAndProfilePathsAreWritten()
        {
            string ou = Ou("c5");
            string dn = User(ou, "c5");
            string root = "/tmp/" + Tag + "home";   // \\tmp\... under MONO_IOMAP=all
            try
            {
                // The home template %Username% expands to the sAMAccountName, which is Tag+"c5".
                // The home directory is therefore expected as the root share followed by that
                // name, and the folder must exist on disk. The profile path is the second root
                // plus p1.
                Relayed.Run(Open("c5") + "click button1\ntype Root \\\\tmp\\" + Tag + "home\ntype comboBox1 %Username%\nclick OK\n"
                    + "click selectPPath\ntype Root \\\\tmp\\" + Tag + "prof\ntype path2 p1\nclick OK\nclick OK\n");
                Assert.Equal("\\\\tmp\\" + Tag + "home\\" + Tag + "c5", Attr(dn, "homeDirectory"));
                Assert.Equal("Z:", Attr(dn, "homeDrive"));
                Assert.True(Directory.Exists(root + "/" + Tag + "c5"));
                Assert.Equal("\\\\tmp\\" + Tag + "prof\\p1", Attr(dn, "profilePath"));
            }
            finally { if (Directory.Exists(root)) Directory.Delete(root, true); }
        }

        [Fact]
        public void C6_ExtensionAttributesIncludingTheExchange2010SP2OnesAreWritten()
        {
            string ou = Ou("c6");
            string dn = User(ou, "c6");
            // an SP2 mailbox server of the test's own (the DC's organisation is SP1): its database makes the SP2 editor available
            string org = "CN=Microsoft Exchange,CN=Services,CN=Configuration," + Relayed.Base;
            // The server container is dropped before it is created, in case a run that was cut
            // short left it behind. The finally block drops it again before the asserts, because
            // the written attributes stay on the user.
            string sp2 = "CN=" + Tag + "sp2," + org;
            Drop(sp2);
            Add(org, Tag + "sp2", "container");
            Add(sp2, Tag + "ex", "msExchExchangeServer", "serialNumber", "Version 14.2 (Build 247.5)");
            Add(sp2, Tag + "db", "msExchPrivateMDB", "msExchOwningServer", "CN=" + Tag + "ex," + sp2);
            try
            {
                // MV1 opens the multi-valued editor, and its single added value must land in
                // msExchExtensionCustomAttribute1. The string of OKs closes the nested dialogs one
                // after another.
                Relayed.Run(Open("c6") + "click BenutzerdefinierteAttribute\ntype extensionAttribute1 ext-1\ntype extensionAttribute15 ext-15\n"
                    + "click Ex2010SP2\ntype msExchExtensionAttribute16 ext-16\nclick MV1\nclick Neu\ntype value multi-1\nclick OK\nclick OK\nclick OK\nclick OK\nclick OK\n");
            }
            finally { Drop(sp2); }
            Assert.Equal("ext-1", Attr(dn, "extensionAttribute1"));
            Assert.Equal("ext-15", Attr(dn, "extensionAttribute15"));
            Assert.Equal("ext-16", Attr(dn, "msExchExtensionAttribute16"));
            Assert.Equal("multi-1", Attr(dn, "msExchExtensionCustomAttribute1"));
        }

        [Fact]
        public void C7_CustomAttributesFromTheAppFolderListAreWritten()
        {
            string ou = Ou("c7");
            string dn = User(ou, "c7");
            // the shipped CustomAttributes.xml, put into the app folder by the start
            // reopened in the same editor: the saved date is read back; its ticked box keeps it while another attribute is saved,
            // and a stored date is shown ticked, so it is kept when the box is left alone
            string shown = Relayed.Run(Open("c7") + "click CustomForm\ntype employeeType Werkstudent\ncheck msNPAllowDialin\ntype msTSExpireDate 2027-03-01 12:00\nclick OK\n"
                + "click CustomForm\ncheck msTSExpireDate\ntype employeeType Azubi\nclick OK\nclick CustomForm\ntype employeeType Azubi2\nclick OK\n");
            // The search starts one character past the first echo of "> click CustomForm", so
            // again begins at the second opening of the dialog. That is where the values saved the
            // first time must appear.
            string again = shown.Substring(shown.IndexOf("> click CustomForm", shown.IndexOf("> click CustomForm") + 1));
            Assert.Contains("[TextBox] employeeType \"Werkstudent\"", again);
            Assert.Contains("[DateTimePicker] msTSExpireDate \"03/01/2027", again);
            Assert.Contains("[CheckBox] msNPAllowDialin", again);
            Assert.Equal("Azubi2", Attr(dn, "employeeType"));
            Assert.Equal(true, Attr(dn, "msNPAllowDialin"));
            // The date is compared as text down to the minute, so seconds and the DateTime kind
            // play no part in the check.
            Assert.Equal("202703011200", ((DateTime)Attr(dn, "msTSExpireDate")).ToString("yyyyMMddHHmm"));
        }

        [Fact]
        public void C8_PasswordResetFromTheGridSetsTheNewPassword()
        {
            string ou = Ou("c8");
            User(ou, "c8", Pwd);
            Relayed.Run(InOu("c8") + "select dataGridView1 0\nclick Passwort\ntype PWD1 N3w!Passw0rd2\ntype PWD2 N3w!Passw0rd2\nclick toolStripButton1\n");
            // A successful bind with the new password is the only proof that the reset reached the
            // DC.
            Assert.True(Binds(Tag + "c8@example.test", "N3w!Passw0rd2"));
        }

        [Fact]
        public void C9_DisableAndEnableToggleOnlyTheDisableFlag()
        {
            string ou = Ou("c9");
            // 0x10200 is 0x10000, password never expires, combined with 0x200, a normal account.
            // Disabling must add only bit 2, which gives 0x10202, and enabling must restore
            // 0x10200. The street is there so the refreshed grid row can be checked.
            string dn = User(ou, "c9", Pwd, 0x10200, "streetAddress", "Hauptstr 9");   // normal account, password never expires
            string shown = Relayed.Run(InOu("c9") + "select dataGridView1 0\nclick Disablen\nrows dataGridView1\n");
            Assert.Equal(0x10202, Attr(dn, "userAccountControl"));
            // the refreshed cache row keeps the street
            Assert.Contains("| Hauptstr 9 |", After(shown, "rows"));
            Relayed.Run(InOu("c9") + "select dataGridView1 0\nclick Disablen\n");
            Assert.Equal(0x10200, Attr(dn, "userAccountControl"));
        }

        [Fact]
        public void C10_UnlockClearsTheLockout()
        {
            string ou = Ou("c10");
            string dn = User(ou, "c10", Pwd);
            // Writing the current time as lockoutTime locks the account directly on the DC.
            var e = Entry(dn); e.Properties["lockoutTime"].Value = DateTime.UtcNow.ToFileTimeUtc().ToString(); e.CommitChanges();
            // The first click must unlock the account. The second must report that it is not
            // locked, and the index comparison below checks that the messages come in that order.
            string shown = Relayed.Run(InOu("c10") + "select dataGridView1 0\nclick entsperren\nclick entsperren\n");
            Assert.Contains("Das Konto wurde entsperrt.", shown);
            // lockoutTime reads back as a large integer, and only its low part is checked for
            // zero.
            Assert.Equal(0, ((IADsLargeInteger)Attr(dn, "lockoutTime")).LowPart);
            Assert.True(shown.IndexOf("Das Konto ist nicht gesperrt.") > shown.IndexOf("Das Konto wurde entsperrt."));
        }

        // ---- the rules they rest on ----

        [Fact]
        public void NewUserRefusesAMissingSurnameAndALogonNameCnOrUPNInUse()
        {
            string ou = Ou("r1");
            User(ou, "r1");
            // Four attempts are made in one new-user dialog: no surname, a logon name already
            // taken by Administrator, a cn already in use, and a UPN already in use. Whatever each
            // attempt reports, no user named r1n may exist at the end.
            string shown = Relayed.Run(InOu("r1") + "click NewUser\nclick Ok\n"
                + "type sn " + Tag + "r1n\ntype sam Administrator\nclick Ok\n"
                + "type sam " + Tag + "r1n\ntype cn " + Tag + "r1\nclick Ok\n"
                + "type cn " + Tag + "r1n\ntype UPN1 " + Tag + "r1\nclick Ok\n");
            Assert.Contains("Bitte einen Namen angeben.", shown);
            Assert.Contains("CN=Administrator,CN=Users," + Relayed.Base + " - dieser Anmeldename (SAM) existiert bereits.", shown);
            Assert.Contains("Ein Objekt mit diesem Namen existiert bereits: " + Tag + "r1", shown);
            Assert.Contains("Der Benutzer konnte nicht angelegt werden.", shown);
            Assert.Null(Relayed.Read("CN=" + Tag + "r1n," + ou));
        }

        [Fact]
        public void NewUserWhosePasswordTheDCRefusesIsRemovedAgain()
        {
            string ou = Ou("r2");
            // The DC refuses the single-character password. The program must then remove the user
            // it had already created, so nothing is left under that cn.
            string shown = Relayed.Run(InOu("r2") + "click NewUser\ntype sn " + Tag + "r2\ntype Password x\nclick Ok\n");
            Assert.Contains("Das Kennwort konnte nicht gesetzt oder das Konto nicht aktiviert werden.", shown);
            Assert.Null(Relayed.Read("CN=" + Tag + "r2," + ou));
        }

        [Fact]
        public void NewDisabledUserFromTheTreeMenuGetsACleanedLogonNameOfAtMost20Characters()
        {
            string ou = Ou("r3");
            // The brackets and the asterisk are stripped from the logon name, which is then cut to
            // 20 characters. With the 10-character Tag, Tag+"r3longnamex" has 21 characters, and
            // its first 20 are expected.
            string sn = Tag + "r3[long]name*x";
            string shown = Relayed.Run(InOu("r3") + "click benutzerToolStripMenuItem\ntype sn " + sn + "\ncheck disabled\nclick Ok\nclick OK\n");
            Assert.Contains("Der Anmeldename wurde auf 20 Zeichen gekürzt. Der Name enthält ungültige Zeichen.", shown);
            string dn = "CN=" + sn + "," + ou;
            Assert.Equal((Tag + "r3longnamex").Substring(0, 20), Attr(dn, "sAMAccountName"));
            // Only bit 2, the disable flag, is tested, whatever other bits the account has.
            Assert.Equal(2, (int)Attr(dn, "userAccountControl") & 2);
        }

        [Fact]
        public void EditorRefusesALogonNameOrUPNInUseAndStaysOpen()
        {
            string ou = Ou("r4");
            User(ou, "r4a");
            string dn = User(ou, "r4b");
            // Row 1 is the user r4b. The first OK is refused because of r4a's logon name, and the
            // name is then reset to r4b's own. The second OK is refused because of the UPN, and
            // the editor must stay open. Neither the UPN nor the title typed alongside it may
            // reach the DC.
            string shown = Relayed.Run(InOu("r4") + "dblclick dataGridView1 1\ntype sam " + Tag + "r4a\nclick OK\ntype sam " + Tag + "r4b\n"
                + "type UPN1 " + Tag + "r4a\ntype title x\nclick OK\nforms\n");
            Assert.Contains("CN=" + Tag + "r4a," + ou + " - dieser Anmeldename (SAM) existiert bereits.", shown);
            Assert.Contains("Dieser Benutzerprinzipalname (UPN) existiert bereits.", shown);
            Assert.Contains("already in use", shown);
            Assert.Contains("frmEditUser", After(shown, "forms"));
            Assert.Equal(Tag + "r4b@example.test", Attr(dn, "userPrincipalName"));
            Assert.Null(Attr(dn, "title"));
        }

        [Fact]
        public void PasswordResetRefusesMismatchAndWeakPasswordsAndCanForceAChange()
        {
            string ou = Ou("r5");
            string dn = User(ou, "r5", Pwd);
            // Two attempts are refused: first because the two entries differ, then because the DC
            // rejects the weak password. The original password must still bind afterwards.
            string shown = Relayed.Run(InOu("r5") + "select dataGridView1 0\nclick Passwort\ntype PWD1 N3w!Passw0rd2\ntype PWD2 other\nclick toolStripButton1\n"
                + "type PWD1 x\ntype PWD2 x\nclick toolStripButton1\n");
            Assert.Contains("Die Kennwörter stimmen nicht überein.", shown);
            Assert.Contains("Das Kennwort entspricht nicht den Kennwortrichtlinien.", shown);
            Assert.True(Binds(Tag + "r5@example.test", Pwd));
            // With the change-at-next-logon box ticked, the reset must set pwdLastSet to zero,
            // which is checked through its low part.
            Relayed.Run(InOu("r5") + "select dataGridView1 0\nclick Passwort\ntype PWD1 N3w!Passw0rd2\ntype PWD2 N3w!Passw0rd2\ncheck pwdChangeNext\nclick toolStripButton1\n");
            Assert.Equal(0, ((IADsLargeInteger)Attr(dn, "pwdLastSet")).LowPart);
        }

        [Fact]
        public void TheBuiltInAdministratorIsNotDisabled()
        {
            string admin = "CN=Administrator,CN=Users," + Relayed.Base;
            try
            {
                // The administrator is found through Seek in the Users container, and the program
                // must refuse to disable it. Bit 2 must stay clear on the DC.
                string shown = Relayed.Run(Relayed.Login + "select treeView1 Users\nclick Seek\ntype textBox1 Administrator\nclick OK\nclick Disablen\n");
                Assert.Contains("Das Administratorkonto kann nicht deaktiviert werden.", shown);
                Assert.Equal(0, (int)Attr(admin, "userAccountControl") & 2);
            }
            finally
            {
                // were it disabled, no one could bind any more: enable it on the DC's own database
                if (!Binds(Relayed.User, Relayed.Password))
                    Process.Start("samba-tool", "user enable Administrator -H " + Host.Setting("ADOPLUS_DC_DIR", "/tmp/adoplus-dc") + "/private/sam.ldb").WaitForExit();
            }
        }
    }
}
