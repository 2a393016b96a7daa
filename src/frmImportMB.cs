/*
 * Queues a PST import into a directory user's mailbox through the Exchange cmdlet
 * New-MailboxImportRequest. The constructor keeps the DirectoryEntry, and Load reads its display
 * name and distinguished name into the fields that OK_Click later passes as the request name
 * prefix and the Mailbox parameter, so Load must run before OK. OK_Click checks the path, gets a
 * runspace, turns the check boxes and the chosen radio button into cmdlet parameters, runs the
 * cmdlet, and reports success only if no error was collected and the request can be found by name.
 * Once the cmdlet has run, the form closes whatever the outcome.
 */
using System;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// Starts a PST import into the mailbox (New-MailboxImportRequest), the counterpart of
    /// frmExportMB.
    /// </summary>
    public partial class frmImportMB : Form
    {
        private DirectoryEntry user;

        private String DisplayName;
        private String DN;

        public frmImportMB(DirectoryEntry de)
        {
            InitializeComponent();

            user = de;
        }

        private void frmImportMB_Load(object sender, EventArgs e)
        {
            // A default choice means one ConflictResolutionOption is set even if the user touches
            // no radio button.
            KeepSourceItem.Checked = true;
            DisplayName = user.Properties["Displayname"].Value.ToString();
            DN = user.Properties["DistinguishedName"].Value.ToString();
            this.Text = this.Text + " - " + DisplayName;
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            FilePath.Text = FilePath.Text.Trim();

            // The file must sit on a network share given as a UNC path, since the import runs on
            // the remote server.
            if (!FilePath.Text.StartsWith(@"\\"))
            {
                MessageBox.Show(Resource.FilePath, Resource.Information);
                return;
            }
            // ToUpper makes the check ignore case, so "\\srv\share\old.pst" passes as well as
            // ".PST".
            if (!FilePath.Text.ToUpper().EndsWith(".PST"))
            {
                MessageBox.Show(Resource.FilePST, Resource.Information);
                return;
            }

            Runspace runspace = cyleZo.GetCRunspace();
            // The runspace is passed by reference to the check; on false nothing is built or run.
            if (!cyleZo.ExRunCheck(ref runspace))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                return;
            }

            this.Cursor = Cursors.WaitCursor;
            // The time makes the request name differ between imports into the same mailbox.
            String requestName = DisplayName + " " + DateTime.Now.ToString();
            String exMsg = "";

            PowerShell ps = PowerShell.Create();
            PSCommand psc = new PSCommand();
            psc.AddCommand("New-MailboxImportRequest");
            psc.AddParameter("Mailbox", DN);
            psc.AddParameter("FilePath", FilePath.Text);
            psc.AddParameter("Name", requestName);
            if (IsArchive.Checked)
            {
                psc.AddParameter("IsArchive", true);
            }
            if (AcceptLargeDataLoss.Checked)
            {
                psc.AddParameter("AcceptLargeDataLoss", true);
            }
            if (ExcludeDumpster.Checked)
            {
                psc.AddParameter("ExcludeDumpster", true);
            }
            // The three buttons share groupBox1, so only one of these branches adds the parameter.
            if (KeepAll.Checked)
            {
                psc.AddParameter("ConflictResolutionOption", "KeepAll");
            }
            if (KeepLatestItem.Checked)
            {
                psc.AddParameter("ConflictResolutionOption", "KeepLatestItem");
            }
            if (KeepSourceItem.Checked)
            {
                psc.AddParameter("ConflictResolutionOption", "KeepSourceItem");
            }
            psc.AddParameter("Confirm", false);
            ps.Commands = psc;
            try
            {
                ps.Runspace = runspace;
                ps.Invoke();
                // Non-terminating cmdlet errors do not throw from Invoke but land in the error
                // stream; only the last message is kept.
                foreach (ErrorRecord err in ps.Streams.Error)
                {
                    exMsg = err.Exception.Message;
                }
            }
            catch (Exception ex)
            {
                // Terminating errors, including a failing connection, arrive here instead.
                exMsg = ex.Message;
            }
            finally
            {
                // Only the PowerShell object is disposed; the runspace from GetCRunspace is not
                // closed here.
                ps.Dispose();
            }

            // The request counts as started only when the server lists it afterwards.
            if (exMsg.Length == 0 && cyleZo.GetImportRequest(requestName))
            {
                MessageBox.Show(Resource.ImportRequest, Resource.Information);
                // The acting user is read from the session so the change log names who started the
                // import.
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), DisplayName, DN, "", "", FilePath.Text,
                    "Mailbox ImportRequest started", "ImportRequest");
            }
            else
            {
                MessageBox.Show(Resource.ErrorPST + "\n" + exMsg, Resource.ErrorCaption);
            }

            this.Cursor = Cursors.Default;

            Close();
        }
    }
}
