/*
 * Starts an Exchange mailbox export to a PST file for one directory user by running
 * New-MailboxExportRequest through a remote PowerShell runspace. The constructor stores the user's
 * DirectoryEntry, and the Load handler copies the display name, mail, distinguished name and
 * canonical name into fields. OK_Click reads those fields, so Load must run before OK is pressed.
 * OK_Click checks the path, builds the command from the checkboxes and radio buttons, and retries
 * on pipeline errors. It then either logs the request or shows the last error, and closes the
 * form.
 */
using System;
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Web;
using Windowsapplication3;

namespace WindowsApplication3
{
    public partial class frmExportMB : Form
    {
        /// <summary>
        /// Directory object of the user whose mailbox is exported. It is set once in the
        /// constructor and read in the Load handler.
        /// </summary>
        private DirectoryEntry user;

        /// <summary>
        /// Filled from the directory in the Load handler. DisplayName also becomes part of the
        /// window title and of the request name.
        /// </summary>
        private String DisplayName;
        private String Mail;
        private String DN;
        private String canName;

        public frmExportMB(DirectoryEntry de)
        {
            InitializeComponent();

            user = de;
        }

        /// <summary>
        /// Opens a folder browser and puts the chosen folder into FilePath. The OK handler still
        /// requires the final text to start with two backslashes and end in .pst.
        /// </summary>
        private void Select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog saveFileDialog1 = new FolderBrowserDialog();
            saveFileDialog1.Title = Resource.HintFolderBrowse;
            saveFileDialog1.Description = Resource.HintFolderBrowse;
            // DiaPath is passed as the close callback, so the path is copied there too when the
            // dialog finishes. The result check below handles the case where ShowDialog returns OK
            // directly.
            DialogResult r = saveFileDialog1.ShowDialog(this, DiaPath);
            try
            {
                if (r == DialogResult.OK)
                {
                    FilePath.Text = saveFileDialog1.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Resource.ErrorCaption);
            }
        }
        private void DiaPath(object sender, EventArgs e)
        {
            if ((sender as FolderBrowserDialog).DialogResult == DialogResult.OK)
            {
                FilePath.Text = (sender as FolderBrowserDialog).SelectedPath;
            }
        }
        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void frmExportMB_Load(object sender, EventArgs e)
        {
            // Sets a default for the conflict option, so OK_Click always has one conflict option
            // to send unless the user changes it.
            KeepSourceItem.Checked = true;

            DisplayName = user.Properties["Displayname"].Value.ToString();
            Mail = user.Properties["Mail"].Value.ToString();
            DN = user.Properties["DistinguishedName"].Value.ToString();

            this.Text = this.Text + " - " + DisplayName;

            // Refreshes the cache for canonicalName before it is read, so the value is fetched
            // from the directory explicitly.
            user.RefreshCache(new string[] { "canonicalName" });
            canName = user.Properties["CanonicalName"].Value.ToString();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Trims the path and writes it back, so the checks and the command all see the same
            // trimmed value.
            FilePath.Text = FilePath.Text.Trim();


            if (FilePath.Text.Length == 0)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Resource.FilePath, Resource.Information);
                return;
            }

            // The path must be a UNC share path. For example, \\host\share\box.pst passes, while
            // C:\box.pst is rejected here.
            if (!FilePath.Text.StartsWith(@"\\"))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Resource.FilePath, Resource.Information);
                return;
            }

            // ToUpper makes the extension check case-insensitive, so box.Pst passes as well.
            if (!FilePath.Text.ToUpper().EndsWith(".PST"))
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Resource.FilePST, Resource.Information);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            System.Management.Automation.Runspaces.WSManConnectionInfo connectionInfo = cyleZo.GetPSWaninfo();

            bool ok = false;

            String exMsg = "";

            // Counts attempts that returned errors. The loop gives up when it reaches 10.
            int r = 0;

            bool forest = true;
            // Each pass builds a new runspace, pipeline and command, because the previous runspace
            // is closed after a failed attempt.
            while (true)
            {
                System.Management.Automation.Runspaces.Runspace runspace = System.Management.Automation.Runspaces.RunspaceFactory.CreateRunspace(connectionInfo);
                System.Management.Automation.PowerShell PowerShellInstance = System.Management.Automation.PowerShell.Create();

                System.Management.Automation.Runspaces.Pipeline pipeline = runspace.CreatePipeline();

                System.Management.Automation.Runspaces.Command myCommand = new System.Management.Automation.Runspaces.Command("New-MailboxExportRequest");
                System.Management.Automation.Runspaces.CommandParameter paFile = new System.Management.Automation.Runspaces.CommandParameter("FilePath", FilePath.Text);
                myCommand.Parameters.Add(paFile);

                if (forest)
                {
                    System.Management.Automation.Runspaces.CommandParameter paMail = new System.Management.Automation.Runspaces.CommandParameter("Mailbox", Mail);
                    myCommand.Parameters.Add(paMail);
                }
                else
                {
                    System.Management.Automation.Runspaces.CommandParameter paMail = new System.Management.Automation.Runspaces.CommandParameter("Mailbox", canName);
                    myCommand.Parameters.Add(paMail);
                }

                // Appending the current time gives repeated exports of the same mailbox different
                // request names.
                System.Management.Automation.Runspaces.CommandParameter paName = new System.Management.Automation.Runspaces.CommandParameter("Name", DisplayName + " " + DateTime.Now.ToString());
                myCommand.Parameters.Add(paName);

                System.Management.Automation.Runspaces.CommandParameter paConfirm = new System.Management.Automation.Runspaces.CommandParameter("Confirm", false);
                myCommand.Parameters.Add(paConfirm);


                if (IsArchive.Checked)
                {
                    System.Management.Automation.Runspaces.CommandParameter paArchive = new System.Management.Automation.Runspaces.CommandParameter("IsArchive", true);
                    myCommand.Parameters.Add(paArchive);
                }
                if (AcceptLargeDataLoss.Checked)
                {
                    System.Management.Automation.Runspaces.CommandParameter paLarge = new System.Management.Automation.Runspaces.CommandParameter("AcceptLargeDataLoss", true);
                    myCommand.Parameters.Add(paLarge);
                }
                if (ExcludeDumpster.Checked)
                {
                    System.Management.Automation.Runspaces.CommandParameter paDumpster = new System.Management.Automation.Runspaces.CommandParameter("ExcludeDumpster", true);
                    myCommand.Parameters.Add(paDumpster);
                }
                // The three radio buttons share one group box, so at most one of these branches
                // adds ConflictResolutionOption.
                if (KeepAll.Checked)
                {
                    System.Management.Automation.Runspaces.CommandParameter paOptions = new System.Management.Automation.Runspaces.CommandParameter("ConflictResolutionOption", "KeepAll");
                    myCommand.Parameters.Add(paOptions);
                }
                if (KeepLatestItem.Checked)
                {
                    System.Management.Automation.Runspaces.CommandParameter paOptions = new System.Management.Automation.Runspaces.CommandParameter("ConflictResolutionOption", "KeepLatestItem");
                    myCommand.Parameters.Add(paOptions);

                }
                if (KeepSourceItem.Checked)
                {
                    System.Management.Automation.Runspaces.CommandParameter paOptions = new System.Management.Automation.Runspaces.CommandParameter("ConflictResolutionOption", "KeepSourceItem");
                    myCommand.Parameters.Add(paOptions);
                }
                pipeline.Commands.Add(myCommand);

                // Set only when the error stream had a record and fewer than 10 attempts have
                // failed. It sends control back to the top of the loop.
                bool retry = false;

                try
                {
                    try
                    {
                        runspace.Open();
                        PowerShellInstance.Runspace = runspace;
                        // Output objects are ignored. Success is judged only from the error stream
                        // below.
                        foreach (System.Management.Automation.PSObject result in pipeline.Invoke())
                        {
                        }
                        // In this method ok set to true means failure and false means success. The
                        // final message box and the log entry rely on that meaning.
                        ok = false;

                        // Only the first error record is read. The loop body always ends in a
                        // break, so this acts as a single check, not a drain of the stream.
                        while (!pipeline.Error.EndOfPipeline)
                        {
                            ok = true;

                            // Read the Object from the pipeline 
                            Object outputItem = pipeline.Error.Read();
                            // The item read from the error stream is a single error record,
                            // possibly wrapped in a PSObject; its text is the error message,
                            // which is kept for the final error box.
                            exMsg = Convert.ToString(outputItem);
                            runspace.Close();
                            PowerShellInstance.Dispose();
                            PowerShellInstance = null;

                            r++;

                            // Example trace: the first error sets r to 1 and retries. The tenth
                            // error sets r to 10, leaves ok true and exits without a retry, so the
                            // error box shows the tenth message.
                            if (r == 10)
                            {
                                ok = true;
                                break;
                            }
                            retry = true;
                            break;

                        }
                    }
                    catch (Exception ex)
                    {
                        // An exception from opening or invoking is reported at once and counts as
                        // a failure without any retry. The generic error box below is shown
                        // afterwards as well.
                        Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Resource.ErrorCaption);
                        ok = true;
                    }
                }
                finally
                {
                    // On the error path PowerShellInstance was already disposed and set to null,
                    // so this cleanup runs only after a pass with no error records or after an
                    // exception.
                    if (PowerShellInstance != null)
                    {
                        runspace.Close();
                        PowerShellInstance.Dispose();
                        PowerShellInstance = null;
                    }
                }

                if (retry)
                {
                    continue;
                }
                break;
            }

            // Success: the request is logged with the acting user from the session plus the
            // target's name, DN and path.
            if (!ok)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Resource.ExportRequest, Resource.Information);

                cyleZo.logchange(Session["Basis_ActUser"].ToString(), DisplayName, DN, "", "", FilePath.Text,
                    "Mailbox ExportRequest started", "ExportRequest");
            }
            else
            {
                // Combines the generic PST error text with the last error record read, which is
                // empty if failure came from an exception.
                Gizmox.WebGUI.Forms.MessageBox.Show(Resource.ErrorPST + "\n" + exMsg, Resource.ErrorCaption);
            }

            this.Cursor = Cursors.Default;

            Close();


        }

        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }


        /// <summary>
        /// Opens the help file from the web application's physical folder. On failure it shows the
        /// inner exception's text when there is one.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            String AppPath = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, AppPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }
    }
}
