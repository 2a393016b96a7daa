/*
 * Shows every role assignment policy returned by the Get-RoleAssignmentPolicy cmdlet in a
 * read-only grid and lets the user pick one. On load, the form gets a runspace from cyleZo, runs
 * the cmdlet, and adds one row per result holding its name, admin display name, identity and
 * default flag. Choosing a row with the Select button, the Enter key or a double-click writes that
 * row's CName value into Tag and closes the form. Cancel closes the form with Tag left as the
 * empty string set in the constructor. If the cmdlet yields no rows, the form closes itself during
 * load.
 */
using System;
using System.Data;
using System.IO;
using Gizmox.WebGUI.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

using Windowsapplication3;

namespace WindowsApplication3
{
    public class frmSelectRoleAssignmentPolicy : Form
    {       
        public DataGridView dataGridView1;
        /// <summary>
        /// Image column that gets no data when rows are added; its cells get their picture in
        /// dataGridView1_CellFormatting.
        /// </summary>
        private DataGridViewImageColumn Icon;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn AdminDisplayname;
        private DataGridViewTextBoxColumn Identity;
        private DataGridViewTextBoxColumn IsDefault;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Select;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton hilfeToolStripButton;
        private ToolStripButton Cancel;
        private IContainer components = null;

        public frmSelectRoleAssignmentPolicy()
        {
            InitializeComponent();
            // Tag holds the selection result and stays this empty string unless a row is chosen.
            this.Tag = "";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectRoleAssignmentPolicy));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.dataGridView1 = new DataGridView();
            this.Icon = new DataGridViewImageColumn();
            this.CName = new DataGridViewTextBoxColumn();
            this.AdminDisplayname = new DataGridViewTextBoxColumn();
            this.Identity = new DataGridViewTextBoxColumn();
            this.IsDefault = new DataGridViewTextBoxColumn();
            this.statusStrip1 = new StatusStrip();
            this.toolStrip1 = new ToolStrip();
            this.Select = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.Cancel = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.BorderStyle = BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
            this.Icon,
            this.CName,
            this.AdminDisplayname,
            this.Identity,
            this.IsDefault});
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DoubleClick += new EventHandler(this.dataGridView1_DoubleClick);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // Icon
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = null;
            this.Icon.DefaultCellStyle = dataGridViewCellStyle1;
            this.Icon.FillWeight = 40F;
            resources.ApplyResources(this.Icon, "Icon");
            this.Icon.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.Icon.Name = "Icon";
            this.Icon.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DefaultCellStyle = dataGridViewCellStyle2;
            this.CName.FillWeight = 250F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // AdminDisplayname
            // 
            this.AdminDisplayname.DefaultCellStyle = dataGridViewCellStyle3;
            this.AdminDisplayname.FillWeight = 200F;
            resources.ApplyResources(this.AdminDisplayname, "AdminDisplayname");
            this.AdminDisplayname.Name = "AdminDisplayname";
            this.AdminDisplayname.ReadOnly = true;
            // 
            // Identity
            // 
            this.Identity.DefaultCellStyle = dataGridViewCellStyle4;
            this.Identity.FillWeight = 200F;
            resources.ApplyResources(this.Identity, "Identity");
            this.Identity.Name = "Identity";
            this.Identity.ReadOnly = true;
            // 
            // IsDefault
            // 
            this.IsDefault.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.IsDefault, "IsDefault");
            this.IsDefault.Name = "IsDefault";
            this.IsDefault.ReadOnly = true;
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Dock = DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.Select,
            this.toolStripSeparator,
            this.Cancel,
            this.toolStripSeparator3,
            this.hilfeToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // Select
            // 
            resources.ApplyResources(this.Select, "Select");
            this.Select.BackgroundImage = null;
            this.Select.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Select.Name = "Select";
            this.Select.Click += new EventHandler(this.Select_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // Cancel
            // 
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.BackgroundImage = null;
            this.Cancel.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Cancel.Name = "Cancel";
            this.Cancel.Click += new EventHandler(this.Cancel_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new EventHandler(this.hilfeToolStripButton_Click);
            // 
            // frmSelectRoleAssignmentPolicy
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Load += new EventHandler(this.frmSelectRoleAssignmentPolicy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        /// <summary>
        /// Fills the grid with the policies. The wait cursor is set first and is reset in the
        /// finally block once the cmdlet has run or failed.
        /// </summary>
        private void frmSelectRoleAssignmentPolicy_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Runspace runspace = cyleZo.GetCRunspace();
            // ExRunCheck receives the runspace by reference and may replace it. When it returns
            // false, an error box is shown with MessageClose as its close handler, and no cmdlet
            // runs.
            if (!cyleZo.ExRunCheck(ref runspace))
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, MessageClose);                
                return;
            }       

            PowerShell PSinstance = PowerShell.Create();

            PSCommand psCommand = new PSCommand();
            psCommand.AddCommand("Get-RoleAssignmentPolicy");//get all role assignment policies
            PSinstance.Commands = psCommand;

            try
            {
                // The runspace is assigned inside the try block, so a failure here is also
                // reported and closes the form.
                PSinstance.Runspace = runspace;
                string sName = "";
                string adminName = "";
                string dispName = ""; 
                string guid = ""; 

                // Invoke runs the cmdlet synchronously, and each returned PSObject becomes one
                // grid row; a property whose value is null is not read.
                foreach (PSObject result in PSinstance.Invoke())
                {
                    #region ListADistGroup                    
                    if (result.Properties["Name"].Value != null)
                    {
                        sName = result.Properties["Name"].Value.ToString();
                    }
                    if (result.Properties["AdminDisplayname"].Value != null)
                    {
                        adminName = result.Properties["AdminDisplayname"].Value.ToString();
                    }
                    if (result.Properties["Identity"].Value != null)
                    {
                        guid = result.Properties["Identity"].Value.ToString();
                    }
                    if (result.Properties["Isdefault"].Value != null)
                    {
                        dispName = result.Properties["Isdefault"].Value.ToString();
                    }

                    // The first cell is null because the Icon column's image is supplied when the
                    // cell is formatted.
                    dataGridView1.Rows.Add(null, sName, adminName, guid, dispName);
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any exception from the cmdlet shows its message and closes the form, so Tag
                // stays empty.
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                this.Close();
                return;
            }
            finally
            {
                // Runs on both success and failure, so the cursor is restored whenever the cmdlet
                // has been attempted.
                PSinstance.Dispose();
                PSinstance = null;
                this.Cursor = Cursors.Default;
            }
            // With no policies there is nothing to pick, so the form closes right away and Tag
            // keeps its empty value.
            if (dataGridView1.RowCount == 0)
            {
                this.Close();
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex >= 0 excludes the header row, so every data row in the Icon column shows
            // Basis.GPO whatever value is stored in the cell.
            if (e.ColumnIndex == this.dataGridView1.Columns["Icon"].Index && e.RowIndex >= 0)	//'Column index is where the images are displayed.
                e.Value = Basis.GPO;
        }


        private void Select_Click(object sender, EventArgs e)
        {
            // The RowCount check keeps CurrentRow from being read on an empty grid; the form
            // closes either way.
            if (dataGridView1.RowCount != 0)
            {
                this.Tag = dataGridView1.CurrentRow.Cells["CName"].Value.ToString();
            }
            this.Close();
        }

        /// <summary>
        /// Enter acts the same as the Select button.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (dataGridView1.RowCount != 0)
                {
                    this.Tag = dataGridView1.CurrentRow.Cells["CName"].Value.ToString();
                }
                this.Close();
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount != 0)
            {
                this.Tag = dataGridView1.CurrentRow.Cells["CName"].Value.ToString();
            }
            this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Close callback given to the error message box; it takes no action for any result.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }
    }
}
