namespace WindowsApplication3
{
    partial class frmExportMB
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportMB));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.FilePath = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.AcceptLargeDataLoss = new Gizmox.WebGUI.Forms.CheckBox();
            this.ExcludeDumpster = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.KeepAll = new Gizmox.WebGUI.Forms.RadioButton();
            this.KeepLatestItem = new Gizmox.WebGUI.Forms.RadioButton();
            this.KeepSourceItem = new Gizmox.WebGUI.Forms.RadioButton();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.IsArchive = new Gizmox.WebGUI.Forms.CheckBox();
            this.openFileDialog1 = new Gizmox.WebGUI.Forms.OpenFileDialog();
            this.saveFileDialog1 = new Gizmox.WebGUI.Forms.SaveFileDialog();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            this.toolTip1.SetToolTip(this.toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.BackgroundImage = null;
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // FilePath
            // 
            resources.ApplyResources(this.FilePath, "FilePath");
            this.FilePath.BackgroundImage = null;
            this.FilePath.Name = "FilePath";
            this.toolTip1.SetToolTip(this.FilePath, resources.GetString("FilePath.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // AcceptLargeDataLoss
            // 
            resources.ApplyResources(this.AcceptLargeDataLoss, "AcceptLargeDataLoss");
            this.AcceptLargeDataLoss.BackgroundImage = null;
            this.AcceptLargeDataLoss.Name = "AcceptLargeDataLoss";
            this.toolTip1.SetToolTip(this.AcceptLargeDataLoss, resources.GetString("AcceptLargeDataLoss.ToolTip"));
            this.AcceptLargeDataLoss.UseVisualStyleBackColor = true;
            // 
            // ExcludeDumpster
            // 
            resources.ApplyResources(this.ExcludeDumpster, "ExcludeDumpster");
            this.ExcludeDumpster.BackgroundImage = null;
            this.ExcludeDumpster.Name = "ExcludeDumpster";
            this.toolTip1.SetToolTip(this.ExcludeDumpster, resources.GetString("ExcludeDumpster.ToolTip"));
            this.ExcludeDumpster.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.KeepAll);
            this.groupBox1.Controls.Add(this.KeepLatestItem);
            this.groupBox1.Controls.Add(this.KeepSourceItem);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox1, resources.GetString("groupBox1.ToolTip"));
            // 
            // KeepAll
            // 
            resources.ApplyResources(this.KeepAll, "KeepAll");
            this.KeepAll.BackgroundImage = null;
            this.KeepAll.Name = "KeepAll";
            this.toolTip1.SetToolTip(this.KeepAll, resources.GetString("KeepAll.ToolTip"));
            this.KeepAll.UseVisualStyleBackColor = true;
            // 
            // KeepLatestItem
            // 
            resources.ApplyResources(this.KeepLatestItem, "KeepLatestItem");
            this.KeepLatestItem.BackgroundImage = null;
            this.KeepLatestItem.Name = "KeepLatestItem";
            this.toolTip1.SetToolTip(this.KeepLatestItem, resources.GetString("KeepLatestItem.ToolTip"));
            this.KeepLatestItem.UseVisualStyleBackColor = true;
            // 
            // KeepSourceItem
            // 
            resources.ApplyResources(this.KeepSourceItem, "KeepSourceItem");
            this.KeepSourceItem.BackgroundImage = null;
            this.KeepSourceItem.Name = "KeepSourceItem";
            this.toolTip1.SetToolTip(this.KeepSourceItem, resources.GetString("KeepSourceItem.ToolTip"));
            this.KeepSourceItem.UseVisualStyleBackColor = true;
            // 
            // Select
            // 
            resources.ApplyResources(this.Select, "Select");
            this.Select.BackgroundImage = null;
            this.Select.Enabled = false;
            this.Select.Name = "Select";
            this.toolTip1.SetToolTip(this.Select, resources.GetString("Select.ToolTip"));
            this.Select.UseVisualStyleBackColor = true;
            this.Select.Click += new System.EventHandler(this.Select_Click);
            // 
            // IsArchive
            // 
            resources.ApplyResources(this.IsArchive, "IsArchive");
            this.IsArchive.BackgroundImage = null;
            this.IsArchive.Name = "IsArchive";
            this.toolTip1.SetToolTip(this.IsArchive, resources.GetString("IsArchive.ToolTip"));
            this.IsArchive.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            this.openFileDialog1.Theme = "";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            this.saveFileDialog1.ShowHelp = true;
            this.saveFileDialog1.Theme = "";
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // frmExportMB
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.IsArchive);
            this.Controls.Add(this.Select);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ExcludeDumpster);
            this.Controls.Add(this.AcceptLargeDataLoss);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.FilePath);
            this.Controls.Add(this.toolStrip1);
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.frmExportMB_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.TextBox FilePath;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.CheckBox AcceptLargeDataLoss;
        private Gizmox.WebGUI.Forms.CheckBox ExcludeDumpster;
        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        private Gizmox.WebGUI.Forms.RadioButton KeepAll;
        private Gizmox.WebGUI.Forms.RadioButton KeepLatestItem;
        private Gizmox.WebGUI.Forms.RadioButton KeepSourceItem;
        private Gizmox.WebGUI.Forms.Button Select;
        private Gizmox.WebGUI.Forms.CheckBox IsArchive;
        private Gizmox.WebGUI.Forms.OpenFileDialog openFileDialog1;
        private Gizmox.WebGUI.Forms.SaveFileDialog saveFileDialog1;
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
    }
}
