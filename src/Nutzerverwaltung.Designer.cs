namespace WindowsApplication3 {
    using System;
    
    
    /// <summary>
    ///Represents the WebGui Form object.
    ///</summary>
    public partial class Nutzerverwaltung : Gizmox.WebGUI.Forms.Form {
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Nutzerverwaltung));
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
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
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle61 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle62 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle63 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle64 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle65 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle66 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle67 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle68 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle69 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle70 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle71 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle72 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle73 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle74 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle75 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle76 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle77 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle78 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle79 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle80 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle81 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle82 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle83 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle84 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle85 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle86 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle87 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle88 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle89 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle90 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle91 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle92 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle93 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle94 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle95 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle96 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle97 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle98 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle99 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle100 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle101 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle102 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle103 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle104 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle105 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle106 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle107 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle108 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle109 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle110 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle111 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle112 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle113 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle114 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle115 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle116 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            this.splitContainer1 = new Gizmox.WebGUI.Forms.SplitContainer();
            this.treeView1 = new Gizmox.WebGUI.Forms.TreeView();
            this.OptionenTree = new Gizmox.WebGUI.Forms.ContextMenuStrip(this.components);
            this.neuToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.benutzerToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.gruppeToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.kontaktToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.OUToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.AddCombo = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.basisauswahlBarbeitenToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.imageList1 = new Gizmox.WebGUI.Forms.ImageList(this.components);
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon0 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.displayNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.surNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.givenNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.companyDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.streetAddress = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.telephoneNumberDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.sAMAccountNameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.mailDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.mailnicknameDataGridViewTextBoxColumn = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectclass3 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.UserAccountControl = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.DNBase = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.msexchRecipientTypeDetails = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Optionen = new Gizmox.WebGUI.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.O1User = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.O1Group = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.O1Contact = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.O1OU = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.Bearbeiten = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.Passwort = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Disablen = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.entsperren = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Kopieren = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.Verschieben = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.umbenennen = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.massenänderungToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Löschen = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.ADU1 = new System.Data.DataTable();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.selectedOU = new Gizmox.WebGUI.Forms.TextBox();
            this.toolStripContainer2 = new Gizmox.WebGUI.Forms.ToolStripContainer();
            this.tabControl1 = new Gizmox.WebGUI.Forms.TabControl();
            this.tabPage1 = new Gizmox.WebGUI.Forms.TabPage();
            this.tabPage2 = new Gizmox.WebGUI.Forms.TabPage();
            this.dataGridView3 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName3 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.displayNameDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.givenNameDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.surNameDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.companyDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.telephoneNumberDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.sAMAccountNameDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.mailDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.mailnicknameDataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectclass1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.useraccountcontrol3 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType3 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.DNBase2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.msexchRecipientTypeDetails3 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Optionen3 = new Gizmox.WebGUI.Forms.ContextMenuStrip(this.components);
            this.bearbeiten3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.passwortÄndern3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.aktivierenDeaktivieren3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.entsperren3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.kopieren3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.umbenennen3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.bulk3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.löschen3 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.dataSet11 = new Windowsapplication3.DataSet1();
            this.tabuser = new Gizmox.WebGUI.Forms.TabPage();
            this.dataGridView2 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon2 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectclass2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.useraccountcontrol2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn15 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.DNBase22 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.msexchRecipientTypeDetails2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Optionen2 = new Gizmox.WebGUI.Forms.ContextMenuStrip(this.components);
            this.bearbeiten2 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.passwort2 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.aktivieren2 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.entsperren2 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.umbenennen2 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.löschen2 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.tabPage4 = new Gizmox.WebGUI.Forms.TabPage();
            this.dataGridView4 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon4 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn18 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.displayName4 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.surName4 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn21 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn22 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn24 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn26 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn27 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectclass4 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn29 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName4 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType4 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn33 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Optionen4 = new Gizmox.WebGUI.Forms.ContextMenuStrip(this.components);
            this.bearbeiten4 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.löschen4 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.bulk4 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.tabPage5 = new Gizmox.WebGUI.Forms.TabPage();
            this.dataGridView5 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon5 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.dataGridViewTextBoxColumn34 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn35 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn37 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn39 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn41 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn42 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectclass5 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName5 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn47 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn49 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Optionen5 = new Gizmox.WebGUI.Forms.ContextMenuStrip(this.components);
            this.bearbeiten5 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.bulk5 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.löschen5 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripProgressBar1 = new Gizmox.WebGUI.Forms.ToolStripProgressBar();
            this.BGStat = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.ToolStrip = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Basis1 = new Gizmox.WebGUI.Forms.ToolStripLabel();
            this.LDAPComboBox = new Gizmox.WebGUI.Forms.ToolStripComboBox();
            this.SELLDAPR = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.NewUser = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator12 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.NewGroup = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator13 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.NewContact = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator14 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.NewOU = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator15 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Seek = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.RefreshData = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.moveRequest = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator18 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Beenden = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlSelectCommand = new System.Data.SqlClient.SqlCommand();
            this.BottomToolStripPanel = new Gizmox.WebGUI.Forms.ToolStripPanel();
            this.TopToolStripPanel = new Gizmox.WebGUI.Forms.ToolStripPanel();
            this.RightToolStripPanel = new Gizmox.WebGUI.Forms.ToolStripPanel();
            this.LeftToolStripPanel = new Gizmox.WebGUI.Forms.ToolStripPanel();
            this.ContentPanel = new Gizmox.WebGUI.Forms.ToolStripContentPanel();
            this.dataGridViewImageColumn1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.aDOBindingSource = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.dataSet11BindingSource = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer1 = new Gizmox.WebGUI.Forms.Timer(this.components);
            this.logTableAdapter1 = new Windowsapplication3.ADADDataSetTableAdapters.LogTableAdapter();
            this.bWWork2 = new System.ComponentModel.BackgroundWorker();
            this.dataSet11BindingSource1 = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.toolStripSplitButton1 = new Gizmox.WebGUI.Forms.ToolStripSplitButton();
            this.toolStripStatusLabel2 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ADU1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).BeginInit();
            this.tabuser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDOBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11BindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            this.splitContainer1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.splitContainer1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = Gizmox.WebGUI.Forms.FixedPanel.None;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.selectedOU);
            // 
            // treeView1
            // 
            this.treeView1.AllowDrop = true;
            this.treeView1.ContextMenuStrip = this.OptionenTree;
            this.treeView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            resources.ApplyResources(this.treeView1, "treeView1");
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Name = "treeView1";
            this.treeView1.DragDrop += new Gizmox.WebGUI.Forms.DragEventHandler(this.treeView1_DragDrop);
            this.treeView1.AfterSelect += new Gizmox.WebGUI.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // OptionenTree
            // 
            this.OptionenTree.Anchor = ((Gizmox.WebGUI.Forms.AnchorStyles)((Gizmox.WebGUI.Forms.AnchorStyles.Top | Gizmox.WebGUI.Forms.AnchorStyles.Right)));
            this.OptionenTree.BorderColor = new Gizmox.WebGUI.Forms.BorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207))))));
            this.OptionenTree.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.OptionenTree.BorderWidth = new Gizmox.WebGUI.Forms.BorderWidth(1);
            this.OptionenTree.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.neuToolStripMenuItem,
            this.toolStripSeparator11,
            this.AddCombo,
            this.basisauswahlBarbeitenToolStripMenuItem});
            this.OptionenTree.Name = "contextMenuStrip1";
            resources.ApplyResources(this.OptionenTree, "OptionenTree");
            this.OptionenTree.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip1_ItemClicked);
            this.OptionenTree.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // neuToolStripMenuItem
            // 
            this.neuToolStripMenuItem.DropDownItems.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.benutzerToolStripMenuItem,
            this.gruppeToolStripMenuItem,
            this.kontaktToolStripMenuItem,
            this.toolStripSeparator10,
            this.OUToolStripMenuItem});
            resources.ApplyResources(this.neuToolStripMenuItem, "neuToolStripMenuItem");
            this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
            this.neuToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            // 
            // benutzerToolStripMenuItem
            // 
            resources.ApplyResources(this.benutzerToolStripMenuItem, "benutzerToolStripMenuItem");
            this.benutzerToolStripMenuItem.Name = "benutzerToolStripMenuItem";
            this.benutzerToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.benutzerToolStripMenuItem.Click += new System.EventHandler(this.benutzerToolStripMenuItem_Click_1);
            // 
            // gruppeToolStripMenuItem
            // 
            resources.ApplyResources(this.gruppeToolStripMenuItem, "gruppeToolStripMenuItem");
            this.gruppeToolStripMenuItem.Name = "gruppeToolStripMenuItem";
            this.gruppeToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.gruppeToolStripMenuItem.Click += new System.EventHandler(this.gruppeToolStripMenuItem_Click_1);
            // 
            // kontaktToolStripMenuItem
            // 
            resources.ApplyResources(this.kontaktToolStripMenuItem, "kontaktToolStripMenuItem");
            this.kontaktToolStripMenuItem.Name = "kontaktToolStripMenuItem";
            this.kontaktToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.kontaktToolStripMenuItem.Click += new System.EventHandler(this.kontaktToolStripMenuItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            // 
            // OUToolStripMenuItem
            // 
            resources.ApplyResources(this.OUToolStripMenuItem, "OUToolStripMenuItem");
            this.OUToolStripMenuItem.Name = "OUToolStripMenuItem";
            this.OUToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.OUToolStripMenuItem.Click += new System.EventHandler(this.organisationseioToolStripMenuItem_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            // 
            // AddCombo
            // 
            this.AddCombo.Name = "AddCombo";
            this.AddCombo.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.AddCombo, "AddCombo");
            this.AddCombo.Click += new System.EventHandler(this.AddCombo_Click);
            // 
            // basisauswahlBarbeitenToolStripMenuItem
            // 
            this.basisauswahlBarbeitenToolStripMenuItem.Name = "basisauswahlBarbeitenToolStripMenuItem";
            this.basisauswahlBarbeitenToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.basisauswahlBarbeitenToolStripMenuItem, "basisauswahlBarbeitenToolStripMenuItem");
            this.basisauswahlBarbeitenToolStripMenuItem.Click += new System.EventHandler(this.basisauswahlBarbeitenToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.Images.AddRange(new Gizmox.WebGUI.Common.Resources.ResourceHandle[] {
            new Gizmox.WebGUI.Common.Resources.IconResourceHandle(((string)(resources.GetString("imageList1.Images")))),
            new Gizmox.WebGUI.Common.Resources.IconResourceHandle(((string)(resources.GetString("imageList1.Images1")))),
            new Gizmox.WebGUI.Common.Resources.IconResourceHandle(((string)(resources.GetString("imageList1.Images2"))))});
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.Images.SetKeyName(0, "Computers16.ico");
            this.imageList1.Images.SetKeyName(1, "Folderclosed.ico");
            this.imageList1.Images.SetKeyName(2, "Folderopen.ico");
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon0,
            this.CName,
            this.displayNameDataGridViewTextBoxColumn,
            this.surNameDataGridViewTextBoxColumn,
            this.givenNameDataGridViewTextBoxColumn,
            this.companyDataGridViewTextBoxColumn,
            this.streetAddress,
            this.telephoneNumberDataGridViewTextBoxColumn,
            this.sAMAccountNameDataGridViewTextBoxColumn,
            this.mailDataGridViewTextBoxColumn,
            this.mailnicknameDataGridViewTextBoxColumn,
            this.objectclass3,
            this.UserAccountControl,
            this.distinguishedName,
            this.groupType,
            this.DNBase,
            this.msexchRecipientTypeDetails});
            this.dataGridView1.ContextMenuStrip = this.Optionen;
            this.dataGridView1.DataMember = "ADU";
            this.dataGridView1.DataSource = this.dataSet1;
            dataGridViewCellStyle2.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.ItemsPerPage = 50;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.NavigationKeyFilter = Gizmox.WebGUI.Forms.NavigationKeyFilter.ControlLeft;
            this.dataGridView1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView1.RowHeadersWidthSizeMode = Gizmox.WebGUI.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DataError += new Gizmox.WebGUI.Forms.DataGridViewDataErrorEventHandler(this.dataGridView1_DataError);
            this.dataGridView1.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // Icon0
            // 
            dataGridViewCellStyle7.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.NullValue = null;
            this.Icon0.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.Icon0, "Icon0");
            this.Icon0.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Stretch;
            this.Icon0.Name = "Icon0";
            this.Icon0.ReadOnly = true;
            this.Icon0.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.False;
            // 
            // CName
            // 
            this.CName.DataPropertyName = "Name";
            this.CName.DefaultCellStyle = dataGridViewCellStyle8;
            this.CName.FillWeight = 200F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // displayNameDataGridViewTextBoxColumn
            // 
            this.displayNameDataGridViewTextBoxColumn.DataPropertyName = "displayName";
            this.displayNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle9;
            this.displayNameDataGridViewTextBoxColumn.FillWeight = 150F;
            resources.ApplyResources(this.displayNameDataGridViewTextBoxColumn, "displayNameDataGridViewTextBoxColumn");
            this.displayNameDataGridViewTextBoxColumn.Name = "displayNameDataGridViewTextBoxColumn";
            this.displayNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // surNameDataGridViewTextBoxColumn
            // 
            this.surNameDataGridViewTextBoxColumn.DataPropertyName = "surName";
            this.surNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle11;
            resources.ApplyResources(this.surNameDataGridViewTextBoxColumn, "surNameDataGridViewTextBoxColumn");
            this.surNameDataGridViewTextBoxColumn.Name = "surNameDataGridViewTextBoxColumn";
            this.surNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // givenNameDataGridViewTextBoxColumn
            // 
            this.givenNameDataGridViewTextBoxColumn.DataPropertyName = "givenName";
            this.givenNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle12;
            resources.ApplyResources(this.givenNameDataGridViewTextBoxColumn, "givenNameDataGridViewTextBoxColumn");
            this.givenNameDataGridViewTextBoxColumn.Name = "givenNameDataGridViewTextBoxColumn";
            this.givenNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // companyDataGridViewTextBoxColumn
            // 
            this.companyDataGridViewTextBoxColumn.DataPropertyName = "company";
            this.companyDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle13;
            resources.ApplyResources(this.companyDataGridViewTextBoxColumn, "companyDataGridViewTextBoxColumn");
            this.companyDataGridViewTextBoxColumn.Name = "companyDataGridViewTextBoxColumn";
            this.companyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // streetAddress
            // 
            this.streetAddress.DataPropertyName = "streetAddress";
            this.streetAddress.DefaultCellStyle = dataGridViewCellStyle17;
            resources.ApplyResources(this.streetAddress, "streetAddress");
            this.streetAddress.Name = "streetAddress";
            this.streetAddress.ReadOnly = true;
            // 
            // telephoneNumberDataGridViewTextBoxColumn
            // 
            this.telephoneNumberDataGridViewTextBoxColumn.DataPropertyName = "telephoneNumber";
            this.telephoneNumberDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle18;
            resources.ApplyResources(this.telephoneNumberDataGridViewTextBoxColumn, "telephoneNumberDataGridViewTextBoxColumn");
            this.telephoneNumberDataGridViewTextBoxColumn.Name = "telephoneNumberDataGridViewTextBoxColumn";
            this.telephoneNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sAMAccountNameDataGridViewTextBoxColumn
            // 
            this.sAMAccountNameDataGridViewTextBoxColumn.DataPropertyName = "sAMAccountName";
            this.sAMAccountNameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle21;
            resources.ApplyResources(this.sAMAccountNameDataGridViewTextBoxColumn, "sAMAccountNameDataGridViewTextBoxColumn");
            this.sAMAccountNameDataGridViewTextBoxColumn.Name = "sAMAccountNameDataGridViewTextBoxColumn";
            this.sAMAccountNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mailDataGridViewTextBoxColumn
            // 
            this.mailDataGridViewTextBoxColumn.DataPropertyName = "mail";
            this.mailDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle22;
            resources.ApplyResources(this.mailDataGridViewTextBoxColumn, "mailDataGridViewTextBoxColumn");
            this.mailDataGridViewTextBoxColumn.Name = "mailDataGridViewTextBoxColumn";
            this.mailDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // mailnicknameDataGridViewTextBoxColumn
            // 
            this.mailnicknameDataGridViewTextBoxColumn.DataPropertyName = "mailnickname";
            this.mailnicknameDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle29;
            resources.ApplyResources(this.mailnicknameDataGridViewTextBoxColumn, "mailnicknameDataGridViewTextBoxColumn");
            this.mailnicknameDataGridViewTextBoxColumn.Name = "mailnicknameDataGridViewTextBoxColumn";
            this.mailnicknameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // objectclass3
            // 
            this.objectclass3.DataPropertyName = "objectclass";
            this.objectclass3.DefaultCellStyle = dataGridViewCellStyle30;
            resources.ApplyResources(this.objectclass3, "objectclass3");
            this.objectclass3.Name = "objectclass3";
            this.objectclass3.ReadOnly = true;
            // 
            // UserAccountControl
            // 
            this.UserAccountControl.DataPropertyName = "useraccountcontrol";
            this.UserAccountControl.DefaultCellStyle = dataGridViewCellStyle31;
            resources.ApplyResources(this.UserAccountControl, "UserAccountControl");
            this.UserAccountControl.Name = "UserAccountControl";
            this.UserAccountControl.ReadOnly = true;
            // 
            // distinguishedName
            // 
            this.distinguishedName.DataPropertyName = "distinguishedName";
            this.distinguishedName.DefaultCellStyle = dataGridViewCellStyle32;
            this.distinguishedName.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.ReadOnly = true;
            // 
            // groupType
            // 
            this.groupType.DataPropertyName = "groupType";
            this.groupType.DefaultCellStyle = dataGridViewCellStyle33;
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            // 
            // DNBase
            // 
            this.DNBase.DataPropertyName = "DNBase";
            this.DNBase.DefaultCellStyle = dataGridViewCellStyle34;
            resources.ApplyResources(this.DNBase, "DNBase");
            this.DNBase.Name = "DNBase";
            this.DNBase.ReadOnly = true;
            // 
            // msexchRecipientTypeDetails
            // 
            this.msexchRecipientTypeDetails.DataPropertyName = "msexchRecipientTypeDetails";
            this.msexchRecipientTypeDetails.DefaultCellStyle = dataGridViewCellStyle35;
            resources.ApplyResources(this.msexchRecipientTypeDetails, "msexchRecipientTypeDetails");
            this.msexchRecipientTypeDetails.Name = "msexchRecipientTypeDetails";
            this.msexchRecipientTypeDetails.ReadOnly = true;
            // 
            // Optionen
            // 
            this.Optionen.Anchor = ((Gizmox.WebGUI.Forms.AnchorStyles)((Gizmox.WebGUI.Forms.AnchorStyles.Top | Gizmox.WebGUI.Forms.AnchorStyles.Right)));
            this.Optionen.BorderColor = new Gizmox.WebGUI.Forms.BorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207))))));
            this.Optionen.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.Optionen.BorderWidth = new Gizmox.WebGUI.Forms.BorderWidth(1);
            this.Optionen.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.Bearbeiten,
            this.Passwort,
            this.toolStripSeparator5,
            this.Disablen,
            this.entsperren,
            this.toolStripSeparator7,
            this.Kopieren,
            this.Verschieben,
            this.umbenennen,
            this.massenänderungToolStripMenuItem,
            this.toolStripSeparator6,
            this.Löschen});
            this.Optionen.Name = "Optionen";
            resources.ApplyResources(this.Optionen, "Optionen");
            this.Optionen.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.Optionen_ItemClicked);
            this.Optionen.Opening += new System.ComponentModel.CancelEventHandler(this.Optionen_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.O1User,
            this.O1Group,
            this.O1Contact,
            this.toolStripSeparator19,
            this.O1OU});
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            // 
            // O1User
            // 
            resources.ApplyResources(this.O1User, "O1User");
            this.O1User.Name = "O1User";
            this.O1User.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.O1User.Click += new System.EventHandler(this.O1User_Click);
            // 
            // O1Group
            // 
            resources.ApplyResources(this.O1Group, "O1Group");
            this.O1Group.Name = "O1Group";
            this.O1Group.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.O1Group.Click += new System.EventHandler(this.O1Group_Click);
            // 
            // O1Contact
            // 
            resources.ApplyResources(this.O1Contact, "O1Contact");
            this.O1Contact.Name = "O1Contact";
            this.O1Contact.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.O1Contact.Click += new System.EventHandler(this.O1Contact_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            // 
            // O1OU
            // 
            resources.ApplyResources(this.O1OU, "O1OU");
            this.O1OU.Name = "O1OU";
            this.O1OU.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.O1OU.Click += new System.EventHandler(this.O1OU_Click);
            // 
            // Bearbeiten
            // 
            this.Bearbeiten.Name = "Bearbeiten";
            this.Bearbeiten.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Bearbeiten, "Bearbeiten");
            this.Bearbeiten.Click += new System.EventHandler(this.Bearbeiten_Click);
            // 
            // Passwort
            // 
            resources.ApplyResources(this.Passwort, "Passwort");
            this.Passwort.Name = "Passwort";
            this.Passwort.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.Passwort.Click += new System.EventHandler(this.Passwort_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // Disablen
            // 
            resources.ApplyResources(this.Disablen, "Disablen");
            this.Disablen.Name = "Disablen";
            this.Disablen.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.Disablen.Click += new System.EventHandler(this.Disablen_Click);
            // 
            // entsperren
            // 
            this.entsperren.Name = "entsperren";
            this.entsperren.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.entsperren, "entsperren");
            this.entsperren.Click += new System.EventHandler(this.entsperrenToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // Kopieren
            // 
            this.Kopieren.Name = "Kopieren";
            this.Kopieren.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Kopieren, "Kopieren");
            this.Kopieren.Click += new System.EventHandler(this.Kopieren_Click);
            // 
            // Verschieben
            // 
            this.Verschieben.Name = "Verschieben";
            this.Verschieben.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.Verschieben, "Verschieben");
            this.Verschieben.Click += new System.EventHandler(this.Verschieben_Click);
            // 
            // umbenennen
            // 
            this.umbenennen.Name = "umbenennen";
            this.umbenennen.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.umbenennen, "umbenennen");
            this.umbenennen.Click += new System.EventHandler(this.umbenennen_Click);
            // 
            // massenänderungToolStripMenuItem
            // 
            this.massenänderungToolStripMenuItem.Name = "massenänderungToolStripMenuItem";
            this.massenänderungToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.massenänderungToolStripMenuItem, "massenänderungToolStripMenuItem");
            this.massenänderungToolStripMenuItem.Click += new System.EventHandler(this.massenänderungToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // Löschen
            // 
            resources.ApplyResources(this.Löschen, "Löschen");
            this.Löschen.Name = "Löschen";
            this.Löschen.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1,
            this.ADU1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn29,
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33});
            this.dataTable1.TableName = "ADU";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "distinguishedName";
            this.dataColumn1.MaxLength = 1024;
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "displayName";
            this.dataColumn2.MaxLength = 255;
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "givenName";
            this.dataColumn3.MaxLength = 255;
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "surName";
            this.dataColumn4.MaxLength = 255;
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "company";
            this.dataColumn5.MaxLength = 255;
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "mailnickname";
            this.dataColumn6.MaxLength = 255;
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "streetAddress";
            this.dataColumn7.MaxLength = 255;
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "telephoneNumber";
            this.dataColumn8.MaxLength = 255;
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "sAMAccountName";
            this.dataColumn9.MaxLength = 255;
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "objectclass";
            this.dataColumn10.MaxLength = 64;
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "CN";
            this.dataColumn11.MaxLength = 255;
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "mail";
            this.dataColumn12.MaxLength = 255;
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "useraccountcontrol";
            this.dataColumn13.DataType = typeof(int);
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "Name";
            this.dataColumn14.MaxLength = 255;
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "canonicalName";
            this.dataColumn29.MaxLength = 1024;
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "groupType";
            this.dataColumn31.DataType = typeof(int);
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "DNBase";
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "msexchRecipientTypeDetails";
            this.dataColumn33.DataType = typeof(int);
            // 
            // ADU1
            // 
            this.ADU1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn24,
            this.dataColumn25,
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn30});
            this.ADU1.TableName = "ADU1";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "distinguishedName";
            this.dataColumn15.MaxLength = 1024;
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "displayName";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "givenName";
            this.dataColumn17.MaxLength = 255;
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "surName";
            this.dataColumn18.MaxLength = 255;
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "canonicalName";
            this.dataColumn19.MaxLength = 1024;
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "mailnickname";
            this.dataColumn20.MaxLength = 255;
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "streetAddress";
            this.dataColumn21.MaxLength = 255;
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "telephoneNumber";
            this.dataColumn22.MaxLength = 255;
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "sAMAccountName";
            this.dataColumn23.MaxLength = 20;
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "objectclass";
            this.dataColumn24.MaxLength = 255;
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "CN";
            this.dataColumn25.MaxLength = 255;
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "mail";
            this.dataColumn26.MaxLength = 255;
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "useraccountcontrol";
            this.dataColumn27.DataType = typeof(int);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "Name";
            this.dataColumn28.MaxLength = 255;
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "Column1";
            // 
            // selectedOU
            // 
            this.selectedOU.BackColor = System.Drawing.Color.DarkGray;
            this.selectedOU.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.selectedOU.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.selectedOU.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.selectedOU, "selectedOU");
            this.selectedOU.Name = "selectedOU";
            this.selectedOU.ReadOnly = true;
            this.selectedOU.WordWrap = false;
            // 
            // toolStripContainer2
            // 
            this.toolStripContainer2.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            this.toolStripContainer2.BottomToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            this.toolStripContainer2.BottomToolStripPanel.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.toolStripContainer2.BottomToolStripPanel.Location = ((System.Drawing.Point)(resources.GetObject("toolStripContainer2.BottomToolStripPanel.Location") ?? new System.Drawing.Point()));
            this.toolStripContainer2.BottomToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Horizontal;
            this.toolStripContainer2.BottomToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(3, 0, 0, 0);
            this.toolStripContainer2.BottomToolStripPanel.Size = ((System.Drawing.Size)(resources.GetObject("toolStripContainer2.BottomToolStripPanel.Size") ?? new System.Drawing.Size()));
            this.toolStripContainer2.BottomToolStripPanel.Visible = false;
            this.toolStripContainer2.BottomToolStripPanelVisible = false;
            this.toolStripContainer2.ContentPanel.AutoScroll = ((bool)(resources.GetObject("toolStripContainer2.ContentPanel.AutoScroll") ?? false));
            this.toolStripContainer2.ContentPanel.Controls.Add(this.tabControl1);
            this.toolStripContainer2.ContentPanel.Margin = ((Gizmox.WebGUI.Forms.Padding)(resources.GetObject("toolStripContainer2.ContentPanel.Margin") ?? new Gizmox.WebGUI.Forms.Padding()));
            this.toolStripContainer2.ContentPanel.Size = ((System.Drawing.Size)(resources.GetObject("toolStripContainer2.ContentPanel.Size") ?? new System.Drawing.Size()));
            this.toolStripContainer2.ContentPanel.Load += new System.EventHandler(this.toolStripContainer2_ContentPanel_Load);
            this.toolStripContainer2.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.toolStripContainer2.LeftToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            this.toolStripContainer2.LeftToolStripPanel.Dock = Gizmox.WebGUI.Forms.DockStyle.Left;
            this.toolStripContainer2.LeftToolStripPanel.Location = ((System.Drawing.Point)(resources.GetObject("toolStripContainer2.LeftToolStripPanel.Location") ?? new System.Drawing.Point()));
            this.toolStripContainer2.LeftToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Vertical;
            this.toolStripContainer2.LeftToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(0, 3, 0, 0);
            this.toolStripContainer2.LeftToolStripPanel.Size = ((System.Drawing.Size)(resources.GetObject("toolStripContainer2.LeftToolStripPanel.Size") ?? new System.Drawing.Size()));
            this.toolStripContainer2.LeftToolStripPanel.Visible = false;
            this.toolStripContainer2.LeftToolStripPanelVisible = false;
            resources.ApplyResources(this.toolStripContainer2, "toolStripContainer2");
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.RightToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            this.toolStripContainer2.RightToolStripPanel.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.toolStripContainer2.RightToolStripPanel.Location = ((System.Drawing.Point)(resources.GetObject("toolStripContainer2.RightToolStripPanel.Location") ?? new System.Drawing.Point()));
            this.toolStripContainer2.RightToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Vertical;
            this.toolStripContainer2.RightToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(0, 3, 0, 0);
            this.toolStripContainer2.RightToolStripPanel.Size = ((System.Drawing.Size)(resources.GetObject("toolStripContainer2.RightToolStripPanel.Size") ?? new System.Drawing.Size()));
            this.toolStripContainer2.RightToolStripPanel.Visible = false;
            this.toolStripContainer2.RightToolStripPanelVisible = false;
            this.toolStripContainer2.TopToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            this.toolStripContainer2.TopToolStripPanel.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.toolStripContainer2.TopToolStripPanel.Location = ((System.Drawing.Point)(resources.GetObject("toolStripContainer2.TopToolStripPanel.Location") ?? new System.Drawing.Point()));
            this.toolStripContainer2.TopToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Horizontal;
            this.toolStripContainer2.TopToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(3, 0, 0, 0);
            this.toolStripContainer2.TopToolStripPanel.Size = ((System.Drawing.Size)(resources.GetObject("toolStripContainer2.TopToolStripPanel.Size") ?? new System.Drawing.Size()));
            this.toolStripContainer2.TopToolStripPanel.Visible = false;
            this.toolStripContainer2.TopToolStripPanelVisible = false;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabuser);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_Selected);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Silver;
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabPage1.DockPadding.All = 2;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.Silver;
            this.tabPage2.Controls.Add(this.dataGridView3);
            this.tabPage2.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabPage2.DockPadding.All = 2;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.AllowUserToDeleteRows = false;
            this.dataGridView3.AllowUserToOrderColumns = true;
            this.dataGridView3.AllowUserToResizeRows = false;
            this.dataGridView3.AutoGenerateColumns = false;
            this.dataGridView3.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dataGridView3.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            dataGridViewCellStyle36.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle36.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle36.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle36.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle36.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle36.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle36.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle36;
            resources.ApplyResources(this.dataGridView3, "dataGridView3");
            this.dataGridView3.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.CName3,
            this.displayNameDataGridViewTextBoxColumn1,
            this.givenNameDataGridViewTextBoxColumn1,
            this.surNameDataGridViewTextBoxColumn1,
            this.companyDataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.telephoneNumberDataGridViewTextBoxColumn1,
            this.sAMAccountNameDataGridViewTextBoxColumn1,
            this.mailDataGridViewTextBoxColumn1,
            this.mailnicknameDataGridViewTextBoxColumn1,
            this.objectclass1,
            this.useraccountcontrol3,
            this.distinguishedName1,
            this.groupType3,
            this.DNBase2,
            this.msexchRecipientTypeDetails3});
            this.dataGridView3.ContextMenuStrip = this.Optionen3;
            this.dataGridView3.DataMember = "ADO";
            this.dataGridView3.DataSource = this.dataSet11;
            dataGridViewCellStyle37.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle37.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle37;
            this.dataGridView3.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView3.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView3.ItemsPerPage = 50;
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.NavigationKeyFilter = Gizmox.WebGUI.Forms.NavigationKeyFilter.ControlLeft;
            this.dataGridView3.ReadOnly = true;
            dataGridViewCellStyle38.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle38;
            this.dataGridView3.RowTemplate.Height = 24;
            this.dataGridView3.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellDoubleClick);
            this.dataGridView3.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView3_CellFormatting);
            this.dataGridView3.MouseUp += new Gizmox.WebGUI.Forms.MouseEventHandler(this.dataGridView3_MouseUp);
            this.dataGridView3.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView3_KeyDown);
            // 
            // Icon1
            // 
            dataGridViewCellStyle39.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle39.NullValue = null;
            this.Icon1.DefaultCellStyle = dataGridViewCellStyle39;
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Stretch;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName3
            // 
            this.CName3.DataPropertyName = "Name";
            this.CName3.DefaultCellStyle = dataGridViewCellStyle40;
            this.CName3.FillWeight = 200F;
            resources.ApplyResources(this.CName3, "CName3");
            this.CName3.Name = "CName3";
            this.CName3.ReadOnly = true;
            // 
            // displayNameDataGridViewTextBoxColumn1
            // 
            this.displayNameDataGridViewTextBoxColumn1.DataPropertyName = "displayName";
            this.displayNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle41;
            this.displayNameDataGridViewTextBoxColumn1.FillWeight = 200F;
            resources.ApplyResources(this.displayNameDataGridViewTextBoxColumn1, "displayNameDataGridViewTextBoxColumn1");
            this.displayNameDataGridViewTextBoxColumn1.Name = "displayNameDataGridViewTextBoxColumn1";
            this.displayNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // givenNameDataGridViewTextBoxColumn1
            // 
            this.givenNameDataGridViewTextBoxColumn1.DataPropertyName = "surName";
            this.givenNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle42;
            resources.ApplyResources(this.givenNameDataGridViewTextBoxColumn1, "givenNameDataGridViewTextBoxColumn1");
            this.givenNameDataGridViewTextBoxColumn1.Name = "givenNameDataGridViewTextBoxColumn1";
            this.givenNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // surNameDataGridViewTextBoxColumn1
            // 
            this.surNameDataGridViewTextBoxColumn1.DataPropertyName = "givenName";
            this.surNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle43;
            resources.ApplyResources(this.surNameDataGridViewTextBoxColumn1, "surNameDataGridViewTextBoxColumn1");
            this.surNameDataGridViewTextBoxColumn1.Name = "surNameDataGridViewTextBoxColumn1";
            this.surNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // companyDataGridViewTextBoxColumn1
            // 
            this.companyDataGridViewTextBoxColumn1.DataPropertyName = "company";
            this.companyDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle44;
            resources.ApplyResources(this.companyDataGridViewTextBoxColumn1, "companyDataGridViewTextBoxColumn1");
            this.companyDataGridViewTextBoxColumn1.Name = "companyDataGridViewTextBoxColumn1";
            this.companyDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "streetAddress";
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle45;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // telephoneNumberDataGridViewTextBoxColumn1
            // 
            this.telephoneNumberDataGridViewTextBoxColumn1.DataPropertyName = "telephoneNumber";
            this.telephoneNumberDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle46;
            resources.ApplyResources(this.telephoneNumberDataGridViewTextBoxColumn1, "telephoneNumberDataGridViewTextBoxColumn1");
            this.telephoneNumberDataGridViewTextBoxColumn1.Name = "telephoneNumberDataGridViewTextBoxColumn1";
            this.telephoneNumberDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // sAMAccountNameDataGridViewTextBoxColumn1
            // 
            this.sAMAccountNameDataGridViewTextBoxColumn1.DataPropertyName = "sAMAccountName";
            this.sAMAccountNameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle47;
            resources.ApplyResources(this.sAMAccountNameDataGridViewTextBoxColumn1, "sAMAccountNameDataGridViewTextBoxColumn1");
            this.sAMAccountNameDataGridViewTextBoxColumn1.Name = "sAMAccountNameDataGridViewTextBoxColumn1";
            this.sAMAccountNameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // mailDataGridViewTextBoxColumn1
            // 
            this.mailDataGridViewTextBoxColumn1.DataPropertyName = "mail";
            this.mailDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle48;
            resources.ApplyResources(this.mailDataGridViewTextBoxColumn1, "mailDataGridViewTextBoxColumn1");
            this.mailDataGridViewTextBoxColumn1.Name = "mailDataGridViewTextBoxColumn1";
            this.mailDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // mailnicknameDataGridViewTextBoxColumn1
            // 
            this.mailnicknameDataGridViewTextBoxColumn1.DataPropertyName = "mailnickname";
            this.mailnicknameDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle49;
            resources.ApplyResources(this.mailnicknameDataGridViewTextBoxColumn1, "mailnicknameDataGridViewTextBoxColumn1");
            this.mailnicknameDataGridViewTextBoxColumn1.Name = "mailnicknameDataGridViewTextBoxColumn1";
            this.mailnicknameDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // objectclass1
            // 
            this.objectclass1.DataPropertyName = "objectclass";
            this.objectclass1.DefaultCellStyle = dataGridViewCellStyle50;
            resources.ApplyResources(this.objectclass1, "objectclass1");
            this.objectclass1.Name = "objectclass1";
            this.objectclass1.ReadOnly = true;
            // 
            // useraccountcontrol3
            // 
            this.useraccountcontrol3.DataPropertyName = "useraccountcontrol";
            this.useraccountcontrol3.DefaultCellStyle = dataGridViewCellStyle51;
            resources.ApplyResources(this.useraccountcontrol3, "useraccountcontrol3");
            this.useraccountcontrol3.Name = "useraccountcontrol3";
            this.useraccountcontrol3.ReadOnly = true;
            // 
            // distinguishedName1
            // 
            this.distinguishedName1.DataPropertyName = "distinguishedName";
            this.distinguishedName1.DefaultCellStyle = dataGridViewCellStyle52;
            this.distinguishedName1.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName1, "distinguishedName1");
            this.distinguishedName1.Name = "distinguishedName1";
            this.distinguishedName1.ReadOnly = true;
            // 
            // groupType3
            // 
            this.groupType3.DataPropertyName = "groupType";
            this.groupType3.DefaultCellStyle = dataGridViewCellStyle53;
            resources.ApplyResources(this.groupType3, "groupType3");
            this.groupType3.Name = "groupType3";
            this.groupType3.ReadOnly = true;
            // 
            // DNBase2
            // 
            this.DNBase2.DataPropertyName = "DNBase";
            this.DNBase2.DefaultCellStyle = dataGridViewCellStyle54;
            resources.ApplyResources(this.DNBase2, "DNBase2");
            this.DNBase2.Name = "DNBase2";
            this.DNBase2.ReadOnly = true;
            // 
            // msexchRecipientTypeDetails3
            // 
            this.msexchRecipientTypeDetails3.DataPropertyName = "msexchRecipientTypeDetails";
            this.msexchRecipientTypeDetails3.DefaultCellStyle = dataGridViewCellStyle55;
            resources.ApplyResources(this.msexchRecipientTypeDetails3, "msexchRecipientTypeDetails3");
            this.msexchRecipientTypeDetails3.Name = "msexchRecipientTypeDetails3";
            this.msexchRecipientTypeDetails3.ReadOnly = true;
            // 
            // Optionen3
            // 
            this.Optionen3.Anchor = ((Gizmox.WebGUI.Forms.AnchorStyles)((Gizmox.WebGUI.Forms.AnchorStyles.Top | Gizmox.WebGUI.Forms.AnchorStyles.Right)));
            this.Optionen3.BorderColor = new Gizmox.WebGUI.Forms.BorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207))))));
            this.Optionen3.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.Optionen3.BorderWidth = new Gizmox.WebGUI.Forms.BorderWidth(1);
            this.Optionen3.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.bearbeiten3,
            this.passwortÄndern3,
            this.toolStripSeparator2,
            this.aktivierenDeaktivieren3,
            this.entsperren3,
            this.toolStripSeparator8,
            this.kopieren3,
            this.umbenennen3,
            this.toolStripSeparator9,
            this.bulk3,
            this.löschen3});
            this.Optionen3.Name = "Optionen3";
            resources.ApplyResources(this.Optionen3, "Optionen3");
            this.Optionen3.Opening += new System.ComponentModel.CancelEventHandler(this.Optionen3_Opening);
            // 
            // bearbeiten3
            // 
            this.bearbeiten3.Name = "bearbeiten3";
            this.bearbeiten3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bearbeiten3, "bearbeiten3");
            this.bearbeiten3.Click += new System.EventHandler(this.bearbeiten3_Click_1);
            // 
            // passwortÄndern3
            // 
            resources.ApplyResources(this.passwortÄndern3, "passwortÄndern3");
            this.passwortÄndern3.Name = "passwortÄndern3";
            this.passwortÄndern3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.passwortÄndern3.Click += new System.EventHandler(this.passwortÄndern3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // aktivierenDeaktivieren3
            // 
            resources.ApplyResources(this.aktivierenDeaktivieren3, "aktivierenDeaktivieren3");
            this.aktivierenDeaktivieren3.Name = "aktivierenDeaktivieren3";
            this.aktivierenDeaktivieren3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.aktivierenDeaktivieren3.Click += new System.EventHandler(this.aktivierenDeaktivieren3_Click);
            // 
            // entsperren3
            // 
            this.entsperren3.Name = "entsperren3";
            this.entsperren3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.entsperren3, "entsperren3");
            this.entsperren3.Click += new System.EventHandler(this.entsperren3_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            // 
            // kopieren3
            // 
            this.kopieren3.Name = "kopieren3";
            this.kopieren3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.kopieren3, "kopieren3");
            this.kopieren3.Click += new System.EventHandler(this.kopieren3_Click);
            // 
            // umbenennen3
            // 
            this.umbenennen3.Name = "umbenennen3";
            this.umbenennen3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.umbenennen3, "umbenennen3");
            this.umbenennen3.Click += new System.EventHandler(this.umbenennen3_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // bulk3
            // 
            this.bulk3.Name = "bulk3";
            this.bulk3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bulk3, "bulk3");
            this.bulk3.Click += new System.EventHandler(this.bulk3_Click);
            // 
            // löschen3
            // 
            resources.ApplyResources(this.löschen3, "löschen3");
            this.löschen3.Name = "löschen3";
            this.löschen3.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.löschen3.Click += new System.EventHandler(this.löschen3_Click);
            // 
            // dataSet11
            // 
            this.dataSet11.DataSetName = "DataSet1";
            this.dataSet11.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tabuser
            // 
            this.tabuser.Controls.Add(this.dataGridView2);
            this.tabuser.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabuser.DockPadding.All = 3;
            resources.ApplyResources(this.tabuser, "tabuser");
            this.tabuser.Name = "tabuser";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AllowUserToOrderColumns = true;
            this.dataGridView2.AllowUserToResizeRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dataGridView2.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            dataGridViewCellStyle56.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle56.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle56.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle56.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle56.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle56.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle56.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle56;
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon2,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.objectclass2,
            this.useraccountcontrol2,
            this.distinguishedName2,
            this.dataGridViewTextBoxColumn15,
            this.DNBase22,
            this.msexchRecipientTypeDetails2});
            this.dataGridView2.ContextMenuStrip = this.Optionen2;
            this.dataGridView2.DataMember = "ADO";
            this.dataGridView2.DataSource = this.dataSet11;
            dataGridViewCellStyle57.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle57.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle57.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle57.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle57.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle57.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle57.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle57;
            this.dataGridView2.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView2.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView2.ItemsPerPage = 50;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.NavigationKeyFilter = Gizmox.WebGUI.Forms.NavigationKeyFilter.ControlLeft;
            this.dataGridView2.ReadOnly = true;
            dataGridViewCellStyle58.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle58.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle58.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle58.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle58.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle58.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle58.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView2.RowHeadersDefaultCellStyle = dataGridViewCellStyle58;
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView2_CellDoubleClick);
            this.dataGridView2.EnabledChanged += new System.EventHandler(this.dataGridView2_EnabledChanged);
            this.dataGridView2.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView2_CellFormatting);
            this.dataGridView2.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView2_KeyDown);
            // 
            // Icon2
            // 
            dataGridViewCellStyle59.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle59.NullValue = null;
            this.Icon2.DefaultCellStyle = dataGridViewCellStyle59;
            this.Icon2.FillWeight = 40F;
            resources.ApplyResources(this.Icon2, "Icon2");
            this.Icon2.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Stretch;
            this.Icon2.Name = "Icon2";
            this.Icon2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle60;
            this.dataGridViewTextBoxColumn1.FillWeight = 200F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "displayName";
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle61;
            this.dataGridViewTextBoxColumn3.FillWeight = 200F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "surName";
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle62;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "givenName";
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle63;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "company";
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle64;
            resources.ApplyResources(this.dataGridViewTextBoxColumn6, "dataGridViewTextBoxColumn6");
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "streetAddress";
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle65;
            resources.ApplyResources(this.dataGridViewTextBoxColumn7, "dataGridViewTextBoxColumn7");
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "telephoneNumber";
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle66;
            resources.ApplyResources(this.dataGridViewTextBoxColumn8, "dataGridViewTextBoxColumn8");
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "sAMAccountName";
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle67;
            resources.ApplyResources(this.dataGridViewTextBoxColumn9, "dataGridViewTextBoxColumn9");
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.DataPropertyName = "mail";
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle68;
            resources.ApplyResources(this.dataGridViewTextBoxColumn10, "dataGridViewTextBoxColumn10");
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "mailnickname";
            this.dataGridViewTextBoxColumn11.DefaultCellStyle = dataGridViewCellStyle69;
            resources.ApplyResources(this.dataGridViewTextBoxColumn11, "dataGridViewTextBoxColumn11");
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // objectclass2
            // 
            this.objectclass2.DataPropertyName = "objectclass";
            this.objectclass2.DefaultCellStyle = dataGridViewCellStyle70;
            resources.ApplyResources(this.objectclass2, "objectclass2");
            this.objectclass2.Name = "objectclass2";
            this.objectclass2.ReadOnly = true;
            // 
            // useraccountcontrol2
            // 
            this.useraccountcontrol2.DataPropertyName = "useraccountcontrol";
            this.useraccountcontrol2.DefaultCellStyle = dataGridViewCellStyle71;
            resources.ApplyResources(this.useraccountcontrol2, "useraccountcontrol2");
            this.useraccountcontrol2.Name = "useraccountcontrol2";
            this.useraccountcontrol2.ReadOnly = true;
            // 
            // distinguishedName2
            // 
            this.distinguishedName2.DataPropertyName = "distinguishedName";
            this.distinguishedName2.DefaultCellStyle = dataGridViewCellStyle72;
            this.distinguishedName2.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName2, "distinguishedName2");
            this.distinguishedName2.Name = "distinguishedName2";
            this.distinguishedName2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.DataPropertyName = "groupType";
            this.dataGridViewTextBoxColumn15.DefaultCellStyle = dataGridViewCellStyle73;
            resources.ApplyResources(this.dataGridViewTextBoxColumn15, "dataGridViewTextBoxColumn15");
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // DNBase22
            // 
            this.DNBase22.DataPropertyName = "DNBase";
            this.DNBase22.DefaultCellStyle = dataGridViewCellStyle74;
            resources.ApplyResources(this.DNBase22, "DNBase22");
            this.DNBase22.Name = "DNBase22";
            this.DNBase22.ReadOnly = true;
            // 
            // msexchRecipientTypeDetails2
            // 
            this.msexchRecipientTypeDetails2.DataPropertyName = "msexchRecipientTypeDetails";
            this.msexchRecipientTypeDetails2.DefaultCellStyle = dataGridViewCellStyle75;
            resources.ApplyResources(this.msexchRecipientTypeDetails2, "msexchRecipientTypeDetails2");
            this.msexchRecipientTypeDetails2.Name = "msexchRecipientTypeDetails2";
            this.msexchRecipientTypeDetails2.ReadOnly = true;
            // 
            // Optionen2
            // 
            this.Optionen2.Anchor = ((Gizmox.WebGUI.Forms.AnchorStyles)((Gizmox.WebGUI.Forms.AnchorStyles.Top | Gizmox.WebGUI.Forms.AnchorStyles.Right)));
            this.Optionen2.BorderColor = new Gizmox.WebGUI.Forms.BorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207))))));
            this.Optionen2.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.Optionen2.BorderWidth = new Gizmox.WebGUI.Forms.BorderWidth(1);
            this.Optionen2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.bearbeiten2,
            this.passwort2,
            this.toolStripSeparator16,
            this.aktivieren2,
            this.entsperren2,
            this.toolStripSeparator17,
            this.umbenennen2,
            this.löschen2});
            this.Optionen2.Name = "Optionen2";
            resources.ApplyResources(this.Optionen2, "Optionen2");
            this.Optionen2.Opening += new System.ComponentModel.CancelEventHandler(this.Optionen2_Opening);
            // 
            // bearbeiten2
            // 
            this.bearbeiten2.Name = "bearbeiten2";
            this.bearbeiten2.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bearbeiten2, "bearbeiten2");
            this.bearbeiten2.Click += new System.EventHandler(this.bearbeiten2_Click);
            // 
            // passwort2
            // 
            resources.ApplyResources(this.passwort2, "passwort2");
            this.passwort2.Name = "passwort2";
            this.passwort2.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.passwort2.Click += new System.EventHandler(this.passwort2_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            // 
            // aktivieren2
            // 
            resources.ApplyResources(this.aktivieren2, "aktivieren2");
            this.aktivieren2.Name = "aktivieren2";
            this.aktivieren2.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.aktivieren2.Click += new System.EventHandler(this.aktivieren2_Click);
            // 
            // entsperren2
            // 
            this.entsperren2.Name = "entsperren2";
            this.entsperren2.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.entsperren2, "entsperren2");
            this.entsperren2.Click += new System.EventHandler(this.entsperren2_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            // 
            // umbenennen2
            // 
            this.umbenennen2.Name = "umbenennen2";
            this.umbenennen2.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.umbenennen2, "umbenennen2");
            this.umbenennen2.Click += new System.EventHandler(this.umbenennen2_Click);
            // 
            // löschen2
            // 
            resources.ApplyResources(this.löschen2, "löschen2");
            this.löschen2.Name = "löschen2";
            this.löschen2.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.löschen2.Click += new System.EventHandler(this.löschen2_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView4);
            this.tabPage4.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabPage4.DockPadding.All = 3;
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Name = "tabPage4";
            // 
            // dataGridView4
            // 
            this.dataGridView4.AllowUserToAddRows = false;
            this.dataGridView4.AllowUserToDeleteRows = false;
            this.dataGridView4.AllowUserToOrderColumns = true;
            this.dataGridView4.AllowUserToResizeRows = false;
            this.dataGridView4.AutoGenerateColumns = false;
            this.dataGridView4.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dataGridView4.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            dataGridViewCellStyle76.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle76.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle76.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle76.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle76.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle76.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle76.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle76;
            resources.ApplyResources(this.dataGridView4, "dataGridView4");
            this.dataGridView4.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView4.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon4,
            this.dataGridViewTextBoxColumn18,
            this.displayName4,
            this.surName4,
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewTextBoxColumn27,
            this.objectclass4,
            this.dataGridViewTextBoxColumn29,
            this.distinguishedName4,
            this.groupType4,
            this.dataGridViewTextBoxColumn32,
            this.dataGridViewTextBoxColumn33});
            this.dataGridView4.ContextMenuStrip = this.Optionen4;
            this.dataGridView4.DataMember = "ADO";
            this.dataGridView4.DataSource = this.dataSet11;
            dataGridViewCellStyle77.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle77.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle77.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle77.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle77.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle77.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle77.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.False;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle77;
            this.dataGridView4.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView4.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView4.ItemsPerPage = 50;
            this.dataGridView4.Name = "dataGridView4";
            this.dataGridView4.NavigationKeyFilter = Gizmox.WebGUI.Forms.NavigationKeyFilter.ControlLeft;
            this.dataGridView4.ReadOnly = true;
            dataGridViewCellStyle78.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle78.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle78.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle78.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle78.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle78.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle78.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView4.RowHeadersDefaultCellStyle = dataGridViewCellStyle78;
            this.dataGridView4.RowTemplate.Height = 24;
            this.dataGridView4.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView4.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView4_CellDoubleClick);
            this.dataGridView4.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView4_CellFormatting);
            this.dataGridView4.MouseUp += new Gizmox.WebGUI.Forms.MouseEventHandler(this.dataGridView4_MouseUp);
            this.dataGridView4.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView4_KeyDown);
            // 
            // Icon4
            // 
            dataGridViewCellStyle79.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle79.NullValue = null;
            this.Icon4.DefaultCellStyle = dataGridViewCellStyle79;
            this.Icon4.FillWeight = 40F;
            resources.ApplyResources(this.Icon4, "Icon4");
            this.Icon4.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Stretch;
            this.Icon4.Name = "Icon4";
            this.Icon4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle80;
            this.dataGridViewTextBoxColumn18.FillWeight = 200F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn18, "dataGridViewTextBoxColumn18");
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // displayName4
            // 
            this.displayName4.DataPropertyName = "displayName";
            this.displayName4.DefaultCellStyle = dataGridViewCellStyle81;
            this.displayName4.FillWeight = 200F;
            resources.ApplyResources(this.displayName4, "displayName4");
            this.displayName4.Name = "displayName4";
            this.displayName4.ReadOnly = true;
            // 
            // surName4
            // 
            this.surName4.DataPropertyName = "surName";
            this.surName4.DefaultCellStyle = dataGridViewCellStyle82;
            resources.ApplyResources(this.surName4, "surName4");
            this.surName4.Name = "surName4";
            this.surName4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn21
            // 
            this.dataGridViewTextBoxColumn21.DataPropertyName = "givenName";
            this.dataGridViewTextBoxColumn21.DefaultCellStyle = dataGridViewCellStyle83;
            resources.ApplyResources(this.dataGridViewTextBoxColumn21, "dataGridViewTextBoxColumn21");
            this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            this.dataGridViewTextBoxColumn21.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn22
            // 
            this.dataGridViewTextBoxColumn22.DataPropertyName = "company";
            this.dataGridViewTextBoxColumn22.DefaultCellStyle = dataGridViewCellStyle84;
            resources.ApplyResources(this.dataGridViewTextBoxColumn22, "dataGridViewTextBoxColumn22");
            this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            this.dataGridViewTextBoxColumn22.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn23
            // 
            this.dataGridViewTextBoxColumn23.DataPropertyName = "streetAddress";
            this.dataGridViewTextBoxColumn23.DefaultCellStyle = dataGridViewCellStyle85;
            resources.ApplyResources(this.dataGridViewTextBoxColumn23, "dataGridViewTextBoxColumn23");
            this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            this.dataGridViewTextBoxColumn23.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn24
            // 
            this.dataGridViewTextBoxColumn24.DataPropertyName = "telephoneNumber";
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle86;
            resources.ApplyResources(this.dataGridViewTextBoxColumn24, "dataGridViewTextBoxColumn24");
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn25
            // 
            this.dataGridViewTextBoxColumn25.DataPropertyName = "sAMAccountName";
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle87;
            resources.ApplyResources(this.dataGridViewTextBoxColumn25, "dataGridViewTextBoxColumn25");
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn26
            // 
            this.dataGridViewTextBoxColumn26.DataPropertyName = "mail";
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle88;
            this.dataGridViewTextBoxColumn26.FillWeight = 200F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn26, "dataGridViewTextBoxColumn26");
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn27
            // 
            this.dataGridViewTextBoxColumn27.DataPropertyName = "mailnickname";
            this.dataGridViewTextBoxColumn27.DefaultCellStyle = dataGridViewCellStyle89;
            resources.ApplyResources(this.dataGridViewTextBoxColumn27, "dataGridViewTextBoxColumn27");
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            // 
            // objectclass4
            // 
            this.objectclass4.DataPropertyName = "objectclass";
            this.objectclass4.DefaultCellStyle = dataGridViewCellStyle90;
            resources.ApplyResources(this.objectclass4, "objectclass4");
            this.objectclass4.Name = "objectclass4";
            this.objectclass4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn29
            // 
            this.dataGridViewTextBoxColumn29.DataPropertyName = "useraccountcontrol";
            this.dataGridViewTextBoxColumn29.DefaultCellStyle = dataGridViewCellStyle91;
            resources.ApplyResources(this.dataGridViewTextBoxColumn29, "dataGridViewTextBoxColumn29");
            this.dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            this.dataGridViewTextBoxColumn29.ReadOnly = true;
            // 
            // distinguishedName4
            // 
            this.distinguishedName4.DataPropertyName = "distinguishedName";
            this.distinguishedName4.DefaultCellStyle = dataGridViewCellStyle92;
            this.distinguishedName4.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName4, "distinguishedName4");
            this.distinguishedName4.Name = "distinguishedName4";
            this.distinguishedName4.ReadOnly = true;
            // 
            // groupType4
            // 
            this.groupType4.DataPropertyName = "groupType";
            this.groupType4.DefaultCellStyle = dataGridViewCellStyle93;
            resources.ApplyResources(this.groupType4, "groupType4");
            this.groupType4.Name = "groupType4";
            this.groupType4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn32
            // 
            this.dataGridViewTextBoxColumn32.DataPropertyName = "DNBase";
            this.dataGridViewTextBoxColumn32.DefaultCellStyle = dataGridViewCellStyle94;
            this.dataGridViewTextBoxColumn32.FillWeight = 300F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn32, "dataGridViewTextBoxColumn32");
            this.dataGridViewTextBoxColumn32.Name = "dataGridViewTextBoxColumn32";
            this.dataGridViewTextBoxColumn32.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn33
            // 
            this.dataGridViewTextBoxColumn33.DataPropertyName = "msexchRecipientTypeDetails";
            this.dataGridViewTextBoxColumn33.DefaultCellStyle = dataGridViewCellStyle95;
            resources.ApplyResources(this.dataGridViewTextBoxColumn33, "dataGridViewTextBoxColumn33");
            this.dataGridViewTextBoxColumn33.Name = "dataGridViewTextBoxColumn33";
            this.dataGridViewTextBoxColumn33.ReadOnly = true;
            // 
            // Optionen4
            // 
            this.Optionen4.Anchor = ((Gizmox.WebGUI.Forms.AnchorStyles)((Gizmox.WebGUI.Forms.AnchorStyles.Top | Gizmox.WebGUI.Forms.AnchorStyles.Right)));
            this.Optionen4.BorderColor = new Gizmox.WebGUI.Forms.BorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207))))));
            this.Optionen4.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.Optionen4.BorderWidth = new Gizmox.WebGUI.Forms.BorderWidth(1);
            this.Optionen4.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.bearbeiten4,
            this.toolStripSeparator20,
            this.löschen4,
            this.bulk4});
            this.Optionen4.Name = "Optionen4";
            resources.ApplyResources(this.Optionen4, "Optionen4");
            this.Optionen4.Opening += new System.ComponentModel.CancelEventHandler(this.Optionen4_Opening);
            // 
            // bearbeiten4
            // 
            this.bearbeiten4.Name = "bearbeiten4";
            this.bearbeiten4.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bearbeiten4, "bearbeiten4");
            this.bearbeiten4.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            // 
            // löschen4
            // 
            resources.ApplyResources(this.löschen4, "löschen4");
            this.löschen4.Name = "löschen4";
            this.löschen4.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.löschen4.Click += new System.EventHandler(this.löschen4_Click);
            // 
            // bulk4
            // 
            this.bulk4.Name = "bulk4";
            this.bulk4.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bulk4, "bulk4");
            this.bulk4.Click += new System.EventHandler(this.bulk4_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dataGridView5);
            this.tabPage5.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.tabPage5.DockPadding.All = 3;
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Name = "tabPage5";
            // 
            // dataGridView5
            // 
            this.dataGridView5.AllowUserToAddRows = false;
            this.dataGridView5.AllowUserToDeleteRows = false;
            this.dataGridView5.AllowUserToOrderColumns = true;
            this.dataGridView5.AllowUserToResizeRows = false;
            this.dataGridView5.AutoGenerateColumns = false;
            this.dataGridView5.BackgroundColor = System.Drawing.Color.PapayaWhip;
            this.dataGridView5.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            dataGridViewCellStyle96.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle96.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle96.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle96.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle96.SelectionBackColor = System.Drawing.SystemColors.HotTrack;
            dataGridViewCellStyle96.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle96.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView5.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle96;
            resources.ApplyResources(this.dataGridView5, "dataGridView5");
            this.dataGridView5.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView5.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon5,
            this.dataGridViewTextBoxColumn34,
            this.dataGridViewTextBoxColumn35,
            this.dataGridViewTextBoxColumn36,
            this.dataGridViewTextBoxColumn37,
            this.dataGridViewTextBoxColumn38,
            this.dataGridViewTextBoxColumn39,
            this.dataGridViewTextBoxColumn40,
            this.dataGridViewTextBoxColumn41,
            this.dataGridViewTextBoxColumn42,
            this.dataGridViewTextBoxColumn43,
            this.objectclass5,
            this.dataGridViewTextBoxColumn45,
            this.distinguishedName5,
            this.dataGridViewTextBoxColumn47,
            this.dataGridViewTextBoxColumn48,
            this.dataGridViewTextBoxColumn49});
            this.dataGridView5.ContextMenuStrip = this.Optionen5;
            this.dataGridView5.DataMember = "ADO";
            this.dataGridView5.DataSource = this.dataSet11;
            dataGridViewCellStyle97.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle97.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle97.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle97.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle97.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle97.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle97.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.False;
            this.dataGridView5.DefaultCellStyle = dataGridViewCellStyle97;
            this.dataGridView5.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView5.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView5.ItemsPerPage = 50;
            this.dataGridView5.Name = "dataGridView5";
            this.dataGridView5.NavigationKeyFilter = Gizmox.WebGUI.Forms.NavigationKeyFilter.ControlLeft;
            this.dataGridView5.ReadOnly = true;
            dataGridViewCellStyle98.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle98.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle98.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle98.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle98.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle98.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle98.WrapMode = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.dataGridView5.RowHeadersDefaultCellStyle = dataGridViewCellStyle98;
            this.dataGridView5.RowTemplate.Height = 24;
            this.dataGridView5.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView5.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView5_CellDoubleClick);
            this.dataGridView5.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView5_CellFormatting);
            this.dataGridView5.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.dataGridView5_KeyDown);
            // 
            // Icon5
            // 
            dataGridViewCellStyle99.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle99.NullValue = null;
            this.Icon5.DefaultCellStyle = dataGridViewCellStyle99;
            this.Icon5.FillWeight = 40F;
            resources.ApplyResources(this.Icon5, "Icon5");
            this.Icon5.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Stretch;
            this.Icon5.Name = "Icon5";
            this.Icon5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn34
            // 
            this.dataGridViewTextBoxColumn34.DataPropertyName = "Name";
            this.dataGridViewTextBoxColumn34.DefaultCellStyle = dataGridViewCellStyle100;
            this.dataGridViewTextBoxColumn34.FillWeight = 200F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn34, "dataGridViewTextBoxColumn34");
            this.dataGridViewTextBoxColumn34.Name = "dataGridViewTextBoxColumn34";
            this.dataGridViewTextBoxColumn34.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn35
            // 
            this.dataGridViewTextBoxColumn35.DataPropertyName = "displayName";
            this.dataGridViewTextBoxColumn35.DefaultCellStyle = dataGridViewCellStyle101;
            this.dataGridViewTextBoxColumn35.FillWeight = 200F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn35, "dataGridViewTextBoxColumn35");
            this.dataGridViewTextBoxColumn35.Name = "dataGridViewTextBoxColumn35";
            this.dataGridViewTextBoxColumn35.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn36
            // 
            this.dataGridViewTextBoxColumn36.DataPropertyName = "surName";
            this.dataGridViewTextBoxColumn36.DefaultCellStyle = dataGridViewCellStyle102;
            resources.ApplyResources(this.dataGridViewTextBoxColumn36, "dataGridViewTextBoxColumn36");
            this.dataGridViewTextBoxColumn36.Name = "dataGridViewTextBoxColumn36";
            this.dataGridViewTextBoxColumn36.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn37
            // 
            this.dataGridViewTextBoxColumn37.DataPropertyName = "givenName";
            this.dataGridViewTextBoxColumn37.DefaultCellStyle = dataGridViewCellStyle103;
            resources.ApplyResources(this.dataGridViewTextBoxColumn37, "dataGridViewTextBoxColumn37");
            this.dataGridViewTextBoxColumn37.Name = "dataGridViewTextBoxColumn37";
            this.dataGridViewTextBoxColumn37.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn38
            // 
            this.dataGridViewTextBoxColumn38.DataPropertyName = "company";
            this.dataGridViewTextBoxColumn38.DefaultCellStyle = dataGridViewCellStyle104;
            resources.ApplyResources(this.dataGridViewTextBoxColumn38, "dataGridViewTextBoxColumn38");
            this.dataGridViewTextBoxColumn38.Name = "dataGridViewTextBoxColumn38";
            this.dataGridViewTextBoxColumn38.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn39
            // 
            this.dataGridViewTextBoxColumn39.DataPropertyName = "streetAddress";
            this.dataGridViewTextBoxColumn39.DefaultCellStyle = dataGridViewCellStyle105;
            resources.ApplyResources(this.dataGridViewTextBoxColumn39, "dataGridViewTextBoxColumn39");
            this.dataGridViewTextBoxColumn39.Name = "dataGridViewTextBoxColumn39";
            this.dataGridViewTextBoxColumn39.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn40
            // 
            this.dataGridViewTextBoxColumn40.DataPropertyName = "telephoneNumber";
            this.dataGridViewTextBoxColumn40.DefaultCellStyle = dataGridViewCellStyle106;
            resources.ApplyResources(this.dataGridViewTextBoxColumn40, "dataGridViewTextBoxColumn40");
            this.dataGridViewTextBoxColumn40.Name = "dataGridViewTextBoxColumn40";
            this.dataGridViewTextBoxColumn40.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn41
            // 
            this.dataGridViewTextBoxColumn41.DataPropertyName = "sAMAccountName";
            this.dataGridViewTextBoxColumn41.DefaultCellStyle = dataGridViewCellStyle107;
            resources.ApplyResources(this.dataGridViewTextBoxColumn41, "dataGridViewTextBoxColumn41");
            this.dataGridViewTextBoxColumn41.Name = "dataGridViewTextBoxColumn41";
            this.dataGridViewTextBoxColumn41.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn42
            // 
            this.dataGridViewTextBoxColumn42.DataPropertyName = "mail";
            this.dataGridViewTextBoxColumn42.DefaultCellStyle = dataGridViewCellStyle108;
            resources.ApplyResources(this.dataGridViewTextBoxColumn42, "dataGridViewTextBoxColumn42");
            this.dataGridViewTextBoxColumn42.Name = "dataGridViewTextBoxColumn42";
            this.dataGridViewTextBoxColumn42.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn43
            // 
            this.dataGridViewTextBoxColumn43.DataPropertyName = "mailnickname";
            this.dataGridViewTextBoxColumn43.DefaultCellStyle = dataGridViewCellStyle109;
            resources.ApplyResources(this.dataGridViewTextBoxColumn43, "dataGridViewTextBoxColumn43");
            this.dataGridViewTextBoxColumn43.Name = "dataGridViewTextBoxColumn43";
            this.dataGridViewTextBoxColumn43.ReadOnly = true;
            // 
            // objectclass5
            // 
            this.objectclass5.DataPropertyName = "objectclass";
            this.objectclass5.DefaultCellStyle = dataGridViewCellStyle110;
            resources.ApplyResources(this.objectclass5, "objectclass5");
            this.objectclass5.Name = "objectclass5";
            this.objectclass5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn45
            // 
            this.dataGridViewTextBoxColumn45.DataPropertyName = "useraccountcontrol";
            this.dataGridViewTextBoxColumn45.DefaultCellStyle = dataGridViewCellStyle111;
            resources.ApplyResources(this.dataGridViewTextBoxColumn45, "dataGridViewTextBoxColumn45");
            this.dataGridViewTextBoxColumn45.Name = "dataGridViewTextBoxColumn45";
            this.dataGridViewTextBoxColumn45.ReadOnly = true;
            // 
            // distinguishedName5
            // 
            this.distinguishedName5.DataPropertyName = "distinguishedName";
            this.distinguishedName5.DefaultCellStyle = dataGridViewCellStyle112;
            this.distinguishedName5.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName5, "distinguishedName5");
            this.distinguishedName5.Name = "distinguishedName5";
            this.distinguishedName5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn47
            // 
            this.dataGridViewTextBoxColumn47.DataPropertyName = "groupType";
            this.dataGridViewTextBoxColumn47.DefaultCellStyle = dataGridViewCellStyle113;
            resources.ApplyResources(this.dataGridViewTextBoxColumn47, "dataGridViewTextBoxColumn47");
            this.dataGridViewTextBoxColumn47.Name = "dataGridViewTextBoxColumn47";
            this.dataGridViewTextBoxColumn47.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn48
            // 
            this.dataGridViewTextBoxColumn48.DataPropertyName = "DNBase";
            this.dataGridViewTextBoxColumn48.DefaultCellStyle = dataGridViewCellStyle114;
            resources.ApplyResources(this.dataGridViewTextBoxColumn48, "dataGridViewTextBoxColumn48");
            this.dataGridViewTextBoxColumn48.Name = "dataGridViewTextBoxColumn48";
            this.dataGridViewTextBoxColumn48.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn49
            // 
            this.dataGridViewTextBoxColumn49.DataPropertyName = "msexchRecipientTypeDetails";
            this.dataGridViewTextBoxColumn49.DefaultCellStyle = dataGridViewCellStyle115;
            resources.ApplyResources(this.dataGridViewTextBoxColumn49, "dataGridViewTextBoxColumn49");
            this.dataGridViewTextBoxColumn49.Name = "dataGridViewTextBoxColumn49";
            this.dataGridViewTextBoxColumn49.ReadOnly = true;
            // 
            // Optionen5
            // 
            this.Optionen5.Anchor = ((Gizmox.WebGUI.Forms.AnchorStyles)((Gizmox.WebGUI.Forms.AnchorStyles.Top | Gizmox.WebGUI.Forms.AnchorStyles.Right)));
            this.Optionen5.BorderColor = new Gizmox.WebGUI.Forms.BorderColor(System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(147)))), ((int)(((byte)(207))))));
            this.Optionen5.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.Optionen5.BorderWidth = new Gizmox.WebGUI.Forms.BorderWidth(1);
            this.Optionen5.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.bearbeiten5,
            this.toolStripSeparator21,
            this.bulk5,
            this.löschen5});
            this.Optionen5.Name = "Optionen5";
            resources.ApplyResources(this.Optionen5, "Optionen5");
            this.Optionen5.Opening += new System.ComponentModel.CancelEventHandler(this.Optionen5_Opening);
            // 
            // bearbeiten5
            // 
            this.bearbeiten5.Name = "bearbeiten5";
            this.bearbeiten5.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bearbeiten5, "bearbeiten5");
            this.bearbeiten5.Click += new System.EventHandler(this.bearbeiten5_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            // 
            // bulk5
            // 
            this.bulk5.Name = "bulk5";
            this.bulk5.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bulk5, "bulk5");
            this.bulk5.Click += new System.EventHandler(this.bulk5_Click);
            // 
            // löschen5
            // 
            resources.ApplyResources(this.löschen5, "löschen5");
            this.löschen5.Name = "löschen5";
            this.löschen5.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.löschen5.Click += new System.EventHandler(this.Löschen5_Click);
            // 
            // toolStripProgressBar1
            // 
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            this.toolStripProgressBar1.AutoToolTip = true;
            this.toolStripProgressBar1.MergeAction = Gizmox.WebGUI.Forms.MergeAction.Insert;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Padding = new Gizmox.WebGUI.Forms.Padding(5, 0, 0, 0);
            this.toolStripProgressBar1.Click += new System.EventHandler(this.toolStripProgressBar1_Click);
            // 
            // BGStat
            // 
            this.BGStat.Name = "BGStat";
            resources.ApplyResources(this.BGStat, "BGStat");
            // 
            // ToolStrip
            // 
            this.ToolStrip.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Basis1,
            this.LDAPComboBox,
            this.SELLDAPR,
            this.toolStripSeparator3,
            this.NewUser,
            this.toolStripSeparator12,
            this.NewGroup,
            this.toolStripSeparator13,
            this.NewContact,
            this.toolStripSeparator14,
            this.NewOU,
            this.toolStripSeparator15,
            this.Seek,
            this.toolStripSeparator4,
            this.RefreshData,
            this.toolStripSeparator1,
            this.moveRequest,
            this.toolStripSeparator18,
            this.Beenden});
            resources.ApplyResources(this.ToolStrip, "ToolStrip");
            this.ToolStrip.Name = "ToolStrip";
            this.ToolStrip.Stretch = true;
            this.ToolStrip.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // Basis1
            // 
            this.Basis1.Name = "Basis1";
            resources.ApplyResources(this.Basis1, "Basis1");
            // 
            // LDAPComboBox
            // 
            this.LDAPComboBox.AutoToolTip = true;
            this.LDAPComboBox.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.LDAPComboBox.DropDownWidth = 300;
            this.LDAPComboBox.DroppedDown = false;
            resources.ApplyResources(this.LDAPComboBox, "LDAPComboBox");
            this.LDAPComboBox.Name = "LDAPComboBox";
            this.LDAPComboBox.Click += new System.EventHandler(this.LDAPComboBox_Click);
            this.LDAPComboBox.SelectedIndexChanged += new System.EventHandler(this.LDAPComboBox_SelectedIndexChanged);
            this.LDAPComboBox.MouseDown += new Gizmox.WebGUI.Forms.MouseEventHandler(this.LDAPComboBox_MouseDown);
            // 
            // SELLDAPR
            // 
            this.SELLDAPR.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.SELLDAPR, "SELLDAPR");
            this.SELLDAPR.Name = "SELLDAPR";
            this.SELLDAPR.Click += new System.EventHandler(this.toolStripButtonR_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // NewUser
            // 
            this.NewUser.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.NewUser, "NewUser");
            this.NewUser.Name = "NewUser";
            this.NewUser.Click += new System.EventHandler(this.NewUser_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            // 
            // NewGroup
            // 
            this.NewGroup.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.NewGroup, "NewGroup");
            this.NewGroup.Name = "NewGroup";
            this.NewGroup.Click += new System.EventHandler(this.NewGroup_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            // 
            // NewContact
            // 
            this.NewContact.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.NewContact, "NewContact");
            this.NewContact.Name = "NewContact";
            this.NewContact.Click += new System.EventHandler(this.NewContact_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            // 
            // NewOU
            // 
            this.NewOU.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.NewOU, "NewOU");
            this.NewOU.Name = "NewOU";
            this.NewOU.Click += new System.EventHandler(this.NewOU_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            // 
            // Seek
            // 
            this.Seek.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Seek, "Seek");
            this.Seek.Name = "Seek";
            this.Seek.Click += new System.EventHandler(this.Seek_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // RefreshData
            // 
            this.RefreshData.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.RefreshData, "RefreshData");
            this.RefreshData.Name = "RefreshData";
            this.RefreshData.Click += new System.EventHandler(this.RefreshData_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // moveRequest
            // 
            this.moveRequest.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.moveRequest, "moveRequest");
            this.moveRequest.Name = "moveRequest";
            this.moveRequest.Click += new System.EventHandler(this.moveRequest_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            // 
            // Beenden
            // 
            this.Beenden.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Beenden.Name = "Beenden";
            resources.ApplyResources(this.Beenden, "Beenden");
            this.Beenden.Click += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // sqlDataAdapter1
            // 
            this.sqlDataAdapter1.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapter1.SelectCommand = this.sqlSelectCommand;
            this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "ADUsers", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                        new System.Data.Common.DataColumnMapping("Expr2", "Expr2"),
                        new System.Data.Common.DataColumnMapping("Expr3", "Expr3"),
                        new System.Data.Common.DataColumnMapping("Expr4", "Expr4"),
                        new System.Data.Common.DataColumnMapping("Expr5", "Expr5"),
                        new System.Data.Common.DataColumnMapping("Expr6", "Expr6"),
                        new System.Data.Common.DataColumnMapping("Expr7", "Expr7"),
                        new System.Data.Common.DataColumnMapping("Expr8", "Expr8"),
                        new System.Data.Common.DataColumnMapping("Expr9", "Expr9"),
                        new System.Data.Common.DataColumnMapping("Expr10", "Expr10"),
                        new System.Data.Common.DataColumnMapping("Expr11", "Expr11"),
                        new System.Data.Common.DataColumnMapping("Expr12", "Expr12"),
                        new System.Data.Common.DataColumnMapping("Expr13", "Expr13"),
                        new System.Data.Common.DataColumnMapping("distinguishedName", "distinguishedName"),
                        new System.Data.Common.DataColumnMapping("displayName", "displayName"),
                        new System.Data.Common.DataColumnMapping("givenName", "givenName"),
                        new System.Data.Common.DataColumnMapping("surName", "surName"),
                        new System.Data.Common.DataColumnMapping("company", "company"),
                        new System.Data.Common.DataColumnMapping("mailnickname", "mailnickname"),
                        new System.Data.Common.DataColumnMapping("postalAddress", "postalAddress"),
                        new System.Data.Common.DataColumnMapping("telephoneNumber", "telephoneNumber"),
                        new System.Data.Common.DataColumnMapping("sAMAccountName", "sAMAccountName"),
                        new System.Data.Common.DataColumnMapping("objectclass", "objectclass"),
                        new System.Data.Common.DataColumnMapping("CN", "CN"),
                        new System.Data.Common.DataColumnMapping("mail", "mail"),
                        new System.Data.Common.DataColumnMapping("useraccountcontrol", "useraccountcontrol")})});
            this.sqlDataAdapter1.RowUpdated += new System.Data.SqlClient.SqlRowUpdatedEventHandler(this.sqlDataAdapter1_RowUpdated);
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = resources.GetString("sqlInsertCommand1.CommandText");
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Expr1", System.Data.SqlDbType.NVarChar, 0, "Expr1"),
            new System.Data.SqlClient.SqlParameter("@Expr2", System.Data.SqlDbType.NVarChar, 0, "Expr2"),
            new System.Data.SqlClient.SqlParameter("@Expr3", System.Data.SqlDbType.NVarChar, 0, "Expr3"),
            new System.Data.SqlClient.SqlParameter("@Expr4", System.Data.SqlDbType.NVarChar, 0, "Expr4"),
            new System.Data.SqlClient.SqlParameter("@Expr5", System.Data.SqlDbType.NVarChar, 0, "Expr5"),
            new System.Data.SqlClient.SqlParameter("@Expr6", System.Data.SqlDbType.NVarChar, 0, "Expr6"),
            new System.Data.SqlClient.SqlParameter("@Expr7", System.Data.SqlDbType.NVarChar, 0, "Expr7"),
            new System.Data.SqlClient.SqlParameter("@Expr8", System.Data.SqlDbType.NVarChar, 0, "Expr8"),
            new System.Data.SqlClient.SqlParameter("@Expr9", System.Data.SqlDbType.NVarChar, 0, "Expr9"),
            new System.Data.SqlClient.SqlParameter("@Expr10", System.Data.SqlDbType.NVarChar, 0, "Expr10"),
            new System.Data.SqlClient.SqlParameter("@Expr11", System.Data.SqlDbType.NVarChar, 0, "Expr11"),
            new System.Data.SqlClient.SqlParameter("@Expr12", System.Data.SqlDbType.NVarChar, 0, "Expr12"),
            new System.Data.SqlClient.SqlParameter("@Expr13", System.Data.SqlDbType.Int, 0, "Expr13"),
            new System.Data.SqlClient.SqlParameter("@distinguishedName", System.Data.SqlDbType.NVarChar, 0, "distinguishedName"),
            new System.Data.SqlClient.SqlParameter("@displayName", System.Data.SqlDbType.NVarChar, 0, "displayName"),
            new System.Data.SqlClient.SqlParameter("@givenName", System.Data.SqlDbType.NVarChar, 0, "givenName"),
            new System.Data.SqlClient.SqlParameter("@surName", System.Data.SqlDbType.NVarChar, 0, "surName"),
            new System.Data.SqlClient.SqlParameter("@company", System.Data.SqlDbType.NVarChar, 0, "company"),
            new System.Data.SqlClient.SqlParameter("@mailnickname", System.Data.SqlDbType.NVarChar, 0, "mailnickname"),
            new System.Data.SqlClient.SqlParameter("@postalAddress", System.Data.SqlDbType.NVarChar, 0, "postalAddress"),
            new System.Data.SqlClient.SqlParameter("@telephoneNumber", System.Data.SqlDbType.NVarChar, 0, "telephoneNumber"),
            new System.Data.SqlClient.SqlParameter("@sAMAccountName", System.Data.SqlDbType.NVarChar, 0, "sAMAccountName"),
            new System.Data.SqlClient.SqlParameter("@objectclass", System.Data.SqlDbType.NVarChar, 0, "objectclass"),
            new System.Data.SqlClient.SqlParameter("@CN", System.Data.SqlDbType.NVarChar, 0, "CN"),
            new System.Data.SqlClient.SqlParameter("@mail", System.Data.SqlDbType.NVarChar, 0, "mail"),
            new System.Data.SqlClient.SqlParameter("@useraccountcontrol", System.Data.SqlDbType.Int, 0, "useraccountcontrol")});
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=dbserver.example\\sqlinstance;Initial Catalog=ADAD;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            this.sqlConnection1.InfoMessage += new System.Data.SqlClient.SqlInfoMessageEventHandler(this.sqlConnection1_InfoMessage);
            // 
            // sqlSelectCommand
            // 
            this.sqlSelectCommand.CommandText = resources.GetString("sqlSelectCommand.CommandText");
            this.sqlSelectCommand.Connection = this.sqlConnection1;
            // 
            // BottomToolStripPanel
            // 
            this.BottomToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
            this.BottomToolStripPanel.Locked = true;
            this.BottomToolStripPanel.Name = "BottomToolStripPanel";
            this.BottomToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Horizontal;
            this.BottomToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(3, 0, 0, 0);
            // 
            // TopToolStripPanel
            // 
            this.TopToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
            this.TopToolStripPanel.Locked = true;
            this.TopToolStripPanel.Name = "TopToolStripPanel";
            this.TopToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Horizontal;
            this.TopToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(3, 0, 0, 0);
            // 
            // RightToolStripPanel
            // 
            this.RightToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
            this.RightToolStripPanel.Locked = true;
            this.RightToolStripPanel.Name = "RightToolStripPanel";
            this.RightToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Horizontal;
            this.RightToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(3, 0, 0, 0);
            // 
            // LeftToolStripPanel
            // 
            this.LeftToolStripPanel.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.Inherit;
            resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
            this.LeftToolStripPanel.Locked = true;
            this.LeftToolStripPanel.Name = "LeftToolStripPanel";
            this.LeftToolStripPanel.Orientation = Gizmox.WebGUI.Forms.Orientation.Horizontal;
            this.LeftToolStripPanel.RowMargin = new Gizmox.WebGUI.Forms.Padding(3, 0, 0, 0);
            // 
            // ContentPanel
            // 
            resources.ApplyResources(this.ContentPanel, "ContentPanel");
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle116.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle116.NullValue = null;
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle116;
            this.dataGridViewImageColumn1.FillWeight = 40F;
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Stretch;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.False;
            // 
            // aDOBindingSource
            // 
            this.aDOBindingSource.DataMember = "ADO";
            this.aDOBindingSource.DataSource = this.dataSet11BindingSource;
            // 
            // dataSet11BindingSource
            // 
            this.dataSet11BindingSource.DataSource = this.dataSet11;
            this.dataSet11BindingSource.Position = 0;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // timer1
            // 
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // logTableAdapter1
            // 
            this.logTableAdapter1.ClearBeforeFill = true;
            // 
            // bWWork2
            // 
            this.bWWork2.WorkerReportsProgress = true;
            this.bWWork2.WorkerSupportsCancellation = true;
            this.bWWork2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bWWork2_DoWork);
            this.bWWork2.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bWWork2_RunWorkerCompleted);
            // 
            // dataSet11BindingSource1
            // 
            this.dataSet11BindingSource1.DataSource = this.dataSet11;
            this.dataSet11BindingSource1.Position = 0;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripSplitButton1,
            this.toolStripStatusLabel2});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.statusStrip1_ItemClicked_1);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            resources.ApplyResources(this.toolStripSplitButton1, "toolStripSplitButton1");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.Snow;
            this.CloseBox = false;
            this.Controls.Add(this.toolStripContainer2);
            this.Controls.Add(this.ToolStrip);
            this.Controls.Add(this.statusStrip1);
            this.Icon = ((Gizmox.WebGUI.Common.Resources.ResourceHandle)(new Gizmox.WebGUI.Common.Resources.IconResourceHandle(((string)(resources.GetString("$this.Icon"))))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Load += new System.EventHandler(this.Form2_Load);
            this.RegisteredTimers = new Gizmox.WebGUI.Forms.Timer[] {
        this.timer1};
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ADU1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).EndInit();
            this.tabuser.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView4)).EndInit();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aDOBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11BindingSource1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private Gizmox.WebGUI.Forms.SplitContainer splitContainer1;
        private Gizmox.WebGUI.Forms.ContextMenuStrip OptionenTree;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem neuToolStripMenuItem;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem benutzerToolStripMenuItem;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem gruppeToolStripMenuItem;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem kontaktToolStripMenuItem;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator10;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem OUToolStripMenuItem;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator11;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem AddCombo;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem basisauswahlBarbeitenToolStripMenuItem;
        private Gizmox.WebGUI.Forms.ImageList imageList1;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon0;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn displayNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn surNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn givenNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn companyDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn streetAddress;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn telephoneNumberDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn sAMAccountNameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn mailDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn mailnicknameDataGridViewTextBoxColumn;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn UserAccountControl;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn groupType;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn msexchRecipientTypeDetails;
        private Gizmox.WebGUI.Forms.ContextMenuStrip Optionen;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem O1User;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem O1Group;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem O1Contact;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator19;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem O1OU;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem Bearbeiten;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem Passwort;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator5;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem Disablen;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem entsperren;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator7;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem Kopieren;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem Verschieben;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem umbenennen;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem massenänderungToolStripMenuItem;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator6;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem Löschen;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private System.Data.DataColumn dataColumn13;
        private System.Data.DataColumn dataColumn14;
        private System.Data.DataColumn dataColumn29;
        private System.Data.DataColumn dataColumn31;
        private System.Data.DataColumn dataColumn32;
        private System.Data.DataColumn dataColumn33;
        private System.Data.DataTable ADU1;
        private System.Data.DataColumn dataColumn15;
        private System.Data.DataColumn dataColumn16;
        private System.Data.DataColumn dataColumn17;
        private System.Data.DataColumn dataColumn18;
        private System.Data.DataColumn dataColumn19;
        private System.Data.DataColumn dataColumn20;
        private System.Data.DataColumn dataColumn21;
        private System.Data.DataColumn dataColumn22;
        private System.Data.DataColumn dataColumn23;
        private System.Data.DataColumn dataColumn24;
        private System.Data.DataColumn dataColumn25;
        private System.Data.DataColumn dataColumn26;
        private System.Data.DataColumn dataColumn27;
        private System.Data.DataColumn dataColumn28;
        private System.Data.DataColumn dataColumn30;
        private Gizmox.WebGUI.Forms.TextBox selectedOU;
        private Gizmox.WebGUI.Forms.ToolStripContainer toolStripContainer2;
        private Gizmox.WebGUI.Forms.TabControl tabControl1;
        private Gizmox.WebGUI.Forms.TabPage tabPage1;
        private Gizmox.WebGUI.Forms.TabPage tabPage2;
        private Gizmox.WebGUI.Forms.DataGridView dataGridView3;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName3;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn displayNameDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn givenNameDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn surNameDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn companyDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn telephoneNumberDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn sAMAccountNameDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn mailDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn mailnicknameDataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn objectclass1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn useraccountcontrol3;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn distinguishedName1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn groupType3;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn DNBase2;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn msexchRecipientTypeDetails3;
        private Gizmox.WebGUI.Forms.ContextMenuStrip Optionen3;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem bearbeiten3;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem passwortÄndern3;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem aktivierenDeaktivieren3;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem entsperren3;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator8;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem kopieren3;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem umbenennen3;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator9;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem bulk3;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem löschen3;
        private Windowsapplication3.DataSet1 dataSet11;
        private Gizmox.WebGUI.Forms.TabPage tabuser;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon2;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator16;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator17;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem löschen2;
        private Gizmox.WebGUI.Forms.TabPage tabPage4;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon4;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn displayName4;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn surName4;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
        private Gizmox.WebGUI.Forms.ContextMenuStrip Optionen4;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem bearbeiten4;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator20;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem löschen4;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem bulk4;
        private Gizmox.WebGUI.Forms.TabPage tabPage5;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon5;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
        private Gizmox.WebGUI.Forms.ContextMenuStrip Optionen5;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem bearbeiten5;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator21;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem bulk5;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem löschen5;
        private Gizmox.WebGUI.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel BGStat;
        private Gizmox.WebGUI.Forms.ToolStrip ToolStrip;
        private Gizmox.WebGUI.Forms.ToolStripLabel Basis1;
        public Gizmox.WebGUI.Forms.ToolStripComboBox LDAPComboBox;
        private Gizmox.WebGUI.Forms.ToolStripButton SELLDAPR;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripButton NewUser;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator12;
        private Gizmox.WebGUI.Forms.ToolStripButton NewGroup;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator13;
        private Gizmox.WebGUI.Forms.ToolStripButton NewContact;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator14;
        private Gizmox.WebGUI.Forms.ToolStripButton NewOU;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator15;
        private Gizmox.WebGUI.Forms.ToolStripButton Seek;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
        private Gizmox.WebGUI.Forms.ToolStripButton RefreshData;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton moveRequest;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator18;
        private Gizmox.WebGUI.Forms.ToolStripButton Beenden;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand;
        private Gizmox.WebGUI.Forms.ToolStripPanel BottomToolStripPanel;
        private Gizmox.WebGUI.Forms.ToolStripPanel TopToolStripPanel;
        private Gizmox.WebGUI.Forms.ToolStripPanel RightToolStripPanel;
        private Gizmox.WebGUI.Forms.ToolStripPanel LeftToolStripPanel;
        private Gizmox.WebGUI.Forms.ToolStripContentPanel ContentPanel;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private Gizmox.WebGUI.Forms.BindingSource aDOBindingSource;
        private Gizmox.WebGUI.Forms.BindingSource dataSet11BindingSource;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Gizmox.WebGUI.Forms.Timer timer1;
        private Windowsapplication3.ADADDataSetTableAdapters.LogTableAdapter logTableAdapter1;
        private System.ComponentModel.BackgroundWorker bWWork2;
        private Gizmox.WebGUI.Forms.BindingSource dataSet11BindingSource1;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private Gizmox.WebGUI.Forms.ToolStripSplitButton toolStripSplitButton1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private string V1;
        private string V2;
        private string V3;
        private System.Data.DataView dv;
        public string newUserPath = "";
        public bool fromNewUser;
        private System.Drawing.Rectangle dragBoxFromMouseDown;
        private int rowIndexFromMouseDown;
    }
}

namespace Windowsapplication3.ADADDataSetTableAdapters {
    /// <summary>
    /// Stands in for the table adapter of the SQL table Log from the typed data set ADADDataSet,
    /// whose generated file is not among the sources; InitializeComponent only sets ClearBeforeFill.
    /// </summary>
    public class LogTableAdapter : System.ComponentModel.Component {
        public bool ClearBeforeFill { get; set; }
    }
}
