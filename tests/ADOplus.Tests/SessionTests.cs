/*
 * These tests drive the login form with Relayed.Run scripts and check the relay transcript, plus
 * the app folder, the session or the DC wherever something is written. They cover login with both
 * logon-name forms, first-run setup without SE.dat, a refused password, saving a computer after
 * start-up, reopening the main window, logging off and help. Run rebuilds the app folder each
 * time, so each run starts from the files Host.Prepare lays down.
 */
using System.IO;
using ADOplusStart;
using Gizmox.WebGUI.Forms;
using Xunit;

namespace ADOplus.Tests
{
    public class SessionTests
    {
        [Fact]
        public void LoginOpensTheMainWindowWithTheDomainTree()
        {
            string shown = Relayed.Run(Relayed.Login + "forms\n");
            Assert.Contains("Nutzerverwaltung", shown);
            Assert.Contains("Domain Controllers", shown);
            // a logon name without a domain part opens the main window too
            shown = Relayed.Run("type user Administrator@example.test\ntype password " + Relayed.Password + "\nclick button1\nforms\n");
            Assert.Contains("2: Nutzerverwaltung", shown);
        }

        [Fact]
        public void FirstRunSetUpWritesSEdatAndTheNextLoginWorks()
        {
            string dc = Host.Setting("ADOPLUS_DC", "127.0.0.1");
            // With writeSE false, Run deletes SE.dat, so this login leads into the setup dialog.
            // The DC address is entered and tested, and after the two OKs a second login must
            // reach the main window.
            string shown = Relayed.Run(Relayed.Login + "type DC " + dc + "\nclick Test\nclick OK\nclick OK\n" + Relayed.Login + "forms\n", writeSE: false);
            Assert.Contains("=== frmCheckConfig", shown);
            // SE.dat must hold three fields separated by semicolons: the DC address, and then the
            // domain base twice.
            Assert.Equal(dc + ";" + Relayed.Base + ";" + Relayed.Base, File.ReadAllText(Host.PrepareAppFolder(true) + "SE.dat"));
            Assert.Contains("2: Nutzerverwaltung", shown);
        }

        [Fact]
        public void AWrongPasswordIsRefusedAndCleared()
        {
            string shown = Relayed.Run("type user " + Relayed.User + "\ntype password wrong\nclick button1\nshow\n");
            Assert.Contains("Anmeldung fehlgeschlagen", shown);
            // The check starts from the echo of show, so it reads the control state after the
            // failed login. That state must show an empty password box.
            Assert.Contains("[TextBox] password \"\"", shown.Substring(shown.IndexOf("> show")));
            Assert.DoesNotContain("Nutzerverwaltung", shown);
        }

        /// <summary>
        /// The OU and computer come from MainWindowTests.Add, and the finally block drops the OU
        /// even when an assertion fails.
        /// </summary>
        [Fact]
        public void StartUpGrantsTheSERightsSoAComputerIsSaved()
        {
            string ou = MainWindowTests.Add("a5", "organizationalUnit");
            string pc = MainWindowTests.Add("a5p", "computer", ou);
            try
            {
                Relayed.Run(Relayed.Login + "select treeView1 " + MainWindowTests.Tag + "a5\nselect dataGridView1 0\nclick Bearbeiten\ntype description a5 note\nclick OK\n");
                Assert.Equal("a5 note", Relayed.Read(pc).Properties["description"].Value);
                // Run deletes DS1.xml before starting, so finding it here shows that this run
                // wrote it again.
                Assert.True(File.Exists(Host.PrepareAppFolder(true) + "DS1.xml"));
            }
            finally { Relayed.Drop(ou); }
        }

        [Fact]
        public void TheMainWindowReopensFromTheMenu()
        {
            string shown = Relayed.Run(Relayed.Login + "close\nclick menuItem5\nforms\n");
            // Only the text after the menu click is searched, so the main window must be listed
            // again after it was closed.
            Assert.Contains("2: Nutzerverwaltung", shown.Substring(shown.IndexOf("click menuItem5")));
        }

        [Fact]
        public void LogOffEndsTheSession()
        {
            string shown = Relayed.Run(Relayed.Login + "click Beenden\nforms\nclick button2\n");
            // Up to the echo of button2, the transcript must end with the login form listed alone
            // as form 0. Clicking button2 then closes the program, and the session must no longer
            // hold the password.
            Assert.EndsWith("0: ADOplus \"Anmeldung\"", shown.Substring(0, shown.IndexOf("> click button2")).Trim());
            Assert.Contains("closed ADOplus", shown);
            Assert.Null(SessionBag.Current["passWord"]);
        }

        [Fact]
        public void HelpPrintsTheHelpFile()
        {
            // Help must print the path of the help file inside the prepared app folder.
            string shown = Relayed.Run(Relayed.Login + "click basisauswahlBarbeitenToolStripMenuItem\nclick hilfeToolStripButton\n");
            Assert.Contains("[help] " + Host.PrepareAppFolder(true) + "ADOplus.chm", shown);
        }
    }
}
