namespace WindowsApplication3
{
    partial class frmEditUser
    {

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditUser));
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            this.FacsimileTelephoneNumber = new Gizmox.WebGUI.Forms.TextBox();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.displayName = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.sn = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.l = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.streetAddress = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.givenName = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.mail = new Gizmox.WebGUI.Forms.TextBox();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.TelephoneNumber = new Gizmox.WebGUI.Forms.TextBox();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.Mobile = new Gizmox.WebGUI.Forms.TextBox();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.postalCode = new Gizmox.WebGUI.Forms.TextBox();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.button6 = new Gizmox.WebGUI.Forms.Button();
            this.button5 = new Gizmox.WebGUI.Forms.Button();
            this.button4 = new Gizmox.WebGUI.Forms.Button();
            this.button3 = new Gizmox.WebGUI.Forms.Button();
            this.button2 = new Gizmox.WebGUI.Forms.Button();
            this.label33 = new Gizmox.WebGUI.Forms.Label();
            this.employeeID = new Gizmox.WebGUI.Forms.TextBox();
            this.label30 = new Gizmox.WebGUI.Forms.Label();
            this.co = new Gizmox.WebGUI.Forms.ComboBox();
            this.label22 = new Gizmox.WebGUI.Forms.Label();
            this.Division = new Gizmox.WebGUI.Forms.TextBox();
            this.Büro = new Gizmox.WebGUI.Forms.Label();
            this.physicalDeliveryOfficeName = new Gizmox.WebGUI.Forms.TextBox();
            this.managerOut = new Gizmox.WebGUI.Forms.Label();
            this.SelMan = new Gizmox.WebGUI.Forms.Button();
            this.label29 = new Gizmox.WebGUI.Forms.Label();
            this.st = new Gizmox.WebGUI.Forms.TextBox();
            this.label28 = new Gizmox.WebGUI.Forms.Label();
            this.manager = new Gizmox.WebGUI.Forms.TextBox();
            this.label24 = new Gizmox.WebGUI.Forms.Label();
            this.postofficeBox = new Gizmox.WebGUI.Forms.TextBox();
            this.label23 = new Gizmox.WebGUI.Forms.Label();
            this.initials = new Gizmox.WebGUI.Forms.TextBox();
            this.label25 = new Gizmox.WebGUI.Forms.Label();
            this.ipPhone = new Gizmox.WebGUI.Forms.TextBox();
            this.label17 = new Gizmox.WebGUI.Forms.Label();
            this.homePhone = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.department = new Gizmox.WebGUI.Forms.TextBox();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.description = new Gizmox.WebGUI.Forms.TextBox();
            this.label13 = new Gizmox.WebGUI.Forms.Label();
            this.company = new Gizmox.WebGUI.Forms.TextBox();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.title = new Gizmox.WebGUI.Forms.TextBox();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator10 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator11 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Gruppen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Passwort = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.toolStripUhr = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator8 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.BenutzerdefinierteAttribute = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.KontoeigenschaftenFlags = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Objekteigenschaften = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Exchange1 = new Gizmox.WebGUI.Forms.ToolStripDropDownButton();
            this.MailboxCreate = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.MailboxMove = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MailboxRights = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.MailboxProps = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.mailboxProtokolle = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.abwesenheitsassistent = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.mailboxType = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.calenderar2010 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.editDelegate = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MailBoxaddresslists = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.mailboxStatistik = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.MailboxDelete = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.eMailActivate = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.eMailProperties = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.eMailDeactivate = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.exchMBExport = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.exchMBImport = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.LyncDropDown = new Gizmox.WebGUI.Forms.ToolStripDropDownButton();
            this.lyncAktivieren = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.lyncBearbeiten = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator23 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.lyncDelete = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator24 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.moveRequest = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator9 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.toolStripTS = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator12 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.template = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator15 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.editCert = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator13 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Refresh = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator19 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.CustomForm = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator21 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.UserDelete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator20 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator22 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.homeDirectory = new Gizmox.WebGUI.Forms.TextBox();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.label18 = new Gizmox.WebGUI.Forms.Label();
            this.profilePath = new Gizmox.WebGUI.Forms.TextBox();
            this.label20 = new Gizmox.WebGUI.Forms.Label();
            this.UPN1 = new Gizmox.WebGUI.Forms.TextBox();
            this.panel2 = new Gizmox.WebGUI.Forms.Panel();
            this.button1 = new Gizmox.WebGUI.Forms.Button();
            this.selectScript = new Gizmox.WebGUI.Forms.Button();
            this.selectPPath = new Gizmox.WebGUI.Forms.Button();
            this.homeDrive = new Gizmox.WebGUI.Forms.ComboBox();
            this.sam = new Gizmox.WebGUI.Forms.TextBox();
            this.label19 = new Gizmox.WebGUI.Forms.Label();
            this.uPNSuffix = new Gizmox.WebGUI.Forms.ComboBox();
            this.label21 = new Gizmox.WebGUI.Forms.Label();
            this.netBiosDomain = new Gizmox.WebGUI.Forms.TextBox();
            this.label32 = new Gizmox.WebGUI.Forms.Label();
            this.label31 = new Gizmox.WebGUI.Forms.Label();
            this.scriptPath = new Gizmox.WebGUI.Forms.TextBox();
            this.panel3 = new Gizmox.WebGUI.Forms.Panel();
            this.Archivelabel = new Gizmox.WebGUI.Forms.Label();
            this.msExchArchiveDatabaseLink = new Gizmox.WebGUI.Forms.TextBox();
            this.targetSelect = new Gizmox.WebGUI.Forms.Button();
            this.msExchPoliciesExcluded = new Gizmox.WebGUI.Forms.CheckBox();
            this.targetAddress = new Gizmox.WebGUI.Forms.TextBox();
            this.targetLabel = new Gizmox.WebGUI.Forms.Label();
            this.proxyDel = new Gizmox.WebGUI.Forms.Button();
            this.proxyEdit = new Gizmox.WebGUI.Forms.Button();
            this.proxyMain = new Gizmox.WebGUI.Forms.Button();
            this.msExchHideFromAddressLists = new Gizmox.WebGUI.Forms.CheckBox();
            this.proxyNeu = new Gizmox.WebGUI.Forms.Button();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Typ = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Adresse = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GridI = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.label27 = new Gizmox.WebGUI.Forms.Label();
            this.mdbLabel = new Gizmox.WebGUI.Forms.Label();
            this.homeMDB = new Gizmox.WebGUI.Forms.TextBox();
            this.mailNickname = new Gizmox.WebGUI.Forms.TextBox();
            this.label26 = new Gizmox.WebGUI.Forms.Label();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.BGMoveMailbox = new System.ComponentModel.BackgroundWorker();
            this.toolStripButton1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripMenuItem1 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem14 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem15 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem16 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem17 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new Gizmox.WebGUI.Forms.ToolStripTextBox();
            this.toolStripMenuItem18 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem19 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem20 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem21 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem22 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem23 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem24 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem25 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem26 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem27 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem28 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem29 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem30 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem31 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem32 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripMenuItem33 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.basisBindingSource = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.nutzerverwaltungBindingSource = new Gizmox.WebGUI.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.basisBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutzerverwaltungBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // FacsimileTelephoneNumber
            // 
            resources.ApplyResources(this.FacsimileTelephoneNumber, "FacsimileTelephoneNumber");
            this.FacsimileTelephoneNumber.AllowDrag = false;
            this.FacsimileTelephoneNumber.BackgroundImage = null;
            this.FacsimileTelephoneNumber.Name = "FacsimileTelephoneNumber";
            this.toolTip1.SetToolTip(this.FacsimileTelephoneNumber, resources.GetString("FacsimileTelephoneNumber.ToolTip"));
            this.FacsimileTelephoneNumber.TextChanged += new System.EventHandler(this.FaxsimileTelephoneNumber_TextChanged);
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // displayName
            // 
            resources.ApplyResources(this.displayName, "displayName");
            this.displayName.AllowDrag = false;
            this.displayName.BackgroundImage = null;
            this.displayName.Name = "displayName";
            this.toolTip1.SetToolTip(this.displayName, resources.GetString("displayName.ToolTip"));
            this.displayName.Validated += new System.EventHandler(this.displayName_Validated_1);
            this.displayName.Leave += new System.EventHandler(this.displayName_Leave);
            this.displayName.TextChanged += new System.EventHandler(this.displayName_ModifiedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // sn
            // 
            resources.ApplyResources(this.sn, "sn");
            this.sn.AllowDrag = false;
            this.sn.BackgroundImage = null;
            this.sn.Name = "sn";
            this.toolTip1.SetToolTip(this.sn, resources.GetString("sn.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // l
            // 
            resources.ApplyResources(this.l, "l");
            this.l.AllowDrag = false;
            this.l.BackgroundImage = null;
            this.l.Name = "l";
            this.toolTip1.SetToolTip(this.l, resources.GetString("l.ToolTip"));
            this.l.TextChanged += new System.EventHandler(this.Stadt_TextChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // streetAddress
            // 
            resources.ApplyResources(this.streetAddress, "streetAddress");
            this.streetAddress.AllowDrag = false;
            this.streetAddress.BackgroundImage = null;
            this.streetAddress.Name = "streetAddress";
            this.toolTip1.SetToolTip(this.streetAddress, resources.GetString("streetAddress.ToolTip"));
            this.streetAddress.TextChanged += new System.EventHandler(this.streetAddress_TextChanged);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // givenName
            // 
            resources.ApplyResources(this.givenName, "givenName");
            this.givenName.AllowDrag = false;
            this.givenName.BackgroundImage = null;
            this.givenName.Name = "givenName";
            this.toolTip1.SetToolTip(this.givenName, resources.GetString("givenName.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // mail
            // 
            resources.ApplyResources(this.mail, "mail");
            this.mail.AllowDrag = false;
            this.mail.BackgroundImage = null;
            this.mail.Name = "mail";
            this.toolTip1.SetToolTip(this.mail, resources.GetString("mail.ToolTip"));
            this.mail.TextChanged += new System.EventHandler(this.mail2_TextChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // TelephoneNumber
            // 
            resources.ApplyResources(this.TelephoneNumber, "TelephoneNumber");
            this.TelephoneNumber.AllowDrag = false;
            this.TelephoneNumber.BackgroundImage = null;
            this.TelephoneNumber.Name = "TelephoneNumber";
            this.toolTip1.SetToolTip(this.TelephoneNumber, resources.GetString("TelephoneNumber.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // Mobile
            // 
            resources.ApplyResources(this.Mobile, "Mobile");
            this.Mobile.AllowDrag = false;
            this.Mobile.BackgroundImage = null;
            this.Mobile.Name = "Mobile";
            this.toolTip1.SetToolTip(this.Mobile, resources.GetString("Mobile.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // postalCode
            // 
            resources.ApplyResources(this.postalCode, "postalCode");
            this.postalCode.AllowDrag = false;
            this.postalCode.BackgroundImage = null;
            this.postalCode.Name = "postalCode";
            this.toolTip1.SetToolTip(this.postalCode, resources.GetString("postalCode.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.employeeID);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.co);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.Division);
            this.panel1.Controls.Add(this.Büro);
            this.panel1.Controls.Add(this.physicalDeliveryOfficeName);
            this.panel1.Controls.Add(this.managerOut);
            this.panel1.Controls.Add(this.SelMan);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.st);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.manager);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.postofficeBox);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.initials);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.ipPhone);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.homePhone);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.department);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.company);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.postalCode);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.FacsimileTelephoneNumber);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Mobile);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.TelephoneNumber);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.mail);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.givenName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.streetAddress);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.l);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.sn);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.displayName);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.BackgroundImage = null;
            this.button6.Name = "button6";
            this.toolTip1.SetToolTip(this.button6, resources.GetString("button6.ToolTip"));
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.BackgroundImage = null;
            this.button5.Name = "button5";
            this.toolTip1.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackgroundImage = null;
            this.button4.Name = "button4";
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackgroundImage = null;
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackgroundImage = null;
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            this.toolTip1.SetToolTip(this.label33, resources.GetString("label33.ToolTip"));
            // 
            // employeeID
            // 
            resources.ApplyResources(this.employeeID, "employeeID");
            this.employeeID.AllowDrag = false;
            this.employeeID.BackgroundImage = null;
            this.employeeID.Name = "employeeID";
            this.toolTip1.SetToolTip(this.employeeID, resources.GetString("employeeID.ToolTip"));
            this.employeeID.TextChanged += new System.EventHandler(this.employeeID_TextChanged);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            this.toolTip1.SetToolTip(this.label30, resources.GetString("label30.ToolTip"));
            // 
            // co
            // 
            resources.ApplyResources(this.co, "co");
            this.co.BackgroundImage = null;
            this.co.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.co.FormattingEnabled = true;
            this.co.Name = "co";
            this.co.Sorted = true;
            this.toolTip1.SetToolTip(this.co, resources.GetString("co.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            this.label22.Click += new System.EventHandler(this.label22_Click);
            // 
            // Division
            // 
            resources.ApplyResources(this.Division, "Division");
            this.Division.AllowDrag = false;
            this.Division.BackgroundImage = null;
            this.Division.Name = "Division";
            this.toolTip1.SetToolTip(this.Division, resources.GetString("Division.ToolTip"));
            // 
            // Büro
            // 
            resources.ApplyResources(this.Büro, "Büro");
            this.Büro.Name = "Büro";
            this.toolTip1.SetToolTip(this.Büro, resources.GetString("Büro.ToolTip"));
            // 
            // physicalDeliveryOfficeName
            // 
            resources.ApplyResources(this.physicalDeliveryOfficeName, "physicalDeliveryOfficeName");
            this.physicalDeliveryOfficeName.AllowDrag = false;
            this.physicalDeliveryOfficeName.BackgroundImage = null;
            this.physicalDeliveryOfficeName.Name = "physicalDeliveryOfficeName";
            this.toolTip1.SetToolTip(this.physicalDeliveryOfficeName, resources.GetString("physicalDeliveryOfficeName.ToolTip"));
            // 
            // managerOut
            // 
            resources.ApplyResources(this.managerOut, "managerOut");
            this.managerOut.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.managerOut.Name = "managerOut";
            this.toolTip1.SetToolTip(this.managerOut, resources.GetString("managerOut.ToolTip"));
            // 
            // SelMan
            // 
            resources.ApplyResources(this.SelMan, "SelMan");
            this.SelMan.BackgroundImage = null;
            this.SelMan.Name = "SelMan";
            this.toolTip1.SetToolTip(this.SelMan, resources.GetString("SelMan.ToolTip"));
            this.SelMan.UseVisualStyleBackColor = true;
            this.SelMan.Click += new System.EventHandler(this.SelMan_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.toolTip1.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            // 
            // st
            // 
            resources.ApplyResources(this.st, "st");
            this.st.AllowDrag = false;
            this.st.BackgroundImage = null;
            this.st.Name = "st";
            this.toolTip1.SetToolTip(this.st, resources.GetString("st.ToolTip"));
            this.st.TextChanged += new System.EventHandler(this.st_TextChanged);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            this.toolTip1.SetToolTip(this.label28, resources.GetString("label28.ToolTip"));
            // 
            // manager
            // 
            resources.ApplyResources(this.manager, "manager");
            this.manager.AllowDrag = false;
            this.manager.BackgroundImage = null;
            this.manager.Name = "manager";
            this.toolTip1.SetToolTip(this.manager, resources.GetString("manager.ToolTip"));
            this.manager.Visible = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // postofficeBox
            // 
            resources.ApplyResources(this.postofficeBox, "postofficeBox");
            this.postofficeBox.AllowDrag = false;
            this.postofficeBox.BackgroundImage = null;
            this.postofficeBox.Name = "postofficeBox";
            this.toolTip1.SetToolTip(this.postofficeBox, resources.GetString("postofficeBox.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            this.toolTip1.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            this.label23.Click += new System.EventHandler(this.label23_Click_2);
            // 
            // initials
            // 
            resources.ApplyResources(this.initials, "initials");
            this.initials.AllowDrag = false;
            this.initials.BackgroundImage = null;
            this.initials.Name = "initials";
            this.toolTip1.SetToolTip(this.initials, resources.GetString("initials.ToolTip"));
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // ipPhone
            // 
            resources.ApplyResources(this.ipPhone, "ipPhone");
            this.ipPhone.AllowDrag = false;
            this.ipPhone.BackgroundImage = null;
            this.ipPhone.Name = "ipPhone";
            this.toolTip1.SetToolTip(this.ipPhone, resources.GetString("ipPhone.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // homePhone
            // 
            resources.ApplyResources(this.homePhone, "homePhone");
            this.homePhone.AllowDrag = false;
            this.homePhone.BackgroundImage = null;
            this.homePhone.Name = "homePhone";
            this.toolTip1.SetToolTip(this.homePhone, resources.GetString("homePhone.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            this.label2.Click += new System.EventHandler(this.label2_Click_1);
            // 
            // department
            // 
            resources.ApplyResources(this.department, "department");
            this.department.AllowDrag = false;
            this.department.BackgroundImage = null;
            this.department.Name = "department";
            this.toolTip1.SetToolTip(this.department, resources.GetString("department.ToolTip"));
            this.department.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            this.label12.Click += new System.EventHandler(this.label12_Click);
            // 
            // description
            // 
            resources.ApplyResources(this.description, "description");
            this.description.AllowDrag = false;
            this.description.BackgroundImage = null;
            this.description.Name = "description";
            this.toolTip1.SetToolTip(this.description, resources.GetString("description.ToolTip"));
            this.description.TextChanged += new System.EventHandler(this.textBox2_TextChanged_1);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // company
            // 
            resources.ApplyResources(this.company, "company");
            this.company.AllowDrag = false;
            this.company.BackgroundImage = null;
            this.company.Name = "company";
            this.toolTip1.SetToolTip(this.company, resources.GetString("company.ToolTip"));
            this.company.TextChanged += new System.EventHandler(this.textBox3_TextChanged_1);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            this.label14.Click += new System.EventHandler(this.label14_Click);
            // 
            // title
            // 
            resources.ApplyResources(this.title, "title");
            this.title.AllowDrag = false;
            this.title.BackgroundImage = null;
            this.title.Name = "title";
            this.toolTip1.SetToolTip(this.title, resources.GetString("title.ToolTip"));
            this.title.TextChanged += new System.EventHandler(this.textBox4_TextChanged_1);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator10,
            this.übernehmen,
            this.toolStripSeparator11,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Gruppen,
            this.toolStripSeparator1,
            this.Passwort,
            this.toolStripSeparator3,
            this.toolStripUhr,
            this.toolStripSeparator8,
            this.BenutzerdefinierteAttribute,
            this.toolStripSeparator4,
            this.KontoeigenschaftenFlags,
            this.toolStripSeparator5,
            this.Objekteigenschaften,
            this.toolStripSeparator6,
            this.Exchange1,
            this.toolStripSeparator2,
            this.LyncDropDown,
            this.toolStripSeparator24,
            this.moveRequest,
            this.toolStripSeparator9,
            this.toolStripTS,
            this.toolStripSeparator12,
            this.template,
            this.toolStripSeparator15,
            this.editCert,
            this.toolStripSeparator13,
            this.Refresh,
            this.toolStripSeparator19,
            this.CustomForm,
            this.toolStripSeparator21,
            this.UserDelete,
            this.toolStripSeparator20,
            this.hilfeToolStripButton,
            this.toolStripSeparator22});
            this.toolStrip1.Name = "toolStrip1";
            this.toolTip1.SetToolTip(this.toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            this.toolStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator10
            // 
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // übernehmen
            // 
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.BackgroundImage = null;
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator11
            // 
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.toolStripSeparator11.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.BackgroundImage = null;
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // Gruppen
            // 
            resources.ApplyResources(this.Gruppen, "Gruppen");
            this.Gruppen.BackgroundImage = null;
            this.Gruppen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Gruppen.Name = "Gruppen";
            this.Gruppen.Click += new System.EventHandler(this.Gruppen_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Passwort
            // 
            resources.ApplyResources(this.Passwort, "Passwort");
            this.Passwort.BackgroundImage = null;
            this.Passwort.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Passwort.Name = "Passwort";
            this.Passwort.Click += new System.EventHandler(this.Passwort_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // toolStripUhr
            // 
            resources.ApplyResources(this.toolStripUhr, "toolStripUhr");
            this.toolStripUhr.BackgroundImage = null;
            this.toolStripUhr.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripUhr.Name = "toolStripUhr";
            this.toolStripUhr.Click += new System.EventHandler(this.toolStripUhr_Click);
            // 
            // toolStripSeparator8
            // 
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // BenutzerdefinierteAttribute
            // 
            resources.ApplyResources(this.BenutzerdefinierteAttribute, "BenutzerdefinierteAttribute");
            this.BenutzerdefinierteAttribute.BackgroundImage = null;
            this.BenutzerdefinierteAttribute.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.BenutzerdefinierteAttribute.Name = "BenutzerdefinierteAttribute";
            this.BenutzerdefinierteAttribute.Click += new System.EventHandler(this.BenutzerdefinierteAttribute_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // KontoeigenschaftenFlags
            // 
            resources.ApplyResources(this.KontoeigenschaftenFlags, "KontoeigenschaftenFlags");
            this.KontoeigenschaftenFlags.BackgroundImage = null;
            this.KontoeigenschaftenFlags.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.KontoeigenschaftenFlags.Name = "KontoeigenschaftenFlags";
            this.KontoeigenschaftenFlags.Click += new System.EventHandler(this.KontoeigenschaftenFlags_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // Objekteigenschaften
            // 
            resources.ApplyResources(this.Objekteigenschaften, "Objekteigenschaften");
            this.Objekteigenschaften.BackgroundImage = null;
            this.Objekteigenschaften.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Objekteigenschaften.ForeColor = System.Drawing.Color.Transparent;
            this.Objekteigenschaften.Name = "Objekteigenschaften";
            this.Objekteigenschaften.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // Exchange1
            // 
            resources.ApplyResources(this.Exchange1, "Exchange1");
            this.Exchange1.BackgroundImage = null;
            this.Exchange1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Exchange1.DropDownItems.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.MailboxCreate,
            this.MailboxMove,
            this.toolStripSeparator7,
            this.MailboxRights,
            this.MailboxProps,
            this.mailboxProtokolle,
            this.abwesenheitsassistent,
            this.mailboxType,
            this.calenderar2010,
            this.editDelegate,
            this.toolStripSeparator14,
            this.MailBoxaddresslists,
            this.mailboxStatistik,
            this.toolStripSeparator17,
            this.MailboxDelete,
            this.toolStripSeparator16,
            this.eMailActivate,
            this.eMailProperties,
            this.eMailDeactivate,
            this.toolStripSeparator18,
            this.exchMBExport,
            this.exchMBImport});
            this.Exchange1.Name = "Exchange1";
            this.Exchange1.Click += new System.EventHandler(this.Exchange1_Click);
            // 
            // MailboxCreate
            // 
            resources.ApplyResources(this.MailboxCreate, "MailboxCreate");
            this.MailboxCreate.BackgroundImage = null;
            this.MailboxCreate.Name = "MailboxCreate";
            this.MailboxCreate.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.MailboxCreate.ShortcutKeyDisplayString = null;
            this.MailboxCreate.Click += new System.EventHandler(this.createMailbox1_Click);
            // 
            // MailboxMove
            // 
            resources.ApplyResources(this.MailboxMove, "MailboxMove");
            this.MailboxMove.BackgroundImage = null;
            this.MailboxMove.Name = "MailboxMove";
            this.MailboxMove.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.MailboxMove.ShortcutKeyDisplayString = null;
            this.MailboxMove.Click += new System.EventHandler(this.moveMailbox1_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // MailboxRights
            // 
            resources.ApplyResources(this.MailboxRights, "MailboxRights");
            this.MailboxRights.BackgroundImage = null;
            this.MailboxRights.Name = "MailboxRights";
            this.MailboxRights.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.MailboxRights.ShortcutKeyDisplayString = null;
            this.MailboxRights.Click += new System.EventHandler(this.rechteToolStripMenuItem_Click);
            // 
            // MailboxProps
            // 
            resources.ApplyResources(this.MailboxProps, "MailboxProps");
            this.MailboxProps.BackgroundImage = null;
            this.MailboxProps.Name = "MailboxProps";
            this.MailboxProps.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.MailboxProps.ShortcutKeyDisplayString = null;
            this.MailboxProps.Click += new System.EventHandler(this.eigenschaftenToolStripMenuItem_Click);
            // 
            // mailboxProtokolle
            // 
            resources.ApplyResources(this.mailboxProtokolle, "mailboxProtokolle");
            this.mailboxProtokolle.BackgroundImage = null;
            this.mailboxProtokolle.Name = "mailboxProtokolle";
            this.mailboxProtokolle.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.mailboxProtokolle.ShortcutKeyDisplayString = null;
            this.mailboxProtokolle.Click += new System.EventHandler(this.mailboxProtokolleToolStripMenuItem_Click);
            // 
            // abwesenheitsassistent
            // 
            resources.ApplyResources(this.abwesenheitsassistent, "abwesenheitsassistent");
            this.abwesenheitsassistent.BackgroundImage = null;
            this.abwesenheitsassistent.Name = "abwesenheitsassistent";
            this.abwesenheitsassistent.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.abwesenheitsassistent.ShortcutKeyDisplayString = null;
            this.abwesenheitsassistent.Click += new System.EventHandler(this.abwesenheitsassistent_Click);
            // 
            // mailboxType
            // 
            resources.ApplyResources(this.mailboxType, "mailboxType");
            this.mailboxType.BackgroundImage = null;
            this.mailboxType.Name = "mailboxType";
            this.mailboxType.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.mailboxType.ShortcutKeyDisplayString = null;
            this.mailboxType.Click += new System.EventHandler(this.mailboxType_Click);
            // 
            // calenderar2010
            // 
            resources.ApplyResources(this.calenderar2010, "calenderar2010");
            this.calenderar2010.BackgroundImage = null;
            this.calenderar2010.Name = "calenderar2010";
            this.calenderar2010.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.calenderar2010.ShortcutKeyDisplayString = null;
            this.calenderar2010.Click += new System.EventHandler(this.calenderar2010_Click);
            // 
            // editDelegate
            // 
            resources.ApplyResources(this.editDelegate, "editDelegate");
            this.editDelegate.BackgroundImage = null;
            this.editDelegate.Name = "editDelegate";
            this.editDelegate.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.editDelegate.ShortcutKeyDisplayString = null;
            this.editDelegate.Click += new System.EventHandler(this.editDelegate_Click);
            // 
            // toolStripSeparator14
            // 
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            this.toolStripSeparator14.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // MailBoxaddresslists
            // 
            resources.ApplyResources(this.MailBoxaddresslists, "MailBoxaddresslists");
            this.MailBoxaddresslists.BackgroundImage = null;
            this.MailBoxaddresslists.Name = "MailBoxaddresslists";
            this.MailBoxaddresslists.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.MailBoxaddresslists.ShortcutKeyDisplayString = null;
            this.MailBoxaddresslists.Click += new System.EventHandler(this.MailBoxaddresslists_Click);
            // 
            // mailboxStatistik
            // 
            resources.ApplyResources(this.mailboxStatistik, "mailboxStatistik");
            this.mailboxStatistik.BackgroundImage = null;
            this.mailboxStatistik.Name = "mailboxStatistik";
            this.mailboxStatistik.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.mailboxStatistik.ShortcutKeyDisplayString = null;
            this.mailboxStatistik.Click += new System.EventHandler(this.mailboxStatistik_Click);
            // 
            // toolStripSeparator17
            // 
            resources.ApplyResources(this.toolStripSeparator17, "toolStripSeparator17");
            this.toolStripSeparator17.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // MailboxDelete
            // 
            resources.ApplyResources(this.MailboxDelete, "MailboxDelete");
            this.MailboxDelete.BackgroundImage = null;
            this.MailboxDelete.Name = "MailboxDelete";
            this.MailboxDelete.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.MailboxDelete.ShortcutKeyDisplayString = null;
            this.MailboxDelete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator16
            // 
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            this.toolStripSeparator16.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // eMailActivate
            // 
            resources.ApplyResources(this.eMailActivate, "eMailActivate");
            this.eMailActivate.BackgroundImage = null;
            this.eMailActivate.Name = "eMailActivate";
            this.eMailActivate.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.eMailActivate.ShortcutKeyDisplayString = null;
            this.eMailActivate.Click += new System.EventHandler(this.eMailActivate_Click);
            // 
            // eMailProperties
            // 
            resources.ApplyResources(this.eMailProperties, "eMailProperties");
            this.eMailProperties.BackgroundImage = null;
            this.eMailProperties.Name = "eMailProperties";
            this.eMailProperties.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.eMailProperties.ShortcutKeyDisplayString = null;
            this.eMailProperties.Click += new System.EventHandler(this.eMailProperties_Click);
            // 
            // eMailDeactivate
            // 
            resources.ApplyResources(this.eMailDeactivate, "eMailDeactivate");
            this.eMailDeactivate.BackgroundImage = null;
            this.eMailDeactivate.Name = "eMailDeactivate";
            this.eMailDeactivate.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.eMailDeactivate.ShortcutKeyDisplayString = null;
            this.eMailDeactivate.Click += new System.EventHandler(this.eMailDeactivate_Click);
            // 
            // toolStripSeparator18
            // 
            resources.ApplyResources(this.toolStripSeparator18, "toolStripSeparator18");
            this.toolStripSeparator18.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // exchMBExport
            // 
            resources.ApplyResources(this.exchMBExport, "exchMBExport");
            this.exchMBExport.BackgroundImage = null;
            this.exchMBExport.Name = "exchMBExport";
            this.exchMBExport.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.exchMBExport.ShortcutKeyDisplayString = null;
            this.exchMBExport.Click += new System.EventHandler(this.exchMBExport_Click);
            // 
            // exchMBImport
            // 
            resources.ApplyResources(this.exchMBImport, "exchMBImport");
            this.exchMBImport.BackgroundImage = null;
            this.exchMBImport.Name = "exchMBImport";
            this.exchMBImport.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.exchMBImport.ShortcutKeyDisplayString = null;
            this.exchMBImport.Click += new System.EventHandler(this.exchMBImport_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // LyncDropDown
            // 
            resources.ApplyResources(this.LyncDropDown, "LyncDropDown");
            this.LyncDropDown.BackgroundImage = null;
            this.LyncDropDown.DropDownItems.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.lyncAktivieren,
            this.lyncBearbeiten,
            this.toolStripSeparator23,
            this.lyncDelete});
            this.LyncDropDown.Name = "LyncDropDown";
            // 
            // lyncAktivieren
            // 
            resources.ApplyResources(this.lyncAktivieren, "lyncAktivieren");
            this.lyncAktivieren.BackgroundImage = null;
            this.lyncAktivieren.Name = "lyncAktivieren";
            this.lyncAktivieren.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.lyncAktivieren.ShortcutKeyDisplayString = null;
            this.lyncAktivieren.Click += new System.EventHandler(this.LyncNew_Click);
            // 
            // lyncBearbeiten
            // 
            resources.ApplyResources(this.lyncBearbeiten, "lyncBearbeiten");
            this.lyncBearbeiten.BackgroundImage = null;
            this.lyncBearbeiten.Name = "lyncBearbeiten";
            this.lyncBearbeiten.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.lyncBearbeiten.ShortcutKeyDisplayString = null;
            this.lyncBearbeiten.Click += new System.EventHandler(this.lyncBearbeiten_Click);
            // 
            // toolStripSeparator23
            // 
            resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
            this.toolStripSeparator23.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // lyncDelete
            // 
            resources.ApplyResources(this.lyncDelete, "lyncDelete");
            this.lyncDelete.BackgroundImage = null;
            this.lyncDelete.Name = "lyncDelete";
            this.lyncDelete.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.lyncDelete.ShortcutKeyDisplayString = null;
            this.lyncDelete.Click += new System.EventHandler(this.LyncDelete_Click);
            // 
            // toolStripSeparator24
            // 
            resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
            this.toolStripSeparator24.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // 
            // moveRequest
            // 
            resources.ApplyResources(this.moveRequest, "moveRequest");
            this.moveRequest.BackgroundImage = null;
            this.moveRequest.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.moveRequest.Name = "moveRequest";
            this.moveRequest.Click += new System.EventHandler(this.moveRequest_Click);
            // 
            // toolStripSeparator9
            // 
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // toolStripTS
            // 
            resources.ApplyResources(this.toolStripTS, "toolStripTS");
            this.toolStripTS.BackgroundImage = null;
            this.toolStripTS.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripTS.Name = "toolStripTS";
            this.toolStripTS.Click += new System.EventHandler(this.toolStripTS_Click);
            // 
            // toolStripSeparator12
            // 
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            this.toolStripSeparator12.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // template
            // 
            resources.ApplyResources(this.template, "template");
            this.template.BackgroundImage = null;
            this.template.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.template.Name = "template";
            this.template.Click += new System.EventHandler(this.template_Click);
            // 
            // toolStripSeparator15
            // 
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            this.toolStripSeparator15.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // editCert
            // 
            resources.ApplyResources(this.editCert, "editCert");
            this.editCert.BackgroundImage = null;
            this.editCert.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.editCert.Name = "editCert";
            this.editCert.Click += new System.EventHandler(this.editCert_Click);
            // 
            // toolStripSeparator13
            // 
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            this.toolStripSeparator13.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // Refresh
            // 
            resources.ApplyResources(this.Refresh, "Refresh");
            this.Refresh.BackgroundImage = null;
            this.Refresh.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Refresh.Name = "Refresh";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator19
            // 
            resources.ApplyResources(this.toolStripSeparator19, "toolStripSeparator19");
            this.toolStripSeparator19.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // CustomForm
            // 
            resources.ApplyResources(this.CustomForm, "CustomForm");
            this.CustomForm.BackgroundImage = null;
            this.CustomForm.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.CustomForm.ForeColor = System.Drawing.Color.Black;
            this.CustomForm.Name = "CustomForm";
            this.CustomForm.Click += new System.EventHandler(this.CustomForm_Click_1);
            // 
            // toolStripSeparator21
            // 
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            this.toolStripSeparator21.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // UserDelete
            // 
            resources.ApplyResources(this.UserDelete, "UserDelete");
            this.UserDelete.BackgroundImage = null;
            this.UserDelete.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.UserDelete.Name = "UserDelete";
            this.UserDelete.Click += new System.EventHandler(this.DelUser_Click);
            // 
            // toolStripSeparator20
            // 
            resources.ApplyResources(this.toolStripSeparator20, "toolStripSeparator20");
            this.toolStripSeparator20.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // toolStripSeparator22
            // 
            resources.ApplyResources(this.toolStripSeparator22, "toolStripSeparator22");
            this.toolStripSeparator22.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // homeDirectory
            // 
            resources.ApplyResources(this.homeDirectory, "homeDirectory");
            this.homeDirectory.AllowDrag = false;
            this.homeDirectory.BackgroundImage = null;
            this.homeDirectory.Name = "homeDirectory";
            this.toolTip1.SetToolTip(this.homeDirectory, resources.GetString("homeDirectory.ToolTip"));
            this.homeDirectory.Validating += new System.ComponentModel.CancelEventHandler(this.homeDirectory_Validating);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            this.toolTip1.SetToolTip(this.label18, resources.GetString("label18.ToolTip"));
            // 
            // profilePath
            // 
            resources.ApplyResources(this.profilePath, "profilePath");
            this.profilePath.AllowDrag = false;
            this.profilePath.BackgroundImage = null;
            this.profilePath.Name = "profilePath";
            this.toolTip1.SetToolTip(this.profilePath, resources.GetString("profilePath.ToolTip"));
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            this.toolTip1.SetToolTip(this.label20, resources.GetString("label20.ToolTip"));
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // UPN1
            // 
            resources.ApplyResources(this.UPN1, "UPN1");
            this.UPN1.AllowDrag = false;
            this.UPN1.BackgroundImage = null;
            this.UPN1.Name = "UPN1";
            this.toolTip1.SetToolTip(this.UPN1, resources.GetString("UPN1.ToolTip"));
            this.UPN1.Validating += new System.ComponentModel.CancelEventHandler(this.UPN1_Validating);
            this.UPN1.TextChanged += new System.EventHandler(this.UPN1_TextChanged);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackgroundImage = null;
            this.panel2.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.selectScript);
            this.panel2.Controls.Add(this.selectPPath);
            this.panel2.Controls.Add(this.homeDrive);
            this.panel2.Controls.Add(this.sam);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.uPNSuffix);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.netBiosDomain);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.scriptPath);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.homeDirectory);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.UPN1);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.profilePath);
            this.panel2.Name = "panel2";
            this.toolTip1.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Name = "button1";
            this.toolTip1.SetToolTip(this.button1, resources.GetString("button1.ToolTip"));
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // selectScript
            // 
            resources.ApplyResources(this.selectScript, "selectScript");
            this.selectScript.BackgroundImage = null;
            this.selectScript.Enabled = false;
            this.selectScript.Name = "selectScript";
            this.toolTip1.SetToolTip(this.selectScript, resources.GetString("selectScript.ToolTip"));
            this.selectScript.UseVisualStyleBackColor = true;
            this.selectScript.Click += new System.EventHandler(this.selectScript_Click);
            // 
            // selectPPath
            // 
            resources.ApplyResources(this.selectPPath, "selectPPath");
            this.selectPPath.BackgroundImage = null;
            this.selectPPath.Name = "selectPPath";
            this.toolTip1.SetToolTip(this.selectPPath, resources.GetString("selectPPath.ToolTip"));
            this.selectPPath.UseVisualStyleBackColor = true;
            this.selectPPath.Click += new System.EventHandler(this.button1_Click);
            // 
            // homeDrive
            // 
            resources.ApplyResources(this.homeDrive, "homeDrive");
            this.homeDrive.BackgroundImage = null;
            this.homeDrive.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.homeDrive.FormattingEnabled = true;
            this.homeDrive.Items.AddRange(new object[] {
            "D:",
            "E:",
            "F:",
            "G:",
            "H:",
            "I:",
            "J:",
            "K:",
            "L:",
            "M:",
            "N:",
            "O:",
            "P:",
            "Q:",
            "R:",
            "S:",
            "T:",
            "U:",
            "V:",
            "W:",
            "X:",
            "Y:",
            "Z:"});
            this.homeDrive.Name = "homeDrive";
            this.toolTip1.SetToolTip(this.homeDrive, resources.GetString("homeDrive.ToolTip"));
            // 
            // sam
            // 
            resources.ApplyResources(this.sam, "sam");
            this.sam.AllowDrag = false;
            this.sam.BackgroundImage = null;
            this.sam.Name = "sam";
            this.toolTip1.SetToolTip(this.sam, resources.GetString("sam.ToolTip"));
            this.sam.Validating += new System.ComponentModel.CancelEventHandler(this.sam_Validating);
            this.sam.TextChanged += new System.EventHandler(this.sam_TextChanged);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Name = "label19";
            this.toolTip1.SetToolTip(this.label19, resources.GetString("label19.ToolTip"));
            // 
            // uPNSuffix
            // 
            resources.ApplyResources(this.uPNSuffix, "uPNSuffix");
            this.uPNSuffix.BackgroundImage = null;
            this.uPNSuffix.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.uPNSuffix.FormattingEnabled = true;
            this.uPNSuffix.Name = "uPNSuffix";
            this.uPNSuffix.Sorted = true;
            this.toolTip1.SetToolTip(this.uPNSuffix, resources.GetString("uPNSuffix.ToolTip"));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold);
            this.label21.Name = "label21";
            this.toolTip1.SetToolTip(this.label21, resources.GetString("label21.ToolTip"));
            // 
            // netBiosDomain
            // 
            resources.ApplyResources(this.netBiosDomain, "netBiosDomain");
            this.netBiosDomain.AllowDrag = false;
            this.netBiosDomain.BackgroundImage = null;
            this.netBiosDomain.Enabled = false;
            this.netBiosDomain.Name = "netBiosDomain";
            this.toolTip1.SetToolTip(this.netBiosDomain, resources.GetString("netBiosDomain.ToolTip"));
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            this.toolTip1.SetToolTip(this.label32, resources.GetString("label32.ToolTip"));
            this.label32.Click += new System.EventHandler(this.label32_Click);
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            this.toolTip1.SetToolTip(this.label31, resources.GetString("label31.ToolTip"));
            this.label31.Click += new System.EventHandler(this.label31_Click);
            // 
            // scriptPath
            // 
            resources.ApplyResources(this.scriptPath, "scriptPath");
            this.scriptPath.AllowDrag = false;
            this.scriptPath.BackgroundImage = null;
            this.scriptPath.Name = "scriptPath";
            this.toolTip1.SetToolTip(this.scriptPath, resources.GetString("scriptPath.ToolTip"));
            this.scriptPath.TextChanged += new System.EventHandler(this.textBox10_TextChanged);
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.Archivelabel);
            this.panel3.Controls.Add(this.msExchArchiveDatabaseLink);
            this.panel3.Controls.Add(this.targetSelect);
            this.panel3.Controls.Add(this.msExchPoliciesExcluded);
            this.panel3.Controls.Add(this.targetAddress);
            this.panel3.Controls.Add(this.targetLabel);
            this.panel3.Controls.Add(this.proxyDel);
            this.panel3.Controls.Add(this.proxyEdit);
            this.panel3.Controls.Add(this.proxyMain);
            this.panel3.Controls.Add(this.msExchHideFromAddressLists);
            this.panel3.Controls.Add(this.proxyNeu);
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.mdbLabel);
            this.panel3.Controls.Add(this.homeMDB);
            this.panel3.Controls.Add(this.mailNickname);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Name = "panel3";
            this.toolTip1.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // Archivelabel
            // 
            resources.ApplyResources(this.Archivelabel, "Archivelabel");
            this.Archivelabel.Name = "Archivelabel";
            this.toolTip1.SetToolTip(this.Archivelabel, resources.GetString("Archivelabel.ToolTip"));
            // 
            // msExchArchiveDatabaseLink
            // 
            resources.ApplyResources(this.msExchArchiveDatabaseLink, "msExchArchiveDatabaseLink");
            this.msExchArchiveDatabaseLink.AllowDrag = false;
            this.msExchArchiveDatabaseLink.BackgroundImage = null;
            this.msExchArchiveDatabaseLink.Name = "msExchArchiveDatabaseLink";
            this.msExchArchiveDatabaseLink.ReadOnly = true;
            this.toolTip1.SetToolTip(this.msExchArchiveDatabaseLink, resources.GetString("msExchArchiveDatabaseLink.ToolTip"));
            // 
            // targetSelect
            // 
            resources.ApplyResources(this.targetSelect, "targetSelect");
            this.targetSelect.BackgroundImage = null;
            this.targetSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.targetSelect.Name = "targetSelect";
            this.toolTip1.SetToolTip(this.targetSelect, resources.GetString("targetSelect.ToolTip"));
            this.targetSelect.UseVisualStyleBackColor = true;
            this.targetSelect.Visible = false;
            this.targetSelect.Click += new System.EventHandler(this.targetSelect_Click);
            // 
            // msExchPoliciesExcluded
            // 
            resources.ApplyResources(this.msExchPoliciesExcluded, "msExchPoliciesExcluded");
            this.msExchPoliciesExcluded.BackgroundImage = null;
            this.msExchPoliciesExcluded.Name = "msExchPoliciesExcluded";
            this.toolTip1.SetToolTip(this.msExchPoliciesExcluded, resources.GetString("msExchPoliciesExcluded.ToolTip"));
            this.msExchPoliciesExcluded.UseVisualStyleBackColor = true;
            this.msExchPoliciesExcluded.ControlAdded += new Gizmox.WebGUI.Forms.ControlEventHandler(this.policiesExcluded_ControlAdded);
            // 
            // targetAddress
            // 
            resources.ApplyResources(this.targetAddress, "targetAddress");
            this.targetAddress.AllowDrag = false;
            this.targetAddress.BackgroundImage = null;
            this.targetAddress.Name = "targetAddress";
            this.targetAddress.ReadOnly = true;
            this.toolTip1.SetToolTip(this.targetAddress, resources.GetString("targetAddress.ToolTip"));
            this.targetAddress.Visible = false;
            // 
            // targetLabel
            // 
            resources.ApplyResources(this.targetLabel, "targetLabel");
            this.targetLabel.Name = "targetLabel";
            this.toolTip1.SetToolTip(this.targetLabel, resources.GetString("targetLabel.ToolTip"));
            this.targetLabel.Visible = false;
            // 
            // proxyDel
            // 
            resources.ApplyResources(this.proxyDel, "proxyDel");
            this.proxyDel.BackgroundImage = null;
            this.proxyDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyDel.Name = "proxyDel";
            this.toolTip1.SetToolTip(this.proxyDel, resources.GetString("proxyDel.ToolTip"));
            this.proxyDel.UseVisualStyleBackColor = true;
            this.proxyDel.Click += new System.EventHandler(this.proxyDel_Click);
            // 
            // proxyEdit
            // 
            resources.ApplyResources(this.proxyEdit, "proxyEdit");
            this.proxyEdit.BackgroundImage = null;
            this.proxyEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyEdit.Name = "proxyEdit";
            this.toolTip1.SetToolTip(this.proxyEdit, resources.GetString("proxyEdit.ToolTip"));
            this.proxyEdit.UseVisualStyleBackColor = true;
            this.proxyEdit.Click += new System.EventHandler(this.proxyEdit_Click);
            // 
            // proxyMain
            // 
            resources.ApplyResources(this.proxyMain, "proxyMain");
            this.proxyMain.BackgroundImage = null;
            this.proxyMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyMain.Name = "proxyMain";
            this.toolTip1.SetToolTip(this.proxyMain, resources.GetString("proxyMain.ToolTip"));
            this.proxyMain.UseVisualStyleBackColor = true;
            this.proxyMain.Click += new System.EventHandler(this.proxyMain_Click);
            // 
            // msExchHideFromAddressLists
            // 
            resources.ApplyResources(this.msExchHideFromAddressLists, "msExchHideFromAddressLists");
            this.msExchHideFromAddressLists.BackgroundImage = null;
            this.msExchHideFromAddressLists.Name = "msExchHideFromAddressLists";
            this.toolTip1.SetToolTip(this.msExchHideFromAddressLists, resources.GetString("msExchHideFromAddressLists.ToolTip"));
            this.msExchHideFromAddressLists.UseVisualStyleBackColor = true;
            this.msExchHideFromAddressLists.CheckedChanged += new System.EventHandler(this.msExchHideFromAddresslists_CheckedChanged);
            // 
            // proxyNeu
            // 
            resources.ApplyResources(this.proxyNeu, "proxyNeu");
            this.proxyNeu.BackgroundImage = null;
            this.proxyNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyNeu.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.proxyNeu.Name = "proxyNeu";
            this.toolTip1.SetToolTip(this.proxyNeu, resources.GetString("proxyNeu.ToolTip"));
            this.proxyNeu.UseVisualStyleBackColor = true;
            this.proxyNeu.Click += new System.EventHandler(this.proxyNeu_Click);
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Clear;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Typ,
            this.Adresse,
            this.GridI});
            this.dataGridView1.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.CellSelect;
            this.toolTip1.SetToolTip(this.dataGridView1, resources.GetString("dataGridView1.ToolTip"));
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellContentClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Typ
            // 
            this.Typ.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Typ, "Typ");
            this.Typ.Name = "Typ";
            this.Typ.ReadOnly = true;
            // 
            // Adresse
            // 
            this.Adresse.DefaultCellStyle = dataGridViewCellStyle2;
            this.Adresse.FillWeight = 280F;
            resources.ApplyResources(this.Adresse, "Adresse");
            this.Adresse.Name = "Adresse";
            this.Adresse.ReadOnly = true;
            // 
            // GridI
            // 
            this.GridI.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.GridI, "GridI");
            this.GridI.Name = "GridI";
            this.GridI.ReadOnly = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.toolTip1.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            this.label27.Click += new System.EventHandler(this.label27_Click);
            // 
            // mdbLabel
            // 
            resources.ApplyResources(this.mdbLabel, "mdbLabel");
            this.mdbLabel.Name = "mdbLabel";
            this.toolTip1.SetToolTip(this.mdbLabel, resources.GetString("mdbLabel.ToolTip"));
            // 
            // homeMDB
            // 
            resources.ApplyResources(this.homeMDB, "homeMDB");
            this.homeMDB.AllowDrag = false;
            this.homeMDB.BackgroundImage = null;
            this.homeMDB.Name = "homeMDB";
            this.homeMDB.ReadOnly = true;
            this.toolTip1.SetToolTip(this.homeMDB, resources.GetString("homeMDB.ToolTip"));
            // 
            // mailNickname
            // 
            resources.ApplyResources(this.mailNickname, "mailNickname");
            this.mailNickname.AllowDrag = false;
            this.mailNickname.BackgroundImage = null;
            this.mailNickname.Name = "mailNickname";
            this.toolTip1.SetToolTip(this.mailNickname, resources.GetString("mailNickname.ToolTip"));
            this.mailNickname.Validating += new System.ComponentModel.CancelEventHandler(this.mailNickname_Validating);
            this.mailNickname.Enter += new System.EventHandler(this.mailNickname_Enter);
            this.mailNickname.TextChanged += new System.EventHandler(this.mailNickname_TextChanged);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // statusStrip2
            // 
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.BackgroundImage = null;
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Name = "statusStrip2";
            this.toolTip1.SetToolTip(this.statusStrip2, resources.GetString("statusStrip2.ToolTip"));
            // 
            // DN
            // 
            resources.ApplyResources(this.DN, "DN");
            this.DN.BackgroundImage = null;
            this.DN.BorderSides = ((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides)((((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Left | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Top) 
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Right) 
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            // 
            // BGMoveMailbox
            // 
            this.BGMoveMailbox.WorkerReportsProgress = true;
            this.BGMoveMailbox.DoWork += new System.ComponentModel.DoWorkEventHandler(this.BGMoveMailbox_DoWork);
            this.BGMoveMailbox.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.BGMoveMailbox_RunWorkerCompleted);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.BackgroundImage = null;
            this.toolStripButton1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "hilfeToolStripButton";
            this.toolStripButton1.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.BackgroundImage = null;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem1.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.BackgroundImage = null;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem4.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem5
            // 
            resources.ApplyResources(this.toolStripMenuItem5, "toolStripMenuItem5");
            this.toolStripMenuItem5.BackgroundImage = null;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem5.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem6
            // 
            resources.ApplyResources(this.toolStripMenuItem6, "toolStripMenuItem6");
            this.toolStripMenuItem6.BackgroundImage = null;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem6.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem7
            // 
            resources.ApplyResources(this.toolStripMenuItem7, "toolStripMenuItem7");
            this.toolStripMenuItem7.BackgroundImage = null;
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem7.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem8
            // 
            resources.ApplyResources(this.toolStripMenuItem8, "toolStripMenuItem8");
            this.toolStripMenuItem8.BackgroundImage = null;
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem8.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem9
            // 
            resources.ApplyResources(this.toolStripMenuItem9, "toolStripMenuItem9");
            this.toolStripMenuItem9.BackgroundImage = null;
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem9.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem10
            // 
            resources.ApplyResources(this.toolStripMenuItem10, "toolStripMenuItem10");
            this.toolStripMenuItem10.BackgroundImage = null;
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem10.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem11
            // 
            resources.ApplyResources(this.toolStripMenuItem11, "toolStripMenuItem11");
            this.toolStripMenuItem11.BackgroundImage = null;
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem11.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem12
            // 
            resources.ApplyResources(this.toolStripMenuItem12, "toolStripMenuItem12");
            this.toolStripMenuItem12.BackgroundImage = null;
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem12.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem13
            // 
            resources.ApplyResources(this.toolStripMenuItem13, "toolStripMenuItem13");
            this.toolStripMenuItem13.BackgroundImage = null;
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem13.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem14
            // 
            resources.ApplyResources(this.toolStripMenuItem14, "toolStripMenuItem14");
            this.toolStripMenuItem14.BackgroundImage = null;
            this.toolStripMenuItem14.Name = "toolStripMenuItem14";
            this.toolStripMenuItem14.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem14.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem15
            // 
            resources.ApplyResources(this.toolStripMenuItem15, "toolStripMenuItem15");
            this.toolStripMenuItem15.BackgroundImage = null;
            this.toolStripMenuItem15.Name = "toolStripMenuItem15";
            this.toolStripMenuItem15.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem15.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem16
            // 
            resources.ApplyResources(this.toolStripMenuItem16, "toolStripMenuItem16");
            this.toolStripMenuItem16.BackgroundImage = null;
            this.toolStripMenuItem16.Name = "toolStripMenuItem16";
            this.toolStripMenuItem16.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem16.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem17
            // 
            resources.ApplyResources(this.toolStripMenuItem17, "toolStripMenuItem17");
            this.toolStripMenuItem17.BackgroundImage = null;
            this.toolStripMenuItem17.Name = "toolStripMenuItem17";
            this.toolStripMenuItem17.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem17.ShortcutKeyDisplayString = null;
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AcceptsReturn = true;
            resources.ApplyResources(this.toolStripTextBox1, "toolStripTextBox1");
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            // 
            // toolStripMenuItem18
            // 
            resources.ApplyResources(this.toolStripMenuItem18, "toolStripMenuItem18");
            this.toolStripMenuItem18.BackgroundImage = null;
            this.toolStripMenuItem18.Name = "toolStripMenuItem18";
            this.toolStripMenuItem18.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem18.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem19
            // 
            resources.ApplyResources(this.toolStripMenuItem19, "toolStripMenuItem19");
            this.toolStripMenuItem19.BackgroundImage = null;
            this.toolStripMenuItem19.Name = "toolStripMenuItem19";
            this.toolStripMenuItem19.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem19.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem20
            // 
            resources.ApplyResources(this.toolStripMenuItem20, "toolStripMenuItem20");
            this.toolStripMenuItem20.BackgroundImage = null;
            this.toolStripMenuItem20.Name = "toolStripMenuItem20";
            this.toolStripMenuItem20.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem20.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem21
            // 
            resources.ApplyResources(this.toolStripMenuItem21, "toolStripMenuItem21");
            this.toolStripMenuItem21.BackgroundImage = null;
            this.toolStripMenuItem21.Name = "toolStripMenuItem21";
            this.toolStripMenuItem21.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem21.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem22
            // 
            resources.ApplyResources(this.toolStripMenuItem22, "toolStripMenuItem22");
            this.toolStripMenuItem22.BackgroundImage = null;
            this.toolStripMenuItem22.Name = "toolStripMenuItem22";
            this.toolStripMenuItem22.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem22.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem23
            // 
            resources.ApplyResources(this.toolStripMenuItem23, "toolStripMenuItem23");
            this.toolStripMenuItem23.BackgroundImage = null;
            this.toolStripMenuItem23.Name = "toolStripMenuItem23";
            this.toolStripMenuItem23.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem23.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem24
            // 
            resources.ApplyResources(this.toolStripMenuItem24, "toolStripMenuItem24");
            this.toolStripMenuItem24.BackgroundImage = null;
            this.toolStripMenuItem24.Name = "toolStripMenuItem24";
            this.toolStripMenuItem24.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem24.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem25
            // 
            resources.ApplyResources(this.toolStripMenuItem25, "toolStripMenuItem25");
            this.toolStripMenuItem25.BackgroundImage = null;
            this.toolStripMenuItem25.Name = "toolStripMenuItem25";
            this.toolStripMenuItem25.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem25.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem26
            // 
            resources.ApplyResources(this.toolStripMenuItem26, "toolStripMenuItem26");
            this.toolStripMenuItem26.BackgroundImage = null;
            this.toolStripMenuItem26.Name = "toolStripMenuItem26";
            this.toolStripMenuItem26.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem26.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem27
            // 
            resources.ApplyResources(this.toolStripMenuItem27, "toolStripMenuItem27");
            this.toolStripMenuItem27.BackgroundImage = null;
            this.toolStripMenuItem27.Name = "toolStripMenuItem27";
            this.toolStripMenuItem27.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem27.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem28
            // 
            resources.ApplyResources(this.toolStripMenuItem28, "toolStripMenuItem28");
            this.toolStripMenuItem28.BackgroundImage = null;
            this.toolStripMenuItem28.Name = "toolStripMenuItem28";
            this.toolStripMenuItem28.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem28.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem29
            // 
            resources.ApplyResources(this.toolStripMenuItem29, "toolStripMenuItem29");
            this.toolStripMenuItem29.BackgroundImage = null;
            this.toolStripMenuItem29.Name = "toolStripMenuItem29";
            this.toolStripMenuItem29.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem29.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem30
            // 
            resources.ApplyResources(this.toolStripMenuItem30, "toolStripMenuItem30");
            this.toolStripMenuItem30.BackgroundImage = null;
            this.toolStripMenuItem30.Name = "toolStripMenuItem30";
            this.toolStripMenuItem30.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem30.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem31
            // 
            resources.ApplyResources(this.toolStripMenuItem31, "toolStripMenuItem31");
            this.toolStripMenuItem31.BackgroundImage = null;
            this.toolStripMenuItem31.Name = "toolStripMenuItem31";
            this.toolStripMenuItem31.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem31.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem32
            // 
            resources.ApplyResources(this.toolStripMenuItem32, "toolStripMenuItem32");
            this.toolStripMenuItem32.BackgroundImage = null;
            this.toolStripMenuItem32.Name = "toolStripMenuItem32";
            this.toolStripMenuItem32.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem32.ShortcutKeyDisplayString = null;
            // 
            // toolStripMenuItem33
            // 
            resources.ApplyResources(this.toolStripMenuItem33, "toolStripMenuItem33");
            this.toolStripMenuItem33.BackgroundImage = null;
            this.toolStripMenuItem33.Name = "toolStripMenuItem33";
            this.toolStripMenuItem33.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.toolStripMenuItem33.ShortcutKeyDisplayString = null;
            // 
            // basisBindingSource
            // 
            this.basisBindingSource.DataSource = typeof(WindowsApplication3.Basis);
            // 
            // nutzerverwaltungBindingSource
            // 
            this.nutzerverwaltungBindingSource.DataSource = typeof(WindowsApplication3.Nutzerverwaltung);
            // 
            // frmEditUser
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Form3_Load);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.basisBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nutzerverwaltungBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
