using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    partial class frmEditACE
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditACE));
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.DisplayName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Trustee = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AccessMaskAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AccessMaskDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AccessMaskInhAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AccessMaskInhDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Type = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Flag = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GFullAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GFullDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GReadAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GReadDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GWriteAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GWriteDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GDeleteAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GDeleteDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GOwnerAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GOwnerDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GExternalDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GExternalAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GSendAsDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GSendAsAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GReceiveAsAllow = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GReceiveAsDeny = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.EXAllowChange = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.EXDenyChange = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.ADDenyChange = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.ADAllowChange = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.SendAsOrg = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.ReceiveAsOrg = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.New = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectclass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AccessMaskAD = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AutoMap = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.FullDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.FullAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.ReceiveAsDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.ReceiveAsAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.SendAsDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.SendAsAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.OwnerDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.OwnerAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.ExternalDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.ExternalAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.DeleteDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.DeleteAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.WriteDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.WriteAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.ReadDeny = new Gizmox.WebGUI.Forms.CheckBox();
            this.ReadAllow = new Gizmox.WebGUI.Forms.CheckBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Neu = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Extern = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.AutoMapB = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.dnstr = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.distinguishedName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.Method = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.BW1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new Gizmox.WebGUI.Forms.Timer(this.components);
            this.template1 = new Windowsapplication3.Template();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.template1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.DisplayName,
            this.Trustee,
            this.AccessMaskAllow,
            this.AccessMaskDeny,
            this.AccessMaskInhAllow,
            this.AccessMaskInhDeny,
            this.Type,
            this.Flag,
            this.Column1,
            this.GFullAllow,
            this.GFullDeny,
            this.GReadAllow,
            this.GReadDeny,
            this.GWriteAllow,
            this.GWriteDeny,
            this.GDeleteAllow,
            this.GDeleteDeny,
            this.GOwnerAllow,
            this.GOwnerDeny,
            this.GExternalDeny,
            this.GExternalAllow,
            this.GSendAsDeny,
            this.GSendAsAllow,
            this.GReceiveAsAllow,
            this.GReceiveAsDeny,
            this.EXAllowChange,
            this.EXDenyChange,
            this.ADDenyChange,
            this.ADAllowChange,
            this.SendAsOrg,
            this.ReceiveAsOrg,
            this.New,
            this.objectclass,
            this.AccessMaskAD,
            this.AutoMap});
            this.dataGridView1.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.ItemsPerPage = 7;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidthSizeMode = Gizmox.WebGUI.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.KeyUp += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView1_KeyUp);
            this.dataGridView1.CellEnter += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEnter);
            this.dataGridView1.Click += new System.EventHandler(this.dataGridView1_Click);
            // 
            // Icon1
            // 
            dataGridViewCellStyle2.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = null;
            this.Icon1.DefaultCellStyle = dataGridViewCellStyle2;
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            this.Icon1.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.Icon1.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DisplayName
            // 
            this.DisplayName.DefaultCellStyle = dataGridViewCellStyle4;
            this.DisplayName.FillWeight = 200F;
            resources.ApplyResources(this.DisplayName, "DisplayName");
            this.DisplayName.Name = "DisplayName";
            this.DisplayName.ReadOnly = true;
            // 
            // Trustee
            // 
            this.Trustee.DefaultCellStyle = dataGridViewCellStyle5;
            this.Trustee.FillWeight = 110F;
            resources.ApplyResources(this.Trustee, "Trustee");
            this.Trustee.Name = "Trustee";
            this.Trustee.ReadOnly = true;
            // 
            // AccessMaskAllow
            // 
            this.AccessMaskAllow.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.AccessMaskAllow, "AccessMaskAllow");
            this.AccessMaskAllow.Name = "AccessMaskAllow";
            this.AccessMaskAllow.ReadOnly = true;
            // 
            // AccessMaskDeny
            // 
            this.AccessMaskDeny.DefaultCellStyle = dataGridViewCellStyle10;
            resources.ApplyResources(this.AccessMaskDeny, "AccessMaskDeny");
            this.AccessMaskDeny.Name = "AccessMaskDeny";
            this.AccessMaskDeny.ReadOnly = true;
            // 
            // AccessMaskInhAllow
            // 
            this.AccessMaskInhAllow.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.AccessMaskInhAllow, "AccessMaskInhAllow");
            this.AccessMaskInhAllow.Name = "AccessMaskInhAllow";
            this.AccessMaskInhAllow.ReadOnly = true;
            // 
            // AccessMaskInhDeny
            // 
            this.AccessMaskInhDeny.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.AccessMaskInhDeny, "AccessMaskInhDeny");
            this.AccessMaskInhDeny.Name = "AccessMaskInhDeny";
            this.AccessMaskInhDeny.ReadOnly = true;
            // 
            // Type
            // 
            this.Type.DefaultCellStyle = dataGridViewCellStyle15;
            resources.ApplyResources(this.Type, "Type");
            this.Type.Name = "Type";
            this.Type.ReadOnly = true;
            // 
            // Flag
            // 
            this.Flag.DefaultCellStyle = dataGridViewCellStyle16;
            resources.ApplyResources(this.Flag, "Flag");
            this.Flag.Name = "Flag";
            this.Flag.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // GFullAllow
            // 
            this.GFullAllow.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.GFullAllow, "GFullAllow");
            this.GFullAllow.Name = "GFullAllow";
            this.GFullAllow.ReadOnly = true;
            // 
            // GFullDeny
            // 
            this.GFullDeny.DefaultCellStyle = dataGridViewCellStyle23;
            resources.ApplyResources(this.GFullDeny, "GFullDeny");
            this.GFullDeny.Name = "GFullDeny";
            this.GFullDeny.ReadOnly = true;
            // 
            // GReadAllow
            // 
            this.GReadAllow.DefaultCellStyle = dataGridViewCellStyle24;
            resources.ApplyResources(this.GReadAllow, "GReadAllow");
            this.GReadAllow.Name = "GReadAllow";
            this.GReadAllow.ReadOnly = true;
            // 
            // GReadDeny
            // 
            this.GReadDeny.DefaultCellStyle = dataGridViewCellStyle25;
            resources.ApplyResources(this.GReadDeny, "GReadDeny");
            this.GReadDeny.Name = "GReadDeny";
            this.GReadDeny.ReadOnly = true;
            // 
            // GWriteAllow
            // 
            this.GWriteAllow.DefaultCellStyle = dataGridViewCellStyle26;
            resources.ApplyResources(this.GWriteAllow, "GWriteAllow");
            this.GWriteAllow.Name = "GWriteAllow";
            this.GWriteAllow.ReadOnly = true;
            // 
            // GWriteDeny
            // 
            this.GWriteDeny.DefaultCellStyle = dataGridViewCellStyle27;
            resources.ApplyResources(this.GWriteDeny, "GWriteDeny");
            this.GWriteDeny.Name = "GWriteDeny";
            this.GWriteDeny.ReadOnly = true;
            // 
            // GDeleteAllow
            // 
            this.GDeleteAllow.DefaultCellStyle = dataGridViewCellStyle28;
            resources.ApplyResources(this.GDeleteAllow, "GDeleteAllow");
            this.GDeleteAllow.Name = "GDeleteAllow";
            this.GDeleteAllow.ReadOnly = true;
            // 
            // GDeleteDeny
            // 
            this.GDeleteDeny.DefaultCellStyle = dataGridViewCellStyle37;
            resources.ApplyResources(this.GDeleteDeny, "GDeleteDeny");
            this.GDeleteDeny.Name = "GDeleteDeny";
            this.GDeleteDeny.ReadOnly = true;
            // 
            // GOwnerAllow
            // 
            this.GOwnerAllow.DefaultCellStyle = dataGridViewCellStyle38;
            resources.ApplyResources(this.GOwnerAllow, "GOwnerAllow");
            this.GOwnerAllow.Name = "GOwnerAllow";
            this.GOwnerAllow.ReadOnly = true;
            // 
            // GOwnerDeny
            // 
            this.GOwnerDeny.DefaultCellStyle = dataGridViewCellStyle39;
            resources.ApplyResources(this.GOwnerDeny, "GOwnerDeny");
            this.GOwnerDeny.Name = "GOwnerDeny";
            this.GOwnerDeny.ReadOnly = true;
            // 
            // GExternalDeny
            // 
            this.GExternalDeny.DefaultCellStyle = dataGridViewCellStyle40;
            resources.ApplyResources(this.GExternalDeny, "GExternalDeny");
            this.GExternalDeny.Name = "GExternalDeny";
            this.GExternalDeny.ReadOnly = true;
            // 
            // GExternalAllow
            // 
            this.GExternalAllow.DefaultCellStyle = dataGridViewCellStyle41;
            resources.ApplyResources(this.GExternalAllow, "GExternalAllow");
            this.GExternalAllow.Name = "GExternalAllow";
            this.GExternalAllow.ReadOnly = true;
            // 
            // GSendAsDeny
            // 
            this.GSendAsDeny.DefaultCellStyle = dataGridViewCellStyle42;
            resources.ApplyResources(this.GSendAsDeny, "GSendAsDeny");
            this.GSendAsDeny.Name = "GSendAsDeny";
            this.GSendAsDeny.ReadOnly = true;
            // 
            // GSendAsAllow
            // 
            this.GSendAsAllow.DefaultCellStyle = dataGridViewCellStyle43;
            resources.ApplyResources(this.GSendAsAllow, "GSendAsAllow");
            this.GSendAsAllow.Name = "GSendAsAllow";
            this.GSendAsAllow.ReadOnly = true;
            // 
            // GReceiveAsAllow
            // 
            this.GReceiveAsAllow.DefaultCellStyle = dataGridViewCellStyle44;
            resources.ApplyResources(this.GReceiveAsAllow, "GReceiveAsAllow");
            this.GReceiveAsAllow.Name = "GReceiveAsAllow";
            this.GReceiveAsAllow.ReadOnly = true;
            // 
            // GReceiveAsDeny
            // 
            this.GReceiveAsDeny.DefaultCellStyle = dataGridViewCellStyle45;
            resources.ApplyResources(this.GReceiveAsDeny, "GReceiveAsDeny");
            this.GReceiveAsDeny.Name = "GReceiveAsDeny";
            this.GReceiveAsDeny.ReadOnly = true;
            // 
            // EXAllowChange
            // 
            this.EXAllowChange.DefaultCellStyle = dataGridViewCellStyle46;
            resources.ApplyResources(this.EXAllowChange, "EXAllowChange");
            this.EXAllowChange.Name = "EXAllowChange";
            this.EXAllowChange.ReadOnly = true;
            // 
            // EXDenyChange
            // 
            this.EXDenyChange.DefaultCellStyle = dataGridViewCellStyle47;
            resources.ApplyResources(this.EXDenyChange, "EXDenyChange");
            this.EXDenyChange.Name = "EXDenyChange";
            this.EXDenyChange.ReadOnly = true;
            // 
            // ADDenyChange
            // 
            this.ADDenyChange.DefaultCellStyle = dataGridViewCellStyle48;
            resources.ApplyResources(this.ADDenyChange, "ADDenyChange");
            this.ADDenyChange.Name = "ADDenyChange";
            this.ADDenyChange.ReadOnly = true;
            // 
            // ADAllowChange
            // 
            this.ADAllowChange.DefaultCellStyle = dataGridViewCellStyle49;
            resources.ApplyResources(this.ADAllowChange, "ADAllowChange");
            this.ADAllowChange.Name = "ADAllowChange";
            this.ADAllowChange.ReadOnly = true;
            // 
            // SendAsOrg
            // 
            this.SendAsOrg.DefaultCellStyle = dataGridViewCellStyle50;
            resources.ApplyResources(this.SendAsOrg, "SendAsOrg");
            this.SendAsOrg.Name = "SendAsOrg";
            this.SendAsOrg.ReadOnly = true;
            // 
            // ReceiveAsOrg
            // 
            this.ReceiveAsOrg.DefaultCellStyle = dataGridViewCellStyle51;
            resources.ApplyResources(this.ReceiveAsOrg, "ReceiveAsOrg");
            this.ReceiveAsOrg.Name = "ReceiveAsOrg";
            this.ReceiveAsOrg.ReadOnly = true;
            // 
            // New
            // 
            this.New.DefaultCellStyle = dataGridViewCellStyle52;
            resources.ApplyResources(this.New, "New");
            this.New.Name = "New";
            this.New.ReadOnly = true;
            // 
            // objectclass
            // 
            this.objectclass.DefaultCellStyle = dataGridViewCellStyle53;
            resources.ApplyResources(this.objectclass, "objectclass");
            this.objectclass.Name = "objectclass";
            this.objectclass.ReadOnly = true;
            // 
            // AccessMaskAD
            // 
            this.AccessMaskAD.DefaultCellStyle = dataGridViewCellStyle54;
            resources.ApplyResources(this.AccessMaskAD, "AccessMaskAD");
            this.AccessMaskAD.Name = "AccessMaskAD";
            this.AccessMaskAD.ReadOnly = true;
            // 
            // AutoMap
            // 
            this.AutoMap.DefaultCellStyle = dataGridViewCellStyle55;
            this.AutoMap.Name = "AutoMap";
            this.AutoMap.ReadOnly = true;
            resources.ApplyResources(this.AutoMap, "AutoMap");
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Window;
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.FullDeny);
            this.panel1.Controls.Add(this.FullAllow);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.ReceiveAsDeny);
            this.panel1.Controls.Add(this.ReceiveAsAllow);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.SendAsDeny);
            this.panel1.Controls.Add(this.SendAsAllow);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.OwnerDeny);
            this.panel1.Controls.Add(this.OwnerAllow);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.ExternalDeny);
            this.panel1.Controls.Add(this.ExternalAllow);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.DeleteDeny);
            this.panel1.Controls.Add(this.DeleteAllow);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.WriteDeny);
            this.panel1.Controls.Add(this.WriteAllow);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.ReadDeny);
            this.panel1.Controls.Add(this.ReadAllow);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // FullDeny
            // 
            resources.ApplyResources(this.FullDeny, "FullDeny");
            this.FullDeny.Name = "FullDeny";
            this.FullDeny.UseVisualStyleBackColor = true;
            this.FullDeny.Click += new System.EventHandler(this.FullDeny_Click);
            // 
            // FullAllow
            // 
            resources.ApplyResources(this.FullAllow, "FullAllow");
            this.FullAllow.Name = "FullAllow";
            this.FullAllow.UseVisualStyleBackColor = true;
            this.FullAllow.Click += new System.EventHandler(this.FullAllow_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // ReceiveAsDeny
            // 
            resources.ApplyResources(this.ReceiveAsDeny, "ReceiveAsDeny");
            this.ReceiveAsDeny.Name = "ReceiveAsDeny";
            this.ReceiveAsDeny.UseVisualStyleBackColor = true;
            this.ReceiveAsDeny.Click += new System.EventHandler(this.ReceiveAsDeny_Click);
            // 
            // ReceiveAsAllow
            // 
            resources.ApplyResources(this.ReceiveAsAllow, "ReceiveAsAllow");
            this.ReceiveAsAllow.Name = "ReceiveAsAllow";
            this.ReceiveAsAllow.UseVisualStyleBackColor = true;
            this.ReceiveAsAllow.Click += new System.EventHandler(this.ReceiveAsAllow_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // SendAsDeny
            // 
            resources.ApplyResources(this.SendAsDeny, "SendAsDeny");
            this.SendAsDeny.Name = "SendAsDeny";
            this.SendAsDeny.UseVisualStyleBackColor = true;
            this.SendAsDeny.Click += new System.EventHandler(this.SendAsDeny_Click);
            // 
            // SendAsAllow
            // 
            resources.ApplyResources(this.SendAsAllow, "SendAsAllow");
            this.SendAsAllow.Name = "SendAsAllow";
            this.SendAsAllow.UseVisualStyleBackColor = true;
            this.SendAsAllow.Click += new System.EventHandler(this.SendAsAllow_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // OwnerDeny
            // 
            resources.ApplyResources(this.OwnerDeny, "OwnerDeny");
            this.OwnerDeny.Name = "OwnerDeny";
            this.OwnerDeny.UseVisualStyleBackColor = true;
            this.OwnerDeny.Click += new System.EventHandler(this.OwnerDeny_Click);
            // 
            // OwnerAllow
            // 
            resources.ApplyResources(this.OwnerAllow, "OwnerAllow");
            this.OwnerAllow.Name = "OwnerAllow";
            this.OwnerAllow.UseVisualStyleBackColor = true;
            this.OwnerAllow.Click += new System.EventHandler(this.OwnerAllow_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // ExternalDeny
            // 
            resources.ApplyResources(this.ExternalDeny, "ExternalDeny");
            this.ExternalDeny.Name = "ExternalDeny";
            this.ExternalDeny.UseVisualStyleBackColor = true;
            this.ExternalDeny.Click += new System.EventHandler(this.ExternalDeny_Click);
            // 
            // ExternalAllow
            // 
            resources.ApplyResources(this.ExternalAllow, "ExternalAllow");
            this.ExternalAllow.Name = "ExternalAllow";
            this.ExternalAllow.UseVisualStyleBackColor = true;
            this.ExternalAllow.Click += new System.EventHandler(this.ExternalAllow_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // DeleteDeny
            // 
            resources.ApplyResources(this.DeleteDeny, "DeleteDeny");
            this.DeleteDeny.Name = "DeleteDeny";
            this.DeleteDeny.UseVisualStyleBackColor = true;
            this.DeleteDeny.Click += new System.EventHandler(this.DeleteDeny_Click);
            // 
            // DeleteAllow
            // 
            resources.ApplyResources(this.DeleteAllow, "DeleteAllow");
            this.DeleteAllow.Name = "DeleteAllow";
            this.DeleteAllow.UseVisualStyleBackColor = true;
            this.DeleteAllow.Click += new System.EventHandler(this.DeleteAllow_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // WriteDeny
            // 
            resources.ApplyResources(this.WriteDeny, "WriteDeny");
            this.WriteDeny.Name = "WriteDeny";
            this.WriteDeny.UseVisualStyleBackColor = true;
            this.WriteDeny.Click += new System.EventHandler(this.WriteDeny_Click);
            // 
            // WriteAllow
            // 
            resources.ApplyResources(this.WriteAllow, "WriteAllow");
            this.WriteAllow.Name = "WriteAllow";
            this.WriteAllow.UseVisualStyleBackColor = true;
            this.WriteAllow.Click += new System.EventHandler(this.WriteAllow_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ReadDeny
            // 
            resources.ApplyResources(this.ReadDeny, "ReadDeny");
            this.ReadDeny.Name = "ReadDeny";
            this.ReadDeny.UseVisualStyleBackColor = true;
            this.ReadDeny.Click += new System.EventHandler(this.ReadDeny_Click);
            // 
            // ReadAllow
            // 
            resources.ApplyResources(this.ReadAllow, "ReadAllow");
            this.ReadAllow.Name = "ReadAllow";
            this.ReadAllow.UseVisualStyleBackColor = true;
            this.ReadAllow.Click += new System.EventHandler(this.ReadAllow_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            this.Neu,
            this.toolStripSeparator3,
            this.Delete,
            this.toolStripSeparator4,
            this.Extern,
            this.toolStripSeparator5,
            this.AutoMapB,
            this.toolStripSeparator6,
            this.hilfeToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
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
            // Neu
            // 
            this.Neu.Name = "Neu";
            resources.ApplyResources(this.Neu, "Neu");
            this.Neu.Click += new System.EventHandler(this.Neu_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // Extern
            // 
            this.Extern.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Extern, "Extern");
            this.Extern.Name = "Extern";
            this.Extern.CheckStateChanged += new System.EventHandler(this.Extern_CheckStateChanged);
            this.Extern.Click += new System.EventHandler(this.Extern_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // AutoMapB
            // 
            this.AutoMapB.Name = "AutoMapB";
            resources.ApplyResources(this.AutoMapB, "AutoMapB");
            this.AutoMapB.Click += new System.EventHandler(this.AutoMapB_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.dnstr,
            this.distinguishedName,
            this.Method});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked);
            // 
            // dnstr
            // 
            this.dnstr.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.dnstr.Name = "dnstr";
            resources.ApplyResources(this.dnstr, "dnstr");
            // 
            // distinguishedName
            // 
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.AutoToolTip = true;
            this.distinguishedName.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.distinguishedName.Name = "distinguishedName";
            // 
            // Method
            // 
            this.Method.AutoToolTip = true;
            this.Method.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.Method.Name = "Method";
            resources.ApplyResources(this.Method, "Method");
            // 
            // BW1
            // 
            this.BW1.WorkerReportsProgress = true;
            this.BW1.WorkerSupportsCancellation = true;
            this.BW1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BW1_DoWork);
            this.BW1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BW1_RunWorkerCompleted);
            this.BW1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.BW1_ProgressChanged);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // template1
            // 
            this.template1.DataSetName = "Template";
            this.template1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmEditACE
            // 
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dataGridView1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEditACE_Load);
            this.RegisteredTimers = new Gizmox.WebGUI.Forms.Timer[]  {
        this.timer1};
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.template1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn DisplayName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Trustee;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn AccessMaskAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn AccessMaskDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn AccessMaskInhAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn AccessMaskInhDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Type;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Flag;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Column1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GFullAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GFullDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GReadAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GReadDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GWriteAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GWriteDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GDeleteAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GDeleteDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GOwnerAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GOwnerDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GExternalDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GExternalAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GSendAsDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GSendAsAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GReceiveAsAllow;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GReceiveAsDeny;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn EXAllowChange;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn EXDenyChange;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn ADDenyChange;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn ADAllowChange;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn SendAsOrg;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn ReceiveAsOrg;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn New;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclass;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn AccessMaskAD;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn AutoMap;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.Label label11;
        private Gizmox.WebGUI.Forms.CheckBox FullDeny;
        private Gizmox.WebGUI.Forms.CheckBox FullAllow;
        private Gizmox.WebGUI.Forms.Label label10;
        private Gizmox.WebGUI.Forms.CheckBox ReceiveAsDeny;
        private Gizmox.WebGUI.Forms.CheckBox ReceiveAsAllow;
        private Gizmox.WebGUI.Forms.Label label9;
        private Gizmox.WebGUI.Forms.CheckBox SendAsDeny;
        private Gizmox.WebGUI.Forms.CheckBox SendAsAllow;
        private Gizmox.WebGUI.Forms.Label label8;
        private Gizmox.WebGUI.Forms.CheckBox OwnerDeny;
        private Gizmox.WebGUI.Forms.CheckBox OwnerAllow;
        private Gizmox.WebGUI.Forms.Label label7;
        private Gizmox.WebGUI.Forms.CheckBox ExternalDeny;
        private Gizmox.WebGUI.Forms.CheckBox ExternalAllow;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.CheckBox DeleteDeny;
        private Gizmox.WebGUI.Forms.CheckBox DeleteAllow;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.CheckBox WriteDeny;
        private Gizmox.WebGUI.Forms.CheckBox WriteAllow;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.CheckBox ReadDeny;
        private Gizmox.WebGUI.Forms.CheckBox ReadAllow;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton Neu;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripButton Delete;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
        private Gizmox.WebGUI.Forms.ToolStripButton Extern;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator5;
        private Gizmox.WebGUI.Forms.ToolStripButton AutoMapB;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator6;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel dnstr;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel distinguishedName;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel Method;
        private System.ComponentModel.BackgroundWorker BW1;
        private Gizmox.WebGUI.Forms.Timer timer1;
        private Windowsapplication3.Template template1;
    }
}
