/*
 * Lets the user pick one named policy from a grid filled by a remote PowerShell query, then writes
 * the choice into the owning form. The constructor stores a policy-type key. On Load that key
 * selects both the cmdlet to run and the window title; the cmdlet runs once over the connection
 * from Basis.LyncConnectionInfo, and each returned object's identity becomes a grid row.
 * Select_Click, called directly or through a grid double-click, copies the current row's name into
 * Tag and into the matching text box of the owner. Text is only written when the owner is a
 * frmEditLyncUser or frmNewLyncUser.
 */
using System;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security;
using Resource = Windowsapplication3.Resource;

namespace WindowsApplication3
{
    public partial class frmSelectLyncPolicy : Form
    {
        /// <summary>
        /// Key passed in by the caller. Load and Select_Click compare it against fixed strings, so
        /// spelling and casing must match exactly.
        /// </summary>
        private string Policy = "";
        /// <summary>
        /// Cmdlet that Load runs. This starting value stays in effect when Policy matches none of
        /// the keys tested in Load.
        /// </summary>
        private string PolicyComand = "Get-ActiveSyncMailboxPolicy";

        public frmSelectLyncPolicy(string PolicyTyp)
        {
            
            InitializeComponent();
            
            // Tag starts as an empty string and only becomes a policy name in Select_Click.
            // Cancel, or closing the dialog any other way, therefore leaves it empty.
            this.Tag = "";
            
            Policy = PolicyTyp;

        }

        private void frmSelectLyncPolicy_Load(object sender, EventArgs e)
        {
            // Select_Click later uses the owner form kept here. Load runs when the dialog is
            // shown, so Owner has to be set before that point.
            frmName = (Form)Owner;
            
            // The keys tested here are all distinct, so at most one of these independent checks
            // matches. For example, "VoicePolicy" sets the cmdlet to Get-CsVoicePolicy and the
            // title to Resource.VoicePolicy.
            if (Policy == "PinPolicy")
            {
                PolicyComand = "Get-CSPinPolicy";
                this.Text = Resource.PinPolicy;
            }
            
            if (Policy == "ExternalAccessPolicy")
            {
                PolicyComand = "Get-CSExternalAccessPolicy";
                this.Text = Resource.ExternalAccessPolicy;
            }

            if (Policy == "ConferencingPolicy")
            {
                PolicyComand = "Get-CsConferencingPolicy";
                this.Text = Resource.ConferencingPolicy;
            }
            
            if (Policy == "ClientVersionPolicy")
            {
                PolicyComand = "Get-CsClientVersionPolicy";
                this.Text = Resource.ClientVersionPolicy;
            }
            
            if (Policy == "ArchivingPolicy")
            {
                PolicyComand = "Get-CsArchivingPolicy";
                this.Text = Resource.ArchivingPolicy;
            }

            if (Policy == "ClientPolicy")
            {
                PolicyComand = "Get-CsClientPolicy";
                this.Text = Resource.ClientPolicy;
            }

            // Both spellings of the key map to the same cmdlet and title.
            if ((Policy == "PersistantChatPolicy") | (Policy == "PersistentChatPolicy"))
            {
                PolicyComand = "Get-CsPersistentChatPolicy";
                this.Text = Resource.PersistantChatPolicy;
            }

            if (Policy == "MobilityPolicy")
            {
                PolicyComand = "Get-CsMobilityPolicy";
                this.Text = Resource.MobilityPolicy;
            }

            if (Policy == "LocationPolicy")
            {
                PolicyComand = "Get-CsLocationPolicy";
                this.Text = Resource.LocationPolicy;
            }

            if (Policy == "VoicePolicy")
            {
                PolicyComand = "Get-CsVoicePolicy";
                this.Text = Resource.VoicePolicy;
            }
            if (Policy == "DialPlan")
            {
                PolicyComand = "Get-CsDialPlan";
                this.Text = Resource.DialPlan;
            }
            
            // The wait cursor stays until the finally block resets it, whether the query succeeds
            // or fails.
            this.Cursor = Cursors.WaitCursor;

            WSManConnectionInfo connectionInfo = Basis.LyncConnectionInfo;
            
            // The runspace is only created here and is opened inside the try block. That way a
            // failure to connect is caught and reported like any other error.
            Runspace runspace = RunspaceFactory.CreateRunspace(connectionInfo);
            
            PowerShell powershell = PowerShell.Create();
            
            PSCommand psCommand = new PSCommand();
            // The cmdlet is added without parameters, so every policy of that type is returned.
            psCommand.AddCommand(PolicyComand);
            
            powershell.Commands = psCommand;
            try
            {
                runspace.Open();
                
                powershell.Runspace = runspace;
                String subject = "";

                // Invoke runs synchronously and yields one PSObject per policy. Each object
                // produces exactly one grid row.
                foreach (PSObject result in powershell.Invoke())
                {

                    if (result.Properties["identity"].Value != null)
                    {
                        // Only the identity property is read. Its string form is the name shown in
                        // the grid and later copied into Tag.
                        subject = result.Properties["identity"].Value.ToString();
                    }
                    // Row values fill columns in order. Null goes to Icon1, whose image comes from
                    // CellFormatting, and the name goes to CName; the AdminDisplayname and
                    // Identity columns stay empty.
                    dataGridView1.Rows.Add(null, subject);
                }
            }
            catch (Exception ex)
            {

                // Any failure (connecting, opening or running the cmdlet) shows the message and
                // closes the dialog. The finally block still runs before the return.
                MessageBox.Show(ex.Message, Resource.ErrorCaption);
                Close();
                return;
            }
            finally
            {
                // Runs on success and on error alike: it disposes the pipeline, restores the
                // cursor and closes the remote runspace.
                powershell.Dispose();
                powershell = null;
                this.Cursor = Cursors.Default;
                runspace.Close();

            }
            // With no rows there is nothing to choose, so the user is told and the dialog closes.
            if (dataGridView1.RowCount == 0)
            {
                MessageBox.Show(Resource.NoPolicies, Resource.Information);
                Close();
            }
            
           

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A RowIndex of -1 is the header, so the check skips it. Every data row's icon cell
            // displays Basis.GPO in place of the null value stored by Load.
            if ((e.ColumnIndex == 0) & (e.RowIndex >= 0))
            {
                e.Value = Basis.GPO;
            }
            
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the selection path, passing null sender and arguments, which Select_Click
            // never reads.
            Select_Click(null, null);
            Close();
        }

