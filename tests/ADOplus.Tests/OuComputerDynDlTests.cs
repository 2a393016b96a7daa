// Jobs H2, H3 (OUs), I1 (computer) and J1-J3, J5, J6 (dynamic distribution lists) of [ad-jobs], with
// the rules they rest on; OUs and quick find from GroupContactTests.
using System;
using System.Linq;
using Xunit;
using static ADOplus.Tests.GroupContactTests;
using static ADOplus.Tests.Relayed;

namespace ADOplus.Tests
{
    /// <summary>
    /// Each test gets its OU through the shared GroupContactTests instance, sends the program a
    /// relay script through Relayed.Run, and then reads the result back from the DC. The objects
    /// are read through Relayed.Attr or Relayed.Read, not from the program's own cache.
    /// </summary>
    public class OuComputerDynDlTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for every test and disposes it afterwards.
        /// Dispose passes that on to this instance, so the GroupContactTests clean-up runs once per
        /// test.
        /// </summary>
        readonly GroupContactTests ous = new GroupContactTests();

        public void Dispose() { ous.Dispose(); }

        /// <summary>A dynamic list in ou over base with filter.</summary>
        static string DynDl(string ou, string cn, string baseDn, string filter)
        {
            // Attribute names and values alternate in the params array, and Relayed.Add writes
            // them pair by pair. The cn serves as both nickname and display name. baseDn and
            // filter become the scope and the query that the list resolves.
            return Add(ou, cn, "msExchDynamicDistributionList", "mailNickname", cn, "displayName", cn, "msExchDynamicDLBaseDN", baseDn, "msExchDynamicDLFilter", filter);
        }

        /// <summary>
        /// The address fields are typed first, and then the Select button and Seek pick the
        /// manager. The expected array is compared in order with the attributes read in the same
        /// order, so managedBy must equal exactly the DN that Add returned for the user.
        /// </summary>
        [Fact]
        public void EditOuWritesAddressDescriptionAndManager()
        {
            string ou = ous.Ou("adjobs2-h2");
            string s = Add(ou, "adjobs2-h2s", "organizationalUnit");
            string m = Add(ou, "adjobs2-h2m", "user");
            Relayed.Run(Open("adjobs2-h2", "adjobs2-h2s") + "type description H2 ou\ntype street Hauptstr. 1\ntype l Berlin\ntype postalCode 10115\n" +
                "select co Germany\nclick Select\n" + Seek("adjobs2-h2m") + "click OK\nclick OK\n");
            Assert.Equal(new object[] { "H2 ou", "Hauptstr. 1", "Berlin", "10115", "Germany", m },
                new[] { "description", "street", "l", "postalCode", "co", "managedBy" }.Select(a => Attr(s, a)));
        }

        /// <summary>
        /// The parent OU is selected in the tree and the empty child is found with Seek. Once the
        /// confirmation is answered Yes, Read must return null, which shows that the DC no longer
        /// has the entry.
        /// </summary>
        [Fact]
        public void DeleteRemovesAnEmptyOu()
        {
            string ou = ous.Ou("adjobs2-h3");
            string e = Add(ou, "adjobs2-h3e", "organizationalUnit");
            Relayed.Run(Relayed.Login + "select treeView1 adjobs2-h3\n" + Seek("adjobs2-h3e") + "click Löschen\nanswer Yes\n");
            Assert.Null(Relayed.Read(e));
        }

        /// <summary>
        /// A single run tries two refused deletions: an OU that still holds a contact, and the
        /// Domain Controllers OU. Each one must produce its own message in the transcript and leave
        /// its entry on the DC.
        /// </summary>
        [Fact]
        public void DeleteRefusesAnOuWithObjectsAndACriticalOu()
        {
            string ou = ous.Ou("adjobs2-h4");
            string n = Add(ou, "adjobs2-h4n", "organizationalUnit");
            Add(n, "adjobs2-h4c", "contact");
            string shown = Relayed.Run(Relayed.Login + "select treeView1 adjobs2-h4\n" + Seek("adjobs2-h4n") + "click Löschen\nanswer Yes\n" +
                "select treeView1 DC=example\n" + Seek("Domain Controllers") + "click Löschen\nanswer Yes\n");
            Assert.Contains("Die Organisationseinheit ist nicht leer.", shown);
            Assert.Contains("Systemkritische Objekte können nicht gelöscht werden.", shown);
            Assert.NotNull(Relayed.Read(n));
            Assert.NotNull(Relayed.Read("OU=Domain Controllers," + Relayed.Base));
        }

        /// <summary>
        /// The description and location typed in the computer editor must appear on the computer
        /// object after OK.
        /// </summary>
        [Fact]
        public void EditComputerWritesDescriptionAndLocation()
        {
            string ou = ous.Ou("adjobs2-i1");
            string pc = Add(ou, "adjobs2-i1pc", "computer");
            Relayed.Run(Open("adjobs2-i1", "adjobs2-i1pc") + "type description I1 pc\ntype location Room 42\nclick OK\n");
            Assert.Equal("I1 pc", Attr(pc, "description"));
            Assert.Equal("Room 42", Attr(pc, "location"));
        }

