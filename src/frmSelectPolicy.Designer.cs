namespace WindowsApplication3
{
    partial class frmSelectPolicy
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectPolicy));
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon12 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AdminDisplayname = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Identity = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Select = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Cancel = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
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
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon12,
            this.CName,
            this.AdminDisplayname,
            this.Identity});
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // Icon12
            // 
            dataGridViewCellStyle3.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = null;
            this.Icon12.DefaultCellStyle = dataGridViewCellStyle3;
            this.Icon12.FillWeight = 40F;
            resources.ApplyResources(this.Icon12, "Icon12");
            this.Icon12.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon12.Name = "Icon12";
            this.Icon12.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.DefaultCellStyle = dataGridViewCellStyle4;
            this.CName.FillWeight = 300F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // AdminDisplayname
            // 
            this.AdminDisplayname.DefaultCellStyle = dataGridViewCellStyle5;
            this.AdminDisplayname.FillWeight = 250F;
            resources.ApplyResources(this.AdminDisplayname, "AdminDisplayname");
            this.AdminDisplayname.Name = "AdminDisplayname";
            this.AdminDisplayname.ReadOnly = true;
            // 
            // Identity
            // 
            this.Identity.DefaultCellStyle = dataGridViewCellStyle6;
            this.Identity.FillWeight = 200F;
            resources.ApplyResources(this.Identity, "Identity");
            this.Identity.Name = "Identity";
            this.Identity.ReadOnly = true;
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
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
            this.Select.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Select.Name = "Select";
            this.Select.Click += new System.EventHandler(this.Select_Click);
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
            this.Cancel.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Cancel.Name = "Cancel";
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            // 
            // frmSelectPolicy
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Load += new System.EventHandler(this.frmSelectOWAPolicy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
