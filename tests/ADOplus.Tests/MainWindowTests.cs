/*
 * Drives the main window (Nutzerverwaltung) through Relayed.Run after a login, then checks the
 * printed output and what Relayed.Read finds in the directory. Each test makes an OU under the
 * domain base, named Tag plus a short suffix, and puts its objects there. It drops that OU in a
 * finally block, so a failed assertion still cleans up. One test also sets the static
 * Relay.DialogHook and clears it in its finally block, since otherwise it would keep running for
 * every later form.
 */
using System;
using System.IO;
using ADOplusStart;
using Gizmox.WebGUI.Forms;
using Xunit;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>The main window (Nutzerverwaltung): cache, tree and grids, bases, editors, move, delete.</summary>
    public class MainWindowTests
    {
        /// <summary>
        /// Name prefix for the run, taken from the clock, e.g. "sm14050937" at 14:05:09.37. It is
        /// static, so every test here shares it and tells its objects apart by suffix (b1, b2,
        /// ...).
        /// </summary>
        internal static readonly string Tag = "sm" + DateTime.Now.ToString("HHmmssff");

        /// <summary>Creates an object (cn/ou = Tag + name) under parent; returns its DN.</summary>
        internal static string Add(string name, string cls, string parent = Relayed.Base) { return Relayed.Add(parent, Tag + name, cls); }

        [Fact]
        public void RefreshDataReadsTheDirectoryAgain()
        {
            string ou = Add("b1", "organizationalUnit");
            // RefreshData reads a cache file younger than 2 hours: the one the login wrote is dropped
            Relay.DialogHook = f => { if (f.ToString() == "Nutzerverwaltung") { Add("b1r", "contact", ou); File.Delete(Host.PrepareAppFolder(true) + "DS1.xml"); } };
            try
            {
                string shown = Relayed.Run(Relayed.Login + "select treeView1 " + Tag + "b1\nrows dataGridView1\nclick RefreshData\nrows dataGridView1\n");
                // The contact's DN must appear exactly once, and only after the RefreshData click.
                Assert.Equal(1, Count(shown, "CN=" + Tag + "b1r," + ou));
                Assert.Contains("click RefreshData", shown.Substring(0, shown.IndexOf("CN=" + Tag + "b1r")));
            }
            finally { Relay.DialogHook = null; Drop(ou); }
        }

        [Fact]
        public void ASelectedOUListsItsObjectsAndTheTabsListByClass()
        {
            string ou = Add("b2", "organizationalUnit");
            string user = Add("b2u", "user", ou);
            Add("b2v", "user", ou);
            try
            {
                // Rename is clicked once with two rows selected and once with one.
                string shown = Relayed.Run(Relayed.Login + "select treeView1 " + Tag + "b2\nrows dataGridView1\nselect tabControl1 Benutzer\nrows dataGridView2\nselect tabControl1 Gruppen\nrows dataGridView4\n"
                    + "select tabControl1 Benutzer\nselect dataGridView2 0,1\nclick umbenennen2\nselect dataGridView2 0\nclick umbenennen2\n");
                // The user's DN appears once in the OU grid and once on the Benutzer tab. The
                // Gruppen tab must not list it.
                Assert.Equal(2, Count(shown, user));
                Assert.Contains("=== frmReNameUser", shown);
            }
            finally { Drop(ou); }
        }

        [Fact]
        public void AnOUAddedAsBaseRootsTheTreeAndCanBeRemovedAgain()
        {
            string ou = Add("b3", "organizationalUnit");
            try
            {
                // The OU is added as a base and chosen as combo entry 1, then removed again in the
                // base editor.
                string shown = Relayed.Run(Relayed.Login + "select treeView1 " + Tag + "b3\nclick AddCombo\nselect LDAPComboBox 1\nshow\n"
                    + "click basisauswahlBarbeitenToolStripMenuItem\nselect dataGridView1 1\nclick Delete\nanswer Yes\nclick OK\nshow\n");
                // The tree root is shown by the OU's first RDN, e.g. "OU=sm14050937b3".
                Assert.Contains(" " + ou.Substring(0, ou.IndexOf(',')) + "\n", shown);
                Assert.Contains("items: DC=example,DC=test | *" + ou + "]", shown);
                // Row 1 of the base list holds the OU with its icon.
                Assert.Contains("1: Struc20.ico | " + ou, shown);
                // After removal, only the domain remains among the combo items.
                Assert.Contains("[combo: \"" + ou + "\"; items: DC=example,DC=test]", shown);
            }
            finally { Drop(ou); }
        }

        [Fact]
        public void EachObjectClassOpensItsEditor()
        {
            string ou = Add("b5", "organizationalUnit");
            // Five objects, one per class, named by the letter before the colon: b5c, b5g, b5o,
            // b5p, b5u.
            foreach (var k in new[] { "c:contact", "g:group", "o:organizationalUnit", "p:computer", "u:user" }) Add("b5" + k.Split(':')[0], k.Split(':')[1], ou);
            try
            {
                // Rows are opened by double-click, by the Enter key and by Bearbeiten. Lines
                // starting with @Nutzerverwaltung go to the main window while editors are open.
                string shown = Relayed.Run(Relayed.Login + "select treeView1 " + Tag + "b5\ndblclick dataGridView1 4\n"
                    + "@Nutzerverwaltung select dataGridView1 1\n@Nutzerverwaltung key dataGridView1 Enter\n"
                    + "@Nutzerverwaltung select dataGridView1 0\n@Nutzerverwaltung click Bearbeiten\n"
                    + "@Nutzerverwaltung select dataGridView1 3\n@Nutzerverwaltung click Bearbeiten\n"
                    + "@Nutzerverwaltung select dataGridView1 2\n@Nutzerverwaltung click Bearbeiten\nforms\n");
                foreach (string form in new[] { "frmEditUser", "frmEditGroup", "frmeditContact", "frmEditComputer", "frmEditOU" })
                    Assert.Contains(": " + form + " ", shown);
                Assert.DoesNotContain("error:", shown);
            }
            finally { Drop(ou); }
        }

        [Fact]
        public void DraggedRowsMoveToTheNodeButOUsStay()
        {
            string ou = Add("b6", "organizationalUnit");
            Add("b6c", "contact", ou); Add("b6o", "organizationalUnit", ou);
            string target = Add("b6s", "organizationalUnit", ou);
            Add("b6u", "user", ou);
            try
            {
                // Rows 0, 1 and 3 are dropped onto the sub-OU b6s in one drag. The OU among them
                // is refused with a message, while the contact and the user move.
                string shown = Relayed.Run(Relayed.Login + "select treeView1 " + Tag + "b6\ndrag dataGridView1 0,1,3 treeView1 " + Tag + "b6s\nanswer OK\n");
                Assert.Contains("OUs werden nicht verschoben", shown);
                Assert.NotNull(Relayed.Read("CN=" + Tag + "b6c," + target));
                Assert.NotNull(Relayed.Read("CN=" + Tag + "b6u," + target));
                Assert.Null(Relayed.Read("CN=" + Tag + "b6u," + ou));
                Assert.NotNull(Relayed.Read("OU=" + Tag + "b6o," + ou));
            }
            finally { Drop(ou); }
        }

        [Fact]
        public void LöschenDeletesFromEveryTabButNotANonEmptyOU()
        {
            string ou = Add("b7", "organizationalUnit");
            // Six leaf objects, a to f, then a sub-OU that holds a contact so it is not empty.
            foreach (var k in new[] { "a:user", "b:contact", "c:user", "d:group", "e:contact", "f:contact" }) Add("b7" + k.Split(':')[0], k.Split(':')[1], ou);
            string sub = Add("b7s", "organizationalUnit", ou);
            Add("b7x", "contact", sub);
            try
            {
                // tab 1 rows a b c d e f s; the base is then the OU, so each tab lists only these objects
                string shown = Relayed.Run(Relayed.Login + "select treeView1 " + Tag + "b7\nselect dataGridView1 0,1,6\nclick Löschen\nanswer Yes\n"
                    + "click AddCombo\nselect LDAPComboBox 1\n"
                    + "select tabControl1 Benutzer\nselect dataGridView2 0\nclick löschen2\nanswer Yes\n"
                    + "select tabControl1 Gruppen\nselect dataGridView4 0\nclick löschen4\nanswer Yes\n"
                    + "select tabControl1 Kontakte\nselect dataGridView5 0\nclick löschen5\nanswer Yes\n"
                    + "select tabControl1 1\nselect dataGridView3 0\nclick löschen3\nanswer Yes\n");
                foreach (string n in new[] { "a", "b", "c", "d", "e", "f" }) Assert.Null(Relayed.Read("CN=" + Tag + "b7" + n + "," + ou));
                // The non-empty sub-OU survives its row being deleted.
                Assert.NotNull(Relayed.Read(sub));
            }
            finally { Drop(ou); }
        }
    }
}