        /// <summary>
        /// The hide-from-address-lists checkbox is compared with true, so the editor has to store
        /// it as a boolean value and not as text.
        /// </summary>
        [Fact]
        public void EditDynamicListWritesItsFields()
        {
            string ou = ous.Ou("adjobs2-j1");
            string d = DynDl(ou, "adjobs2-j1d", ou, "(objectClass=user)");
            Relayed.Run(Open("adjobs2-j1", "adjobs2-j1d") + "type description J1 list\ntype displayName J1 shown\ncheck msExchHideFromAddressLists\nclick OK\n");
            Assert.Equal(new object[] { "J1 list", "J1 shown", true }, new[] { "description", "displayName", "msExchHideFromAddressLists" }.Select(a => Attr(d, a)));
        }

        /// <summary>
        /// In the container picker the tree is walked from the test OU down to its sub-OU. The
        /// stored base DN must then equal the sub-OU's DN as Add returned it, and the typed filter
        /// must replace the old one word for word.
        /// </summary>
        [Fact]
        public void FilterEditorTakesABaseFromTheContainerPickerAndANewFilter()
        {
            string ou = ous.Ou("adjobs2-j2");
            string d = DynDl(ou, "adjobs2-j2d", ou, "(objectClass=user)");
            string s = Add(ou, "adjobs2-j2s", "organizationalUnit");
            Relayed.Run(Open("adjobs2-j2", "adjobs2-j2d") + "click Filter\nwait 6000\nclick SelectDN\nselect treeView1 adjobs2-j2\nselect treeView1 adjobs2-j2s\nclick Ok\n" +
                "type msExchDynamicDLFilter (&(objectClass=contact)(cn=adjobs2*))\nclick OK\n");
            Assert.Equal(s, Attr(d, "msExchDynamicDLBaseDN"));
            Assert.Equal("(&(objectClass=contact)(cn=adjobs2*))", Attr(d, "msExchDynamicDLFilter"));
        }

        /// <summary>
        /// The typed filter has unbalanced parentheses. After OK, the forms listing is searched
        /// only from its last echo, so the check sees which forms are open at the end of the run.
        /// The filter editor must still be among them, and the stored filter must be unchanged.
        /// </summary>
        [Fact]
        public void FilterEditorRefusesAnInvalidFilter()
        {
            string ou = ous.Ou("adjobs2-j4");
            string d = DynDl(ou, "adjobs2-j4d", ou, "(objectClass=user)");
            string shown = Relayed.Run(Open("adjobs2-j4", "adjobs2-j4d") + "click Filter\nwait 6000\ntype msExchDynamicDLFilter (&(objectClass=user\nclick OK\nforms\n");
            Assert.Contains("Der LDAP-Filter ist ungültig.", shown);
            Assert.Contains("frmEditDLFilter", shown.Substring(shown.LastIndexOf("> forms")));
            Assert.Equal("(objectClass=user)", Attr(d, "msExchDynamicDLFilter"));
        }

        /// <summary>
        /// The list's base is the sub-OU s and its filter matches contacts. Of the two contacts,
        /// only the one inside s may appear in the member preview, and the count label must read
        /// one object. The other contact sits beside s in the parent OU.
        /// </summary>
        [Fact]
        public void PreviewListsTheObjectsTheFilterFindsUnderTheBase()
        {
            string ou = ous.Ou("adjobs2-j3");
            string s = Add(ou, "adjobs2-j3s", "organizationalUnit");
            DynDl(ou, "adjobs2-j3d", s, "(objectClass=contact)");
            Add(s, "adjobs2-j3in", "contact");
            Add(ou, "adjobs2-j3out", "contact");
            string shown = Relayed.Run(Open("adjobs2-j3", "adjobs2-j3d") + "click Member\n");
            Assert.Contains("| adjobs2-j3in |", shown);
            Assert.DoesNotContain("| adjobs2-j3out |", shown);
            Assert.Contains("Count \"1 Objects\"", shown);
        }

        /// <summary>
        /// A custom-attributes dialog opened from the list editor must write extensionAttribute2 on
        /// the list object itself.
        /// </summary>
        [Fact]
        public void ExtensionAttributesOfADynamicListAreWritten()
        {
            string ou = ous.Ou("adjobs2-j5");
            string d = DynDl(ou, "adjobs2-j5d", ou, "(objectClass=user)");
            Relayed.Run(Open("adjobs2-j5", "adjobs2-j5d") + "click BenutzerdefinierteAttribute\ntype extensionAttribute2 J5 two\nclick OK\n");
            Assert.Equal("J5 two", Attr(d, "extensionAttribute2"));
        }

        /// <summary>
        /// After the deletion is confirmed, the entry must be gone from the DC. No error box may
        /// appear, and the list editor must be absent from the forms listing taken at the end.
        /// </summary>
        [Fact]
        public void DeleteDynamicListRemovesItAndClosesTheEditor()
        {
            string ou = ous.Ou("adjobs2-j6");
            string d = DynDl(ou, "adjobs2-j6d", ou, "(objectClass=user)");
            string shown = Relayed.Run(Open("adjobs2-j6", "adjobs2-j6d") + "click Delete\nanswer OK\nforms\n");
            Assert.Null(Relayed.Read(d));
            Assert.DoesNotContain("=== MessageBox \"Fehler\"", shown);
            Assert.DoesNotContain("frmEditDynDl", shown.Substring(shown.LastIndexOf("> forms")));
        }
    }
}
