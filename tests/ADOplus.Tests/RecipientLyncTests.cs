// Jobs D19-D23, D25 (mail users), E1-E4 (Lync users), F6-F8, F12 (mail groups), G4-G6 (mail contacts,
// common-area phones) and J4 (dynamic list) of [exchange-jobs]: from the login through the relay; the
// result is read back from the DC or from the PowerShell stand-in's log. What Exchange or Lync would
// answer (policies, SIP domains, user settings) is written into the stand-in's data folder first.
// Then the rules the jobs rest on: alias, proxy and target address checks, group scope, Lync input.
// Helpers (Ou, Open, Seek, Line) from GroupContactTests.
using System;
using System.IO;
using System.Linq;
using Xunit;
using static ADOplus.Tests.GroupContactTests;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// Each test makes its OUs through a GroupContactTests instance and gets its own answer folder
    /// and PowerShell log through the two environment variables. Dispose removes both and restores
    /// the variables' earlier values.
    /// </summary>
    public class RecipientLyncTests : IDisposable
    {
        /// <summary>
        /// Prefix of each logged Lync cmdlet: the Lync PowerShell URI and one space.
        /// </summary>
        const string Lync = "https://lync01.example.test/OcsPowershell ";
        /// <summary>
        /// DN of the Lync pool. LyncUser and the phone contact carry it as
        /// msRTCSIP-PrimaryHomeServer.
        /// </summary>
        static readonly string Pool = "CN=Lc Services,CN=Microsoft,CN=1:1,CN=Pools,CN=RTC Service,CN=Services,CN=Configuration," + Relayed.Base;
        /// <summary>
        /// Mailbox database given as homeMDB to the export test's user.
        /// </summary>
        static readonly string DB01 = "CN=DB01,CN=Databases,CN=Exchange Administrative Group (FYDIBOHF23SPDLT),CN=Administrative Groups,CN=Example,CN=Microsoft Exchange,CN=Services,CN=Configuration," + Relayed.Base;
        /// <summary>
        /// Used for its Ou helper. Dispose disposes it first, which removes the OUs it made.
        /// </summary>
        readonly GroupContactTests ous = new GroupContactTests();
        // a folder of this test's own (other runs of the suite may share the temp folder): data, and the log beside it
        readonly string data = Path.Combine(Path.GetTempPath(), "exrcpt-" + Guid.NewGuid().ToString("N"));
        readonly string log;
        /// <summary>
        /// Captured by field initializers before the constructor replaces the variables, so Dispose
        /// can put them back, null included.
        /// </summary>
        readonly string oldLog = Environment.GetEnvironmentVariable("ADOPLUS_PS_LOG"), oldData = Environment.GetEnvironmentVariable("ADOPLUS_PS_DATA");

        public RecipientLyncTests()
        {
            // The log sits beside the data folder, e.g. exrcpt-<guid>.log. Deleting the folder
            // leaves the log, so Dispose deletes it separately.
            log = Directory.CreateDirectory(data).FullName + ".log";
            Environment.SetEnvironmentVariable("ADOPLUS_PS_LOG", log);
            Environment.SetEnvironmentVariable("ADOPLUS_PS_DATA", data);
            // Every test gets example.test as the only SIP domain. The Lync enabling steps select
            // it from the domain list.
            Data("Get-CsSipDomain", "Name: example.test");
        }

        public void Dispose()
        {
            ous.Dispose();
            Environment.SetEnvironmentVariable("ADOPLUS_PS_LOG", oldLog);
            Environment.SetEnvironmentVariable("ADOPLUS_PS_DATA", oldData);
            Directory.Delete(data, true);
            File.Delete(log);
        }

        /// <summary>
        /// Writes one line per element. An empty element leaves a blank line, which separates
        /// records, as in "Identity: Global", "", "Identity: Tag:...".
        /// </summary>
        void Data(string cmdlet, params string[] lines) { File.WriteAllLines(Path.Combine(data, cmdlet + ".txt"), lines); }

        /// <summary>The logged line of cmdlet (the last one), or null.</summary>
        string Cmd(string cmdlet) { return File.Exists(log) ? File.ReadAllLines(log).LastOrDefault(l => l.Contains(" " + cmdlet + " ") || l.EndsWith(" " + cmdlet)) : null; }

        /// <summary>
        /// Values as read back from the DC, compared in stored order unless a test sorts them.
        /// </summary>
        static string[] Proxies(string dn) { return Values(dn, "proxyAddresses"); }

        /// <summary>A user mail-enabled with an external address, as Exchange leaves it.</summary>
        static string MailUser(string ou, string cn, string target)
        {
            // cn doubles as the alias. The external address is the target, the mail value and the
            // only, primary, proxy.
            return Add(ou, cn, "user", "mailNickname", cn, "targetAddress", "SMTP:" + target, "mail", target, "proxyAddresses", new[] { "SMTP:" + target },
                "msExchRecipientTypeDetails", 128, "msExchRecipientDisplayType", 6);
        }

        /// <summary>
        /// A user already on the pool; the tests open it with lyncBearbeiten or lyncDelete.
        /// </summary>
        static string LyncUser(string ou, string cn) { return Add(ou, cn, "user", "displayName", cn, "msRTCSIP-PrimaryHomeServer", Pool, "msRTCSIP-OptionFlags", 257); }

        static string MailGroup(string ou, string cn)
        {
            return Add(ou, cn, "group", "groupType", 8, "mailNickname", cn, "mail", cn + "@example.test", "proxyAddresses", new[] { "SMTP:" + cn + "@example.test" }, "msExchRecipientDisplayType", 1);
        }

        static string MailContact(string ou, string cn)
        {
            // mailNickname is set. The disable test checks that no empty-alias message appears.
            return Add(ou, cn, "contact", "displayName", cn, "mailNickname", cn, "targetAddress", "SMTP:" + cn + "@partner.test", "mail", cn + "@partner.test",
                "proxyAddresses", new[] { "SMTP:" + cn + "@partner.test" }, "legacyExchangeDN", "/o=Example/cn=Recipients/cn=" + cn, "msExchRecipientDisplayType", 6);
        }

        void CsUser(string dn)
        {
            Data("Get-CSUser", "Identity: " + dn, "Enabled: True", "SipAddress: sip:" + dn.Substring(3, dn.IndexOf(',') - 3) + "@example.test", "RegistrarPool: lync01.example.test",
                "DialPlan:", "VoicePolicy:", "ConferencingPolicy:", "ClientPolicy:", "ClientVersionPolicy:", "ArchivingPolicy: Tag:exrcpt-archive", "PinPolicy:",
                "ExternalAccessPolicy:", "MobilityPolicy:", "PersistentChatPolicy:", "LineURI:");
        }

        // ---- mail users (EU › Exchange) ----

        [Fact]
        public void MailEnableUserHandsAliasAndExternalAddressToExchange()
        {
            string u = Add(ous.Ou("exrcpt-d19"), "exrcpt-d19u", "user", "givenName", "Eva", "sn", "Extern");
            // The alias is typed in the first dialog and the target address in the second, without
            // a prefix. The logged line adds "SMTP:".
            Relayed.Run(Open("exrcpt-d19", "exrcpt-d19u") + "click eMailActivate\ntype Alias exrcpt-d19a\nclick OK\ntype Adresse exrcpt-d19@partner.test\nclick Ok\n");
            Assert.Contains("Enable-MailUser -ExternalEmailAddress 'SMTP:exrcpt-d19@partner.test' -Identity '" + u + "' -Alias 'exrcpt-d19a' -Confirm 'False'", Cmd("Enable-MailUser"));
        }

        [Fact]
        public void MailUserPropertiesWriteSizeLimitAndAuthentication()
        {
            string u = MailUser(ous.Ou("exrcpt-d20"), "exrcpt-d20u", "exrcpt-d20@partner.test");
            Relayed.Run(Open("exrcpt-d20", "exrcpt-d20u") + "click eMailProperties\nclick RecDef\ntype delivContLength 2048\ncheck msExchRequireAuthToSendTo\nclick OK\n");
            // Both values are written to the directory: the size as an integer, the checkbox as a
            // boolean.
            Assert.Equal(2048, Attr(u, "delivContLength"));
            Assert.Equal(true, Attr(u, "msExchRequireAuthToSendTo"));
        }

        [Fact]
        public void EditTargetAddressReplacesTargetMailAndPrimaryAddress()
        {
            string u = MailUser(ous.Ou("exrcpt-d21"), "exrcpt-d21u", "exrcpt-d21@partner.test");
            // targetAddress keeps the SMTP: prefix and mail takes the bare address. The proxy list
            // holds only the new primary; the old one is dropped.
            Relayed.Run(Open("exrcpt-d21", "exrcpt-d21u") + "click targetSelect\ntype Adresse SMTP:exrcpt-d21b@partner.test\nclick Ok\nclick OK\n");
            Assert.Equal("SMTP:exrcpt-d21b@partner.test", Attr(u, "targetAddress"));
            Assert.Equal("exrcpt-d21b@partner.test", Attr(u, "mail"));
            Assert.Equal(new[] { "SMTP:exrcpt-d21b@partner.test" }, Proxies(u));
        }

        [Fact]
        public void MailDisableUserAsksExchange()
        {
            string u = MailUser(ous.Ou("exrcpt-d22"), "exrcpt-d22u", "exrcpt-d22@partner.test");
            Relayed.Run(Open("exrcpt-d22", "exrcpt-d22u") + "click eMailDeactivate\nanswer OK\n");
            Assert.Contains("Disable-MailUser -Identity '" + u + "'", Cmd("Disable-MailUser"));
        }

        [Fact]
        public void ExportMailboxRequestsAPstExportOfTheArchive()
        {
            // A mailbox user on DB01 with mail set. The export asks for the mailbox by mail
            // address.
            Add(ous.Ou("exrcpt-d23"), "exrcpt-d23u", "user", "displayName", "exrcpt d23", "mailNickname", "exrcpt-d23u", "mail", "exrcpt-d23@example.test",
                "proxyAddresses", new[] { "SMTP:exrcpt-d23@example.test" }, "homeMDB", DB01, "msExchRecipientTypeDetails", 1);
            Relayed.Run(Open("exrcpt-d23", "exrcpt-d23u") + "click exchMBExport\ntype FilePath \\\\fs01\\pst\\exrcpt-d23.pst\ncheck IsArchive\nclick OK\n");
            string line = Cmd("New-MailboxExportRequest");
            // -Name starts with the display name and a space. The rest of the name varies, so only
            // its start is matched.
            Assert.Contains("New-MailboxExportRequest -FilePath '\\\\fs01\\pst\\exrcpt-d23.pst' -Mailbox 'exrcpt-d23@example.test' -Name 'exrcpt d23 ", line);
            Assert.Contains("-IsArchive 'True' -ConflictResolutionOption 'KeepSourceItem'", line);
        }

        [Fact]
        public void ProxyAddressesAreAddedAndEdited()
        {
            string u = MailUser(ous.Ou("exrcpt-d25"), "exrcpt-d25u", "exrcpt-d25@partner.test");
            // The new address is added as a lowercase smtp secondary in row 1, and that row is
            // then edited.
            Relayed.Run(Open("exrcpt-d25", "exrcpt-d25u") + "click proxyNeu\ntype textBox2 exrcpt-d25b@example.test\nclick OK\n" +
                "select dataGridView1 1\nclick proxyEdit\ntype textBox2 exrcpt-d25c@example.test\nclick toolStripButton1\nclick OK\n");
            Assert.Equal(new[] { "SMTP:exrcpt-d25@partner.test", "smtp:exrcpt-d25c@example.test" }, Proxies(u));
            // after a new primary address, deleting another row deletes that row's address
            string v = Add(ous.Ou("exrcpt-d25"), "exrcpt-d25v", "user", "mailNickname", "exrcpt-d25v",
                "proxyAddresses", new[] { "SMTP:exrcpt-d25x@example.test", "smtp:exrcpt-d25y@example.test", "smtp:exrcpt-d25z@example.test" });
            // Row 0 is made primary and row 2 deleted; the old primary becomes a lowercase
            // secondary.
            Relayed.Run(Open("exrcpt-d25", "exrcpt-d25v") + "select dataGridView1 0\nclick proxyMain\nselect dataGridView1 2\nclick proxyDel\nanswer Yes\nclick OK\n");
            // Sorted ordinally so stored order does not matter. "SMTP" sorts before "smtp", so the
            // primary comes first.
            Assert.Equal(new[] { "SMTP:exrcpt-d25y@example.test", "smtp:exrcpt-d25x@example.test" }, Proxies(v).OrderBy(p => p, StringComparer.Ordinal));
        }

        // ---- Lync users (EU › Lync) ----

        [Fact]
        public void EnableLyncUserOnThePoolWithAChosenPolicy()
        {
            string u = Add(ous.Ou("exrcpt-e1"), "exrcpt-e1u", "user", "givenName", "Lea", "sn", "Lync");
            Data("Get-CsConferencingPolicy", "Identity: Global", "", "Identity: Tag:exrcpt-e1");
            // UseSAM builds the SIP address from the SAM account name. Row 1 of the policy list is
            // the test's policy; row 0 is Global.
            Relayed.Run(Open("exrcpt-e1", "exrcpt-e1u") + "click lyncAktivieren\ncheck UseSAM\nselect SIPDomain example.test\n" +
                "click ConferencingPolicy_Sel\nselect dataGridView1 1\nclick Select\ntype LineURI tel:+493011\nclick Ok\n");
            Assert.StartsWith(Lync + "Enable-CSUser -Identity '" + u + "'", Cmd("Enable-CSUser"));
            // The line URI goes in a separate set-CSUser, not in Enable-CSUser.
            Assert.EndsWith("-LineURI 'tel:+493011'", Cmd("set-CSUser"));
            Assert.EndsWith("-RegistrarPool 'lync01.example.test' -SipAddressType 'SamAccountName' -SipDomain 'example.test'", Cmd("Enable-CSUser"));
            Assert.EndsWith("-PolicyName 'Tag:exrcpt-e1'", Cmd("Grant-CSConferencingPolicy"));
            // The option flags are read back from the directory after enabling.
            Assert.Equal(257, Attr(u, "msRTCSIP-OptionFlags"));
        }

        [Fact]
        public void EditLyncUserShowsItsPoliciesAndGrantsAChangedOne()
        {
            string u = LyncUser(ous.Ou("exrcpt-e2"), "exrcpt-e2u");
            // an account that Lync does not return opens with empty SIP fields
            string empty = Relayed.Run(Open("exrcpt-e2", "exrcpt-e2u") + "click lyncBearbeiten\nshow\n");
            Assert.DoesNotContain("error: ", empty);
            Assert.Contains("\"\"", Line(empty, "EditSIPText"));
            CsUser(u);
            Data("Get-CSPinPolicy", "Identity: Global", "", "Identity: Tag:exrcpt-e2");
            // button3 opens the PIN policy list, where row 1 is the test's policy. The first
            // LineURI lacks tel: and is refused; the second is accepted.
            string shown = Relayed.Run(Open("exrcpt-e2", "exrcpt-e2u") + "click lyncBearbeiten\nshow\nclick button3\nselect dataGridView1 1\nclick Select\n" +
                "type LineURI +493022\nclick Ok\ntype LineURI tel:+493022\nclick Ok\n");
            // The archiving policy shown comes from the record that CsUser wrote.
            Assert.Contains("\"Tag:exrcpt-archive\"", Line(shown, "ArchivingPolicy"));
            Assert.StartsWith(Lync + "Grant-CSPinPolicy -Identity '" + u + "'", Cmd("Grant-CSPinPolicy"));
            Assert.EndsWith("-PolicyName 'Tag:exrcpt-e2'", Cmd("Grant-CSPinPolicy"));
            // a line URI without "tel:" is refused and OK keeps the form open, so the edits are sent once it is mended
            Assert.EndsWith("-LineURI 'tel:+493022'", Cmd("set-CSUser"));
        }

        [Fact]
        public void PinIsSetAndLocked()
        {
            string u = LyncUser(ous.Ou("exrcpt-e3"), "exrcpt-e3u");
            CsUser(u);
            Data("Get-CSClientPinInfo", "Identity: " + u, "IsLockedOut: False", "LastPinChangeTime: 01.12.2026 10:00:00", "PinExpirationTime:");
            // NewPin is clicked twice before the PIN is typed. Setting and locking the PIN are
            // logged as separate cmdlets.
            Relayed.Run(Open("exrcpt-e3", "exrcpt-e3u") + "click lyncBearbeiten\nclick NewPin\nclick NewPin\ntype PIN 482915\nclick OK\ncheck IsLockedOut\nclick OK\n");
            Assert.Equal(Lync + "Set-CSClientPin -Identity '" + u + "' -Pin '482915'", Cmd("Set-CSClientPin"));
            Assert.Equal(Lync + "Lock-CSClientPin -Identity '" + u + "'", Cmd("Lock-CSClientPin"));
        }

        [Fact]
        public void DisableLyncUser()
        {
            string u = LyncUser(ous.Ou("exrcpt-e4"), "exrcpt-e4u");
            Relayed.Run(Open("exrcpt-e4", "exrcpt-e4u") + "click lyncDelete\nanswer OK\n");
            Assert.StartsWith(Lync + "Disable-CSUser", Cmd("Disable-CSUser"));
            Assert.EndsWith("-Identity '" + u + "'", Cmd("Disable-CSUser"));
        }

        // ---- mail groups ----

        [Fact]
        public void MailEnableUniversalGroup()
        {
            string g = Add(ous.Ou("exrcpt-f6"), "exrcpt-f6g", "group", "groupType", 8);
            // No alias is typed, so both the logged alias and mailNickname are the group's cn.
            Relayed.Run(Open("exrcpt-f6", "exrcpt-f6g") + "click eMailAkt\nclick OK\n");
            Assert.Contains("Enable-DistributionGroup -Identity '" + g + "' -Alias 'exrcpt-f6g' -Confirm 'False'", Cmd("Enable-DistributionGroup"));
            Assert.Equal("exrcpt-f6g", Attr(g, "mailNickname"));
        }

        [Fact]
        public void MailDisableGroup()
        {
            string g = MailGroup(ous.Ou("exrcpt-f7"), "exrcpt-f7g");
            Relayed.Run(Open("exrcpt-f7", "exrcpt-f7g") + "click eMailDel\nanswer OK\n");
            Assert.Contains("Disable-DistributionGroup -Identity '" + g + "' -Confirm 'False'", Cmd("Disable-DistributionGroup"));
        }

        [Fact]
        public void GroupExchangePropertiesWriteReportsAndOutOfOffice()
        {
            string g = MailGroup(ous.Ou("exrcpt-f8"), "exrcpt-f8g");
            // The report and out-of-office choices are written to the directory as booleans.
            Relayed.Run(Open("exrcpt-f8", "exrcpt-f8g") + "click exchProps\ncheck ReportToOriginator\nuncheck oOFReplyToOriginator\nclick OK\n");
            Assert.Equal(true, Attr(g, "reportToOriginator"));
            Assert.Equal(false, Attr(g, "oOFReplyToOriginator"));
        }

        [Fact]
        public void GroupProxyAddressIsAddedAsSecondary()
        {
            string g = MailGroup(ous.Ou("exrcpt-f12"), "exrcpt-f12g");
            // The added address becomes a lowercase smtp secondary after the existing primary.
            Relayed.Run(Open("exrcpt-f12", "exrcpt-f12g") + "click proxyNeu\ntype textBox2 exrcpt-f12b@example.test\nclick OK\nclick OK\n");
            Assert.Equal(new[] { "SMTP:exrcpt-f12g@example.test", "smtp:exrcpt-f12b@example.test" }, Proxies(g));
        }

        // ---- mail contacts, common-area phones ----

        [Fact]
        public void MailDisableContactAsksExchangeWithoutAliasWarning()
        {
            string c = MailContact(ous.Ou("exrcpt-g4"), "exrcpt-g4c");
            string shown = Relayed.Run(Open("exrcpt-g4", "exrcpt-g4c") + "click eMailDeaktivierenToolStripMenuItem\nanswer OK\n");
            Assert.Contains("Disable-MailContact -Identity '" + c + "' -Confirm 'False'", Cmd("Disable-MailContact"));
            // The contact has mailNickname, so no empty-alias message may appear.
            Assert.DoesNotContain("Der Alias darf nicht leer sein.", shown);
        }

        [Fact]
        public void ContactTargetAddressAndExchangePropertiesAreWritten()
        {
            string c = MailContact(ous.Ou("exrcpt-g5"), "exrcpt-g5c");
            // The target is edited first, then the Exchange properties. Both go to the directory,
            // and mail is stored without the prefix.
            Relayed.Run(Open("exrcpt-g5", "exrcpt-g5c") + "click target1\ntype Adresse SMTP:exrcpt-g5b@partner.test\nclick Ok\n" +
                "click eigenschaftenToolStripMenuItem\ncheck msExchRequireAuthToSendTo\nclick OK\nclick OK\n");
            Assert.Equal("SMTP:exrcpt-g5b@partner.test", Attr(c, "targetAddress"));
            Assert.Equal("exrcpt-g5b@partner.test", Attr(c, "mail"));
            Assert.Equal(true, Attr(c, "msExchRequireAuthToSendTo"));
        }

        [Fact]
        public void CommonAreaPhoneIsCreatedAndEdited()
        {
            string ou = ous.Ou("exrcpt-g6");
            // g6c has no pool and is made a phone with New-CSCommonAreaPhone. g6p carries the pool
            // and is edited with set-CSCommonAreaPhone.
            string c = Add(ou, "exrcpt-g6c", "contact", "displayName", "exrcpt Lobby");
            Add(ou, "exrcpt-g6p", "contact", "displayName", "exrcpt Phone", "msRTCSIP-PrimaryHomeServer", Pool);
            Data("Get-CSCommonAreaPhone", "Identity: exrcpt Phone", "SipAddress: sip:exrcpt-phone@example.test", "RegistrarPool: lync01.example.test",
                "DisplayName: exrcpt Phone", "DisplayNumber: 3003", "VoicePolicy:", "LineURI: tel:+493003");
            Relayed.Run(Open("exrcpt-g6", "exrcpt-g6c") + "click lyncAktivieren\ncheck EditSIP\ntype EditSIPText exrcpt-lobby\nselect EditSIPCombo example.test\n" +
                "type LineURI tel:+493011\ntype DisplayNumber 3011\nclick Ok\nclick OK\n" + Seek("exrcpt-g6p") + "click Bearbeiten\nclick lyncBearbeiten\ntype LineURI tel:+493033\nclick Ok\n");
            Assert.Equal(Lync + "New-CSCommonAreaPhone -DN '" + c + "' -RegistrarPool 'lync01.example.test' -LineUri 'tel:+493011' -Displayname 'exrcpt Lobby' " +
                "-DisplayNumber '3011' -SipAddress 'sip:exrcpt-lobby@example.test'", Cmd("New-CSCommonAreaPhone"));
            // The existing phone is addressed by the Identity from its Get-CSCommonAreaPhone
            // record, not by its DN.
            Assert.StartsWith(Lync + "set-CSCommonAreaPhone -Identity 'exrcpt Phone'", Cmd("set-CSCommonAreaPhone"));
            Assert.EndsWith("-LineURI 'tel:+493033'", Cmd("set-CSCommonAreaPhone"));
        }

        // ---- dynamic list ----

        [Fact]
        public void DynamicListExchangePropertiesOpenAfterTheDemoWait()
        {
            string ou = ous.Ou("exrcpt-j4");
            // A dynamic list rooted at its own OU. Its Exchange properties open after the demo
            // wait, and the checkbox is written to the directory.
            string d = Add(ou, "exrcpt-j4d", "msExchDynamicDistributionList", "mailNickname", "exrcpt-j4d", "displayName", "exrcpt-j4d",
                "msExchDynamicDLBaseDN", ou, "msExchDynamicDLFilter", "(objectClass=user)");
            Relayed.Run(Open("exrcpt-j4", "exrcpt-j4d") + "click Exchange\nwait 5500\ncheck msExchRequireAuthToSendTo\nclick OK\n");
            Assert.Equal(true, Attr(d, "msExchRequireAuthToSendTo"));
        }

        // ---- the rules they rest on ----

        [Fact]
        public void NewProxyAddressMustBeValidAndFreeAndThePrimaryStaysUnique()
        {
            string ou = ous.Ou("exrcpt-r1");
            MailUser(ou, "exrcpt-r1o", "exrcpt-r1taken@partner.test");
            string u = MailUser(ou, "exrcpt-r1u", "exrcpt-r1@partner.test");
            // Two invalid addresses, a taken one and a free one are tried in turn. Deleting the
            // primary in row 0 is then refused, and row 1, the new address, is made primary.
            string shown = Relayed.Run(Open("exrcpt-r1", "exrcpt-r1u") + "click proxyNeu\ntype textBox2 nobody\nclick OK\ntype textBox2 nobody@\nclick OK\n" +
                "type textBox2 exrcpt-r1taken@partner.test\nclick OK\ntype textBox2 exrcpt-r1new@example.test\nclick OK\n" +
                "select dataGridView1 0\nclick proxyDel\nanswer Yes\nselect dataGridView1 1\nclick proxyMain\nclick OK\n");
            // "nobody" and "nobody@" are both refused with the same message.
            Assert.Equal(2, Count(shown, "Keine gültige SMTP-Adresse."));
            Assert.Contains("Diese Adresse existiert bereits.", shown);
            Assert.Contains("Die primäre SMTP-Adresse kann nicht gelöscht werden.", shown);
            // The new address is primary, and the old primary is kept as a secondary.
            Assert.Equal(new[] { "SMTP:exrcpt-r1new@example.test", "smtp:exrcpt-r1@partner.test" }, Proxies(u));
        }

        [Fact]
        public void EditedProxyAddressIsCheckedLikeANewOne()
        {
            string ou = ous.Ou("exrcpt-r2");
            MailUser(ou, "exrcpt-r2o", "exrcpt-r2taken@partner.test");
            string u = MailUser(ou, "exrcpt-r2u", "exrcpt-r2@partner.test");
            string shown = Relayed.Run(Open("exrcpt-r2", "exrcpt-r2u") + "select dataGridView1 0\nclick proxyEdit\ntype textBox2 nobody\nclick toolStripButton1\n" +
                "type textBox2 exrcpt-r2taken@partner.test\nclick toolStripButton1\ntype textBox2 exrcpt-r2 c@example.test\nclick toolStripButton1\nclick toolStripButton1\nclick OK\n");
            Assert.Contains("Keine gültige SMTP-Adresse.", shown);
            Assert.Contains("Diese Adresse existiert bereits.", shown);
            Assert.Contains("Der Alias wurde geändert in: exrcpt-r2c@example.test", shown);
            Assert.Equal(new[] { "SMTP:exrcpt-r2c@example.test" }, Proxies(u));
            // Editing the primary also rewrites mail.
            Assert.Equal("exrcpt-r2c@example.test", Attr(u, "mail"));
        }

        [Fact]
        public void MailEnablingCleansTheAliasAndRefusesInvalidOrTakenTargets()
        {
            string ou = ous.Ou("exrcpt-r3");
            MailUser(ou, "exrcpt-r3o", "exrcpt-r3taken@partner.test");
            // With given name Jörg and surname Groß, the proposed alias is Joerg.Gross: ö becomes
            // oe and ß becomes ss.
            string u = Add(ou, "exrcpt-r3u", "user", "givenName", "Jörg", "sn", "Groß");
            // The typed alias "exrcpt r3(ä)" is cleaned to exrcptr3ae: the space and brackets are
            // dropped and ä becomes ae. Four targets follow, and only the last is free and valid.
            string shown = Relayed.Run(Open("exrcpt-r3", "exrcpt-r3u") + "click eMailActivate\ntype Alias exrcpt r3(ä)\nclick OK\nclick OK\n" +
                "type Adresse nobody\nclick Ok\ntype Adresse nobody@\nclick Ok\ntype Adresse exrcpt-r3taken@partner.test\nclick Ok\ntype Adresse exrcpt-r3@partner.test\nclick Ok\n");
            Assert.Contains("Der Alias wurde geändert in: Joerg.Gross", shown);
            Assert.Contains("Der Alias wurde geändert in: exrcptr3ae", shown);
            Assert.Equal(2, Count(shown, "Keine gültige SMTP-Adresse."));
            Assert.Contains("Diese Adresse existiert bereits.", shown);
            // The three refused targets log nothing; only the fourth gives an Enable-MailUser.
            Assert.Single(File.ReadAllLines(log), l => l.Contains(" Enable-MailUser "));
            Assert.Contains("Enable-MailUser -ExternalEmailAddress 'SMTP:exrcpt-r3@partner.test' -Identity '" + u + "' -Alias 'exrcptr3ae'", Cmd("Enable-MailUser"));
        }

        [Fact]
        public void CancellingTheTargetAddressLeavesTheUserAsItWas()
        {
            string u = Add(ous.Ou("exrcpt-r4"), "exrcpt-r4u", "user", "givenName", "Eva", "sn", "Cancel");
            // OK is clicked on the alias dialog, then abbrechen on the target address dialog.
            string shown = Relayed.Run(Open("exrcpt-r4", "exrcpt-r4u") + "click eMailActivate\nclick OK\nclick abbrechen\nshow frmEditUser\n");
            Assert.Null(Cmd("Enable-MailUser"));
            // The toolbar still offers E-Mail aktivieren after the cancel.
            Assert.Contains("eMailActivate \"E-Mail aktivieren\",", Line(shown, "toolStrip1:"));
            Assert.Null(Attr(u, "mailNickname"));
        }

        [Fact]
        public void EditedTargetAddressMustBeGivenFreeAndClean()
        {
            string ou = ous.Ou("exrcpt-r5");
            MailUser(ou, "exrcpt-r5o", "exrcpt-r5taken@partner.test");
            string u = MailUser(ou, "exrcpt-r5u", "exrcpt-r5@partner.test");
            // An empty address and an X400: address are refused, then a taken one. The spaced SMTP
            // address is cleaned, and the next Ok accepts it.
            string shown = Relayed.Run(Open("exrcpt-r5", "exrcpt-r5u") + "click targetSelect\ntype Adresse \nclick Ok\ntype Adresse X400:\nclick Ok\n" +
                "type Adresse SMTP:exrcpt-r5taken@partner.test\nclick Ok\ntype Adresse SMTP:exrcpt-r5 b@partner.test\nclick Ok\nclick Ok\nclick OK\n");
            Assert.Contains("Bitte eine gültige Adresse eingeben.", shown);
            Assert.Contains("Bitte eine Zieladresse angeben.", shown);
            Assert.Contains("Diese Adresse existiert bereits.", shown);
            // The message shows the cleaned address without its prefix, while targetAddress keeps
            // SMTP:.
            Assert.Contains("Der Alias wurde geändert in: exrcpt-r5b@partner.test", shown);
            Assert.Equal("SMTP:exrcpt-r5b@partner.test", Attr(u, "targetAddress"));
        }

        [Fact]
        public void OnlyUniversalGroupsAreMailEnabled()
        {
            // A groupType other than the one used in MailEnableUniversalGroup. The alias dialog
            // must not open, and nothing is sent.
            Add(ous.Ou("exrcpt-r6"), "exrcpt-r6g", "group", "groupType", -2147483646);
            string shown = Relayed.Run(Open("exrcpt-r6", "exrcpt-r6g") + "click eMailAkt\n");
            Assert.Contains("Nur universelle Gruppen können E-Mail-aktiviert werden.", shown);
            Assert.DoesNotContain("frmEditAlias", shown);
            Assert.Null(Cmd("Enable-DistributionGroup"));
        }

        [Fact]
        public void LyncRefusesALineUriWithoutTelAndTheGlobalPolicy()
        {
            string u = Add(ous.Ou("exrcpt-r7"), "exrcpt-r7u", "user", "givenName", "Tel", "sn", "Check");
            Data("Get-CsConferencingPolicy", "Identity: Global", "", "Identity: Tag:exrcpt-r7");
            // Select is clicked without another row being chosen, and the Global refusal is
            // expected. After the list is closed, a line URI without tel: is refused, so enabling
            // is never sent.
            string shown = Relayed.Run(Open("exrcpt-r7", "exrcpt-r7u") + "click lyncAktivieren\nclick ConferencingPolicy_Sel\nclick Select\nclose\n" +
                "type LineURI +493077\nclick Ok\nshow\n");
            Assert.Contains("Die globale Richtlinie kann nicht ausgewählt werden.", shown);
            Assert.Contains("Die Leitungs-URI muss mit tel: beginnen.", shown);
            // The conferencing field keeps <Automatisch>.
            Assert.Contains("\"<Automatisch>\"", Line(shown, "ConferencingPolicy"));
            Assert.Null(Cmd("Enable-CSUser"));
            // No option flags are written when enabling stops.
            Assert.Null(Attr(u, "msRTCSIP-OptionFlags"));
        }
    }
}
