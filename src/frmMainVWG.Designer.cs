using Gizmox.WebGUI.Common;
namespace WindowsApplication3
{
    partial class frmMainVWG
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainVWG));
            this.bgWMain = new System.ComponentModel.BackgroundWorker();
            this.mainMenu1 = new Gizmox.WebGUI.Forms.MainMenu();
            this.menuItem1 = new Gizmox.WebGUI.Forms.MenuItem();
            this.menuItem5 = new Gizmox.WebGUI.Forms.MenuItem();
            this.menuItem4 = new Gizmox.WebGUI.Forms.MenuItem();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.pgmUser = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.helpProvider1 = new Gizmox.WebGUI.Forms.HelpProvider();
            this.pictureBox1 = new Gizmox.WebGUI.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();

            // 
            // bgWMain
            // 
            this.bgWMain.WorkerReportsProgress = true;
            this.bgWMain.WorkerSupportsCancellation = true;
            this.bgWMain.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWMain_DoWork);
            this.bgWMain.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgWMain_RunWorkerCompleted_1);
  
            // 
            // mainMenu1
            // 
            this.mainMenu1.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.mainMenu1.Location = new System.Drawing.Point(0, 0);
            this.mainMenu1.MenuItems.AddRange(new Gizmox.WebGUI.Forms.MenuItem[] {
            this.menuItem1,
            this.menuItem4});
            this.mainMenu1.Name = "mainMenu1";
            this.helpProvider1.SetShowHelp(this.mainMenu1, true);
            this.mainMenu1.Size = new System.Drawing.Size(100, 100);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 0;
            this.menuItem1.MenuItems.AddRange(new Gizmox.WebGUI.Forms.MenuItem[] {
            this.menuItem5});
            this.menuItem1.Text = "Active Directory Objektverwaltung";
            // 
            // menuItem5
            // 
            this.menuItem5.Index = 0;
            this.menuItem5.Text = "Active Directory Objektverwaltung";
            this.menuItem5.Click += new System.EventHandler(this.menuItem5_Click_1);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 1;
            this.menuItem4.Text = "Beenden";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
     
                    this.statusStrip1.DockPadding.Left = 1;
                    this.statusStrip1.DockPadding.Right = 14;
              
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.pgmUser});
            this.statusStrip1.Location = new System.Drawing.Point(0, 343);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(568, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // pgmUser
            // 
            this.pgmUser.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.pgmUser.Name = "pgmUser";
            this.pgmUser.Size = new System.Drawing.Size(109, 13);
            this.pgmUser.Text = "toolStripStatusLabel1";
            // 
            // helpProvider1
            // 
            this.helpProvider1.HelpNamespace = "ADOplus.chm";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("pictureBox1.Image"));
            this.pictureBox1.Location = new System.Drawing.Point(361, 261);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(416, 214);
            this.pictureBox1.SizeMode = Gizmox.WebGUI.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // frmMainVWG
            // 
			this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.statusStrip1);
            this.helpProvider1.SetHelpNavigator(this, Gizmox.WebGUI.Forms.HelpNavigator.Index);
            this.Menu = this.mainMenu1;
            this.helpProvider1.SetShowHelp(this, true);
            this.Size = new System.Drawing.Size(1024, 768);
            this.Text = "ADO++ Active Directory - Exchange Objektbearbeitung";
            this.WindowState = Gizmox.WebGUI.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMainVWG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

     
        #endregion

		
        public System.ComponentModel.BackgroundWorker bgWMain;
        private Gizmox.WebGUI.Forms.MainMenu mainMenu1;
        private Gizmox.WebGUI.Forms.MenuItem menuItem1;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel pgmUser;
        private Gizmox.WebGUI.Forms.MenuItem menuItem4;
        private Gizmox.WebGUI.Forms.HelpProvider helpProvider1;
        private Gizmox.WebGUI.Forms.MenuItem menuItem5;
        public string ActUser;
        public string password;
        private Gizmox.WebGUI.Forms.PictureBox pictureBox1;


        private const string LICENSE_PARAMETERS = "<EncryptedLicenseParameters>\r\n\t  <ProductName>ADO++</ProductName>\r\n\t  <RSAKeyValue>\r\n\t    <Modulus>mt/oaeLDXFdda01T8R9K01sCyhtxYijN1i/SVN0a34PPbUinmn7KIBV0O8aQT8z0Uxl40VYlvfx30O57KHhy+NKck8MwV0KOFkgXAIx4tuAEybWrpL4DruVPWU/JAaoJWzQX0vaecVnJ22DO+qHQf+tu3w0g0vOd0yWRfJ67duE=</Modulus>\r\n\t    <Exponent>AQAB</Exponent>\r\n\t  </RSAKeyValue>\r\n\t  <DesignSignature>OqMC36LHAe8P8IC9jYuNAXhCSroBVjFs2VGsnFCucATnoW1aT9z986Z65DnHwoQmc71z+gInEzRKPi5F5Ks+OQYUWITODtRZApGdhX2zpjgobNTb+xesjK3RXVNKH6AD9m9CQLYArA9t+haRqmlczH5kyMkFNUAJeb6CGCBxuok=</DesignSignature>\r\n\t  <RuntimeSignature>O+HDFdPk1+XVc+cPZi+AeumBaFROn97W8LFtoWLr5lG2FqDZ0T3wGSvqRWSL8C6xkU1h1lbb5oRvBy5Vr8tL/WQRj8NQ03UXrtktXtczPjM1/wB88Jkl1tfX+YGm6uwpadOm2nf+AOxcyr9ba7yppqyZFd27A9Q2dWluOB3rrzA=</RuntimeSignature>\r\n\t  <KeyStrength>7</KeyStrength>\r\n\t  <ChecksumProductInfo>True</ChecksumProductInfo>\r\n\t</EncryptedLicenseParameters>";




        private Infralution.Licensing.EncryptedLicenseProvider _licenseProvider = new Infralution.Licensing.EncryptedLicenseProvider();

        private Infralution.Licensing.EncryptedLicense _license;

        public string Basis_ldapsearch = Basis.ldapsearch;
        public string Basis_selldap = Basis.ldapsearch;
        public string Basis_ParasOut = "";
        public string Basis_LDAPSearchBase = "";
        public string Basis_DC = "";

        public bool Basis_ShowBuiltin = true;
        public bool Basis_ShowComputer = true;

        public bool Basis_LDAP = true;
        public bool Basis_viewLog = true;
        public bool Basis_viewAllLog = true;
        public bool Basis_admin = true;
        public bool Basis_userNew = true;
        public bool Basis_userEdit = true;
        public bool Basis_userDel = true;
        public bool Basis_userMove = true;
        public bool Basis_userAttr = true;
        public bool Basis_userMember = true;
        public bool Basis_userExchange = true;
        public bool Basis_userPWD = true;
        public bool Basis_userLock = true;
        public bool Basis_userTime = true;
        public bool Basis_userCert = true;
        public bool Basis_userTerm = true;

        public bool Basis_contactNew = true;
        public bool Basis_contactEdit = true;
        public bool Basis_contactDel = true;
        public bool Basis_contactMove = true;
        public bool Basis_contactAttr = true;
        public bool Basis_contactMember = true;
        public bool Basis_contactExchange = true;

        public bool Basis_groupNew = true;
        public bool Basis_groupEdit = true;
        public bool Basis_groupDel = true;
        public bool Basis_groupMove = true;
        public bool Basis_groupAttr = true;
        public bool Basis_groupMemberOf = true;
        public bool Basis_groupExchange = true;
        public bool Basis_groupMembers = true;

        public bool Basis_dlNew = true;
        public bool Basis_dlEdit = true;
        public bool Basis_dlDel = true;
        public bool Basis_dlMove = true;
        public bool Basis_dlAttr = true;
        public bool Basis_dlFilter = true;
        public bool Basis_dlExchange = true;

        public bool Basis_ouNew = true;
        public bool Basis_ouEdit = true;
        public bool Basis_ouDel = true;

        public bool Basis_LyncNew = true;
        public bool Basis_LyncEdit = true;
        public bool Basis_LyncDel = true;

        public string Basis_DisplayRule = "";
        public string Basis_StorePreSelect = "";
        public bool Basis_ShowSelectStore = true;
        public string Basis_Store = "";
        public string Basis_StoreName = "";
        public string Basis_ActiveSyncMailboxPolicy = "";
        public string Basis_RetentionPolicy = "";
        public string Basis_RoleAssignmentPolicy = "";
        public string Basis_ArchiveStore = "";
        public bool Basis_ArchiveBool = false;
        public string Basis_loginName = "";
        public string Basis_passWord = "";
        public string Basis_ActUser = "";
        public string Basis_Dom2007 = "";
        public string Basis_User2007 = "";
        public string Basis_Pass2007 = "";
        public string Basis_Dom2010 = "";
        public string Basis_User2010 = "";
        public string Basis_Pass2010 = "";

        public System.Management.Automation.Runspaces.Runspace Basis_CRunspace = null;

        public System.Management.Automation.Runspaces.WSManConnectionInfo Basis_LyncConnectionInfo = null;
        public System.Management.Automation.Runspaces.Runspace Basis_LyncRunspace = null;
        public System.Management.Automation.Runspaces.WSManConnectionInfo Basis_ConInf;
    }
}
