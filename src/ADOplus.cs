/*
 * Implements the login screen of a Visual WebGui web application, which picks one of three login
 * paths depending on which configuration files sit in the application's physical folder. On load,
 * the form reports the configuration state, reads SE.dat parameters, and either validates the
 * ADO++.lic license or shows an evaluation dialog. Clicking the login button, or pressing Enter in
 * the password box, authenticates the user. With no configuration file, it checks the domain
 * controller and then opens the demo form. With SQL.DAT, it reads per-user parameters through
 * cyleZo. With SE.dat only, it checks against the domain controller named in that file. Results
 * flow to later forms through Session, Basis fields and frmMainVWG constructor arguments.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.Web;
using Infralution.Licensing;


namespace WindowsApplication3
{
    public class ADOplus : Form
    {
        public ADOplus()
        {
            InitializeComponent();
        }


        // Constants for the license parameters to keep the license key short
        private const string LICENSE_PARAMETERS =
@"<EncryptedLicenseParameters>
	  <ProductName>ADO++</ProductName>
	  <RSAKeyValue>
	    <Modulus>mt/oaeLDXFdda01T8R9K01sCyhtxYijN1i/SVN0a34PPbUinmn7KIBV0O8aQT8z0Uxl40VYlvfx30O57KHhy+NKck8MwV0KOFkgXAIx4tuAEybWrpL4DruVPWU/JAaoJWzQX0vaecVnJ22DO+qHQf+tu3w0g0vOd0yWRfJ67duE=</Modulus>
	    <Exponent>AQAB</Exponent>
	  </RSAKeyValue>
	  <DesignSignature>OqMC36LHAe8P8IC9jYuNAXhCSroBVjFs2VGsnFCucATnoW1aT9z986Z65DnHwoQmc71z+gInEzRKPi5F5Ks+OQYUWITODtRZApGdhX2zpjgobNTb+xesjK3RXVNKH6AD9m9CQLYArA9t+haRqmlczH5kyMkFNUAJeb6CGCBxuok=</DesignSignature>
	  <RuntimeSignature>O+HDFdPk1+XVc+cPZi+AeumBaFROn97W8LFtoWLr5lG2FqDZ0T3wGSvqRWSL8C6xkU1h1lbb5oRvBy5Vr8tL/WQRj8NQ03UXrtktXtczPjM1/wB88Jkl1tfX+YGm6uwpadOm2nf+AOxcyr9ba7yppqyZFd27A9Q2dWluOB3rrzA=</RuntimeSignature>
	  <KeyStrength>7</KeyStrength>
	  <ChecksumProductInfo>True</ChecksumProductInfo>
	</EncryptedLicenseParameters>";

        // The license provider (class instance to avoid the need to declare the UseLicenseAttribute 
        private EncryptedLicenseProvider _licenseProvider = new EncryptedLicenseProvider();
        // Validated License instance
        private EncryptedLicense _license = null;
        /// <summary>
        /// Starts as the typed user name; in the SQL path it is replaced by the stored loginName
        /// parameter and passed to frmMainVWG.
        /// </summary>
        public string ADOuser;
        /// <summary>
        /// Starts as the typed password; in the SQL path it becomes the decrypted stored passWord
        /// parameter.
        /// </summary>
        public string ADOPW;
        /// <summary>
        /// Handles both button1.Click and password.EnterKeyDown. At most one of the three
        /// configuration branches opens a main or demo form per call.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // The raw typed credentials go into Session before any check succeeds.
            Session["userName"] = user.Text;
            Session["passWord"] = password.Text;
            ADOuser=user.Text;
            ADOPW=password.Text;
            // PhysicalApplicationPath ends with a directory separator, so file names are appended
            // directly.
            string path = HttpContext.Current.Request.PhysicalApplicationPath;
            if (!File.Exists(path + "SE.dat") & !File.Exists(path + "SQL.dat"))
            {
                // RootDSE's dnsHostName names the domain controller this server is bound to; if
                // reading it throws, the error is shown and login stops.
                DirectoryEntry ldapConnection = new DirectoryEntry("LDAP://ROOTDSE");
                string dcname;
                try
                {
                    dcname = (string)ldapConnection.Properties["dnsHostName"].Value;
                }
               catch (Exception Exp)
                {
                    MessageBox.Show(Exp.Message);
                    return;
                }


                if (!cyleZo.IsAuthenticated(dcname, user.Text, password.Text))
                {

                    DialogResult box = MessageBox.Show(Windowsapplication3.Resource.AdminUserNotExists, Windowsapplication3.Resource.Information, MessageBoxButtons.OK);

                    return;
                }
                // modus is assigned "SE" just before the test, so this branch runs every time: the
                // demo form opens and the handler returns.
                string modus = "SE";
                if (modus == "SE")
                {
                    Form FrmTimeBomb = new frmDemo();
                    FrmTimeBomb.ShowDialog();
                    return;
                }


            }

            if (File.Exists(path + "SQL.DAT"))
            {
                Basis.Modus = "Full";
                Basis.sqlserver = System.IO.File.ReadAllText(path + "SQL.DAT");
                SqlConnection conn = new SqlConnection();
                // Integrated Security connects as the process's Windows identity to the master
                // database, where sysdatabases can be queried.
                conn.ConnectionString = "Data Source=" + Basis.sqlserver + ";" + "Initial Catalog=master;Integrated Security=True";
                string sql = " select * from sysdatabases where name = 'ADAD'";
                SqlCommand cmd1 = new SqlCommand(sql, conn);
                try
                {
                    conn.Open();
                    // ExecuteScalar returns the first column of the first row, the name, or null
                    // when no row matches; null also differs from "ADAD", so the hint appears, but
                    // login continues.
                    string ad = (string)cmd1.ExecuteScalar();
                    if (ad != "ADAD")
                    {
                        MessageBox.Show(Windowsapplication3.Resource.HintDBNew, Windowsapplication3.Resource.Information);
                    }
                }
                catch (Exception Exp)
                {
                    // If the server can't be reached, the form closes; the finally block still
                    // disposes the connection.
                    MessageBox.Show(Windowsapplication3.Resource.ErrorSQLServerNotReachable + Exp.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Close();
                    return;
                }
                finally
                {
                    conn.Dispose();
                }


                // Readparam's sentinel string means the parameter lookup failed, so the form
                // closes instead of continuing.
                string pgmPWD = cyleZo.Readparam("pgmPWD", user.Text);
                if (pgmPWD == "Fehler")
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintSQLRights1, Windowsapplication3.Resource.ErrorCaption);
                    Close();
                    return;
                }
                string selldap = cyleZo.Readparam("ldapsearch", user.Text);
                ADOuser = cyleZo.Readparam("loginName", user.Text);

                // A null ldapsearch parameter is treated as an unknown user.
                if (selldap == null)
                {

                    DialogResult  box = MessageBox.Show(Windowsapplication3.Resource.AdminUserNotExists, Windowsapplication3.Resource.Information, MessageBoxButtons.OK);
                    return;
                }
                // The typed password must equal the decrypted stored pgmPWD. On a match, the main
                // form gets the stored login name and password plus the trimmed typed name. On a
                // mismatch, the password box is cleared.
                if (password.Text == cyleZo.deCrypt(pgmPWD))
                {
                    ADOPW = cyleZo.deCrypt(cyleZo.Readparam("passWord", user.Text));
                    Basis.UserOk = true;
                    Basis.pgmPWD = password.Text;

                    Basis.ActUser = user.Text;
                    Session["Basis_ActUser"] = user.Text;
                    Form mufo = new frmMainVWG(ADOuser, ADOPW, user.Text.Trim());
                    mufo.ShowDialog();
                }
                else
                {
                     DialogResult  box = MessageBox.Show(Windowsapplication3.Resource.AdminUserNotExists, Windowsapplication3.Resource.Information, MessageBoxButtons.OK);
                    password.Text = "";
                }


            }


            // The SE branch runs only without SQL.dat, so it never follows the SQL branch in the
            // same click.
            if (File.Exists(path + "SE.dat") & !File.Exists(path + "SQL.dat"))
            {

                if (File.Exists(path + "SE.dat"))
                {
                    string paras = File.ReadAllText(path + "SE.dat");
                    Basis.Modus = "SE";
                    // SE.dat holds semicolon-separated fields: domain controller; LDAP search
                    // string; search base. For "A;B;C", DC is A and both ldapsearch and selldap
                    // are B. Fewer than three fields throws IndexOutOfRangeException, which
                    // nothing here catches.
                    string[] Paras = paras.Split(';');
                    Basis.DC = Paras[0];
                    Basis.ldapsearch = Paras[1];
                    Basis.LDAPSearchBase = Paras[2];
                    Basis.Paras = Paras;

                    Basis.selldap = Paras[1];
                    Session["Basis_ldapsearch"] = Paras[1];
                    Session["Basis_LDAPSearchBase"] = Paras[2];
                    Session["Basis_selldap"] = Paras[1];
                    Session["Basis_ParasOut"] = Paras;

                    // Authenticates against the controller named in SE.dat rather than the one
                    // found through RootDSE.
                    if (cyleZo.IsAuthenticated(Basis.DC, user.Text, password.Text))
                    {
                       
                        // The typed password is stored under both pgmPWD and passWord, and the
                        // user under both ActUser and loginName. The main form gets an empty third
                        // argument.
                        Session["pgmPWD"] = password.Text;
                        Session["passWord"] = password.Text;
                        Session["ActUser"] = user.Text;
                        Session["loginName"] = user.Text;

                        Form mufo = new frmMainVWG(user.Text.Trim(), password.Text,"");
                        mufo.ShowDialog();
                    }
                    else
                    {
                        DialogResult box = MessageBox.Show(Windowsapplication3.Resource.AdminUserNotExists, Windowsapplication3.Resource.Information, MessageBoxButtons.OK);
                        password.Text = "";
                    }

                }

            }

        }

        /// <summary>
        /// Abandons the whole ASP.NET session before closing, which discards every value the login
        /// stored there.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            HttpContext.Current.Session.Abandon();
            Close();
        }

        private void password_TextChanged(object sender, EventArgs e)
        {

        }

        private void user_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so it runs before any login attempt can happen.
        /// </summary>
        private void frmLogin_Load(object sender, EventArgs e)
        {
            label3.Text = "TalmeRio All Rights Reserved - Version: " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            string path = HttpContext.Current.Request.PhysicalApplicationPath;
            // Uses the same file tests as the login handler so the Config text matches the branch
            // a click will take.
            if (!File.Exists(path + "SE.dat") & !File.Exists(path + "SQL.dat"))
            {
                Config.Text = Windowsapplication3.Resource.ADONotConf;

                
            }
            else
            {
                if (File.Exists(path + "SQL.dat"))
                {
                    Config.Text = Windowsapplication3.Resource.ADOInFull;
                    
                }
                if (File.Exists(path + "SE.dat") & !File.Exists(path + "SQL.dat"))
                {
                    Config.Text = Windowsapplication3.Resource.ADOInSE;
                }


                // SE.dat is parsed even when SQL.dat exists, so Basis.Modus is "SE" after load
                // until a SQL login sets "Full".
                if (File.Exists(path + "SE.dat"))
                {
                    string paras = File.ReadAllText(path + "SE.dat");
                    Basis.Modus = "SE";
                    string[] Paras = paras.Split(';');
                    Basis.DC = Paras[0];
                    Basis.ldapsearch = Paras[1];
                    Basis.LDAPSearchBase = Paras[2];
                    Basis.Paras = Paras;
                    Basis.selldap = Paras[1];

                    // The lowercase comparison makes the match case-insensitive; a matching search
                    // string pre-fills demo credentials and focuses the login button.
                    if (Basis.ldapsearch.ToLower().Contains("contoso"))
                    {
                        Config.Text = Windowsapplication3.Resource.ADOInSECont;
                        user.Text = "Contoso\\adotest";
                        password.Text = "DEMO_PASSWORD";
                        button1.Focus();

                    }


                }
                // Captured once so the expiry comparison below uses a single instant.
                DateTime dtnow = DateTime.Now;

                if (File.Exists(path + "ADO++.lic"))
                {
                    string license;
                    license = "";
                    license = System.IO.File.ReadAllText(path + "ADO++.lic");
                    // ValidateLicenseKey checks the file's key against the embedded parameters and
                    // returns null when it is not valid, which exits the application.
                    _license = _licenseProvider.ValidateLicenseKey(LICENSE_PARAMETERS, license);
                   

                    if (_license == null)
                    {
                        DialogResult box = MessageBox.Show(Windowsapplication3.Resource.HintNoLicense, Windowsapplication3.Resource.Information);
                        Gizmox.WebGUI.Forms.Application.Exit();
                        return;

                    }
                    
                    // ProductInfo is domain;user count[;expiry date]. For "X;25", Demo stays
                    // false. With a third field, the date is parsed; if it is not later than now,
                    // the Timebomb message shows and Exit is called. Demo is then set true either
                    // way.
                    if (_license.ProductInfo.Length > 0)
                    {
                        try
                        {
                            string[] Paras = _license.ProductInfo.Split(';');
                            string datum = "";

                            Basis.Domain = Paras[0];
                            Basis.UserCount = Paras[1];
                            Basis.Demo = false;
                            if (Paras.Length > 2)
                            {
                                datum = Paras[2];
                                // DateTime.Parse uses the current culture; an unparsable date,
                                // like a missing user-count field, throws into the catch below.
                                DateTime dtchk = DateTime.Parse(datum);


                                if (dtchk <= dtnow)
                                {
                                    DialogResult box = MessageBox.Show(Windowsapplication3.Resource.Timebomb, Windowsapplication3.Resource.Information);
                                    Gizmox.WebGUI.Forms.Application.Exit();

                                }

                                Basis.Demo = true;

                            }




                        }
                        catch (Exception )
                        {
                            // Any parsing failure reports an invalid license, tries to delete the
                            // license file, ignoring delete errors, and closes the form.
                            MessageBox.Show(Windowsapplication3.Resource.HintNoValidLicense,Windowsapplication3.Resource.ErrorCaption);
                            try
                            {
                                System.IO.File.Delete(path + "ADO++.Lic");
                            }
                            catch (Exception )
                            {

                            }
                            Close();



                        }




                    }

                }
                else
                {


                    // Without a license file, the evaluation dialog is shown with its product key
                    // and parameter string; its result is stored but not examined here.
                    EvaluationDialog evalDialog = new EvaluationDialog("ADOplusWEB", "13,17,23,29,31,37");
                    EvaluationDialogResult evalResult = evalDialog.ShowDialog();

                   


                }






            }


        }

        private void panel1_Click(object sender, EventArgs e)
        {

        }

        private void panel2_Click(object sender, EventArgs e)
        {

        }

        private StatusStrip statusStrip1;
        private MaskedComboBox maskedComboBox1;
        private SplitContainer splitContainer1;
        private PictureBox pictureBox1;
        private Label label1;
        private TextBox password;
        private Label label2;
        private TextBox user;
        private Button button2;
        private Button button1;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach the configuration
        /// status box.
        /// </summary>
        public TextBox Config;
        private PictureBox pictureBox2;

        /// <summary>
        /// Stays null unless designer components are added; Dispose checks for that.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Visual WebGui Designer generated code

        /// <summary>
        /// Besides layout from the resource file, this wires button1 and the Enter key in the
        /// password box to button1_Click, button2 to button2_Click, and Load to frmLogin_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADOplus));
            this.splitContainer1 = new Gizmox.WebGUI.Forms.SplitContainer();
            this.pictureBox2 = new Gizmox.WebGUI.Forms.PictureBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.password = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.user = new Gizmox.WebGUI.Forms.TextBox();
            this.button2 = new Gizmox.WebGUI.Forms.Button();
            this.button1 = new Gizmox.WebGUI.Forms.Button();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.Config = new Gizmox.WebGUI.Forms.TextBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.maskedComboBox1 = new Gizmox.WebGUI.Forms.MaskedComboBox();
            this.pictureBox1 = new Gizmox.WebGUI.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.AutoValidate = Gizmox.WebGUI.Forms.AutoValidate.EnablePreventFocusChange;
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.splitContainer1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = Gizmox.WebGUI.Forms.FixedPanel.None;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackColor = System.Drawing.Color.FromArgb(58, 94, 166);
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackColor = System.Drawing.Color.White;
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.label1);
            this.splitContainer1.Panel2.Controls.Add(this.password);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Panel2.Controls.Add(this.user);
            this.splitContainer1.Panel2.Controls.Add(this.button2);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.Config);
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.BackgroundImage = null;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Bottom;
            this.label3.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.label3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.label1.Name = "label1";
            // 
            // password
            // 
            resources.ApplyResources(this.password, "password");
            this.password.AllowDrag = false;
            this.password.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.password.BackgroundImage = null;
            this.password.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            this.password.EnterKeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.button1_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.label2.Name = "label2";
            // 
            // user
            // 
            resources.ApplyResources(this.user, "user");
            this.user.AllowDrag = false;
            this.user.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.user.BackgroundImage = null;
            this.user.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.user.Name = "user";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.button2.BackgroundImage = null;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.button1.BackgroundImage = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.label4.Font = new System.Drawing.Font("Arial Black", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.DimGray;
            this.label4.Name = "label4";
            // 
            // Config
            // 
            resources.ApplyResources(this.Config, "Config");
            this.Config.AllowDrag = false;
            this.Config.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Top;
            this.Config.BackColor = System.Drawing.Color.FromArgb(58, 94, 166);
            this.Config.BackgroundImage = null;
            this.Config.BorderColor = new Gizmox.WebGUI.Forms.BorderColor(System.Drawing.Color.DarkRed);
            this.Config.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Double;
            this.Config.ForeColor = System.Drawing.Color.White;
            this.Config.Name = "Config";
            this.Config.ReadOnly = true;
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 10;
            this.statusStrip1.Name = "statusStrip1";
            // 
            // maskedComboBox1
            // 
            resources.ApplyResources(this.maskedComboBox1, "maskedComboBox1");
            this.maskedComboBox1.AllowDrag = false;
            this.maskedComboBox1.BackgroundImage = null;
            this.maskedComboBox1.CustomStyle = "M";
            this.maskedComboBox1.FormattingEnabled = true;
            this.maskedComboBox1.Name = "maskedComboBox1";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Right;
            this.pictureBox1.BackgroundImage = null;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Visible = false;
            // 
            // ADOplus
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Load += new System.EventHandler(this.frmLogin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }

}
