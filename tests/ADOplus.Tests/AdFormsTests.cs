// Jobs B4, B8, F1, H1 ([ad-forms]; the demo notice is tested with C20 in UserTests2): run from the
// login through the relay, read back from the DC. Each test works in an OU of its own, made here and
// removed afterwards.
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.Linq;
using Xunit;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test and disposes it afterwards, so made holds only the
    /// OUs of the test that is running.
    /// </summary>
    public class AdFormsTests : IDisposable
    {
        readonly List<string> made = new List<string>();

        /// <summary>A fresh OU under the domain, removed when the test ends.</summary>
        string Ou(string name) { made.Add(Relayed.Ou(name)); return made.Last(); }

        /// <summary>The row number of the line of a "rows" listing that shows dn.</summary>
        static string Row(string listing, string dn)
        {
            // First throws when no line holds dn between "| " and " |", so a missing row fails the
            // test here rather than at a later assert.
            string line = listing.Split('\n').First(l => l.Contains("| " + dn + " |"));
            // A row line begins with its number, possibly after the markers '>' and '*'; for
            // example ">*2: | CN=... |" trims to "2: | CN=... |" and gives "2".
            return line.Trim().TrimStart('>', '*').Split(':')[0];
        }

        /// <summary>
        /// xUnit calls Dispose even when a test fails, so each OU made through Ou is handed to
        /// Drop.
        /// </summary>
        public void Dispose() { foreach (string dn in made) Drop(dn); }

        [Fact]
        public void NewOuFromTheTreeMenuIsCreatedUnderTheSelectedOuAndShownInTheTree()
        {
            string ou = Ou("adforms2-h1");
            string shown = Relayed.Run(Relayed.Login + "select treeView1 DC=example\\adforms2-h1\nclick OUToolStripMenuItem\n" +
                "type ou adforms2-h1-sub\ntype description made by H1\nclick Ok\nshow\n");
            // The description typed into the form must reach the directory on the new OU, which
            // sits under the selected OU.
            Assert.Equal("made by H1", Attr("OU=adforms2-h1-sub," + ou, "description"));
            // Only the last TreeView dump is read, which is the tree as shown after the OU was
            // made.
            var tree = shown.Substring(shown.LastIndexOf("[TreeView] treeView1")).Split('\n').ToList();
            // The new OU must be the line right below the selected OU, that is, listed as its
            // child.
            Assert.Equal("adforms2-h1-sub", tree[tree.FindIndex(l => l.EndsWith("adforms2-h1  <selected>")) + 1].Trim());
        }

        [Fact]
        public void NewGroupIsCreatedInTheSelectedOuWithScopeAndTypeAndOpensTheGroupEditor()
        {
            string ou = Ou("adforms2-f1");
            string shown = Relayed.Run(Relayed.Login + "select treeView1 DC=example\\adforms2-f1\nclick NewGroup\n" +
                "type cn adforms2-f1-g\ncheck Local\ncheck Distribution\nclick Ok\nclick OK\nrows dataGridView1\n");
            string dn = "CN=adforms2-f1-g," + ou;
            // Local with Distribution gives 4, the domain-local flag without the security bit
            // 0x80000000 that a security group would add.
            Assert.Equal(4, Attr(dn, "groupType"));
            // No sam was typed, so the sAMAccountName must equal the cn.
            Assert.Equal("adforms2-f1-g", Attr(dn, "sAMAccountName"));
            Assert.Contains("=== frmEditGroup", shown);
            // The listing after the last "> rows" marker must hold the new group's DN.
            Assert.Contains(dn, shown.Substring(shown.LastIndexOf("> rows")));
        }

        [Fact]
        public void QuickFindMarksTheRowAndExtendedSearchListsTheMatchingObjects()
        {
            string ou = Ou("adforms2-b4");
            string g1 = Add(ou, "adforms2-b4-g1", "group"), g2 = Add(ou, "adforms2-b4-g2", "group"), u = Add(ou, "adforms2-b4-u", "user");
            // The script runs a quick find for the user, then an extended search for groups whose
            // cn begins with adforms2-b4, selects result rows 0 and 1 and deletes them, answering
            // each prompt with Yes.
            string shown = Relayed.Run(Relayed.Login + "select treeView1 DC=example\\adforms2-b4\nclick Seek\ntype textBox1 adforms2-b4-u\nclick OK\nrows dataGridView1\n" +
                "click Seek\nclick Erweitert\nselect objectClass Gruppe\ntype attribut cn\nselect bedingung beginnt mit\ntype wert adforms2-b4\nclick Add\nclick OK\n" +
                "select dataGridView1 0,1\nclick Löschen\nanswer Yes\nanswer Yes\nanswer Yes\nrows dataGridView1\n");
            // The quick find marks the user's row with '>' and '*'; the expected number 2 puts it
            // after the two groups.
            Assert.Contains(">*2: ", shown.Split('\n').First(l => l.Contains("| " + u + " |")));
            string found = shown.Substring(shown.IndexOf("=== frmSeekDG"));
            Assert.Contains("Anzahl: 2", found);
            Assert.Contains(g1, found);
            Assert.Contains(g2, found);
            // The check is cut off at the selection step, so only the search result is checked and
            // not the output that follows.
            Assert.DoesNotContain(u, found.Substring(0, found.IndexOf("> select dataGridView1")));
            // both found groups are deleted and leave the list
            string left = found.Substring(found.LastIndexOf("> rows"));
            Assert.DoesNotContain(g1, left);
            Assert.DoesNotContain(g2, left);
        }

        [Fact]
        public void BulkChangeSetsOneAttributeOnTheTwoSelectedUsersOnly()
        {
            string ou = Ou("adforms2-b8");
            string u1 = Add(ou, "adforms2-b8-u1", "user"), u2 = Add(ou, "adforms2-b8-u2", "user"), u3 = Add(ou, "adforms2-b8-u3", "user");
            // Rows 0 and 1 of the OU's grid are u1 and u2, as the asserts below expect, so u3 must
            // stay without a department.
            Relayed.Run(Relayed.Login + "select treeView1 DC=example\\adforms2-b8\nselect dataGridView1 0,1\nclick massenänderungToolStripMenuItem\n" +
                "select attribut department\ntype wert B8-dept\nclick OK\nanswer OK\n");
            Assert.Equal("B8-dept", Attr(u1, "department"));
            Assert.Equal("B8-dept", Attr(u2, "department"));
            Assert.Null(Attr(u3, "department"));
        }

        /// <summary>frmNewOU and frmNewGroup refuse a name that exists in the OU; frmNewGroup refuses a
        /// sAMAccountName used anywhere and strips characters a group's sAMAccountName may not hold.</summary>
        [Fact]
        public void NewOuAndNewGroupRefuseExistingNamesAndCleanTheSam()
        {
            string ou = Ou("adforms2-r");
            Add(ou, "adforms2-r-o", "organizationalUnit");
            Add(ou, "adforms2-r-g", "group");
            // One frmNewGroup is used for three attempts: an existing cn, then a new cn with the
            // sam Administrator, then a cn holding ':', '[' and ']'.
            string shown = Relayed.Run(Relayed.Login + "select treeView1 DC=example\\adforms2-r\nclick NewOU\ntype ou adforms2-r-o\nclick Ok\nclose\n" +
                "click NewGroup\ntype cn adforms2-r-g\ntype sam adforms2-r-g2\nclick Ok\ntype cn adforms2-r-g3\ntype sam Administrator\nclick Ok\n" +
                "type cn adforms2-r:g[4]\nclick Ok\n");
            Assert.Contains("existiert bereits: adforms2-r-o", shown);
            Assert.Contains("existiert bereits: adforms2-r-g", shown);
            // The refusal names the DN of the object that already holds the sAMAccountName, here
            // the built-in Administrator under CN=Users.
            Assert.Contains("CN=Administrator,CN=Users," + Relayed.Base + " - dieser Anmeldename (SAM) existiert bereits", shown);
            // The refused attempt must not leave an object behind; Read gives null for it.
            Assert.Null(Relayed.Read("CN=adforms2-r-g3," + ou));
            // The cn keeps its characters, while the sAMAccountName loses ':', '[' and ']':
            // "adforms2-r:g[4]" becomes "adforms2-rg4".
            Assert.Equal("adforms2-rg4", Attr("CN=adforms2-r:g[4]," + ou, "sAMAccountName"));
        }

        /// <summary>The value is escaped: '*' matches only itself, parentheses make no filter syntax.</summary>
        [Fact]
        public void ExtendedSearchEscapesTheValue()
        {
            string ou = Ou("adforms2-e");
            Add(ou, "adforms2-e1", "group");
            string g = Add(ou, "adforms2-e(2)", "group");
            // The first search uses a literal '*', which matches neither group; the second uses
            // parentheses, which must match only adforms2-e(2).
            string shown = Relayed.Run(Relayed.Login + "click Seek\nclick Erweitert\nselect objectClass Gruppe\ntype attribut cn\ntype wert adforms2-e*\nclick OK\nclose frmSeekDG\n" +
                "click Clear\ntype attribut cn\ntype wert adforms2-e(2)\nclick OK\n");
            // In the built filter the '*' is escaped as \2a (RFC 4515), so it is not a wildcard.
            Assert.Contains("(cn=adforms2-e\\2a)", shown);
            string first = shown.Substring(shown.IndexOf("=== frmSeekDG"));
            // Only the text before "> close" is read, so this count belongs to the first search.
            Assert.Contains("Anzahl: 0", first.Substring(0, first.IndexOf("> close")));
            string second = shown.Substring(shown.LastIndexOf("=== frmSeekDG"));
            Assert.Contains("Anzahl: 1", second);
            Assert.Contains(g, second);
        }

        /// <summary>An empty value clears the attribute; the password needs a value and is set.</summary>
        [Fact]
        public void BulkClearsOnAnEmptyValueAndSetsPasswordsOnlyWithAValue()
        {
            string ou = Ou("adforms2-bp");
            string u1 = Add(ou, "adforms2-bp-u1", "user", "l", "Bonn"), u2 = Add(ou, "adforms2-bp-u2", "user", "l", "Köln");
            // This reads pwdLastSet straight from the directory, searching from u1's own entry, so
            // FindOne gives u1 itself.
            Func<object> pwdLastSet = () => new DirectorySearcher(Entry(u1), "(objectClass=*)", new[] { "pwdLastSet" }).FindOne().Properties["pwdLastSet"][0];
            object pwd = pwdLastSet();
            // The first bulk change confirms Passwort with no value, gets refused, then sets it
            // once a value is typed; the second confirms l with no value, which clears it on both
            // selected users.
            string shown = Relayed.Run(Relayed.Login + "select treeView1 DC=example\\adforms2-bp\nselect dataGridView1 0,1\nclick massenänderungToolStripMenuItem\n" +
                "select attribut Passwort\nclick OK\ntype wert Bulk!Pass2026\nclick OK\nanswer OK\n" +
                "click massenänderungToolStripMenuItem\nselect attribut l\nclick OK\nanswer OK\n");
            Assert.Contains("Bitte alle Felder ausfüllen.", shown);
            // A changed pwdLastSet shows that the password was really set.
            Assert.NotEqual(pwd, pwdLastSet());
            Assert.Null(Attr(u1, "l"));
            Assert.Null(Attr(u2, "l"));
        }

        /// <summary>The "Alle Objekte" and "Kontakte" tabs hand their selected rows to frmBulk too.</summary>
        [Fact]
        public void BulkFromTheAllObjectsAndContactsTabs()
        {
            string ou = Ou("adforms2-bt");
            string u1 = Add(ou, "adforms2-bt-u1", "user"), u2 = Add(ou, "adforms2-bt-u2", "user");
            string c1 = Add(ou, "adforms2-bt-c1", "contact"), c2 = Add(ou, "adforms2-bt-c2", "contact");
            // The "Alle Objekte" and "Kontakte" tabs can list objects outside the test OU, so
            // their row numbers are first read from a listing rather than assumed.
            string rows = Relayed.Run(Relayed.Login + "select tabControl1 tabPage2\nrows dataGridView3\nselect tabControl1 tabPage5\nrows dataGridView5\n");
            // The output is split at the second rows command: what comes before it is the first
            // tab's listing, and the rest is the contacts listing.
            string all = rows.Substring(0, rows.IndexOf("> rows dataGridView5")), contacts = rows.Substring(all.Length);
            // The row numbers taken from the first run are reused in this one, so both runs must
            // list the objects in the same order.
            Relayed.Run(Relayed.Login + "select tabControl1 tabPage2\nselect dataGridView3 " + Row(all, u1) + "," + Row(all, u2) + "\nclick bulk3\n" +
                "select attribut title\ntype wert BT-title\nclick OK\nanswer OK\nselect tabControl1 tabPage5\nselect dataGridView5 " + Row(contacts, c1) + "," + Row(contacts, c2) +
                "\nclick bulk5\nselect attribut description\ntype wert BT-desc\nclick OK\nanswer OK\n");
            Assert.Equal("BT-title", Attr(u1, "title"));
            Assert.Equal("BT-title", Attr(u2, "title"));
            Assert.Equal("BT-desc", Attr(c1, "description"));
            Assert.Equal("BT-desc", Attr(c2, "description"));
        }
    }
}
