namespace WindowsApplication3
{
    partial class frmCalendarResource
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendarResource));
            this.AllowConflicts = new Gizmox.WebGUI.Forms.CheckBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNstr = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.toolStripButton1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.AllowRecurringMeetings = new Gizmox.WebGUI.Forms.CheckBox();
            this.ScheduleOnlyDuringWorkHours = new Gizmox.WebGUI.Forms.CheckBox();
            this.DeleteAttachements = new Gizmox.WebGUI.Forms.CheckBox();
            this.DeleteComments = new Gizmox.WebGUI.Forms.CheckBox();
            this.DeleteSubject = new Gizmox.WebGUI.Forms.CheckBox();
            this.DeleteNonCalendarItems = new Gizmox.WebGUI.Forms.CheckBox();
            this.AddOrganizerToSubject = new Gizmox.WebGUI.Forms.CheckBox();
            this.RemovePrivateProperty = new Gizmox.WebGUI.Forms.CheckBox();
            this.OrganizerInfo = new Gizmox.WebGUI.Forms.CheckBox();
            this.AddAdditionalResponse = new Gizmox.WebGUI.Forms.CheckBox();
            this.AdditionalResponse = new Gizmox.WebGUI.Forms.TextBox();
            this.AddNewRequestsTentatively = new Gizmox.WebGUI.Forms.CheckBox();
            this.ForwardRequestsToDelegates = new Gizmox.WebGUI.Forms.CheckBox();
            this.ProcessExternalMeetingMessages = new Gizmox.WebGUI.Forms.CheckBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.ConflictPercentageAllowed = new Gizmox.WebGUI.Forms.TextBox();
            this.MaximumConflictInstances = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.MaximumDurationInMinutes = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.BookingWindowInDays = new Gizmox.WebGUI.Forms.TextBox();
            this.AutomateProcessing = new Gizmox.WebGUI.Forms.ComboBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.Delete = new Gizmox.WebGUI.Forms.Button();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.ResourceDelegates = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon0 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.New = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ResourceDelegates)).BeginInit();
            this.SuspendLayout();
            // 
            // AllowConflicts
            // 
            resources.ApplyResources(this.AllowConflicts, "AllowConflicts");
            this.AllowConflicts.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AllowConflicts.Location = new System.Drawing.Point(101, 66);
            this.AllowConflicts.Name = "AllowConflicts";
            this.AllowConflicts.UseVisualStyleBackColor = true;
            this.AllowConflicts.CheckedChanged += new System.EventHandler(this.AllowConflicts_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNstr});
            this.statusStrip1.Location = new System.Drawing.Point(0, 699);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // DNstr
            // 
            this.DNstr.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DNstr.Name = "DNstr";
            resources.ApplyResources(this.DNstr, "DNstr");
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
            this.toolStripButton1,
            this.toolStripSeparator3,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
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
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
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
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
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
            // toolStripButton1
            // 
            this.toolStripButton1.Name = "toolStripButton1";
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // AllowRecurringMeetings
            // 
            resources.ApplyResources(this.AllowRecurringMeetings, "AllowRecurringMeetings");
            this.AllowRecurringMeetings.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AllowRecurringMeetings.Location = new System.Drawing.Point(101, 86);
            this.AllowRecurringMeetings.Name = "AllowRecurringMeetings";
            this.AllowRecurringMeetings.UseVisualStyleBackColor = true;
            // 
            // ScheduleOnlyDuringWorkHours
            // 
            resources.ApplyResources(this.ScheduleOnlyDuringWorkHours, "ScheduleOnlyDuringWorkHours");
            this.ScheduleOnlyDuringWorkHours.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.ScheduleOnlyDuringWorkHours.Location = new System.Drawing.Point(101, 107);
            this.ScheduleOnlyDuringWorkHours.Name = "ScheduleOnlyDuringWorkHours";
            this.ScheduleOnlyDuringWorkHours.UseVisualStyleBackColor = true;
            // 
            // DeleteAttachements
            // 
            resources.ApplyResources(this.DeleteAttachements, "DeleteAttachements");
            this.DeleteAttachements.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.DeleteAttachements.Location = new System.Drawing.Point(101, 129);
            this.DeleteAttachements.Name = "DeleteAttachements";
            this.DeleteAttachements.UseVisualStyleBackColor = true;
            // 
            // DeleteComments
            // 
            resources.ApplyResources(this.DeleteComments, "DeleteComments");
            this.DeleteComments.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.DeleteComments.Location = new System.Drawing.Point(101, 150);
            this.DeleteComments.Name = "DeleteComments";
            this.DeleteComments.UseVisualStyleBackColor = true;
            // 
            // DeleteSubject
            // 
            resources.ApplyResources(this.DeleteSubject, "DeleteSubject");
            this.DeleteSubject.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.DeleteSubject.Location = new System.Drawing.Point(101, 172);
            this.DeleteSubject.Name = "DeleteSubject";
            this.DeleteSubject.UseVisualStyleBackColor = true;
            // 
            // DeleteNonCalendarItems
            // 
            resources.ApplyResources(this.DeleteNonCalendarItems, "DeleteNonCalendarItems");
            this.DeleteNonCalendarItems.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.DeleteNonCalendarItems.Location = new System.Drawing.Point(101, 195);
            this.DeleteNonCalendarItems.Name = "DeleteNonCalendarItems";
            this.DeleteNonCalendarItems.UseVisualStyleBackColor = true;
            // 
            // AddOrganizerToSubject
            // 
            resources.ApplyResources(this.AddOrganizerToSubject, "AddOrganizerToSubject");
            this.AddOrganizerToSubject.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AddOrganizerToSubject.Location = new System.Drawing.Point(101, 218);
            this.AddOrganizerToSubject.Name = "AddOrganizerToSubject";
            this.AddOrganizerToSubject.UseVisualStyleBackColor = true;
            // 
            // RemovePrivateProperty
            // 
            resources.ApplyResources(this.RemovePrivateProperty, "RemovePrivateProperty");
            this.RemovePrivateProperty.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.RemovePrivateProperty.Location = new System.Drawing.Point(101, 241);
            this.RemovePrivateProperty.Name = "RemovePrivateProperty";
            this.RemovePrivateProperty.UseVisualStyleBackColor = true;
            // 
            // OrganizerInfo
            // 
            resources.ApplyResources(this.OrganizerInfo, "OrganizerInfo");
            this.OrganizerInfo.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.OrganizerInfo.Location = new System.Drawing.Point(101, 264);
            this.OrganizerInfo.Name = "OrganizerInfo";
            this.OrganizerInfo.UseVisualStyleBackColor = true;
            // 
            // AddAdditionalResponse
            // 
            resources.ApplyResources(this.AddAdditionalResponse, "AddAdditionalResponse");
            this.AddAdditionalResponse.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AddAdditionalResponse.Location = new System.Drawing.Point(102, 463);
            this.AddAdditionalResponse.Name = "AddAdditionalResponse";
            this.AddAdditionalResponse.UseVisualStyleBackColor = true;
            // 
            // AdditionalResponse
            // 
            this.AdditionalResponse.AllowDrag = false;
            this.AdditionalResponse.Location = new System.Drawing.Point(102, 483);
            resources.ApplyResources(this.AdditionalResponse, "AdditionalResponse");
            this.AdditionalResponse.Name = "AdditionalResponse";
            // 
            // AddNewRequestsTentatively
            // 
            resources.ApplyResources(this.AddNewRequestsTentatively, "AddNewRequestsTentatively");
            this.AddNewRequestsTentatively.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AddNewRequestsTentatively.Location = new System.Drawing.Point(101, 287);
            this.AddNewRequestsTentatively.Name = "AddNewRequestsTentatively";
            this.AddNewRequestsTentatively.UseVisualStyleBackColor = true;
            // 
            // ForwardRequestsToDelegates
            // 
            resources.ApplyResources(this.ForwardRequestsToDelegates, "ForwardRequestsToDelegates");
            this.ForwardRequestsToDelegates.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.ForwardRequestsToDelegates.Location = new System.Drawing.Point(101, 333);
            this.ForwardRequestsToDelegates.Name = "ForwardRequestsToDelegates";
            this.ForwardRequestsToDelegates.UseVisualStyleBackColor = true;
            // 
            // ProcessExternalMeetingMessages
            // 
            resources.ApplyResources(this.ProcessExternalMeetingMessages, "ProcessExternalMeetingMessages");
            this.ProcessExternalMeetingMessages.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.ProcessExternalMeetingMessages.Location = new System.Drawing.Point(101, 310);
            this.ProcessExternalMeetingMessages.Name = "ProcessExternalMeetingMessages";
            this.ProcessExternalMeetingMessages.UseVisualStyleBackColor = true;
            this.ProcessExternalMeetingMessages.CheckedChanged += new System.EventHandler(this.ProcessExternalMeetingMessages_CheckedChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(97, 675);
            this.label4.Name = "label4";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // ConflictPercentageAllowed
            // 
            this.ConflictPercentageAllowed.AllowDrag = false;
            this.ConflictPercentageAllowed.Location = new System.Drawing.Point(291, 671);
            this.ConflictPercentageAllowed.Name = "ConflictPercentageAllowed";
            resources.ApplyResources(this.ConflictPercentageAllowed, "ConflictPercentageAllowed");
            this.ConflictPercentageAllowed.TextChanged += new System.EventHandler(this.MaxiumumConflictPercentageAllowed_TextChanged);
            // 
            // MaximumConflictInstances
            // 
            this.MaximumConflictInstances.AllowDrag = false;
            this.MaximumConflictInstances.Location = new System.Drawing.Point(291, 645);
            this.MaximumConflictInstances.Name = "MaximumConflictInstances";
            resources.ApplyResources(this.MaximumConflictInstances, "MaximumConflictInstances");
            this.MaximumConflictInstances.TextChanged += new System.EventHandler(this.MaxiumumConflictInstances_TextChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(97, 649);
            this.label3.Name = "label3";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(97, 624);
            this.label2.Name = "label2";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // MaximumDurationInMinutes
            // 
            this.MaximumDurationInMinutes.AllowDrag = false;
            this.MaximumDurationInMinutes.Location = new System.Drawing.Point(291, 619);
            this.MaximumDurationInMinutes.Name = "MaximumDurationInMinutes";
            resources.ApplyResources(this.MaximumDurationInMinutes, "MaximumDurationInMinutes");
            this.MaximumDurationInMinutes.TextChanged += new System.EventHandler(this.MaximiumDurationInMinutes_TextChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(97, 597);
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // BookingWindowInDays
            // 
            this.BookingWindowInDays.AllowDrag = false;
            this.BookingWindowInDays.Location = new System.Drawing.Point(291, 593);
            this.BookingWindowInDays.Name = "BookingWindowInDays";
            resources.ApplyResources(this.BookingWindowInDays, "BookingWindowInDays");
            this.BookingWindowInDays.TextChanged += new System.EventHandler(this.BookingWindowInDays_TextChanged);
            // 
            // AutomateProcessing
            // 
            this.AutomateProcessing.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.AutomateProcessing.FormattingEnabled = true;
            this.AutomateProcessing.Items.AddRange(new object[] {
            "None",
            "AutoAccept",
            "AutoUpdate"});
            this.AutomateProcessing.Location = new System.Drawing.Point(265, 37);
            this.AutomateProcessing.Name = "AutomateProcessing";
            resources.ApplyResources(this.AutomateProcessing, "AutomateProcessing");
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(97, 41);
            this.label5.Name = "label5";
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(523, 387);
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Select
            // 
            this.Select.Location = new System.Drawing.Point(523, 355);
            this.Select.Name = "Select";
            resources.ApplyResources(this.Select, "Select");
            this.Select.UseVisualStyleBackColor = true;
            this.Select.Click += new System.EventHandler(this.Select_Click);
            // 
            // ResourceDelegates
            // 
            this.ResourceDelegates.AllowDrag = false;
            this.ResourceDelegates.AllowUserToAddRows = false;
            this.ResourceDelegates.AllowUserToDeleteRows = false;
            this.ResourceDelegates.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.ResourceDelegates.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.ResourceDelegates.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ResourceDelegates.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon0,
            this.CName,
            this.canonicalName,
            this.distinguishedName,
            this.objectClass,
            this.groupType,
            this.New});
            this.ResourceDelegates.Location = new System.Drawing.Point(100, 355);
            this.ResourceDelegates.MultiSelect = false;
            this.ResourceDelegates.Name = "ResourceDelegates";
            this.ResourceDelegates.ReadOnly = true;
            resources.ApplyResources(this.ResourceDelegates, "ResourceDelegates");
            this.ResourceDelegates.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.ResourceDelegates.RowTemplate.Height = 24;
            this.ResourceDelegates.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.ResourceDelegates.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dGVAuth_CellFormatting);
            // 
            // Icon0
            // 
            this.Icon0.FillWeight = 40F;
            resources.ApplyResources(this.Icon0, "Icon0");
            this.Icon0.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon0.Name = "Icon0";
            this.Icon0.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.FillWeight = 350F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            this.CName.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.CName.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // canonicalName
            // 
            resources.ApplyResources(this.canonicalName, "canonicalName");
            this.canonicalName.Name = "canonicalName";
            this.canonicalName.ReadOnly = true;
            // 
            // distinguishedName
            // 
            this.distinguishedName.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.ReadOnly = true;
            this.distinguishedName.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.distinguishedName.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // objectClass
            // 
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            // 
            // groupType
            // 
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            // 
            // New
            // 
            resources.ApplyResources(this.New, "New");
            this.New.Name = "New";
            this.New.ReadOnly = true;
            // 
            // frmCalendarResource
            // 
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Select);
            this.Controls.Add(this.ResourceDelegates);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.AutomateProcessing);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ConflictPercentageAllowed);
            this.Controls.Add(this.MaximumConflictInstances);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MaximumDurationInMinutes);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BookingWindowInDays);
            this.Controls.Add(this.ProcessExternalMeetingMessages);
            this.Controls.Add(this.ForwardRequestsToDelegates);
            this.Controls.Add(this.AddNewRequestsTentatively);
            this.Controls.Add(this.AdditionalResponse);
            this.Controls.Add(this.AddAdditionalResponse);
            this.Controls.Add(this.OrganizerInfo);
            this.Controls.Add(this.RemovePrivateProperty);
            this.Controls.Add(this.AddOrganizerToSubject);
            this.Controls.Add(this.DeleteNonCalendarItems);
            this.Controls.Add(this.DeleteSubject);
            this.Controls.Add(this.DeleteComments);
            this.Controls.Add(this.DeleteAttachements);
            this.Controls.Add(this.ScheduleOnlyDuringWorkHours);
            this.Controls.Add(this.AllowRecurringMeetings);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.AllowConflicts);
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmCalendarResource_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ResourceDelegates)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Gizmox.WebGUI.Forms.CheckBox AllowConflicts;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.CheckBox AllowRecurringMeetings;
        private Gizmox.WebGUI.Forms.CheckBox ScheduleOnlyDuringWorkHours;
        private Gizmox.WebGUI.Forms.CheckBox DeleteAttachements;
        private Gizmox.WebGUI.Forms.CheckBox DeleteComments;
        private Gizmox.WebGUI.Forms.CheckBox DeleteSubject;
        private Gizmox.WebGUI.Forms.CheckBox DeleteNonCalendarItems;
        private Gizmox.WebGUI.Forms.CheckBox AddOrganizerToSubject;
        private Gizmox.WebGUI.Forms.CheckBox RemovePrivateProperty;
        private Gizmox.WebGUI.Forms.CheckBox OrganizerInfo;
        private Gizmox.WebGUI.Forms.CheckBox AddAdditionalResponse;
        private Gizmox.WebGUI.Forms.TextBox AdditionalResponse;
        private Gizmox.WebGUI.Forms.CheckBox AddNewRequestsTentatively;
        private Gizmox.WebGUI.Forms.CheckBox ForwardRequestsToDelegates;
        private Gizmox.WebGUI.Forms.CheckBox ProcessExternalMeetingMessages;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox ConflictPercentageAllowed;
        private Gizmox.WebGUI.Forms.TextBox MaximumConflictInstances;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox MaximumDurationInMinutes;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox BookingWindowInDays;
        private Gizmox.WebGUI.Forms.ComboBox AutomateProcessing;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.Button Delete;
        private Gizmox.WebGUI.Forms.Button Select;
        public Gizmox.WebGUI.Forms.DataGridView ResourceDelegates;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon0;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn canonicalName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectClass;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn groupType;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn New;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripButton1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DNstr;
    }
}
