namespace WindowsApplication3
{
    partial class frmCalendarUser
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

        #region Vom Windows Form-Designer generierter Code

                private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendarUser));
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.AutomateProcessing = new Gizmox.WebGUI.Forms.ComboBox();
            this.ProcessExternalMeetingMessages = new Gizmox.WebGUI.Forms.CheckBox();
            this.AddNewRequestsTentatively = new Gizmox.WebGUI.Forms.CheckBox();
            this.RemoveForwardedMeetingNotifications = new Gizmox.WebGUI.Forms.CheckBox();
            this.RemoveOldMeetingMessages = new Gizmox.WebGUI.Forms.CheckBox();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Hilfe = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(86, 63);
            this.label5.Name = "label5";
            // 
            // AutomateProcessing
            // 
            this.AutomateProcessing.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.AutomateProcessing.FormattingEnabled = true;
            this.AutomateProcessing.Items.AddRange(new object[] {
            "None",
            "AutoAccept",
            "AutoUpdate"});
            this.AutomateProcessing.Location = new System.Drawing.Point(252, 61);
            this.AutomateProcessing.Name = "AutomateProcessing";
            resources.ApplyResources(this.AutomateProcessing, "AutomateProcessing");
            // 
            // ProcessExternalMeetingMessages
            // 
            resources.ApplyResources(this.ProcessExternalMeetingMessages, "ProcessExternalMeetingMessages");
            this.ProcessExternalMeetingMessages.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.ProcessExternalMeetingMessages.Location = new System.Drawing.Point(88, 207);
            this.ProcessExternalMeetingMessages.Name = "ProcessExternalMeetingMessages";
            this.ProcessExternalMeetingMessages.UseVisualStyleBackColor = true;
            // 
            // AddNewRequestsTentatively
            // 
            resources.ApplyResources(this.AddNewRequestsTentatively, "AddNewRequestsTentatively");
            this.AddNewRequestsTentatively.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AddNewRequestsTentatively.Location = new System.Drawing.Point(88, 180);
            this.AddNewRequestsTentatively.Name = "AddNewRequestsTentatively";
            this.AddNewRequestsTentatively.UseVisualStyleBackColor = true;
            // 
            // RemoveForwardedMeetingNotifications
            // 
            resources.ApplyResources(this.RemoveForwardedMeetingNotifications, "RemoveForwardedMeetingNotifications");
            this.RemoveForwardedMeetingNotifications.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.RemoveForwardedMeetingNotifications.Location = new System.Drawing.Point(88, 125);
            this.RemoveForwardedMeetingNotifications.Name = "RemoveForwardedMeetingNotifications";
            this.RemoveForwardedMeetingNotifications.UseVisualStyleBackColor = true;
            // 
            // RemoveOldMeetingMessages
            // 
            resources.ApplyResources(this.RemoveOldMeetingMessages, "RemoveOldMeetingMessages");
            this.RemoveOldMeetingMessages.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.RemoveOldMeetingMessages.Location = new System.Drawing.Point(88, 153);
            this.RemoveOldMeetingMessages.Name = "RemoveOldMeetingMessages";
            this.RemoveOldMeetingMessages.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Hilfe});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // Hilfe
            // 
            this.Hilfe.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.Hilfe.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.Hilfe, "Hilfe");
            this.Hilfe.Name = "Hilfe";
            this.Hilfe.Click += new System.EventHandler(this.Hilfe_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 320);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // DNText
            // 
            this.DNText.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DNText.Name = "DNText";
            resources.ApplyResources(this.DNText, "DNText");
            // 
            // frmCalendarUser
            // 
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AutomateProcessing);
            this.Controls.Add(this.ProcessExternalMeetingMessages);
            this.Controls.Add(this.AddNewRequestsTentatively);
            this.Controls.Add(this.RemoveForwardedMeetingNotifications);
            this.Controls.Add(this.RemoveOldMeetingMessages);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmCalendarUser_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.ComboBox AutomateProcessing;
        private Gizmox.WebGUI.Forms.CheckBox ProcessExternalMeetingMessages;
        private Gizmox.WebGUI.Forms.CheckBox AddNewRequestsTentatively;
        private Gizmox.WebGUI.Forms.CheckBox RemoveForwardedMeetingNotifications;
        private Gizmox.WebGUI.Forms.CheckBox RemoveOldMeetingMessages;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DNText;
        private Gizmox.WebGUI.Forms.ToolStripButton Hilfe;
    }
}
