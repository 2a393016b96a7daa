/*
 * A dialog for editing a target address written as a full "type:value" string. The constructor
 * loads the text, keeps the original value and stores the caller as a plain object. Ok_Click trims
 * and rejects empty input, and for an "SMTP:" prefix checks the part after it with
 * cyleZo.CheckSMTP. If the address changed, it rejects one that already exists, and it also
 * rejects a text ending in ":". An accepted value goes into Tag, is handed to a frmeditContact
 * caller's editTarget, and closes the form. The help button opens a help file from the
 * application's physical folder.
 */
using System;
using System.Linq;
using System.Text;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;

namespace WindowsApplication3
{
    public class frmEditTargetAddress : Form
    {
        private ToolStrip Ok11;
        private ToolStripButton Ok;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton abbrechen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton hilfeToolStripButton;
        private TextBox Adresse;
        private Label label2;
        /// <summary>
        /// Original target, compared case-insensitively so that an unchanged address skips the
        /// existence lookup.
        /// </summary>
        private String oldadress;
        /// <summary>
        /// Held as Object; the text of its ToString decides which caller type receives the result,
        /// and the cast follows that match.
        /// </summary>
        private Object frmName;

        protected override void Dispose(Boolean disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditTargetAddress));
 this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
 this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
 this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
 this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
 this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
 this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
 this.Adresse = new Gizmox.WebGUI.Forms.TextBox();
 this.label2 = new Gizmox.WebGUI.Forms.Label();
 this.SuspendLayout();
 // 
 // Ok11
 // 
 this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
 this.Ok,
 this.toolStripSeparator1,
 this.abbrechen,
 this.toolStripSeparator2,
 this.hilfeToolStripButton});
 this.Ok11.Location = new System.Drawing.Point(0, 0);
 this.Ok11.Name = "Ok11";
 resources.ApplyResources(this.Ok11, "Ok11");
 // 
 // Ok
 // 
 this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
 this.Ok.Name = "Ok";
 resources.ApplyResources(this.Ok, "Ok");
 this.Ok.Click += new System.EventHandler(this.Ok_Click);
 // 
 // toolStripSeparator1
 // 
 this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
 this.toolStripSeparator1.Name = "toolStripSeparator1";
 resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
 // 
 // abbrechen
 // 
 this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
 this.abbrechen.Name = "abbrechen";
 resources.ApplyResources(this.abbrechen, "abbrechen");
 this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
 // 
 // toolStripSeparator2
 // 
 this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
 this.toolStripSeparator2.Name = "toolStripSeparator2";
 resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
 // 
 // hilfeToolStripButton
 // 
 this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
 this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
 resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
 this.hilfeToolStripButton.Name = "hilfeToolStripButton";
 this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
 // 
 // Adresse
 // 
 this.Adresse.Location = new System.Drawing.Point(134, 113);
 this.Adresse.Name = "Adresse";
 resources.ApplyResources(this.Adresse, "Adresse");
 // 
 // label2
 // 
 resources.ApplyResources(this.label2, "label2");
 this.label2.Location = new System.Drawing.Point(46, 114);
 this.label2.Name = "label2";
 this.label2.Click += new System.EventHandler(this.label2_Click);
 // 
 // frmEditTargetAddress
 // 
 this.Controls.Add(this.Ok11);
 this.Controls.Add(this.Adresse);
 this.Controls.Add(this.label2);
 this.Font = null;
 this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
 resources.ApplyResources(this, "$this");
 this.FormClosed += new Gizmox.WebGUI.Forms.Form.FormClosedEventHandler(this.frmEditTargetAddress_FormClosed);
 this.Load += new System.EventHandler(this.frmEditTargetAddress_Load);
 this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public frmEditTargetAddress(String target, Form formname)
        {
            InitializeComponent();
            Adresse.Text = target;
            oldadress = target;
            // Tag stays empty unless an address is accepted, so after cancelling a caller reading
            // Tag sees "".
            this.Tag = "";
            frmName = formname;
        }

         private void frmEditTargetAddress_Load(object sender, EventArgs e)
        {

        }

        private void Ok_Click(object sender, EventArgs e)
        {
            Adresse.Text = Adresse.Text.Trim();

            if (Adresse.Text.Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintInvalidAddress, Windowsapplication3.Resource.Information);
            }
            else
            {
                //prüfen ob der SMTP mit SMTP: beginnt 
                if (Adresse.Text.ToUpper().StartsWith("SMTP:"))
                {
                    String oldSMTP = Adresse.Text;
                    // Strips the five-character prefix: "smtp:a@b" (length 8) gives "a@b". The
                    // prefix is rebuilt as upper-case "SMTP:", and the comparison below uses
                    // ToUpper, so a change of prefix case alone does not stop the dialog.
                    String newSMTP = Adresse.Text.Substring(5, Adresse.Text.Length - 5);
                    Adresse.Text = "SMTP:" + (cyleZo.CheckSMTP(newSMTP));

                    if (oldSMTP.ToUpper() != Adresse.Text.ToUpper())
                        {Adresse.Focus(); return;}
                }
                
                if (oldadress.ToUpper() != Adresse.Text.ToUpper())
                    {
                        String exist;
                        // Unlike the proxy dialog, the whole text with its type prefix is the
                        // lookup key; the reply "exist" keeps the dialog open.
                        exist = cyleZo.existProxy(Adresse.Text);
                        if (exist == "exist") 
                        {
                            MessageBox.Show(Windowsapplication3.Resource.HintProxyExists, Windowsapplication3.Resource.Information); Adresse.Focus();
                            return;
                        }
                    }

                // A type prefix with no value after the colon is refused here, after the existence
                // check has already run.
                if (Adresse.Text.Trim().EndsWith(":"))
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintNoTarget, Windowsapplication3.Resource.HintCaption);
                    Adresse.Focus();
                }
                else
                {
                    this.Tag = Adresse.Text;
                    // Matching is done on the caller's ToString text, not on its type; the
                    // accepted value is read back from Tag as a string.
                    if (frmName.ToString().Contains("frmeditContact"))
                    { ((frmeditContact) frmName).editTarget(this.Tag.ToString()); }
                    if (frmName.ToString().Contains("frmeditContact"))
                    { ((frmeditContact)frmName).editTarget(this.Tag.ToString()); }

                    if (frmName.ToString().Contains("frmEditUser"))
                    { 
                    }
                    this.Close();
                   
                }
            }
        }

        private void abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // Needs a current web request; the help file name is appended to the application's
            // physical root by plain concatenation.
            String projectPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            

            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this,projectPath +  "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception's text when there is one, otherwise the caught
                // exception's own text.
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        private void frmEditTargetAddress_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
    }
}
