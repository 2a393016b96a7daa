/*
 * Shows a dialog for setting a new password on the directory entry whose distinguished name is
 * passed to the constructor. On load, the form resolves that entry through cyleZo.Dire into the
 * shared user field and shows the entry's name in the title. If the entry's last objectclass value
 * is not "user", it shows an error and closes. The first toolbar button checks that both password
 * fields match, sets and commits the password, and logs the change. If the checkbox is ticked, it
 * also commits pwdLastSet = 0. Escape (after confirmation) or the second toolbar button closes the
 * form without changes.
 */
#pragma warning disable 1591

namespace WindowsApplication3
{
    public class frmNewPwd : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on explicit disposal, not when called from a
            // finalizer.
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewPwd));
            this.pwdChangeNext = new Gizmox.WebGUI.Forms.CheckBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.PWD1 = new Gizmox.WebGUI.Forms.TextBox();
            this.PWD2 = new Gizmox.WebGUI.Forms.TextBox();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.toolStripButton1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.toolStripButton2 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // pwdChangeNext
            // 
            resources.ApplyResources(this.pwdChangeNext, "pwdChangeNext");
            this.pwdChangeNext.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.pwdChangeNext.Location = new System.Drawing.Point(48, 179);
            this.pwdChangeNext.Name = "pwdChangeNext";
            this.pwdChangeNext.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(48, 76);
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(48, 130);
            this.label2.Name = "label2";
            // 
            // PWD1
            // 
            this.PWD1.Location = new System.Drawing.Point(184, 74);
            this.PWD1.Name = "PWD1";
            resources.ApplyResources(this.PWD1, "PWD1");
            this.PWD1.UseSystemPasswordChar = true;
            // 
            // PWD2
            // 
            this.PWD2.Location = new System.Drawing.Point(183, 127);
            this.PWD2.Name = "PWD2";
            resources.ApplyResources(this.PWD2, "PWD2");
            this.PWD2.UseSystemPasswordChar = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton2.Name = "toolStripButton2";
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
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
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            // 
            // frmNewPwd
            // 
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.PWD2);
            this.Controls.Add(this.PWD1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pwdChangeNext);
            this.FormBorderStyle = Gizmox.WebGUI.Forms.FormBorderStyle.FixedSingle;
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmNewPwd_Load);
            this.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.frmNewPwd_KeyDown);
            this.ResumeLayout(false);

        }

        #endregion

        public frmNewPwd(string strDN)
        {
            InitializeComponent();
            // The DN is only stored here; the directory lookup waits until Load, so the form is
            // built before any directory access happens.
            this.dnuser = strDN;
        }

        public string dnuser;
        /// <summary>
        /// Assigned in frmNewPwd_Load; the save handler relies on Load having run first.
        /// </summary>
        public System.DirectoryServices.DirectoryEntry user;

        private Gizmox.WebGUI.Forms.CheckBox pwdChangeNext;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox PWD1;
        private Gizmox.WebGUI.Forms.TextBox PWD2;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripButton1;
        public Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripButton2;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;

        private void label1_Click(object sender, System.EventArgs e)
        {

        }

        private void frmNewPwd_Load(object sender, System.EventArgs e)
        {
            user = cyleZo.Dire(this.dnuser);
            this.Text = this.Text + " - " + (string)user.Properties["Name"].Value;

            // Only the last objectclass value is checked, e.g. values top, person,
            // organizationalPerson, user give Count 4, so index 3 yields "user".
            int noClass = user.Properties["objectclass"].Count;
            string currentClass = (string)user.Properties["objectclass"][noClass - 1];
            if (currentClass != "user")
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintPwdOnly4Users, Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Error);
                // Closing inside Load ends the dialog before the user can enter anything for a
                // non-user entry.
                this.Close();
            }
        }


        private void frmNewPwd_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            // Key code 27 is Escape.
            if (e.KeyValue == 27)
            {
                Gizmox.WebGUI.Forms.DialogResult ausgabe;
                ausgabe = Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, Gizmox.WebGUI.Forms.MessageBoxButtons.OKCancel, Gizmox.WebGUI.Forms.MessageBoxIcon.Error);
                // Cancel keeps the form open with the typed values; OK closes without saving.
                if (ausgabe == Gizmox.WebGUI.Forms.DialogResult.Cancel)
                { return; }
                this.Close();
            }
        }


        private void toolStripButton1_Click(object sender, System.EventArgs e)
        {
            // An exact, case-sensitive comparison; on a mismatch nothing is written and focus
            // moves to the confirmation field.
            if (this.PWD1.Text != this.PWD2.Text)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintPwdMustMatch, Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Error);
                this.PWD2.Select();
            }
            else
            {
                // Any exception from SetPassword or the commit is reported as a policy violation;
                // the form stays open and nothing is logged.
                try
                {
                    user.Invoke("SetPassword", new object[] { this.PWD1.Text });
                    user.CommitChanges();
                }
                catch (System.Exception)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintPwdDoesntComply, Windowsapplication3.Resource.HintCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Error);
                    return;
                }
                // The old and new values are logged as "***", so the password never reaches the
                // change log; the acting user comes from the session key Basis_ActUser.
                cyleZo.logchange(this.Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "userPassword", "***", "***", "password changed", "user");

                if (this.pwdChangeNext.Checked == true)
                {
                    // Setting pwdLastSet to 0 makes the directory demand a new password at next
                    // logon. It is committed separately, so if this step fails the new password is
                    // already in place.
                    user.Properties["pwdLastSet"].Value = 0;
                    try
                    {
                        user.CommitChanges();
                    }
                    catch (System.Exception es)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorSetPwd + "\n" + es.Message, Windowsapplication3.Resource.ErrorCaption, Gizmox.WebGUI.Forms.MessageBoxButtons.OK, Gizmox.WebGUI.Forms.MessageBoxIcon.Stop);
                        return;
                    }
                    cyleZo.logchange(this.Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "pwdLastSet", "", "0", "password must be changed at next login", "user");
                }
                // Reached only when every requested step succeeded; each failure path returns
                // before this.
                this.Close();
            }
        }

        private void toolStripButton2_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}

#pragma warning restore 1591