        private void Select_DoubleClick(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Takes the current row's name as the result, writes it into the owner's field for this
        /// policy type, and closes the dialog.
        /// </summary>
        private void Select_Click(object sender, EventArgs e)
        {
            
            // With an empty grid nothing is read and execution falls through to Close, leaving Tag
            // empty.
            if (dataGridView1.RowCount != 0)
            {
                // Reads the CName cell of the current row by column name. The name was placed
                // there by Load.
                this.Tag = dataGridView1.CurrentRow.Cells["CName"].Value.ToString();
                // ToUpper makes the test case-insensitive, so "Global" and "global" are both
                // rejected. Tag is cleared and the return skips Close, keeping the dialog open for
                // another choice.
                if (this.Tag.ToString().ToUpper()=="GLOBAL" )
                {
                    MessageBox.Show(Resource.Global,Resource.Information);
                    this.Tag = "";
                    return;
                }

                // Each check tests two things: the owner's ToString text, for the form type, and
                // the Policy key. The as-cast then reaches the owner's public text box for that
                // policy. Persistent chat accepts both spellings here as well.
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "PinPolicy"))
                {
                    (frmName as frmEditLyncUser).PinPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "DialPlan"))
                {
                    (frmName as frmEditLyncUser).DialPlan.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "VoicePolicy"))
                {
                    (frmName as frmEditLyncUser).VoicePolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "ConferencingPolicy"))
                {
                    (frmName as frmEditLyncUser).ConferencingPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "LocationPolicy"))
                {
                    (frmName as frmEditLyncUser).LocationPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "ClientPolicy"))
                {
                    (frmName as frmEditLyncUser).ClientPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "ClientVersionPolicy"))
                {
                    (frmName as frmEditLyncUser).ClientVersionPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "ArchivingPolicy"))
                {
                    (frmName as frmEditLyncUser).ArchivingPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "ExternalAccessPolicy"))
                {
                    (frmName as frmEditLyncUser).ExternalAccessPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & (Policy == "MobilityPolicy"))
                {
                    (frmName as frmEditLyncUser).MobilityPolicy.Text = this.Tag.ToString();
                }
                if ((frmName.ToString().Contains("frmEditLyncUser")) & ((Policy == "PersistentChatPolicy") | (Policy == "PersistantChatPolicy")))
                {
                    (frmName as frmEditLyncUser).PersistentChatPolicy.Text = this.Tag.ToString();
                }
                
                
              
                    // Same key-to-field mapping for a new-user owner. If the owner matches neither
                    // form name, nothing is written, although Tag still holds the chosen name.
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "PinPolicy"))
                    {
                        (frmName as frmNewLyncUser).PinPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "DialPlan"))
                    {
                        (frmName as frmNewLyncUser).DialPlan.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "VoicePolicy"))
                    {
                        (frmName as frmNewLyncUser).VoicePolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "ConferencingPolicy"))
                    {
                        (frmName as frmNewLyncUser).ConferencingPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "LocationPolicy"))
                    {
                        (frmName as frmNewLyncUser).LocationPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "ClientPolicy"))
                    {
                        (frmName as frmNewLyncUser).ClientPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "ClientVersionPolicy"))
                    {
                        (frmName as frmNewLyncUser).ClientVersionPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "ArchivingPolicy"))
                    {
                        (frmName as frmNewLyncUser).ArchivingPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "ExternalAccessPolicy"))
                    {
                        (frmName as frmNewLyncUser).ExternalAccessPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & (Policy == "MobilityPolicy"))
                    {
                        (frmName as frmNewLyncUser).MobilityPolicy.Text = this.Tag.ToString();
                    }
                    if ((frmName.ToString().Contains("frmNewLyncUser")) & ((Policy == "PersistentChatPolicy") | (Policy == "PersistantChatPolicy")))
                    {
                        (frmName as frmNewLyncUser).PersistentChatPolicy.Text = this.Tag.ToString();
                    }
                
            }
            // Closes after a name has been written or when the grid is empty. The only early exit
            // is the global-policy case.
            Close();

        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            // Closing here leaves Tag empty, because it is set to a name only on the path that
            // also closes the dialog.
            Close();
        }

        private void dataGridView1_Click(object sender, EventArgs e)
        {
        
        }

       

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is expected in the web application's physical root folder. The path is
            // formed by appending the file name to that root.
            string sWeb = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Help.ShowHelp(this, sWeb + "IxneZo.chm", HelpNavigator.TableOfContents);
     

            }
            catch (Exception ex)
            {
                // Shows the inner exception's full text when there is one, otherwise the caught
                // exception itself.
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }


    }
}
