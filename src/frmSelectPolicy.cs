/*
 * Lets the user pick one mailbox-related policy from a grid and writes the chosen name back into a
 * text box on the form that owns this dialog. The constructor stores a policy-type key. The Load
 * handler maps that key to a PowerShell Get cmdlet and a window title, runs the cmdlet on a
 * runspace from cyleZo, and fills one grid row per returned object. Select, double-click and Enter
 * read the CName cell of the current row into Tag. They then match the owner's type name and the
 * policy key to pick which of the owner's text boxes receives the name. Load must run before any
 * selection, because it captures the owner into frmName.
 */
using System;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace WindowsApplication3
{
    public partial class frmSelectPolicy : Gizmox.WebGUI.Forms.Form
    {
        private object sender;
        private EventArgs e;
        /// <summary>
        /// Owner form captured in Load; every selection handler reads it to decide where the chosen
        /// policy name goes.
        /// </summary>
        private Gizmox.WebGUI.Forms.Form frmName;
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton Select;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton Cancel;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon12;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn AdminDisplayname;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Identity;
        /// <summary>
        /// Policy-type key passed to the constructor; Load and both selection handlers compare it
        /// against fixed strings such as "ActiveSync" or "UM".
        /// </summary>
        private string Policy = "";
        /// <summary>
        /// Default command; it stays in effect when the key matches none of the cases in Load, and
        /// the window title then keeps its designer value.
        /// </summary>
        private Command PolicyCommand = new Command("Get-ActiveSyncMailboxPolicy");

        public frmSelectPolicy(string PolicyTyp)
        {
            InitializeComponent();
            // Tag receives the field's initial value here, because Policy is overwritten only on
            // the next line.
            this.Tag = Policy;
            Policy = PolicyTyp;
        }

        /// <summary>
        /// Runs when the form is shown, after the owner is assigned, so frmName can be taken from
        /// Owner.
        /// </summary>
        private void frmSelectOWAPolicy_Load(object sender, EventArgs e)
        {
           
            Cursor = Gizmox.WebGUI.Forms.Cursors.WaitCursor;
            frmName = this.Owner;
             // The branches are independent ifs on distinct strings, so at most one applies.
             // Example: "Retention" selects Get-RetentionPolicy and the Resource.Retention title.
             if (Policy == "ActiveSync")
             {
                 var activeSync = new Command("Get-ActiveSyncMailboxPolicy");
                 PolicyCommand = activeSync;
                 this.Text = Windowsapplication3.Resource.ActiveSync;
             }
             if (Policy == "UM")
            {
                var uM = new Command("Get-UMMailboxPolicy");
                PolicyCommand = uM;
                this.Text = Windowsapplication3.Resource.UM;
            }
            if (Policy == "Sharing")
            {
                var uM = new Command("Get-SharingPolicy");
                PolicyCommand = uM ;
                this.Text = Windowsapplication3.Resource.Sharing;
            }
             if (Policy == "Retention")
            {
                var uM = new Command("Get-RetentionPolicy");
                PolicyCommand = uM;
                this.Text = Windowsapplication3.Resource.Retention;
            }
            if (Policy == "ManagedFolder")
            {
                var uM = new Command("Get-ManagedFolderMailboxPolicy");
                PolicyCommand = uM;
                this.Text = Windowsapplication3.Resource.ManagedFolder;
            }
             if (Policy == "OwaMailboxPolicy")
            {
                var uM = new Command("Get-OwaMailboxPolicy");
                PolicyCommand = uM ;
                 this.Text = Windowsapplication3.Resource.OwaMailboxPolicy;
             }
            if (Policy == "AddressBookPolicy")
            {
                var uM = new Command("Get-AddressBookPolicy");
                PolicyCommand = uM;
                this.Text = Windowsapplication3.Resource.AddressBookPolicy; ;
            }
             if (Policy == "RoleAssignment")
            {
                var uM = new Command("Get-RoleAssignmentPolicy");
                PolicyCommand = uM;
                this.Text = Windowsapplication3.Resource.RoleAssignmentPolicy; 
            };
             // The runspace is passed by ref to ExRunCheck, so the check can replace it before it
             // is attached to the PowerShell instance.
             Runspace Runspace = cyleZo.GetCRunspace();

             if (cyleZo.ExRunCheck(ref Runspace) == false)
             {
                 Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, this.MessageClose);
             }
             else
             {
                 // A fresh PowerShell instance carries a single command; it is disposed in the
                 // finally block whatever the outcome.
                 var Powershell = PowerShell.Create();
                 PSCommand schreiben = new PSCommand();
                 schreiben.AddCommand(PolicyCommand);
                 Powershell.Commands = schreiben;
                 try
                 {
                     Powershell.Runspace = Runspace;

                     // These locals live outside the loop, so an object whose property is null
                     // keeps the value from the previous row instead of an empty cell.
                     string Name = "";
                     string AdminDisplayname = "";
                     string DistinguishedName = "";
                     string DisplayName = "";
                     string Description = "";
                     string Identity = "";

                     // hier wird die Powershell gestartet mit den Eingaben
                     foreach (var outputItem in Powershell.Invoke())
                     {
                         // Each property is converted to text only when its value is non-null, so
                         // ToString is never called on null.
                         if (outputItem.Properties["Name"].Value != null)
                         {
                             Name = (outputItem.Properties["Name"].Value).ToString();
                         }
                         if (outputItem.Properties["AdminDisplayname"].Value != null)
                         {
                             AdminDisplayname = (outputItem.Properties["AdminDisplayname"].Value).ToString();
                         }
                         if (outputItem.Properties["Identity"].Value != null)
                         {
                             Identity = (outputItem.Properties["Identity"].Value).ToString();
                         }

                         // The first cell stays null because the image for column 0 is supplied by
                         // CellFormatting, not stored in the row.
                         this.dataGridView1.Rows.Add(null, Name, AdminDisplayname, Identity);
                     };
                     // Prüfung auf Fehler PowerShell
                     foreach (var item in Powershell.Streams.Error)
                     {
                         // Non-terminating errors are collected in the Error stream rather than
                         // thrown, so each one is shown only after all output rows have been
                         // added.
                         Gizmox.WebGUI.Forms.MessageBox.Show(item.Exception.Message, Windowsapplication3.Resource.ErrorCaption, this.MessageClose);
                     }
                 }
                 catch (Exception errorMessage)
                 {
                     // Anzeige  Error,wenn Fehler PowerShell
                     Gizmox.WebGUI.Forms.MessageBox.Show(errorMessage.Message, Windowsapplication3.Resource.ErrorCaption, this.MessageClose);
                     // Leaving here skips the empty-grid notice below, while the finally block
                     // still disposes the shell and restores the cursor.
                     return;

                 }
                 finally
                 {
                     // Restoring the cursor here covers both the normal and the exception path.
                     Powershell.Dispose();
                     Powershell = null;
                     Cursor = Gizmox.WebGUI.Forms.Cursors.Default;
                 }

                 // Reached only after a run with no exception; an empty result tells the user that
                 // no policies exist.
                 if (this.dataGridView1.RowCount == 0)
                 {
                     Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.NoPolicies, Windowsapplication3.Resource.Information, this.MessageClose);
                 }
           }
        }
        /// <summary>
        /// Supplies the icon for column 0 at display time, since the rows carry null in that cell.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex below zero means the header row, which must keep its header rather than the
            // icon. The non-short-circuit & evaluates both conditions.
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
                e.Value = Basis.GPO;
            }
        }
        /// <summary>
        /// Delegates to Select_Click, whose sender and EventArgs parameters are never read, so null
        /// arguments are enough.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e)
        {
            if (dataGridView1.RowCount != 0)
            {
                object SENDERA = null;
                EventArgs EA = null;
                Select_Click(SENDERA, EA);
            }
            // Also closes the dialog when the grid is empty, where Select_Click is skipped.
            this.Close();
        }
        /// <summary>
        /// Only the Return key acts. It repeats the routing done in Select_Click, but the dialog
        /// stays open when the grid has no rows.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Gizmox.WebGUI.Forms.Keys.Return)
            {
                if (dataGridView1.RowCount != 0)
                {
                    // The CName cell of the focused row becomes Tag, which the checks below copy
                    // into the owner.
                    this.Tag = dataGridView1.CurrentRow.Cells["CName"].Value.ToString();
                    // The owner is identified by its ToString text containing a form class name,
                    // then cast with as. The key picks the field, e.g. frmEditUM with "UM" sets
                    // UMMailboxPolicy.
                    if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "ActiveSync")
                    {
                        (frmName as frmEditPolicysMB).ActiveSyncMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "Retention")
                    {
                        (frmName as frmEditPolicysMB).retentionPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "Sharing")
                    {
                        (frmName as frmEditPolicysMB).SharingPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "ManagedFolder")
                    {
                        (frmName as frmEditPolicysMB).ManagedFolderMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "OwaMailboxPolicy")
                    {
                        (frmName as frmEditPolicysMB).OwaMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEditUM") & Policy == "UM")
                    {
                        (frmName as frmEditUM).UMMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEnableUM") & Policy == "UM")
                    {
                        (frmName as frmEnableUM).UMMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEditFeatures") & Policy == "OwaMailboxPolicy")
                    {
                        (frmName as frmEditFeatures).OwaMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmEditFeatures") & Policy == "ActiveSync")
                    {
                        (frmName as frmEditFeatures).ActiveSyncMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmCreateMB2010") & Policy == "ActiveSync")
                    {
                        (frmName as frmCreateMB2010).ActiveSyncMailboxPolicy.Text = (this.Tag).ToString();
                    }
                    ;
                    if (frmName.ToString().Contains("frmCreateMB2010") & Policy == "Retention")
                    {
                        (frmName as frmCreateMB2010).retensionPolicy.Text = (this.Tag).ToString();
                    }
                    if (frmName.ToString().Contains("frmCreateMB2010") & Policy == "RoleAssignment")
                    {
                        (frmName as frmCreateMB2010).RoleAssignmentPolicy.Text = (this.Tag).ToString();
                    }
                    this.Close();
                }
                else
                {

                }
            }
        }

        /// <summary>
        /// Copies the current row's name into Tag and into the owner text box that matches the
        /// owner's type and the policy key. Owner and key pairs with no case below leave only Tag
        /// set.
        /// </summary>
        private void Select_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount != 0)
            {
                this.Tag = dataGridView1.CurrentRow.Cells["CName"].Value.ToString();
                // Each owner type accepts only certain keys: "Sharing" and "ManagedFolder" are
                // routed only to frmEditPolicysMB, and "RoleAssignment" only to frmCreateMB2010.
                if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "ActiveSync")
                {
                    (frmName as frmEditPolicysMB).ActiveSyncMailboxPolicy.Text = (this.Tag).ToString();
                }
                ;
                if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "Retention")
                {
                    (frmName as frmEditPolicysMB).retentionPolicy.Text = (this.Tag).ToString();
                }
                if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "Sharing")
                {
                    (frmName as frmEditPolicysMB).SharingPolicy.Text = (this.Tag).ToString();
                }
                ;
                if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "ManagedFolder")
                {
                    (frmName as frmEditPolicysMB).ManagedFolderMailboxPolicy.Text = (this.Tag).ToString();
                }
                ;
                if (frmName.ToString().Contains("frmEditPolicysMB") & Policy == "OwaMailboxPolicy")
                {
                    (frmName as frmEditPolicysMB).OwaMailboxPolicy.Text = (this.Tag).ToString();
                }
                ;
                if (frmName.ToString().Contains("frmEditUM") & Policy == "UM")
                {
                    (frmName as frmEditUM).UMMailboxPolicy.Text = (this.Tag).ToString();
                }
                ;
                if (frmName.ToString().Contains("frmEnableUM") & Policy == "UM")
                {
                    (frmName as frmEnableUM).UMMailboxPolicy.Text = (this.Tag).ToString();
                }
                ;
                if (frmName.ToString().Contains("frmEditFeatures") & Policy == "OwaMailboxPolicy")
                {
                    (frmName as frmEditFeatures).OwaMailboxPolicy.Text = (this.Tag).ToString();
                }
                ;
                if (frmName.ToString().Contains("frmEditFeatures") & Policy == "ActiveSync")
                {
                    (frmName as frmEditFeatures).ActiveSyncMailboxPolicy.Text = (this.Tag).ToString();
                }
                ;
                 // frmCreateMB2010 takes the retention result through its retensionPolicy field,
                 // spelled differently from frmEditPolicysMB's retentionPolicy.
                 if (frmName.ToString().Contains("frmCreateMB2010") & Policy == "ActiveSync") 
                 {
                     (frmName as frmCreateMB2010).ActiveSyncMailboxPolicy.Text = (this.Tag).ToString();
                 } ; 
                 if (frmName.ToString().Contains("frmCreateMB2010") & Policy == "Retention") 
                 {
                     (frmName as frmCreateMB2010).retensionPolicy.Text = (this.Tag).ToString();
                 } ; 
                   if (frmName.ToString().Contains("frmCreateMB2010") & Policy == "RoleAssignment") 
                 {
                     (frmName as frmCreateMB2010).RoleAssignmentPolicy.Text = (this.Tag).ToString();
                 } ; 
                
            }
            // Closes in every case, including an empty grid where no name was transferred.
            this.Close();
        }
        private void Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Passed as the close callback to every message box on this form. It casts the sender to a
        /// Form and tests for an OK result, and that branch takes no further action.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Gizmox.WebGUI.Forms.Form)(sender)).DialogResult == Gizmox.WebGUI.Forms.DialogResult.OK)
            {
               
            }
        }
    }
}
