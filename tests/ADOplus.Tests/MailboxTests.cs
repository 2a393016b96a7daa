// Mailbox jobs B9, D3, D5-D11, D14-D16, D18, D26 ([exchange-jobs]) and the session's Exchange and Lync
// start ([exchange-hosts]): run from the login through the relay; read back is what reached the
// directory or the PowerShell stand-in's log. Each test works in OUs of its own (made here, removed
// afterwards) with its own app folder, PowerShell log and data folder (what Exchange answers).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ADOplusStart;
using Xunit;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so the constructor gives each test its own id,
    /// folders and environment variables. Dispose puts the variables back and removes those folders
    /// and OUs, so no two tests share files or directory objects.
    /// </summary>
    public class MailboxTests : IDisposable
    {
        /// <summary>
        /// Distinguished name of the database that each Mailbox user gets as homeMDB. The version
        /// test also expects it verbatim as -ArchiveDatabase.
        /// </summary>
        const string Db01 = "CN=DB01,CN=Databases,CN=Exchange Administrative Group (FYDIBOHF23SPDLT),CN=Administrative Groups,CN=Example,CN=Microsoft Exchange,CN=Services,CN=Configuration," + Relayed.Base;
        // EU › Exchange › mailbox properties, after the demo notice has closed itself
        const string Props = "click MailboxProps\nwait 5500\n";
        /// <summary>
        /// The refusal text shown by a 2010-only dialog. The version test expects it once per
        /// refused dialog.
        /// </summary>
        const string Needs2010 = "Diese Funktion erfordert Exchange 2010 oder neuer.";

        /// <summary>
        /// Prefix of every OU, user and folder this test makes, e.g. "exmb-3f9a2": five hex digits
        /// of a new GUID. It is set by its initializer, which runs before the constructor body that
        /// uses it.
        /// </summary>
        readonly string id = "exmb-" + Guid.NewGuid().ToString("N").Substring(0, 5);
        /// <summary>
        /// Both are set in the constructor: data is the answer folder, and log is the file beside
        /// it (data + ".log").
        /// </summary>
        readonly string data, log;
        /// <summary>
        /// The domain controller that logged cmdlets must name after -DomainController and that the
        /// Exchange URI in Ex is built on.
        /// </summary>
        readonly string dc = Host.Setting("ADOPLUS_DC", "127.0.0.1");
        /// <summary>
        /// ADOPLUS_APP as it was before this test. The initializer runs before the constructor
        /// replaces the variable, so Dispose can restore the earlier value, null included.
        /// </summary>
        readonly string app = Environment.GetEnvironmentVariable("ADOPLUS_APP");
        /// <summary>
        /// DNs of the OUs made through Ou, each removed in Dispose.
        /// </summary>
        readonly List<string> ous = new List<string>();

        /// <summary>
        /// Points the app folder, the answer folder and the PowerShell log at paths in the temp
        /// folder named after id, e.g. exmb-3f9a2-app, exmb-3f9a2 and exmb-3f9a2.log. Only the data
        /// folder is created here; the app folder and log are left to the session, which is why
        /// Dispose checks before deleting them.
        /// </summary>
        public MailboxTests()
        {
            data = Path.Combine(Path.GetTempPath(), id);
            log = data + ".log";
            Directory.CreateDirectory(data);
            Environment.SetEnvironmentVariable("ADOPLUS_APP", data + "-app");
            Environment.SetEnvironmentVariable("ADOPLUS_PS_DATA", data);
            Environment.SetEnvironmentVariable("ADOPLUS_PS_LOG", log);
        }

        /// <summary>
        /// Clears the two PowerShell variables and restores ADOPLUS_APP before removing files. The
        /// app folder is deleted only if it was made, and File.Delete does not throw for a log that
        /// was never written. The OUs go last, each with its contents.
        /// </summary>
        public void Dispose()
        {
            Environment.SetEnvironmentVariable("ADOPLUS_PS_DATA", null);
            Environment.SetEnvironmentVariable("ADOPLUS_PS_LOG", null);
            Environment.SetEnvironmentVariable("ADOPLUS_APP", app);
            Directory.Delete(data, true);
            if (Directory.Exists(data + "-app")) Directory.Delete(data + "-app", true);
            File.Delete(log);
            foreach (string ou in ous) Entry(ou).DeleteTree();
        }

        /// <summary>
        /// Makes OU "id-name" through Relayed.Ou, records it for Dispose and returns the DN just
        /// added.
        /// </summary>
        string Ou(string name) { ous.Add(Relayed.Ou(id + "-" + name)); return ous.Last(); }

        /// <summary>A mailbox user "id-name" on DB01, alone in an OU "id-name" (so row 0 there), with the given attributes.</summary>
        string Mailbox(string name, params object[] attrs)
        {
            // The OU and the user share the name "id-name", so Open finds the user as the OU's
            // only row. Extra attrs are appended after the defaults.
            string n = id + "-" + name;
            return Add(Ou(name), n, "user", new object[] { "displayName", n, "mail", n + "@example.test", "mailNickname", n, "homeMDB", Db01 }.Concat(attrs).ToArray());
        }

        /// <summary>The editor of "id-name", opened from its OU in the main window.</summary>
        string Open(string name) { return "select treeView1 DC=example\\" + id + "-" + name + "\ndblclick dataGridView1 0\n"; }

        /// <summary>Chooses "id-name" in frmSelObj by its quick find.</summary>
        string Pick(string name) { return "click Seek\ntype textBox1 " + id + "-" + name + "\nclick OK\nclick OK\n"; }

        /// <summary>What Exchange answers to a cmdlet (records as the stand-in reads them).</summary>
        void Answer(string cmdlet, params string[] records) { File.WriteAllText(Path.Combine(data, cmdlet + ".txt"), string.Join("\n\n", records)); }

        /// <summary>Runs the script after the login; no handler may have ended in an unhandled exception.</summary>
        string Run(string script)
        {
            // Relayed.Login is prepended, so every script starts from a fresh login.
            string shown = Relayed.Run(Relayed.Login + script);
            // An unhandled exception in a handler prints a line starting "error: ". Failing here
            // stops later assertions from passing on a script that only half ran.
            Assert.DoesNotContain("\nerror: ", shown);
            return shown;
        }

        /// <summary>The log's lines sent to the Exchange runspace (opened on the URI in CAS.Txt).</summary>
        string Log { get { return File.Exists(log) ? File.ReadAllText(log) : ""; } }
        string Ex { get { return "http://" + dc + "/PowerShell "; } }

        [Fact]
        public void SessionOpensExchangeAndLyncAndDisableMailboxSendsTheUsersDn()
        {
            string dn = Mailbox("d3");
            string shown = Run(Open("d3") + "click MailboxDelete\nanswer OK\nshow\n");
            // Only the output before the main window appears is checked. Opening Exchange and Lync
            // at session start must raise no message box.
            Assert.DoesNotContain("=== MessageBox", shown.Substring(0, shown.IndexOf("=== Nutzerverwaltung")));
            // The Lync front-end URI must be the first line of LyncFE.Txt in this test's app
            // folder.
            Assert.Equal("Https://lync01.example.test/OcsPowershell", File.ReadAllLines(data + "-app/LyncFE.Txt")[0]);
            string cas = File.ReadAllLines(data + "-app/CAS.Txt")[0];
            // Here the expected line is built from the first line of CAS.Txt instead of Ex, so the
            // runspace URI written at session start is checked as well.
            Assert.Contains(cas + " Disable-Mailbox -Identity '" + dn + "' -Confirm 'False' -DomainController '" + dc + "'", Log);
            // Only the output after the last "show" is searched. Once the mailbox is disabled, the
            // editor's homeMDB box is empty.
            Assert.Contains("[TextBox] homeMDB \"\"", shown.Substring(shown.LastIndexOf("> show")));
        }

        [Fact]
        public void MoveRequestMonitorListsTheQueuesRequestsAndRemovesTheChosenOne()
        {
            // Two records separated by a blank line. The second, which has empty TotalArchiveSize
            // and CompletionTimeStamp, is expected as grid row 1, the row that gets deleted.
            Answer("Get-MoveRequestStatistics", "DisplayName: " + id + " done\nStatus: Completed\nTotalMailboxSize: 5 MB\nTotalArchiveSize: 1 MB\nPercentComplete: 100\nDistinguishedName: CN=" + id + "d\nCompletionTimeStamp: 12/01/2026 10:00:00",
                "DisplayName: " + id + " mover\nStatus: InProgress\nTotalMailboxSize: 12 MB\nTotalArchiveSize:\nPercentComplete: 40\nDistinguishedName: CN=" + id + "\nCompletionTimeStamp:");
            string shown = Run("click moveRequest\nselect dataGridView1 1\nclick Delete\nanswer OK\nclose\n");
            // Empty fields come out as empty cells, hence the two spaces between some bars.
            Assert.Contains("| " + id + " mover | InProgress |  | 12 MB |  | 40 |", shown);
            Assert.Contains(Ex + "Get-MoveRequestStatistics -MoveRequestQueue 'DB01'", Log);
            // The request is removed by its display name, not by the DistinguishedName in its
            // record.
            Assert.Contains(Ex + "Remove-MoveRequest -Identity '" + id + " mover' -confirm 'False'", Log);
            // a record that fails to load is shown once and removes nothing
            Answer("Get-MoveRequestStatistics", "DisplayName: " + id + " ok\nStatus: Queued\nTotalMailboxSize:\nTotalArchiveSize:\nPercentComplete: 0\nDistinguishedName: CN=" + id + "\nCompletionTimeStamp:",
                "DisplayName: " + id + " broken");
            // The second record has only DisplayName. Log still holds the first run's lines, so a
            // count of one Remove-MoveRequest means this run removed nothing.
            shown = Run("click moveRequest\nclose\n");
            Assert.Equal(1, Count(shown, "Object reference not set"));
            Assert.Equal(1, Count(Log, "Remove-MoveRequest"));
        }

        [Fact]
        public void UsersMoveRequestsOpenTheMonitorAfterTheDemoNotice()
        {
            Mailbox("d26");
            Answer("Get-MoveRequestStatistics", "DisplayName: " + id + " d26\nStatus: Queued\nTotalMailboxSize:\nTotalArchiveSize:\nPercentComplete: 0\nDistinguishedName:\nCompletionTimeStamp:");
            // The wait lets the demo notice close itself. Only the output after frmDemoWait closes
            // is searched for the monitor and its row.
            string shown = Run(Open("d26") + "click moveRequest\nwait 5500\n");
            string after = shown.Substring(shown.IndexOf("=== closed frmDemoWait"));
            Assert.Contains("=== frmMoveRequest", after);
            Assert.Contains("| " + id + " d26 | Queued |", after);
        }

        [Fact]
        public void MailboxPropertiesWriteQuotasLimitsSendersAndForwarding()
        {
            // Three mailboxes, each in its own OU: the one edited, the forwarding target and the
            // permitted sender. Pick finds the last two by name.
            string dn = Mailbox("d5"), fwd = Mailbox("fwd5"), sender = Mailbox("snd5");
            // Clicking mDBUseDefaults turns off the database defaults so the three quotas can be
            // typed. Every value here goes to the directory, not through a cmdlet.
            Run(Open("d5") + Props + "click mDBUseDefaults\ntype mDBStorageQuota 100000\ntype mDBOverQuotaLimit 120000\ntype mDBOverHardQuotaLimit 150000\n" +
                "click RecipDef\ntype msExchRecipLimit 50\ncheck msExchRequireAuthToSendTo\nclick FromAll\nclick Select\n" + Pick("snd5") +
                "click SelRec1\n" + Pick("fwd5") + "check deliverandredirect\nclick OK\n");
            Assert.Equal(false, Attr(dn, "mDBUseDefaults"));
            // The quotas and the recipient limit are read back as integers, in the order they were
            // typed.
            Assert.Equal(new object[] { 100000, 120000, 150000, 50 }, new[] { "mDBStorageQuota", "mDBOverQuotaLimit", "mDBOverHardQuotaLimit", "msExchRecipLimit" }.Select(a => Attr(dn, a)));
            Assert.Equal(true, Attr(dn, "msExchRequireAuthToSendTo"));
            // A single chosen sender and a forwarding target are stored as their DNs.
            Assert.Equal(sender, Attr(dn, "authOrig"));
            Assert.Equal(fwd, Attr(dn, "altRecipient"));
            Assert.Equal(true, Attr(dn, "deliverAndRedirect"));
        }

        [Fact]
        public void ArchiveQuotaAndNameGoToSetMailbox()
        {
            string dn = Mailbox("d6");
            // Current archive settings as Get-Mailbox returns them. Only the two fields changed in
            // the dialog may appear in the Set-Mailbox line.
            Answer("Get-Mailbox", "DistinguishedName: " + dn + "\nArchiveGuid: 6a1c0d3e-0000-4000-8000-000000000001\nArchiveName: Online-Archiv\nArchiveQuota: 50 GB\nArchiveWarningQuota: 45 GB\nArchiveDatabase: DB01");
            Run(Open("d6") + Props + "click Archive\ntype ArchiveQuota 20GB\ntype ArchiveName Archiv d6\nclick OK\n");
            Assert.Contains(Ex + "Set-Mailbox -Domaincontroller '" + dc + "' -Identity '" + dn + "' -ArchiveQuota '20GB' -ArchiveName 'Archiv d6'", Log);
        }

        [Fact]
        public void PoliciesChosenFromExchangesListsGoToSetMailbox()
        {
            string dn = Mailbox("d7");
            // Get-Mailbox and Get-CasMailbox supply the current policies. Each list cmdlet returns
            // the default first and the test's own policy second, so selecting row 1 picks the
            // test's own.
            Answer("Get-Mailbox", "DistinguishedName: " + dn + "\nSharingPolicy: Default Sharing Policy\nRetentionPolicy:\nManagedFolderMailboxPolicy:\nRoleAssignmentPolicy: Default Role Assignment Policy\nAddressBookPolicy:");
            Answer("Get-CasMailbox", "Identity: " + dn + "\nOwaMailboxPolicy: Default\nActiveSyncMailboxPolicy: Default");
            Answer("Get-RetentionPolicy", "Name: Default MRM Policy\nAdminDisplayName:\nIdentity: Default MRM Policy", "Name: " + id + " 5y\nAdminDisplayName:\nIdentity: " + id + " 5y");
            Answer("Get-RoleAssignmentPolicy", "Name: Default Role Assignment Policy\nAdminDisplayName:\nIdentity: x\nIsDefault: True", "Name: " + id + " roles\nAdminDisplayName:\nIdentity: y\nIsDefault: False");
            string shown = Run(Open("d7") + Props + "click Policies\nclick retensionPolicySel\nselect dataGridView1 1\nclick Select\nclick RoleAssignmentSelect\nselect dataGridView1 1\nclick Select\nclick Ok\nforms\n");
            // After Ok, the policy form must be gone from the list of open forms.
            Assert.DoesNotContain("frmEditPolicysMB", shown.Substring(shown.LastIndexOf("> forms")));
            // Only the two changed policies are passed. Both go by Name, so the role policy is "id
            // roles", not its Identity "y".
            Assert.Contains(Ex + "Set-Mailbox -Identity '" + dn + "' -retentionPolicy '" + id + " 5y' -RoleAssignmentPolicy '" + id + " roles'", Log);
        }

        [Fact]
        public void RecoverableItemsSettingsGoToSetMailbox()
        {
            string dn = Mailbox("d8");
            Answer("Get-Mailbox", "DistinguishedName: " + dn + "\nRetainDeletedItemsUntilBackup: False\nSingleItemRecoveryEnabled: False\nUseDatabaseRetentionDefaults: True\nRecoverableItemsQuota: 30 GB\nRecoverableItemsWarningQuota: 20 GB");
            Run(Open("d8") + Props + "click editDumpster\ncheck SingleItemRecoveryEnabled\nuncheck UseDatabaseRetentionDefaults\ntype RecoverableItemsQuota 10GB\nclick OK\n");
            // Only the three changed settings are passed, with booleans as quoted 'True' and
            // 'False'.
            Assert.Contains(Ex + "Set-Mailbox -Identity '" + dn + "' -DomainController '" + dc + "' -RecoverableItemsQuota '10GB' -SingleItemRecoveryEnabled 'True' -UseDatabaseRetentionDefaults 'False'", Log);
        }

        [Fact]
        public void AutoMappedListShowsTheMailboxesThatMapThisOne()
        {
            string dn = Mailbox("d9");
            // The mapper's msExchDelegateListLink points at d9, and d9's AutoMap list must find it
            // through that link.
            string mapper = Mailbox("map9", "msExchDelegateListLink", dn);
            string shown = Run(Open("d9") + Props + "click AutoMap1\n");
            string list = shown.Substring(shown.IndexOf("=== frmAutoMappedBL"));
            // The row holds name, canonical name (domain/OU/cn), DN and class.
            Assert.Contains("| " + id + "-map9 | example.test/" + id + "-map9/" + id + "-map9 | " + mapper + " | user |", list);
            Assert.Contains("Count \" 1 Objects\"", list);
        }

        [Fact]
        public void UpdateRecipientIsSentToExchange()
        {
            string dn = Mailbox("d10", "msExchRecipientDisplayType", 1073741824);
            string shown = Run(Open("d10") + Props + "click updateRecipient\n");
            // The cmdlet is logged with a lowercase "update", and the confirmation text must be
            // shown.
            Assert.Contains(Ex + "update-Recipient -Identity '" + dn + "' -DomainController '" + dc + "'", Log);
            Assert.Contains("Der Empfänger wurde aktualisiert.", shown);
        }

        [Fact]
        public void UnifiedMessagingIsEnabledEditedAndGetsANewPin()
        {
            // um11 has no UM flags and gets enabled. umx11 has msExchUMEnabledFlags and opens the
            // UM editor, filled from Get-UMMailbox and Get-UMMailboxPin.
            string on = Mailbox("um11"), edit = Mailbox("umx11", "msExchUMEnabledFlags", 831);
            Answer("Get-UMMailboxPolicy", "Name: " + id + " UM\nAdminDisplayName:\nIdentity: " + id + " UM");
            Answer("Get-UMMailbox", "DistinguishedName: " + edit + "\nUMMailboxPolicy: " + id + " UM\nOperatorNumber:\nAllowUMCallsFromNonUsers: SearchEnabled\n" +
                "AutomaticSpeechRecognitionEnabled: True\nFaxEnabled: True\nAnonymousCallersCanLeaveMessages: True\nCallAnsweringRulesEnabled: True\nExtensions: [4712]");
            Answer("Get-UMMailboxPin", "UserID: " + edit + "\nLockedout: False\nPinExpired: False");
            // The first mailbox's properties and editor are closed before the second is opened
            // from the main window in the same run.
            Run(Open("um11") + Props + "click UM\nclick UMPolicySel\nclick Select\ntype Extension 4711\ntype SipResourceId sip11@example.test\nclick OK\nwait 5500\nclose\nclose\n" +
                Open("umx11") + Props + "click UM\ntype OperatorNumber 100\nuncheck FaxEnabled\nclick PIN\ncheck EditPIN\ntype PIN 246810\ncheck PinExpired\nclick OK\nclick OK\n");
            Assert.Contains(Ex + "Enable-UMMailbox -DomainController '" + dc + "' -identity '" + on + "' -UMMailboxPolicy '" + id + " UM' -Extensions '4711' -SipResourceIdentifier 'sip11@example.test'", Log);
            // The PIN goes in its own Set-UMMailboxPin with both flags. The UM edits follow in a
            // Set-UMMailbox that holds only the two changed fields.
            Assert.Contains(Ex + "Set-UMMailboxPin -Identity '" + edit + "' -PinExpired 'True' -Lockedout 'False' -Pin '246810'", Log);
            Assert.Contains(Ex + "Set-UMMailbox -DomainController '" + dc + "' -identity '" + edit + "' -OperatorNumber '100' -FaxEnabled 'False'", Log);
        }

        [Fact]
        public void MailboxTypeChangeGoesToSetMailbox()
        {
            string dn = Mailbox("d14", "msExchRecipientTypeDetails", 1);
            // The change is confirmed with answer OK. It goes to Set-Mailbox -Type, and the
            // success text is shown.
            string shown = Run(Open("d14") + "click mailboxType\ncheck Shared\nclick OK\nanswer OK\n");
            Assert.Contains(Ex + "Set-Mailbox -Identity '" + dn + "' -Confirm 'False' -DomainController '" + dc + "' -Type 'Shared'", Log);
            Assert.Contains("Der Postfachtyp wurde geändert.", shown);
        }

        [Fact]
        public void CalendarProcessingOfAUserAndOfARoomIsWritten()
        {
            string user = Mailbox("cal15"), room = Mailbox("room15", "msExchRecipientTypeDetails", 16);
            // The canonical name the room's lists send for cal15: domain, OU and cn.
            string userCan = "example.test/" + id + "-cal15/" + id + "-cal15";
            // One answer file holds both records, told apart by Identity. Only the room's record
            // has the resource fields.
            Answer("Get-CalendarProcessing",
                "Identity: " + user + "\nAutomateProcessing: AutoUpdate\nProcessExternalMeetingMessages: False\nAddNewRequestsTentatively: True\nRemoveForwardedMeetingNotifications: False\nRemoveOldMeetingMessages: True",
                "Identity: " + room + "\nAutomateProcessing: AutoAccept\nAllowConflicts: False\nBookingWindowInDays: 180\nResourceDelegates:\nAllBookInPolicy: False\nBookInPolicy:");
            Run(Open("cal15") + "click calenderar2010\nselect AutomateProcessing AutoAccept\ncheck RemoveForwardedMeetingNotifications\nclick OK\nclose\n" +
                Open("room15") + "click calenderar2010\ntype BookingWindowInDays 90\nclick Select\n" + Pick("cal15") +
                "click toolStripButton1\nclick Select1\n" + Pick("cal15") + "click OK\nclick OK\n");
            Assert.Contains(Ex + "Set-CalendarProcessing -Identity '" + user + "' -DomainController '" + dc + "' -AutomateProcessing 'AutoAccept' -RemoveForwardedMeetingNotifications 'True'", Log);
            // The book-in list goes in a Set-CalendarProcessing of its own, separate from the one
            // with the delegates and the booking window.
            Assert.Contains(Ex + "Set-CalendarProcessing -Identity '" + room + "' -BookInPolicy '" + userCan + "'", Log);
            Assert.Contains(Ex + "Set-CalendarProcessing -Identity '" + room + "' -DomainController '" + dc + "' -ResourceDelegates '" + userCan + "' -BookingWindowInDays '90'", Log);
        }

        [Fact]
        public void DelegatesAreWrittenToTheDirectoryAndTheirFolderRightsKept()
        {
            string dn = Mailbox("d16"), delegateDn = Mailbox("del16", "msExchRecipientTypeDetails", 1);
            // The delegate form opens after the demo wait. The delegate is added, opened again by
            // double-click to set calendar rights, then opened a third time so its rights can be
            // read back.
            string shown = Run(Open("d16") + "click editDelegate\nwait 5500\nclick Neu\n" + Pick("del16") + "click übernehmen\n" +
                "dblclick dataGridView1 0\nselect CalendarFolderPermissionLevel 3\ncheck ViewPrivateItems\nclick OK\ndblclick dataGridView1 0\n");
            // The delegate is stored in publicDelegates by DN.
            Assert.Equal(delegateDn, Attr(dn, "publicDelegates"));
            string reopened = shown.Substring(shown.LastIndexOf("=== frmDelOptions"));
            // The third opening must show the rights set before OK, so they are kept between
            // openings.
            Assert.Contains("[ComboBox] CalendarFolderPermissionLevel \"Editor", reopened);
            Assert.Contains("[CheckBox] ViewPrivateItems \"Stellvertreter kann private Elemente sehen\" [x]", reopened);
        }

        [Fact]
        public void StatisticsShowWhatExchangeReports()
        {
            string dn = Mailbox("d18", "legacyExchangeDN", "/o=Example/cn=Recipients/cn=" + id);
            Answer("Get-MailboxStatistics", "Identity: " + dn + "\nTotalItemSize: 1.2 GB\nTotalDeletedItemSize: 10 MB\nItemCount: 4711\nDeletedItemCount: 12\nStorageLimitStatus: BelowLimit\n" +
                "DatabaseName: DB01\nServerName: EX01\nLastLoggedOnUserAccount: EXAMPLE\\" + id + "\nLastLogonTime: 01.02.2026 08:00:00\nLastLogoffTime: 01.02.2026 17:00:00");
            // Statistics are asked for by DN. The text boxes show Exchange's strings unchanged,
            // e.g. "1.2 GB" and "4711".
            string shown = Run(Open("d18") + "click mailboxStatistik\n");
            Assert.Contains(Ex + "Get-MailboxStatistics -Identity '" + dn + "'", Log);
            string stats = shown.Substring(shown.IndexOf("=== frmShowMBStats"));
            Assert.Contains("[TextBox] ItemCount \"4711\"", stats);
            Assert.Contains("[TextBox] TotalItemSize \"1.2 GB\"", stats);
            Assert.Contains("[TextBox] ServerName \"EX01\"", stats);
        }

        /// <summary>Stored quotas are shown for editing; the retention period is stored in seconds and shown
        /// in days; "Standard verwenden" beside the send limit clears that limit.</summary>
        [Fact]
        public void QuotaAndLimitValuesRoundTrip()
        {
            // garbageCollPeriod holds 14 days in seconds, 14 × 86400 = 1209600, and must be shown
            // as "14". Typing 30 stores 30 × 86400 = 2592000. submissionContLength is cleared
            // through RecDef, and mDBStorageQuota stays 5000 because it was not edited.
            string dn = Mailbox("q", "mDBUseDefaults", false, "mDBStorageQuota", 5000, "submissionContLength", 1024, "garbageCollPeriod", 14 * 86400, "deletedItemFlags", 5);
            string shown = Run(Open("q") + Props + "show\nclick RecDef\ntype garbageCollPeriod 30\nclick OK\n");
            Assert.Contains("[TextBox] mDBStorageQuota \"5000\"", shown);
            Assert.Contains("[TextBox] garbageCollPeriod \"14\"", shown);
            Assert.Null(Attr(dn, "submissionContLength"));
            Assert.Equal(30 * 86400, Attr(dn, "garbageCollPeriod"));
            Assert.Equal(5000, Attr(dn, "mDBStorageQuota"));
        }

        /// <summary>The server owning a mailbox's database decides: one that is not Exchange 2010 gets no
        /// 2010 dialog (calendar, archive, UM); on 2010 SP1 a mailbox without archive is offered one.</summary>
        [Fact]
        public void ExchangeVersionOfTheMailboxServerDecidesThe2010Dialogs()
        {
            string ou = Ou("srv");
            // A container for test-made configuration objects: server EX07 with a version string
            // in serialNumber, and database DB07 whose msExchOwningServer is EX07.
            string x = Add(ou, "x", "container");
            Add(x, "EX07", "msExchExchangeServer", "serialNumber", "Version 8.3 (Build 83.6)");
            Add(x, "DB07", "msExchPrivateMDB", "msExchOwningServer", "CN=EX07," + x);
            // v07's homeMDB points at DB07, so the server it depends on is EX07; v14 stays on
            // DB01.
            string old = Mailbox("v07", "homeMDB", "CN=DB07,CN=x," + ou), arch = Mailbox("v14");
            Answer("Get-Mailbox", "DistinguishedName: " + arch + "\nArchiveGuid: 00000000-0000-0000-0000-000000000000");
            // For v07, the calendar, archive and UM buttons are each clicked. For v14, the archive
            // dialog offers a database, row 0 is chosen and the properties are then cancelled.
            string shown = Run(Open("v07") + "click calenderar2010\n" + Props + "click Archive\nclick UM\nclose\nclose\n" +
                Open("v14") + Props + "click Archive\nselect dataGridView1 0\nclick OK\nclick Abbrechen\n");
            // One refusal for each of v07's three dialogs, none for v14.
            Assert.Equal(3, Count(shown, Needs2010));
            // No logged line may name v07's DN, so a refused dialog sends nothing.
            Assert.DoesNotContain(old, Log);
            Assert.Contains(Ex + "Enable-Mailbox -Identity '" + arch + "' -Archive 'True' -ArchiveDatabase '" + Db01 + "' -Domaincontroller '" + dc + "'", Log);
        }
    }
}
