// Jobs D1, D2, D4, D12, D13, D17, D24, F9 and G3 ([exchange-forms]): run from the login through the
// relay; read back is what reached the directory or the PowerShell stand-in's log. Each test works in
// an OU of its own (made here, removed afterwards) with its own PowerShell log and data folder. What
// Exchange itself would have written (homeMDB, address lists of a mailbox) is set up as directory data.
using System;
using System.IO;
using System.Linq;
using ADOplusStart;
using Xunit;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor and Dispose bracket every
    /// single test: the PowerShell and app variables point at a folder and log of this test's own,
    /// then get their old values back, and the OU is removed with its whole tree.
    /// </summary>
    public class ExchangeFormsTests : IDisposable
    {
        /// <summary>
        /// The admin group, database and address list DNs below are all built on this organisation
        /// container, so they follow Relayed.Base.
        /// </summary>
        const string Org = "CN=Example,CN=Microsoft Exchange,CN=Services,CN=Configuration," + Relayed.Base;
        const string AdminGroup = "CN=Exchange Administrative Group (FYDIBOHF23SPDLT),CN=Administrative Groups," + Org;
        /// <summary>
        /// The store pickers list this database in row 0, so a test that clicks row 0 in a picker
        /// expects this DN (or the name DB01) in the logged cmdlet.
        /// </summary>
        const string Db01 = "CN=DB01,CN=Databases," + AdminGroup;
        // a second database on EX01, made once and kept (it sorts after DB01 in the store lists)
        const string Db02 = "CN=exforms2-DB02,CN=Databases," + AdminGroup;
        /// <summary>
        /// The address list DNs are put into showInAddressBook by the tests; the dialogs are
        /// expected to show each list's CN before its DN.
        /// </summary>
        const string AllUsers = "CN=All Users,CN=All Address Lists,CN=Address Lists Container," + Org;
        const string Gal = "CN=Default Global Address List,CN=All Global Address Lists,CN=Address Lists Container," + Org;
        /// <summary>
        /// This is compared by plain string equality with the ObjectType of the mailbox user's
        /// ACEs, so the braces and the upper case must match what Aces reports.
        /// </summary>
        const string SendAs = "{AB721A54-1E2F-11D0-9819-00AA0040529B}";

        /// <summary>
        /// Five hex characters of a new GUID make a prefix that is unique to each test. The OU,
        /// every object name, the data folder and the log start with it, so the data of concurrent
        /// or earlier runs does not collide.
        /// </summary>
        readonly string id = "exforms2-" + Guid.NewGuid().ToString("N").Substring(0, 5);
        readonly string ou, log, data;
        readonly string dc = Host.Setting("ADOPLUS_DC", "127.0.0.1");
        /// <summary>
        /// The previous values are captured before the constructor overwrites them, so that Dispose
        /// can restore them. An unset variable comes back as null, and setting null removes the
        /// variable again.
        /// </summary>
        readonly string app = Environment.GetEnvironmentVariable("ADOPLUS_APP"), oldLog = Environment.GetEnvironmentVariable("ADOPLUS_PS_LOG"), oldData = Environment.GetEnvironmentVariable("ADOPLUS_PS_DATA");

        public ExchangeFormsTests()
        {
            // The OU is named after id, which Run then selects in the tree as DC=example\id.
            ou = Relayed.Ou(id);
            data = Path.Combine(Path.GetTempPath(), id);
            // The log lies beside the data folder, not inside it, so Dispose deletes it
            // separately.
            log = data + ".log";
            // The folder must exist before Data writes the cmdlet replies into it.
            Directory.CreateDirectory(data);
            // an app folder of its own: no other test's SE.dat
            Environment.SetEnvironmentVariable("ADOPLUS_APP", data + "-app");
            // Data places the canned replies here, one <cmdlet>.txt file per cmdlet.
            Environment.SetEnvironmentVariable("ADOPLUS_PS_DATA", data);
            Environment.SetEnvironmentVariable("ADOPLUS_PS_LOG", log);
            // Db02 is kept across runs and is added only when it is missing. A later run finds it
            // and skips the add, so exactly one second database sits beside DB01.
            if (Relayed.Read(Db02) == null)
                Relayed.Add("CN=Databases," + AdminGroup, "exforms2-DB02", "msExchPrivateMDB", "msExchOwningServer", "CN=EX01,CN=Servers," + AdminGroup);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ADOPLUS_PS_DATA", oldData);
            Environment.SetEnvironmentVariable("ADOPLUS_PS_LOG", oldLog);
            Environment.SetEnvironmentVariable("ADOPLUS_APP", app);
            Directory.Delete(data, true);
            Directory.Delete(data + "-app", true);
            File.Delete(log);
            // DeleteTree removes the OU with every object the test added under it. Db02 lies
            // outside the OU and survives.
            Entry(ou).DeleteTree();
        }

        /// <summary>An object "id-name" in the test's OU with the given attributes (name, value, ...); returns its DN.</summary>
        string Add(string name, string cls, params object[] attrs) { return Relayed.Add(ou, id + "-" + name, cls, attrs); }

        /// <summary>A mailbox user as Exchange leaves it: alias, display name, database.</summary>
        string Mailbox(string name, params object[] attrs)
        {
            // The defaults come first and the caller's pairs are appended after them. For example,
            // with id exforms2-ab12c and name m1, the user gets mailNickname exforms2-ab12c-m1,
            // displayName "exforms2-ab12c m1" and homeMDB Db01, followed by whatever attrs adds.
            return Add(name, "user", new object[] { "mailNickname", id + "-" + name, "displayName", id + " " + name, "homeMDB", Db01 }.Concat(attrs).ToArray());
        }

        /// <summary>
        /// This is the domain\account form in which the Get-MailboxPermission data names a user and
        /// in which the rights cmdlets are expected to log it.
        /// </summary>
        string Trustee(string name) { return "EXAMPLE\\" + id + "-" + name; }

        /// <summary>Logs in, lists the test's OU and runs the script.</summary>
        string Run(string script) { return Relayed.Run(Relayed.Login + "select treeView1 DC=example\\" + id + "\n" + script); }

        /// <summary>
        /// This returns empty when nothing has been logged yet, so a DoesNotContain check passes in
        /// a test where no cmdlet ran.
        /// </summary>
        string Log() { return File.Exists(log) ? File.ReadAllText(log) : ""; }

        /// <summary>
        /// A space is required before start, so only a cmdlet name at a word boundary matches, and
        /// later asserts look inside that one call. No match gives an empty string: Contains then
        /// fails and DoesNotContain passes.
        /// </summary>
        string LogLine(string start) { return Log().Split('\n').FirstOrDefault(l => l.Contains(" " + start)) ?? ""; }

        /// <summary>
        /// Each call overwrites the earlier reply for the same cmdlet. This is how the rights test
        /// switches the permission list between its runs.
        /// </summary>
        void Data(string cmdlet, string records) { File.WriteAllText(Path.Combine(data, cmdlet + ".txt"), records); }

        /// <summary>
        /// This builds one "Name: value" record, ended by a blank line so that records can be
        /// concatenated. The bools print as True or False. For example, Permission(mb, "X",
        /// "[FullAccess]") yields Deny: False and IsInherited: False.
        /// </summary>
        static string Permission(string mailbox, string user, string rights, bool deny = false, bool inherited = false)
        {
            return "Identity: " + mailbox + "\nUser: " + user + "\nAccessRights: " + rights + "\nDeny: " + deny + "\nIsInherited: " + inherited + "\n\n";
        }

        [Fact]
        public void CreateMailboxLogsEnableMailboxWithTheAliasAndDatabaseChosen()
        {
            string u = Add("u", "user", "givenName", "Exf", "sn", "One", "displayName", "Exf One");
            // The script opens the user, types the alias, picks row 0 (Db01) in the store picker
            // and confirms. The assert then matches the exact order of parameters that the program
            // logs.
            Run("dblclick dataGridView1 0\nclick MailboxCreate\ntype Alias " + id + "-mb\nclick OK\nclick StoreSel\nclick dataGridView1 0\nclick OK\nclick OK\n");
            Assert.Contains(" Enable-Mailbox -Identity '" + u + "' -DomainController '" + dc + "' -Alias '" + id + "-mb' -Database '" + Db01 + "' -Confirm 'False'", Log());
            // Bit 2 of userAccountControl (ACCOUNTDISABLE) must be clear, so the account stays
            // enabled after the mailbox is created.
            Assert.Equal(0, (int)Attr(u, "userAccountControl") & 2);
        }

        [Fact]
        public void MoveMailboxAndMoveWithArchiveLogNewMoveRequestToTheDatabasesChosen()
        {
            // Both mailboxes start on Db02, so that Db01 in row 0 is a real move target. The
            // second mailbox also has its archive on Db02.
            string plain = Mailbox("m1", "homeMDB", Db02), arch = Mailbox("m2", "homeMDB", Db02, "msExchArchiveDatabaseLink", Db02);
            Run("dblclick dataGridView1 0\nclick MailboxMove\nclick dataGridView1 0\nclick OK\n" +
                "@Nutzerverwaltung dblclick dataGridView1 1\nclick MailboxMove\nclick StoreSel\nclick dataGridView1 0\nclick OK\n" +
                "click AStoreSel\nclick dataGridView1 0\nclick OK\nclick OK\n");
            Assert.Contains(" New-MoveRequest -Identity '" + plain + "' -DomainController '" + dc + "' -TargetDatabase '" + Db01 + "' -PrimaryOnly 'True' -BadItemLimit '10' -Confirm 'False'", Log());
            // With an archive, the archive target is expected as the database's name, DB01, not
            // its DN, and -PrimaryOnly is left out.
            Assert.Contains(" New-MoveRequest -Identity '" + arch + "' -DomainController '" + dc + "' -TargetDatabase '" + Db01 + "' -ArchiveTargetDatabase 'DB01' -BadItemLimit '10' -Confirm 'False'", Log());
        }

        [Fact]
        public void MailboxRightsListAndChangeTheRightsOfThatUser()
        {
            string mb = Mailbox("mb"), t = Add("t", "user");
            Data("Get-MailboxPermission", Permission(mb, "NT AUTHORITY\\SELF", "[FullAccess;ReadPermission]") + Permission(mb, Trustee("t"), "[FullAccess]"));
            string shown = Run("dblclick dataGridView1 0\nclick MailboxRights\nclick dataGridView1 0 1\nshow\nclick ReadAllow\nclick SendAsAllow\nclick OK\n");
            // Only the printout after "show" is checked, so text from the earlier steps cannot
            // satisfy the asserts.
            shown = shown.Substring(shown.IndexOf("> show"));
            Assert.Contains("| " + Trustee("t") + " | 1 |", shown);
            Assert.Contains("[CheckBox] FullAllow \"Zulassen\" [x]", shown);
            // The trustee already holds FullAccess, so checking ReadAllow is expected to send both
            // rights in one call, joined by a comma.
            Assert.Contains(" Add-Mailboxpermission -Identity '" + mb + "' -Domaincontroller '" + dc + "' -user '" + Trustee("t") + "' -Accessrights 'FullAccess,ReadPermission' -confirm 'False'", Log());
            // Send As is not sent through a cmdlet. It must appear as an object ACE of type 5 for
            // the trustee on the mailbox user itself.
            Assert.Contains(Aces(mb), a => a.Trustee == Trustee("t") && a.ObjectType == SendAs && a.AceType == 5);
            // a trustee that is not found gets no rule, and no one else gets it in its place
            Data("Get-MailboxPermission", Permission(mb, Trustee("gone"), "[FullAccess]"));
            Run("dblclick dataGridView1 0\nclick MailboxRights\nclick dataGridView1 0 1\nclick SendAsDeny\nclick OK\n");
            // This holds for any trustee: no type 6 ACE with the Send As object type may exist.
            Assert.DoesNotContain(Aces(mb), a => a.ObjectType == SendAs && a.AceType == 6);
            // an external grant taken back on one row no longer keeps another row from getting it
            Data("Get-MailboxPermission", Permission(mb, "NT AUTHORITY\\SELF", "[FullAccess;ExternalAccount]") + Permission(mb, Trustee("gone"), "[FullAccess]"));
            shown = Run("dblclick dataGridView1 0\nclick MailboxRights\nclick dataGridView1 2 1\nclick ExternalAllow\nclick dataGridView1 0 1\nclick ExternalAllow\nshow\nclose\n");
            Assert.DoesNotContain("Ein externes Konto ist bereits berechtigt", shown);
            // Line reads the last printout, which is the state after the second ExternalAllow
            // click.
            Assert.EndsWith("[x]", GroupContactTests.Line(shown, "ExternalAllow"));
        }

        [Fact]
        public void MailboxRightsForANewTrusteeFromTheObjectPicker()
        {
            string mb = Mailbox("mb");
            Add("t", "user");
            // The object picker is driven by the same quick find as the grids: Seek types the
            // account name and OK takes the match.
            Run("dblclick dataGridView1 0\nclick MailboxRights\nclick Neu\nclick Seek\ntype textBox1 " + id + "-t\nclick OK\nclick OK\nclick DeleteAllow\nclick FullAllow\nclick OK\n");
            Assert.Contains(" Add-Mailboxpermission -Identity '" + mb + "' -Domaincontroller '" + dc + "' -user '" + Trustee("t") + "' -Accessrights 'FullAccess' -confirm 'False'", Log());
        }

        [Fact]
        public void AutoMappingFromTheRightsDialogReachesTheDirectory()
        {
            string mb = Mailbox("mb"), other = Mailbox("o");
            string shown = Run("dblclick dataGridView1 0\nclick MailboxRights\nclick AutoMapB\nclick Neu\nclick Seek\ntype textBox1 " + id + "-o\nclick OK\nclick OK\nclick OK\n");
            // The picked mailbox must land in msExchDelegateListLink of the mailbox being edited,
            // written directly to the directory.
            Assert.Equal(other, Attr(mb, "msExchDelegateListLink"));
            // An "error: " in the output would mean that the run reported a failure, even if the
            // attribute was written.
            Assert.DoesNotContain("error: ", shown);
        }

        [Fact]
        public void ProtocolsSendOnlyTheChangedFeaturesToSetCasMailbox()
        {
            string mb = Mailbox("mb");
            // The starting state has OWA on, POP off and IMAP on. Unchecking OWA and checking POP
            // are therefore real changes, while IMAP stays as it was read.
            Data("Get-CASMailbox", "Identity: " + mb + "\nOWAEnabled: True\nPopEnabled: False\nImapEnabled: True\nOwaMailboxPolicy: Default\n");
            Run("dblclick dataGridView1 0\nclick mailboxProtokolle\nwait 8000\nuncheck OWAEnabled\ncheck PopEnabled\nclick OwaMailboxPolicyDel\nclick OK\n");
            string set = LogLine("Set-CASMailbox -Identity '" + mb + "' -DomainController '" + dc + "'");
            Assert.Contains(" -OWAEnabled 'False'", set);
            Assert.Contains(" -PopEnabled 'True'", set);
            // Clearing the policy is expected as a bare $null, not as a quoted empty string.
            Assert.Contains(" -OwaMailboxPolicy $null", set);
            // IMAP was not touched, so no Imap parameter may appear in that call.
            Assert.DoesNotContain("Imap", set);
        }

        [Fact]
        public void OutOfOfficeSendsTheChangedSettings()
        {
            string mb = Mailbox("mb");
            // The reply contains times that the script does not edit, so the Set call must carry
            // neither StartTime nor EndTime. The single check for "Time" covers both.
            Data("Get-MailboxAutoReplyConfiguration", "Identity: " + mb + "\nAutoReplyState: Disabled\nStartTime: 2026-03-01 08:00:00\nEndTime: 2026-03-02 08:00:00\nInternalMessage: \nExternalAudience: None\n");
            Run("dblclick dataGridView1 0\nclick abwesenheitsassistent\nwait 8000\nselect AutoReplyState Enabled\ntype InternalMessage Back on Monday\nclick OK\n");
            string set = LogLine("Set-MailboxAutoReplyConfiguration -Identity '" + mb + "' -DomainController '" + dc + "'");
            Assert.Contains(" -AutoReplyState 'Enabled'", set);
            Assert.Contains(" -InternalMessage 'Back on Monday'", set);
            Assert.DoesNotContain("Time", set);
        }

        [Fact]
        public void MailboxAddressListsAreListedByName()
        {
            Mailbox("mb", "showInAddressBook", new object[] { AllUsers, Gal });
            string shown = Run("dblclick dataGridView1 0\nclick MailBoxaddresslists\n");
            Assert.Contains("| All Users | " + AllUsers, shown);
            Assert.Contains("| Default Global Address List | " + Gal, shown);
            // The count label must report exactly the two values given in showInAddressBook.
            Assert.Contains("Count \" 2 Objects\"", shown);
        }

        [Fact]
        public void GroupAndContactAddressListsAreListedByName()
        {
            Add("c", "contact", "mailNickname", id + "-c", "legacyExchangeDN", "/o=Example/cn=Recipients/cn=" + id + "-c", "showInAddressBook", AllUsers);
            Add("g", "group", "mailNickname", id + "-g", "showInAddressBook", Gal);
            string shown = Run("dblclick dataGridView1 1\nclick adresslist\nclick OK\nclick OK\n@Nutzerverwaltung dblclick dataGridView1 0\nclick adresslistenToolStripMenuItem\n");
            // The output is cut at each dialog's opening command. The group check then sees only
            // the group's list, up to its first OK, and the contact check sees only what follows.
            string group = shown.Substring(shown.IndexOf("> click adresslist\n")), contact = shown.Substring(shown.IndexOf("> click adresslistenToolStripMenuItem"));
            Assert.Contains("| Default Global Address List | " + Gal, group.Substring(0, group.IndexOf("> click OK")));
            Assert.Contains("| All Users | " + AllUsers, contact);
            // The contact is only in All Users, so the group's GAL entry must not carry over into
            // the contact's list.
            Assert.DoesNotContain("Default Global Address List", contact);
        }

        [Fact]
        public void PstImportLogsNewMailboxImportRequest()
        {
            string mb = Mailbox("mb");
            Data("Get-MailboxImportRequest", "Name: queued import\n");
            Run("dblclick dataGridView1 0\nclick exchMBImport\ntype FilePath \\\\fs01\\pst\\" + id + ".pst\ncheck IsArchive\nclick OK\n");
            // The request name is expected to begin with the mailbox's display name and a space.
            // The assert leaves open the rest of the name.
            Assert.Contains(" New-MailboxImportRequest -Mailbox '" + mb + "' -FilePath '\\\\fs01\\pst\\" + id + ".pst' -Name '" + id + " mb ", Log());
            Assert.Contains(" -IsArchive 'True' -ConflictResolutionOption 'KeepSourceItem' -Confirm 'False'", Log());
        }

        [Fact]
        public void MailEnableContactLogsEnableMailContactWithAliasAndTarget()
        {
            string c = Add("c", "contact", "givenName", "Carl", "sn", "Contact");
            Run("dblclick dataGridView1 0\nclick eMailAktivierenToolStripMenuItem\ntype Alias " + id + "-alias\nclick OK\ntype Adresse carl@extern.test\nclick Ok\n");
            // The typed address is expected with an SMTP: prefix.
            Assert.Contains(" Enable-MailContact -ExternalEmailAddress 'SMTP:carl@extern.test' -Identity '" + c + "' -Alias '" + id + "-alias' -Confirm 'False' -DomainController '" + dc + "'", Log());
        }

        /// <summary>The alias dialog cleans the proposed alias, blocks a space, shows a cleaned alias
        /// and stays open until the alias is clean; an empty alias is not taken.</summary>
        [Fact]
        public void AliasIsCleanedAndOnlyACleanAliasIsTaken()
        {
            Add("u", "user", "givenName", "Jörg", "sn", "Groß (Ext)", "displayName", "Jörg Groß");
            string shown = Run("dblclick dataGridView1 0\nclick MailboxCreate\nkey Alias Space\ntype Alias \nclick OK\ntype Alias a:b\nclick OK\nforms\nclick OK\nclick Abbrechen\n");
            // The proposed alias is built from the given name and the surname: ö becomes oe, ß
            // becomes ss, and the space and parentheses are dropped. This gives Joerg.GrossExt.
            Assert.Contains("[TextBox] Alias \"Joerg.GrossExt\"", shown);
            Assert.Contains("Dieses Zeichen ist im Alias nicht zulässig.", shown);
            string forms = shown.Substring(shown.IndexOf("> forms"));
            // frmEditAlias is still open at the "forms" step, which shows that OK on a:b did not
            // close it. The create form's title then shows the cleaned "ab".
            Assert.Contains("frmEditAlias", forms.Substring(0, forms.IndexOf("> click OK")));
            Assert.Contains("=== frmCreateMB2010 \"Postfach erstellen - " + id + "-u (ab)\"", forms);
            // Exactly one create form appears over the whole run, so the empty alias did not open
            // one.
            Assert.Equal(1, Count(shown, "=== frmCreateMB2010"));
            Assert.DoesNotContain("Enable-Mailbox", Log());
        }

        /// <summary>Get-MailboxPermission's rights map onto the rights boxes (explicit, deny, inherited and
        /// locked) and back onto the rights text of Remove-/Add-MailboxPermission; an inherited entry is
        /// left alone and an external account becomes the mailbox's master account.</summary>
        [Fact]
        public void MailboxRightsMapBetweenRightsTextBoxesAndCmdlets()
        {
            string mb = Mailbox("mb"), t2 = Add("t2", "user");
            Add("t3", "user");
            // This is the full rights text in the order the Remove call is expected to log it.
            // Get-MailboxPermission gives the same rights inside brackets, separated by ';'.
            const string all = "ExternalAccount,FullAccess,DeleteItem,ReadPermission,ChangePermission,ChangeOwner";
            // SELF holds an inherited ReadPermission, t2 holds every right, and t3 holds a denied
            // FullAccess.
            Data("Get-MailboxPermission", Permission(mb, "NT AUTHORITY\\SELF", "ReadPermission", inherited: true) +
                Permission(mb, Trustee("t2"), "[" + all.Replace(',', ';') + "]") + Permission(mb, Trustee("t3"), "FullAccess", deny: true));
            string shown = Run("dblclick dataGridView1 0\nclick MailboxRights\nshow\nclick dataGridView1 2 1\nshow\nclick dataGridView1 1 1\nshow\nclick ReadAllow\nclick übernehmen\n");
            // views[1] is the preselected row (t2's rights). views[2] is row 2, the inherited SELF
            // entry, whose box is locked. views[3] is row 1, t3's deny.
            string[] views = shown.Split(new[] { "> show" }, StringSplitOptions.None);
            foreach (string box in new[] { "Full", "Read", "Write", "Delete", "Owner", "External" })
                Assert.Contains("[CheckBox] " + box + "Allow \"Zulassen\" [x]", views[1]);
            Assert.Contains("[CheckBox] ReadAllow (disabled) \"Zulassen\" [x]", views[2]);
            Assert.Contains("[CheckBox] FullDeny \"Verweigern\" [x]", views[3]);
            Assert.Contains("[CheckBox] FullAllow \"Zulassen\" [ ]", views[3]);
            Assert.Contains(" Remove-Mailboxpermission -Domaincontroller '" + dc + "' -Identity '" + mb + "' -user '" + Trustee("t2") + "' -Accessrights '" + all + "' -confirm 'False'", Log());
            // t3's deny is removed with -Deny True at the end of the call. Its new ReadAllow is
            // then granted as a separate allow.
            Assert.Contains(" -user '" + Trustee("t3") + "' -Accessrights 'FullAccess' -confirm 'False' -Deny 'True'", LogLine("Remove-Mailboxpermission -Domaincontroller '" + dc + "' -Identity '" + mb + "' -user '" + Trustee("t3")));
            Assert.Contains(" Add-Mailboxpermission -Identity '" + mb + "' -Domaincontroller '" + dc + "' -user '" + Trustee("t3") + "' -Accessrights 'ReadPermission' -confirm 'False'", Log());
            // The inherited SELF entry must not appear in any cmdlet.
            Assert.DoesNotContain("NT AUTHORITY\\SELF", Log());
            Assert.Contains(" Set-User -identity '" + Trustee("mb") + "' -LinkedMasterAccount $null", Log());
            // ExternalAccount on t2 makes t2's SID the mailbox's msExchMasterAccountSid.
            // Assert.Equal compares the two byte arrays element by element.
            Assert.Equal((byte[])Attr(t2, "objectSid"), (byte[])Attr(mb, "msExchMasterAccountSid"));
        }

        /// <summary>Create, move and import refuse before any cmdlet: no database chosen, the
        /// mailbox's own database as target, a local path, a file that is no PST.</summary>
        [Fact]
        public void MailboxDialogsRefuseBadInputBeforeAnyCmdlet()
        {
            // The script relies on the grid sorting by name: id-mb is row 0 and id-u is row 1.
            Mailbox("mb", "msExchArchiveDatabaseLink", Db02);
            Add("u", "user", "givenName", "Exf", "sn", "Two", "displayName", "Exf Two");
            string shown = Run("dblclick dataGridView1 1\nclick MailboxCreate\nclick OK\nclick OK\nclick Abbrechen\nclick OK\n" +
                "@Nutzerverwaltung dblclick dataGridView1 0\nclick MailboxMove\nclick OK\nclick StoreSel\nclick dataGridView1 0\nclick OK\nclick OK\nclick Abbrechen\n" +
                "click exchMBImport\ntype FilePath C:\\pst\\a.pst\nclick OK\ntype FilePath \\\\fs01\\pst\\a.txt\nclick OK\nforms\n");
            // The message appears twice: once on create, and once on the move dialog's first OK.
            Assert.Equal(2, Count(shown, "Es wurde keine Postfachdatenbank ausgewählt."));
            // Picking row 0 (Db01), which is the mailbox's own database, gives the "identical"
            // message.
            Assert.Equal(1, Count(shown, "Quell- und Zieldatenbank sind identisch."));
            Assert.Contains("Bitte einen UNC-Pfad angeben", shown);
            Assert.Contains("Der Dateiname muss auf .pst enden.", shown);
            // frmImportMB is still open at the last "forms" step, so neither bad path closed the
            // import dialog.
            Assert.Contains("frmImportMB", shown.Substring(shown.LastIndexOf("> forms")));
            Assert.DoesNotContain("Enable-Mailbox", Log());
            Assert.DoesNotContain("New-MoveRequest", Log());
            Assert.DoesNotContain("New-MailboxImportRequest", Log());
        }
    }
}
