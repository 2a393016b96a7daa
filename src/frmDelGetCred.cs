/*
 * A web form that asks for a domain, user name and password, checks them, and on success saves
 * them in the session under keys chosen by an Exchange version string. The constructor pre-fills
 * the text boxes, and Load fills in an empty domain. The OK button runs three checks in order; the
 * first that fails shows a message and puts focus back on the user box. A successful OK and
 * Abbrechen both close the owning form first and then this one.
 */
using System; 
using System.Collections.Generic; 
using System.Web; 
using System.ComponentModel; 
using System.Drawing; 
using System.DirectoryServices;

using Gizmox.WebGUI.Forms;
using System.Security.Principal;

using Windowsapplication3;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Resources;


 namespace WindowsApplication3
{
    public class frmDelGetCred : Gizmox.WebGUI.Forms.Form
    {
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.TextBox password;
        private Gizmox.WebGUI.Forms.TextBox user;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox domain;
        private Gizmox.WebGUI.Forms.TextBox textBox1;
        private Gizmox.WebGUI.Forms.TextBox textBox2;

        System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Three-slot array handed out through Tag on Load; within this class only Abbrechen writes
        /// to it, and it only blanks slot 0.
        /// </summary>
        string[] Creds = { "", "", "" };
        string ExchangeVersion = "";
        
        /// <summary>
        /// Version is only tested for the substring "2007"; any other value, including an empty
        /// one, selects the 2010 session keys.
        /// </summary>
        public frmDelGetCred(string Domain, string User, string Password, string Version)
        {
            InitializeComponent();
            domain.Text = Domain;
            user.Text = User;
            password.Text = Password;
            ExchangeVersion = Version;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDelGetCred));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.password = new Gizmox.WebGUI.Forms.TextBox();
            this.user = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.domain = new Gizmox.WebGUI.Forms.TextBox();
            this.textBox1 = new Gizmox.WebGUI.Forms.TextBox();
            this.textBox2 = new Gizmox.WebGUI.Forms.TextBox();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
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
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // password
            // 
            this.password.AllowDrag = false;
            this.password.Location = new System.Drawing.Point(117, 120);
            this.password.Name = "password";
            this.password.PasswordChar = '*';
            resources.ApplyResources(this.password, "password");
            this.password.Validated += new System.EventHandler(this.password_Validated);
            // 
            // user
            // 
            this.user.AllowDrag = false;
            this.user.Location = new System.Drawing.Point(117, 91);
            this.user.Name = "user";
            resources.ApplyResources(this.user, "user");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(37, 127);
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(37, 94);
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(37, 61);
            this.label3.Name = "label3";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // domain
            // 
            this.domain.AllowDrag = false;
            this.domain.Location = new System.Drawing.Point(117, 59);
            this.domain.Name = "domain";
            resources.ApplyResources(this.domain, "domain");
            // 
            // textBox1
            // 
            this.textBox1.AllowDrag = false;
            this.textBox1.BackColor = System.Drawing.Color.Transparent;
            this.textBox1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(12, 177);
            this.textBox1.Name = "textBox1";
            resources.ApplyResources(this.textBox1, "textBox1");
            // 
            // textBox2
            // 
            this.textBox2.AllowDrag = false;
            this.textBox2.BackColor = System.Drawing.Color.Transparent;
            this.textBox2.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.None;
            this.textBox2.Location = new System.Drawing.Point(12, 206);
            this.textBox2.Name = "textBox2";
            resources.ApplyResources(this.textBox2, "textBox2");
            // 
            // frmDelGetCred
            // 
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.domain);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.password);
            this.Controls.Add(this.user);
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmDelGetCred_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Blanking slot 0 lets code that holds the Tag array see the cancel; the owner is
            // closed before this form.
            Creds[0] = "";
            this.Owner.Close(); 
            this.Close();
        }

        private void frmDelGetCred_Load(object sender, EventArgs e)
        {
            // Tag holds the array itself, not a copy, so later writes to Creds show through Tag.
            this.Tag = Creds;
            // A domain passed to the constructor is kept; only an empty one is replaced.
            if (domain.Text.Length == 0)
            {
                domain.Text = cyleZo.GetNetbios();
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (user.Text.Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose) );
                user.Focus();
            }
            else
                if (cyleZo.IsLockedOut(domain.Text.Trim(), user.Text.Trim()))
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintIsLocked, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose) );
                    user.Focus();
                }
                else
                    if (!cyleZo.IsAuthenticated(Basis.DC, domain.Text.Trim() + @"\" + user.Text.Trim(), password.Text.Trim()))
                    {
                        MessageBox.Show(Windowsapplication3.Resource.HintFailedAuth, Windowsapplication3.Resource.Information, new System.EventHandler(this.MessageClose));
                        user.Focus();
                    }
                    else
                    {

                        // Example: "Exchange 2007" contains "2007" and writes Basis_Dom2007,
                        // Basis_User2007 and Basis_Pass2007, while "2010" writes the matching 2010
                        // keys. The values stored are the text as typed, not the trimmed text used
                        // for the checks.
                        if (ExchangeVersion.Contains("2007"))
                        {
                            Session["Basis_Dom2007"] = domain.Text;
                            Session["Basis_User2007"] = user.Text;
                            Session["Basis_Pass2007"] = password.Text;
                        }
                        else
                        {
                            Session["Basis_Dom2010"] = domain.Text;
                            Session["Basis_User2010"] = user.Text;
                            Session["Basis_Pass2010"] = password.Text;
                        }
                        // Reached only after all three checks pass; a failed check leaves both
                        // forms open for another try.
                        this.Owner.Close();
                        this.Close();
                    }
        }


        private void frmDelGetCred_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return) & this.ActiveControl.Name == "password")
            {
                OK_Click(null, null);
                this.Close();
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root folder.
            string appPath = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, appPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (System.Exception ex)
            {
                // Shows the inner exception if there is one, else the exception itself; either way
                // the cursor is reset afterwards.
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
            this.Cursor = Cursors.Default;

        }

        private void password_Validated(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void MessageClose(object sender, EventArgs e)
        {
            Form senderForm = (Form)sender;
            if (senderForm.DialogResult == DialogResult.OK)
            {
            }
        }

    }


}
