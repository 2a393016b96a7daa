// Jobs F2-F5, F10, F11 (groups) and G1, G2, G7, G8 (contacts) of [ad-jobs]: from the login through the
// relay, read back from the DC; then the rules they rest on. Each test works in an OU of its own, made
// here and removed afterwards; objects are found in the grids with the program's own quick find.
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using Xunit;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// Each test makes its OUs through Ou, and Dispose drops every OU recorded in made, so the
    /// objects the test adds must live under them.
    /// </summary>
    public class GroupContactTests : IDisposable
    {
        readonly List<string> made = new List<string>();

        /// <summary>A fresh OU under the domain, removed when the test ends.</summary>
        internal string Ou(string name) { made.Add(Relayed.Ou(name)); return made.Last(); }

        /// <summary>Quick find on the active form's grid: the first row whose name starts with name becomes current.</summary>
        internal static string Seek(string name) { return "click Seek\ntype textBox1 " + name + "\nclick OK\n"; }

        /// <summary>Logs in, selects the OU in the tree, finds the object in its grid and opens its editor.</summary>
        internal static string Open(string ou, string name) { return Relayed.Login + "select treeView1 " + ou + "\n" + Seek(name) + "click Bearbeiten\n"; }

        /// <summary>The line of the last printout of a form that shows control.</summary>
        internal static string Line(string shown, string control) { return shown.Split('\n').Last(l => l.Contains("] " + control + " ")); }

        /// <summary>
        /// Only OU DNs are kept in made; objects added under them are not listed separately.
        /// </summary>
        public void Dispose() { foreach (string dn in made) Drop(dn); }

        // ---- the jobs ----

        [Fact]
        public void EditGroupChangesTypeScopeAndManagerWhoMayUpdateTheMembers()
        {
            string ou = Ou("adjobs2-f2");
            string g = Add(ou, "adjobs2-f2g", "group");
            string m = Add(ou, "adjobs2-f2m", "user");
            string shown = Relayed.Run(Open("adjobs2-f2", "adjobs2-f2g") + "click Select\n" + Seek("adjobs2-f2m") + "click OK\n" +
                "check managerCanEdit\ncheck Distribution\ncheck Universal\ntype description F2 group\nclick OK\nclick Bearbeiten\nshow\n");
            // groupType 8 is the universal flag with no security bit, that is, a universal
            // distribution group.
            Assert.Equal(8, Attr(g, "groupType"));
            Assert.Equal(m, Attr(g, "managedBy"));
            Assert.Equal("F2 group", Attr(g, "description"));
            // Line reads the printout of the reopened editor, so the box state comes back from the
            // directory and is not left over from the first edit.
            Assert.EndsWith("[x]", Line(shown, "managerCanEdit"));
            // Apply with a new manager moves the right to it; removing the manager takes the right away
            string m2 = Add(ou, "adjobs2-f2n", "user");
            // übernehmen applies the change without closing the dialog; OK then closes it.
            Relayed.Run(Open("adjobs2-f2", "adjobs2-f2g") + "click Select\n" + Seek("adjobs2-f2n") + "click OK\nclick übernehmen\nclick OK\n");
            Assert.Equal(m2, Attr(g, "managedBy"));
            // MemberWriters returns every matching test account, so the old manager's ACE must be
            // gone and only the new manager may write member.
            Assert.Equal(new[] { @"EXAMPLE\adjobs2-f2n" }, MemberWriters(g));
            Relayed.Run(Open("adjobs2-f2", "adjobs2-f2g") + "click Select\nclick Delete\nclick übernehmen\nclick OK\n");
            Assert.Null(Attr(g, "managedBy"));
            Assert.Empty(MemberWriters(g));
        }

        /// <summary>The test's accounts that an ACE of the group lets write its member attribute.</summary>
        static string[] MemberWriters(string g)
        {
            // The adjobs2 filter keeps out built-in trustees, so only the accounts this class
            // created are returned.
            return Aces(g).Where(a => a.ObjectType == "{BF9679C0-0DE6-11D0-A285-00AA003049E2}" && a.Trustee.Contains("adjobs2")).Select(a => a.Trustee).ToArray();
        }

        [Fact]
        public void MembersAreAddedThroughTheMemberPickerAndRemovedAgain()
        {
            string ou = Ou("adjobs2-f3");
            string g = Add(ou, "adjobs2-f3g", "group");
            string c = Add(ou, "adjobs2-f3c", "contact");
            string u = Add(ou, "adjobs2-f3u", "user");
            Relayed.Run(Open("adjobs2-f3", "adjobs2-f3g") + "click Member\nclick Neu\n" + Seek("adjobs2-f3u") + "click AddMulti\nclose\n" +
                Seek("adjobs2-f3c") + "click OK\nclose\nclick OK\n");
            Assert.Equal(new[] { c, u }, Values(g, "member"));
            // The contact sorts first, so row 1 is the user, and deleting it leaves only the
            // contact.
            Relayed.Run(Open("adjobs2-f3", "adjobs2-f3g") + "click Member\nselect dataGridView1 1\nclick Delete\nanswer Yes\nclick OK\n");
            Assert.Equal(new[] { c }, Values(g, "member"));
        }

        [Fact]
        public void MemberOfAddsTheGroupToAnotherGroup()
        {
            string ou = Ou("adjobs2-f4");
            string g = Add(ou, "adjobs2-f4g", "group");
            string t = Add(ou, "adjobs2-f4t", "group");
            string shown = Relayed.Run(Open("adjobs2-f4", "adjobs2-f4g") + "click Gruppen\ndblclick dataGridView1\nclick Hinzufügen\n" + Seek("adjobs2-f4t") + "click OK\nrows dataGridView1\nclick OK\n");
            // a double click on the empty list opens nothing and does not fail
            Assert.DoesNotContain("error:", shown);
            // The edited group g becomes a member of t, so the write lands on t's member
            // attribute, not on g.
            Assert.Equal(new[] { g }, Values(t, "member"));
            Assert.Contains("| " + t + " | N |", shown);
        }

        [Fact]
        public void ExtensionAttributesAreWrittenAndTheMetadataShown()
        {
            string ou = Ou("adjobs2-f5");
            string g = Add(ou, "adjobs2-f5g", "group");
            string shown = Relayed.Run(Open("adjobs2-f5", "adjobs2-f5g") + "click BenutzerdefinierteAttribute\ntype extensionAttribute1 F5 one\n" +
                "type extensionAttribute15 F5 fifteen\nclick OK\nclick Objekteigenschaften\n");
            Assert.Equal("F5 one", Attr(g, "extensionAttribute1"));
            Assert.Equal("F5 fifteen", Attr(g, "extensionAttribute15"));
            // uSNCreated is read directly from the DC with a base search, then compared with what
            // the metadata dialog shows.
            var usn = new DirectorySearcher(Entry(g), "(objectClass=*)", new[] { "uSNCreated" }) { SearchScope = SearchScope.Base }.FindOne().Properties["uSNCreated"][0];
            Assert.Contains("uSNCreated \"" + usn + "\"", shown);
            Assert.Contains("objectClass \"group\"", shown);
        }

        [Fact]
        public void RenameGroupGivesItTheNewNameAndDisplayName()
        {
            string ou = Ou("adjobs2-f10");
            string g = Add(ou, "adjobs2-f10g", "group");
            // The rename dialog opens from the grid, without the editor.
            Relayed.Run(Relayed.Login + "select treeView1 adjobs2-f10\n" + Seek("adjobs2-f10g") + "click umbenennen\ntype CN adjobs2-f10r\ntype sam adjobs2-f10s\ntype displayName F10 renamed\nclick OK\n");
            string r = "CN=adjobs2-f10r," + ou;
            // The old DN must be gone, so the object was renamed and not copied.
            Assert.Null(Relayed.Read(g));
            Assert.Equal("F10 renamed", Attr(r, "displayName"));
            Assert.Equal("adjobs2-f10s", Attr(r, "sAMAccountName"));
        }

        [Fact]
        public void DeleteGroupRemovesItFromTheDirectory()
        {
            string ou = Ou("adjobs2-f11");
            string g = Add(ou, "adjobs2-f11g", "group");
            string shown = Relayed.Run(Open("adjobs2-f11", "adjobs2-f11g") + "click Delete\nanswer OK\nforms\n");
            Assert.Null(Relayed.Read(g));
            Assert.DoesNotContain("frmEditGroup", shown.Substring(shown.LastIndexOf("> forms")));
        }

        [Fact]
        public void NewContactIsCreatedInTheSelectedOuAndCompletedInItsEditor()
        {
            string ou = Ou("adjobs2-g1");
            Relayed.Run(Relayed.Login + "select treeView1 adjobs2-g1\nclick NewContact\ntype sn Kontakt\ntype givenName Gina\ntype cn adjobs2-g1c\n" +
                "type displayName G1 Gina\nclick Ok\ntype TelephoneNumber +49 30 1234\ntype company G1 AG\nclick OK\n");
            string c = "CN=adjobs2-g1c," + ou;
            Assert.Contains("contact", Values(c, "objectClass"));
            // The values are compared as a sequence, in the order of the attribute names.
            Assert.Equal(new object[] { "Kontakt", "Gina", "G1 Gina", "+49 30 1234", "G1 AG" },
                new[] { "sn", "givenName", "displayName", "telephoneNumber", "company" }.Select(a => Attr(c, a)));
        }

        [Fact]
        public void EditContactWritesItsFieldsAndManager()
        {
            string ou = Ou("adjobs2-g2");
            string c = Add(ou, "adjobs2-g2c", "contact");
            string m = Add(ou, "adjobs2-g2m", "user");
            Relayed.Run(Open("adjobs2-g2", "adjobs2-g2c") + "type title Consultant\ntype department G2 Dept\ntype mail g2@example.test\n" +
                "click SelMan\n" + Seek("adjobs2-g2m") + "click OK\nclick OK\n");
            Assert.Equal(new object[] { "Consultant", "G2 Dept", "g2@example.test", m },
                new[] { "title", "department", "mail", "manager" }.Select(a => Attr(c, a)));
        }

        [Fact]
        public void RenameContactKeepsTheNamesTypedWithTheNewName()
        {
            string ou = Ou("adjobs2-g7");
            string c = Add(ou, "adjobs2-g7c", "contact", "sn", "Old");
            // The sn typed in the rename dialog is written together with the new CN.
            Relayed.Run(Relayed.Login + "select treeView1 adjobs2-g7\n" + Seek("adjobs2-g7c") + "click umbenennen\ntype CN adjobs2-g7r\ntype sn New\n" +
                "type displayName G7 renamed\nclick OK\n");
            string r = "CN=adjobs2-g7r," + ou;
            Assert.Null(Relayed.Read(c));
            Assert.Equal("New", Attr(r, "sn"));
            Assert.Equal("G7 renamed", Attr(r, "displayName"));
        }

        [Fact]
        public void DeleteContactRemovesItFromTheDirectory()
        {
            string ou = Ou("adjobs2-g8");
            string c = Add(ou, "adjobs2-g8c", "contact");
            Relayed.Run(Open("adjobs2-g8", "adjobs2-g8c") + "click Delete\nanswer OK\n");
            Assert.Null(Relayed.Read(c));
        }

        // ---- the rules ----

        [Fact]
        public void ScopeChoicesFollowTheGroupTypeAndItsMembers()
        {
            string ou = Ou("adjobs2-r1");
            Add(ou, "adjobs2-r1g", "group");
            // -2147483644 is 0x80000004, the security bit plus the domain-local flag 4.
            string l = Add(ou, "adjobs2-r1l", "group", "groupType", -2147483644);
            // -2147483640 is 0x80000008, a universal security group, here with the local group as
            // a member.
            Add(ou, "adjobs2-r1u", "group", "groupType", -2147483640, "member", l);
            string shown = Relayed.Run(Open("adjobs2-r1", "adjobs2-r1g") + "show\n");
            // A new group created without groupType is global, so it may become universal but not
            // local.
            Assert.Contains("(disabled)", Line(shown, "Local"));
            Assert.DoesNotContain("(disabled)", Line(shown, "Universal"));
            shown = Relayed.Run(Open("adjobs2-r1", "adjobs2-r1l") + "show\n");
            Assert.Contains("(disabled)", Line(shown, "Global"));
            shown = Relayed.Run(Open("adjobs2-r1", "adjobs2-r1u") + "show\n");
            // A universal group with a local member is offered only Local.
            Assert.Contains("(disabled)", Line(shown, "Global"));
            Assert.Contains("(disabled)", Line(shown, "Universal"));
            Assert.DoesNotContain("(disabled)", Line(shown, "Local"));
        }

        [Fact]
        public void ChangingTheScopeKeepsTheSecurityFlag()
        {
            string ou = Ou("adjobs2-r2");
            string u = Add(ou, "adjobs2-r2u", "group", "groupType", -2147483640);
            Relayed.Run(Open("adjobs2-r2", "adjobs2-r2u") + "check Local\nclick OK\n");
            // Checking Local replaces the universal flag 8 with 4 and keeps the security bit, so
            // 0x80000008 becomes 0x80000004.
            Assert.Equal(-2147483644, Attr(u, "groupType"));
        }

        [Fact]
        public void AGlobalGroupRefusesLocalAndGlobalGroupsAsMembers()
        {
            string ou = Ou("adjobs2-r3");
            string g = Add(ou, "adjobs2-r3g", "group");
            Add(ou, "adjobs2-r3l", "group", "groupType", -2147483644);
            Add(ou, "adjobs2-r3o", "group");
            string shown = Relayed.Run(Open("adjobs2-r3", "adjobs2-r3g") + "click Member\nclick Neu\n" + Seek("adjobs2-r3l") + "click AddMulti\nclose\n" +
                Seek("adjobs2-r3o") + "click AddMulti\nclose\nclick Abbrechen\nclick OK\n");
            // The refused group's name and the reason appear on consecutive lines.
            Assert.Contains("adjobs2-r3l\nEine lokale Gruppe kann hier nicht Mitglied werden.", shown);
            Assert.Contains("adjobs2-r3o\nEine globale Gruppe kann hier nicht Mitglied werden.", shown);
            Assert.Empty(Values(g, "member"));
        }

        [Fact]
        public void CriticalAndBuiltInGroupsAreNeitherDeletedNorRenamed()
        {
            string shown = Relayed.Run(Relayed.Login + "select treeView1 Users\n" + Seek("Domain Admins") + "click Bearbeiten\nclick Delete\nclose\n" +
                "select treeView1 Builtin\n" + Seek("Administrators") + "click umbenennen\n");
            Assert.Contains("Systemkritische Objekte können nicht gelöscht werden.", shown);
            Assert.NotNull(Relayed.Read("CN=Domain Admins,CN=Users," + Relayed.Base));
            // Answering OK to the refusal must close frmRenameGroup straight away.
            Assert.Contains("Integrierte Gruppen können nicht umbenannt werden.\n(answered OK)\n=== closed frmRenameGroup", shown);
        }

        [Fact]
        public void RenameRefusesATakenNameAndTakenLogonNameAndClosesOnAnUnchangedName()
        {
            string ou = Ou("adjobs2-r4");
            string g = Add(ou, "adjobs2-r4g", "group");
            Add(ou, "adjobs2-r4h", "group");
            string shown = Relayed.Run(Relayed.Login + "select treeView1 adjobs2-r4\n" + Seek("adjobs2-r4g") + "click umbenennen\ntype CN adjobs2-r4h\nclick OK\n" +
                "type CN adjobs2-r4x\ntype sam adjobs2-r4h\nclick OK\ntype CN ADJOBS2-R4G\ntype sam adjobs2-r4g\nclick OK\nforms\n");
            Assert.Contains("Ein Objekt mit diesem Namen existiert bereits.", shown);
            Assert.Contains("dieser Anmeldename (SAM) existiert bereits.", shown);
            Assert.Contains("Es wurden keine Änderungen vorgenommen.", shown);
            Assert.DoesNotContain("frmRenameGroup", shown.Substring(shown.LastIndexOf("> forms")));
            Assert.NotNull(Relayed.Read(g));
            // The free CN from the second try must not exist, so the SAM refusal blocked the whole
            // rename.
            Assert.Null(Relayed.Read("CN=adjobs2-r4x," + ou));
        }

        [Fact]
        public void NewContactNeedsASurnameAndAFreeName()
        {
            string ou = Ou("adjobs2-r5");
            Add(ou, "adjobs2-r5c", "contact");
            string shown = Relayed.Run(Relayed.Login + "select treeView1 adjobs2-r5\nclick NewContact\ntype cn adjobs2-r5d\nclick Ok\n" +
                "type sn Taken\ntype cn adjobs2-r5c\nclick Ok\nforms\n");
            Assert.Contains("Bitte einen Namen angeben.", shown);
            Assert.Contains("Der Kontakt konnte nicht angelegt werden.", shown);
            // The editor must never open, because no contact was created.
            Assert.DoesNotContain("frmeditContact", shown);
            // The CN from the first try must not exist either.
            Assert.Null(Relayed.Read("CN=adjobs2-r5d," + ou));
        }
    }
}
