/*
 * A dialog that takes an alias from the user, runs it through cyleZo.CheckAlias and hands the
 * accepted value back to the form that opened it. The constructor fills the text box and keeps the
 * caller; Load replaces the text with CheckAlias's result. OK accepts only when the text matches
 * CheckAlias's result ignoring case, then puts the trimmed alias in Tag, sets endOK and closes.
 * FormClosed acts only when endOK is set, writing the alias into the caller chosen by its ToString
 * text and sometimes opening a frmNewTargetaddress dialog.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using System.Management;
#pragma warning disable CS1591, CS1587

namespace WindowsApplication3
{
    public class frmEditAlias : Gizmox.WebGUI.Forms.Form
    {
        private Gizmox.WebGUI.Forms.Label label2;
        public Gizmox.WebGUI.Forms.TextBox Alias;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Form frmName;
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditAlias));
            this.Alias = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // Alias
            // 
            this.Alias.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Alias.Location = new System.Drawing.Point(98, 104);
            this.Alias.Name = "Alias";
            resources.ApplyResources(this.Alias, "Alias");
            this.Alias.KeyPress += new Gizmox.WebGUI.Forms.KeyPressEventHandler(this.Alias_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(37, 106);
            this.label2.Name = "label2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // frmEditAlias
            // 
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.Alias);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.FormClosed += new Gizmox.WebGUI.Forms.Form.FormClosedEventHandler(this.frmEditAlias_FormClosed);
            this.Load += new System.EventHandler(this.frmEditAlias_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// frmval is the starting alias; formname is kept in frmName so FormClosed can push the
        /// result back.
        /// </summary>
        public frmEditAlias(string frmval, Gizmox.WebGUI.Forms.Form formname)
        {
            InitializeComponent();
            Alias.Text = frmval;
            frmName = formname;
        }

        private void frmEditAlias_Load(object sender, EventArgs e)
        {
            Alias.Text = cyleZo.CheckAlias(Alias.Text);
        }

        private void Alias_KeyPress(object sender, Gizmox.WebGUI.Forms.KeyPressEventArgs e)
        {
            // Blocks backslash, space, double quote and both parentheses; replacing KeyChar with
            // character 0 stops the typed character from being inserted.
            if (e.KeyChar == '\\' | e.KeyChar == ' ' | e.KeyChar == '\"' | e.KeyChar == '\\' | e.KeyChar == '\\' | e.KeyChar == '(' | e.KeyChar == ')')
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintIllegalAlias, Windowsapplication3.Resource.Information);
                e.KeyChar = Convert.ToChar(0);
            }
        }
        private void OK_Click(object sender, EventArgs e)
        {
            // An empty alias only returns focus, so the dialog stays open.
            if (Alias.Text.Length == 0)
                Alias.Focus();
            else
            {
                //spezielle zeichen nicht möglich
                string temp = Alias.Text ,temp2= cyleZo.CheckAlias(Alias.Text.Trim());
                // The untrimmed text is compared with CheckAlias's result for the trimmed text.
                // For example "abc " becomes "abc", the two differ, the box is overwritten with
                // "abc" and the user must press OK again.
                if (temp.ToUpper() != temp2.ToUpper() )
                {
                    Alias.Text = temp2.Trim();
                    Alias.Focus();
                }
                else
                {
                    // Tag carries the trimmed alias to FormClosed, which passes it to
                    // createMailboxDoWork or eMailGroupDoWork.
                    this.Tag = temp.Trim();
           
                    if (Alias.Text.Length == 0)
                        Alias.Focus();
                    else
                    {
                        // Set before Close so FormClosed can tell an OK close from Cancel or
                        // closing the window.
                        endOK = true;
                        this.Close();
                    }
                }
            }    
        }
        private bool endOK = false;
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // endOK stays false here, so FormClosed does nothing.
            this.Close();
            this.Tag = null;
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root, which needs a
            // current HttpContext.
            string sApplicationPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, (sApplicationPath + "ADOplus.chm"), Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception when there is one, otherwise the exception itself.
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        private void frmEditAlias_FormClosed(object sender, Gizmox.WebGUI.Forms.FormClosedEventArgs e)
        {
            if (endOK)
            {
                // The three caller checks are separate ifs matched on the caller's ToString text,
                // not on its type.
                if (((object)frmName).ToString().Contains("frmeditContact"))
                {
                    (frmName as frmeditContact).mailNickname.Text = Alias.Text;
                    frmNewTargetaddress SmtpZiel = new frmNewTargetaddress(frmName);
                    SmtpZiel.ShowDialog();
                }
                if (((object)frmName).ToString().Contains("frmEditUser"))
                {
                    // Without mailExt a mailbox is created from Tag; with it the nickname is set
                    // and a target address is asked for instead.
                    if (!(frmName as frmEditUser).mailExt)
                        (frmName as frmEditUser).createMailboxDoWork((this.Tag).ToString());
                    else
                    {
                        (frmName as frmEditUser).mailNickname.Text = Alias.Text;
                        frmNewTargetaddress SmtpZiel = new frmNewTargetaddress(frmName);
                        SmtpZiel.ShowDialog();
                    }
                }
                if (((object)frmName).ToString().Contains("frmEditGroup"))
                {
                    (frmName as frmEditGroup).mailNickname.Text = Alias.Text;
                    (frmName as frmEditGroup).eMailGroupDoWork((this.Tag).ToString());
                }
            }
        }

    }
}
