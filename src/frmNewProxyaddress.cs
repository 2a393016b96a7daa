/*
 * A dialog for adding one proxy address, made of a type prefix and an address value. The combo box
 * chooses the type and fills the prefix box, or clears it for a free-form prefix. When OK is
 * clicked, both boxes must be non-empty. The combined "prefix:address" must not already be
 * reported as existing, and an SMTP value needs an '@' with text after it. The prefix, the address
 * and the calling form are then passed to cyleZo.newProxyDoWork, and the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.DirectoryServices;
using Microsoft.Exchange.WebServices.Data;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Forms.Extended;
using Windowsapplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// Dialog that collects a prefix and an address and hands both, together with the calling form,
    /// to cyleZo.newProxyDoWork.
    /// </summary>
    public class frmNewProxyaddress : Form
    {
        /// <summary>
        /// The calling form from the constructor, which button1_Click forwards to
        /// cyleZo.newProxyDoWork.
        /// </summary>
        private Gizmox.WebGUI.Forms.Form frmname;
        
        private Button OK;
        private Button Cancel;
        private ComboBox comboBox1; 
        
        private Label label1;
        private Label label2;
        /// <summary>
        /// textBox1 holds the address prefix and textBox2 holds the address value.
        /// </summary>
        private TextBox textBox1;
        private TextBox textBox2;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

        public frmNewProxyaddress(Gizmox.WebGUI.Forms.Form formName)
        {
            // werden beim Aufruf der Form mit übergeben.
            // Parameter:   this Aufrufer dieser Form
            frmname = formName;
            InitializeComponent();
        }
        
        private void comboBox1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }
        private void comboBox1_MouseClick(object sender, MouseEventArgs e)
        {
        }

         
        private void Proxyadresse_Load(object sender, EventArgs e)
        {
                // Index 1 is "SMTP-Address" in the item order set in InitializeComponent, so the
                // dialog opens in SMTP mode; reordering the items changes this default.
                comboBox1.SelectedIndex = 1;
                textBox1.Text = "SMTP";
        }
       
        /// <summary>
        /// Maps the chosen item to a prefix, accepting both the German and the English labels; the
        /// user-defined entries clear the prefix and focus it for typing, while the others fill it
        /// and move focus to the address box.
        /// </summary>
        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            switch (comboBox1.SelectedItem.ToString())
            {
                case "SMTP-Adresse":
                    textBox1.Text = "SMTP";
                    textBox2.Focus();
                    break;
                case "Benutzerdefinierte Adresse":
                    textBox1.Text = "";
                    textBox1.Focus();
                    break;
                case "X400-Adresse":
                    textBox1.Text = "X400";
                    textBox2.Focus();
                    break;
                case "X500-Adresse":
                    textBox1.Text = "X500";
                    textBox2.Focus();
                    break;
                case "SMTP-Address":
                    textBox1.Text = "SMTP";
                    textBox2.Focus();
                    break;
                case "userdefined address":
                    textBox1.Text = "";
                    textBox1.Focus();
                    break;
                case "X400-Address":
                    textBox1.Text = "X400";
                    textBox2.Focus();
                    break;
                case "X500-Address":
                    textBox1.Text = "X500";
                    textBox2.Focus();
                    break;
                // An unlisted label changes no prefix and only moves focus to the address box.
                default:
                    textBox2.Focus();
                    break;
            }
        }
        
        private void button2_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Validates the two boxes, rejects duplicates and malformed SMTP values with a message
        /// while keeping the dialog open, and otherwise hands the values on and closes.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // An empty or blank address or prefix closes the dialog without saving anything,
            // rather than showing a message.
            if (textBox2.Text.Trim().Length == 0)
            { this.Close(); return; }
            if (textBox1.Text.Trim().Length == 0)
            { this.Close(); return; }
            // The duplicate check uses the prefix as typed, a colon, and the trimmed address, and
            // it counts as a duplicate only when the result equals the string "exist".
            if (cyleZo.existProxy((textBox1.Text + ":" + textBox2.Text.Trim())) == "exist")
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintProxyExists, Resource.Information);
                textBox2.Focus();
                return;
            }
            else if (textBox1.Text.ToUpper() == "SMTP")
            {
                if (!textBox2.Text.Contains("@"))
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintNoValidSMTP, Resource.Information);
                    textBox2.Focus();
                    return;
                }
                // IndexOf finds the first '@'. For "abc@", Lend is 4 and Lposi is 3, so the
                // difference of 1 means nothing follows the '@' and the value is rejected.
                int Lposi = textBox2.Text.IndexOf("@");
                int Lend = textBox2.Text.Length;
                if ((Lend - Lposi) == 1)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Resource.HintNoValidSMTP, Resource.Information);
                    textBox2.Focus();
                    return;
                }
                // Only SMTP values are trimmed and stripped of inner spaces before saving; other
                // prefixes are passed on as typed.
                textBox2.Text = textBox2.Text.Trim();
                textBox1.Text = textBox1.Text.Trim();
                textBox2.Text = textBox2.Text.Replace(" ", "");
                textBox1.Text = textBox1.Text.Replace(" ", "");
            }

            cyleZo.newProxyDoWork(frmname, textBox1.Text, textBox2.Text);

            this.Close();
        }

        private void frmNewProxyaddress_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape; when an address has been typed, a Yes/No prompt appears
            // first, and answering No keeps the dialog open.
            if (e.KeyValue == 27)
            {
                if (textBox2.Text.Length > 0)
                {
                    Gizmox.WebGUI.Forms.DialogResult result;
                    result = Gizmox.WebGUI.Forms.MessageBox.Show(Resource.Delete, Resource.Information,
                                  MessageBoxButtons.YesNo,MessageBoxIcon.Error);
                    if (result == DialogResult.No)
                        return;

                }
                this.Close();
            }

        }

        /// <summary>
        /// Runs the same prefix mapping as comboBox1_SelectionChangeCommitted; this handler also
        /// fires when Load sets SelectedIndex.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
                       switch (comboBox1.SelectedItem.ToString())
            {                
                case "SMTP-Adresse":
                    textBox1.Text = "SMTP";
                    textBox2.Focus();
                    break;
                case "Benutzerdefinierte Adresse":
                    textBox1.Text = "";
                    textBox1.Focus();
                    break;
                case "X400-Adresse":
                    textBox1.Text = "X400";
                    textBox2.Focus();
                    break;
                case "X500-Adresse":
                    textBox1.Text = "X500";
                    textBox2.Focus();
                    break;
                case "SMTP-Address":
                    textBox1.Text = "SMTP";
                    textBox2.Focus();
                    break;
                case "userdefined address":
                    textBox1.Text = "";
                    textBox1.Focus();
                    break;
                case "X400-Address":
                    textBox1.Text = "X400";
                    textBox2.Focus();
                    break;
                case "X500-Address":
                    textBox1.Text = "X500";
                    textBox2.Focus();
                    break;
                default:
                    textBox2.Focus();
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box is a drop-down list, so only the four listed items can be chosen, and
        /// their order decides what SelectedIndex 1 in Load picks.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewProxyaddress));
            this.OK = new Button();
            this.Cancel = new Button();
            this.comboBox1 = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.label3 = new Label();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(113, 159);
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.button1_Click);
            // 
            // Cancel
            // 
            this.Cancel.Location = new System.Drawing.Point(239, 159);
            this.Cancel.Name = "Cancel";
            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.button2_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList ;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "userdefined address",
            "SMTP-Address",
            "X400-Address",
            "X500-Address"});
            this.comboBox1.Location = new System.Drawing.Point(117, 46);
            this.comboBox1.Name = "comboBox1";
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            this.comboBox1.MouseClick += new MouseEventHandler(this.comboBox1_MouseClick);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(52, 49);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(52, 120);
            this.label2.Name = "label2";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(117, 82);
            this.textBox1.Name = "textBox1";
            resources.ApplyResources(this.textBox1, "textBox1");
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(117, 117);
            this.textBox2.Name = "textBox2";
            resources.ApplyResources(this.textBox2, "textBox2");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(52, 84);
            this.label3.Name = "label3";
            // 
            // frmNewProxyaddress
            // 
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.Proxyadresse_Load);
            this.ResumeLayout(false);
        }

    }
}
