namespace WindowsApplication3
{
    partial class frmOutOfOffice
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.ComboBox AutoReplyState;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.DateTimePicker StartTime;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.DateTimePicker EndTime;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox InternalMessage;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.ComboBox ExternalAudience;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.TextBox ExternalMessage;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DNText;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOutOfOffice));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.AutoReplyState = new Gizmox.WebGUI.Forms.ComboBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.StartTime = new Gizmox.WebGUI.Forms.DateTimePicker();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.EndTime = new Gizmox.WebGUI.Forms.DateTimePicker();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.InternalMessage = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.ExternalAudience = new Gizmox.WebGUI.Forms.ComboBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.ExternalMessage = new Gizmox.WebGUI.Forms.TextBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator2,
            this.Abbrechen});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // übernehmen
            // 
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Enabled = false;
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(20, 43);
            this.label1.Name = "label1";
            // 
            // AutoReplyState
            // 
            this.AutoReplyState.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.AutoReplyState.Items.AddRange(new object[] {
            "Disabled",
            "Enabled",
            "Scheduled"});
            this.AutoReplyState.Location = new System.Drawing.Point(150, 40);
            this.AutoReplyState.Name = "AutoReplyState";
            this.AutoReplyState.Size = new System.Drawing.Size(200, 21);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(20, 73);
            this.label2.Name = "label2";
            // 
            // StartTime
            // 
            this.StartTime.Location = new System.Drawing.Point(150, 70);
            this.StartTime.Name = "StartTime";
            this.StartTime.Size = new System.Drawing.Size(200, 21);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(20, 103);
            this.label3.Name = "label3";
            // 
            // EndTime
            // 
            this.EndTime.Location = new System.Drawing.Point(150, 100);
            this.EndTime.Name = "EndTime";
            this.EndTime.Size = new System.Drawing.Size(200, 21);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(20, 135);
            this.label4.Name = "label4";
            // 
            // InternalMessage
            // 
            this.InternalMessage.Location = new System.Drawing.Point(20, 155);
            this.InternalMessage.Multiline = true;
            this.InternalMessage.Name = "InternalMessage";
            this.InternalMessage.Size = new System.Drawing.Size(440, 80);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(20, 248);
            this.label5.Name = "label5";
            // 
            // ExternalAudience
            // 
            this.ExternalAudience.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.ExternalAudience.Items.AddRange(new object[] {
            "None",
            "Known",
            "All"});
            this.ExternalAudience.Location = new System.Drawing.Point(150, 245);
            this.ExternalAudience.Name = "ExternalAudience";
            this.ExternalAudience.Size = new System.Drawing.Size(200, 21);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(20, 278);
            this.label6.Name = "label6";
            // 
            // ExternalMessage
            // 
            this.ExternalMessage.Location = new System.Drawing.Point(20, 298);
            this.ExternalMessage.Multiline = true;
            this.ExternalMessage.Name = "ExternalMessage";
            this.ExternalMessage.Size = new System.Drawing.Size(440, 80);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNText});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // DNText
            // 
            this.DNText.Name = "DNText";
            // 
            // frmOutOfOffice
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ExternalMessage);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ExternalAudience);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.InternalMessage);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.EndTime);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.StartTime);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.AutoReplyState);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Size = new System.Drawing.Size(490, 440);
            this.Load += new System.EventHandler(this.frmOutOfOffice_Load);
            this.ResumeLayout(false);
        }
    }
}
