/*
 * A dialog for editing one proxy address of a given type. The constructor stores the original
 * address, the type and the calling form. The first toolbar button trims the entry and, for SMTP
 * types, runs format checks and cyleZo.CheckSMTP. If the address changed, it checks for an
 * existing "type:address" proxy. On success it sets Adresse and OK, passes the value to
 * cyleZo.editProxyDoWork and closes; the second toolbar button only closes.
 */
using System;
using System.Linq;
using System.Text;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;

namespace WindowsApplication3
{
    public class frmEditProxyaddress : Form
    {
        private TextBox textBox2;
        private Label label2;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        public ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator;
        /// <summary>
        /// Original address, compared case-insensitively with the edited text so the duplicate
        /// lookup runs only when the address really changed.
        /// </summary>
        private String oldaddress;
        /// <summary>
        /// Proxy type: an "SMTP" prefix (any case) turns on the mail checks, and the value is
        /// joined with ":" to build the key given to existProxy.
        /// </summary>
        private String oldTyp;
        /// <summary>
        /// Results for the caller: Adresse and OK = true are set only on the accepting path of
        /// toolStripButton1_Click.
        /// </summary>
        public Boolean OK;
        public String Adresse;
        /// <summary>
        /// Calling form, handed on unchanged to cyleZo.editProxyDoWork when an address is accepted.
        /// </summary>
        private Form frmname;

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
 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditProxyaddress));
 this.textBox2 = new Gizmox.WebGUI.Forms.TextBox();
 this.label2 = new Gizmox.WebGUI.Forms.Label();
 this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
 this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
 this.toolStripButton1 = new Gizmox.WebGUI.Forms.ToolStripButton();
 this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
 this.toolStripButton2 = new Gizmox.WebGUI.Forms.ToolStripButton();
 this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
 this.SuspendLayout();
 // 
 // textBox2
 // 
 resources.ApplyResources(this.textBox2, "textBox2");
 this.textBox2.BackgroundImage = null;
 this.textBox2.Location = new System.Drawing.Point(118, 109);
 this.textBox2.Name = "textBox2";
 this.textBox2.Validating += new System.ComponentModel.CancelEventHandler(this.textBox2_Validating);
 // 
 // label2
 // 
 resources.ApplyResources(this.label2, "label2");
 this.label2.Location = new System.Drawing.Point(44, 112);
 this.label2.Name = "label2";
 this.label2.Click += new System.EventHandler(this.label2_Click);
 // 
 // statusStrip1
 // 
 resources.ApplyResources(this.statusStrip1, "statusStrip1");
 this.statusStrip1.BackgroundImage = null;
 this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
 this.statusStrip1.DockPadding.Left = 1;
 this.statusStrip1.DockPadding.Right = 14;
 this.statusStrip1.Location = new System.Drawing.Point(0, 251);
 this.statusStrip1.Name = "statusStrip1";
 // 
 // toolStrip1
 // 
 resources.ApplyResources(this.toolStrip1, "toolStrip1");
 this.toolStrip1.BackgroundImage = null;
 this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
 this.toolStripButton1,
 this.toolStripSeparator1,
 this.toolStripButton2,
 this.toolStripSeparator});
 this.toolStrip1.Location = new System.Drawing.Point(0, 0);
 this.toolStrip1.Name = "toolStrip1";
 // 
 // toolStripButton1
 // 
 resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
 this.toolStripButton1.BackgroundImage = null;
 this.toolStripButton1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
 this.toolStripButton1.Name = "toolStripButton1";
 this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
 // 
 // toolStripSeparator1
 // 
 resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
 this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
 this.toolStripSeparator1.Name = "toolStripSeparator1";
 // 
 // toolStripButton2
 // 
 resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
 this.toolStripButton2.BackgroundImage = null;
 this.toolStripButton2.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
 this.toolStripButton2.Name = "toolStripButton2";
 this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
 // 
 // toolStripSeparator
 // 
 resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
 this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
 this.toolStripSeparator.Name = "toolStripSeparator";
 // 
 // frmEditProxyaddress
 // 
 resources.ApplyResources(this, "$this");
 this.BackgroundImage = null;
 this.Controls.Add(this.toolStrip1);
 this.Controls.Add(this.statusStrip1);
 this.Controls.Add(this.textBox2);
 this.Controls.Add(this.label2);
 this.FormBorderStyle = Gizmox.WebGUI.Forms.FormBorderStyle.FixedSingle;
 this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
 this.MaximizeBox = false;
 this.MinimizeBox = false;
 this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        public frmEditProxyaddress(String Typ, String Adresse, Form frmName)
        {
            InitializeComponent();
            textBox2.Text = Adresse;
            oldaddress = Adresse;
            oldTyp = Typ;
            frmname = frmName;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            textBox2.Text = textBox2.Text.Trim();

            // An entry that is empty after trimming only moves focus back, with no message, and
            // the dialog stays open.
            if (textBox2.Text.Length == 0)
            {
               
                textBox2.Focus();
            }

            else
            {
                //prüfen ob in der Adresse richts falches steht
                if (oldTyp.ToUpper().StartsWith("SMTP"))
                {
                    String oldSMTP = textBox2.Text.Trim();
                    String newSMTP = textBox2.Text.Trim();
                                        
                    if (!textBox2.Text.Contains("@"))
                     {
                         MessageBox.Show(Windowsapplication3.Resource.HintNoValidSMTP, Windowsapplication3.Resource.Information); textBox2.Focus();
                         return;
                     }


                     // The first "@" must have at least one character after it: "user@" has length
                     // 5 and "@" at index 4, so 5 - 4 = 1 is rejected, while "a@b" gives 3 - 1 = 2
                     // and passes.
                     int p1 = textBox2.Text.IndexOf("@");
                     int p2 = textBox2.Text.Length;
                    if (p2 - p1 == 1)
                     {
                         MessageBox.Show(Windowsapplication3.Resource.HintNoValidSMTP, Windowsapplication3.Resource.Information); textBox2.Focus();
                         return;
                     }

                     textBox2.Text = textBox2.Text.Replace(" ","");

                    // The CheckSMTP result replaces the text. If it differs from the trimmed
                    // input, ignoring case, the dialog returns with focus and stays open showing
                    // the returned value.
                    textBox2.Text =  cyleZo.CheckSMTP(newSMTP);

                    if (oldSMTP.ToUpper() != textBox2.Text.ToUpper())
                        { textBox2.Focus(); return; }

                }

                //prüfen ob die Adresse doppelt ist
                if (oldaddress.ToUpper() != textBox2.Text.ToUpper())
                    {
                        String exist;
                        // The lookup key is the type, a colon and the address, and only the exact
                        // reply "exist" blocks saving.
                        exist = cyleZo.existProxy(oldTyp + ":" + textBox2.Text);
                        if (exist == "exist")
                        {
                            MessageBox.Show(Windowsapplication3.Resource.HintProxyExists, Windowsapplication3.Resource.Information); textBox2.Focus();
                            return;
                        }
                    }

                this.Text.Replace(" ", "");
                Adresse = textBox2.Text;
                OK = true;
                // The caller gets the accepted address twice: through the public fields and
                // through this call with the stored form.
                cyleZo.editProxyDoWork(frmname, textBox2.Text);
                
                this.Close();

            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            this.Close();
            OK = false;
        }

    }
}
