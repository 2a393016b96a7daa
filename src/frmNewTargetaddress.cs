/*
 * A dialog for entering one proxy address as a type and a value: a combo box picks the type (SMTP,
 * X400, X500 or user-defined), and the type box and the address box make up the entry. Pressing OK
 * checks SMTP entries, joins type and address into "TYPE:address" and asks cyleZo.existProxy
 * whether it already exists. Only a new entry is stored in Basis.TargetAddress and Tag, and the
 * dialog is then closed. FormClosed then hands the value to the opening form, while cancel paths
 * leave Tag empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Drawing;

namespace WindowsApplication3
{
    public class frmNewTargetaddress : Form
    {
        public frmNewTargetaddress(Form formname)
        {
            InitializeComponent();
            // An empty Tag means no address was accepted; it stays empty on every path except a
            // successful OK.
            this.Tag = "";
            frmName = formname;
        }

        /// <summary>
        /// Kept as object and cast only in FormClosed, after its string form is checked for a form
        /// type name.
        /// </summary>
        private object frmName;
        /// <summary>
        /// Set only in Ok_Click after the duplicate check passes; FormClosed returns at once while
        /// it is false.
        /// </summary>
        private bool endOK = false;

        private Label label1;
        private Label label2;
        private TextBox Addrestype;
        private TextBox Adresse;
        private Label label3;
        private ToolStrip Ok11;
        private ToolStripButton Ok;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton abbrechen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton hilfeToolStripButton;
        private ComboBox comboBox1;
        private IContainer components = null;

        private void Proxyadresse_Load(object sender, EventArgs e)
        {
            // Preselecting the SMTP item matches the type box to the combo box before the user
            // changes anything.
            this.comboBox1.SelectedItem = "SMTP-Adresse";
            this.Addrestype.Text = "SMTP";
        }

        private void comboBox1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The case strings must match the items added in InitializeComponent exactly, or the
            // selection falls to the default branch and the type box keeps its old text.
            switch (this.comboBox1.SelectedItem.ToString())
            {
                case "SMTP-Adresse":
                    this.Addrestype.Text = "SMTP";
                    this.Adresse.Focus();
                    break;

                case "Benutzerdefinierte Adresse":
                    // A user-defined type starts blank and gets focus so the user types the type
                    // before the address.
                    this.Addrestype.Text = "";
                    this.Addrestype.Focus();
                    break;

                case "X400-Adresse":
                    this.Addrestype.Text = "X400";
                    this.Adresse.Focus();
                    break;

                case "X500-Adresse":
                    this.Addrestype.Text = "X500";
                    this.Adresse.Focus();
                    break;

                default:
                    this.Adresse.Focus();
                    break;
            }
        }

        private void frmNewProxyaddress_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                if (this.Adresse.Text.Length > 0)
                {
                    var result = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                this.Tag = "";
                this.Close();
            }
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Gültigkeitsprüfung
            if (this.Addrestype.Text.ToUpper() == "SMTP")
            {
                if (!this.Adresse.Text.Contains("@"))
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintNoValidSMTP, Windowsapplication3.Resource.Information);
                    this.Adresse.Focus();
                    return;
                }
                var index = this.Adresse.Text.IndexOf("@");
                var Count = this.Adresse.Text.Length;
                // Rejects an '@' as the last character, e.g. "user@" has length 5 and index 4, so
                // 5 - 4 = 1.
                if (Count - index == 1)
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintNoValidSMTP, Windowsapplication3.Resource.Information);
                    this.Adresse.Focus();
                    return;
                }
// clean string
                this.Adresse.Text = this.Adresse.Text.Trim();

                if (this.Adresse.Text.ToUpper().StartsWith("SMTP:"))
                {
                    var tmp = this.Adresse.Text;
                    // If cyleZo.CheckSMTP returns text that differs other than in case, the
                    // returned text stays in the box and OK must be pressed again.
                    this.Adresse.Text = cyleZo.CheckSMTP(tmp);
                    if (tmp.ToUpper() != this.Adresse.Text.ToUpper())
                    {
                        this.Adresse.Focus();
                        return;
                    }
                }
            }

            this.Tag = this.Addrestype.Text + ":" + this.Adresse.Text.Trim();
            // On a duplicate, Tag is set back to the empty string.
            if (cyleZo.existProxy(this.Tag.ToString()) == "exist")
            {
                this.Tag = "";
                MessageBox.Show(Windowsapplication3.Resource.HintProxyExists, Windowsapplication3.Resource.Information);
                this.Adresse.Focus();
            }
            else
            {
                // Stored before Close so the value is in place when FormClosed passes Tag on.
                Basis.TargetAddress = this.Tag.ToString();
                endOK = true;
                this.Close();
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void abbrechen_Click(object sender, EventArgs e)
        {
            // Confirmation is asked only when an address was typed; Cancel keeps the dialog open
            // with its input.
            if (this.Adresse.Text.Length > 0)
            {
                var result = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // endOK stays false here, so FormClosed passes nothing to the opener.
            this.Tag = "";
            this.Close();
        }

        private void frmNewTargetaddress_FormClosed(object sender, FormClosedEventArgs e)
        {

            // FormClosed runs on every close path; only a close by OK hands "TYPE:address" to the
            // opener, as in frmEditAlias. The opener is matched by its string form containing a
            // type name, and one matching neither gets no call.
            if (!endOK) return;
            if (frmName.ToString().Contains("frmeditContact"))
            {
                (frmName as frmeditContact).afterTarget(this.Tag.ToString());
            }
            if (frmName.ToString().Contains("frmEditUser"))
            {
                (frmName as frmEditUser).eMailActivate_DoWork(this.Tag.ToString());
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
        /// Wires the Load, FormClosed, SelectionChangeCommitted and toolbar Click handlers; the
        /// combo item texts here are the ones the switch compares against.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewTargetaddress));
            this.comboBox1 = new ComboBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.Addrestype = new TextBox();
            this.Adresse = new TextBox();
            this.label3 = new Label();
            this.Ok11 = new ToolStrip();
            this.Ok = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.abbrechen = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.SuspendLayout();
            //
            // comboBox1
            //
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
                "Benutzerdefinierte Adresse",
                "SMTP-Adresse",
                "X400-Adresse",
                "X500-Adresse"});
            this.comboBox1.Location = new Point(139, 65);
            this.comboBox1.Name = "comboBox1";
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.SelectionChangeCommitted += new EventHandler(this.comboBox1_SelectionChangeCommitted);
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new Point(75, 69);
            this.label1.Name = "label1";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new Point(73, 167);
            this.label2.Name = "label2";
            //
            // Addrestype
            //
            this.Addrestype.Location = new Point(139, 120);
            this.Addrestype.Name = "Addrestype";
            resources.ApplyResources(this.Addrestype, "Addrestype");
            //
            // Adresse
            //
            this.Adresse.Location = new Point(139, 166);
            this.Adresse.Name = "Adresse";
            resources.ApplyResources(this.Adresse, "Adresse");
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new Point(73, 117);
            this.label3.Name = "label3";
            //
            // Ok11
            //
            this.Ok11.Items.AddRange(new ToolStripItem[] {
                this.Ok,
                this.toolStripSeparator1,
                this.abbrechen,
                this.toolStripSeparator2,
                this.hilfeToolStripButton});
            this.Ok11.Location = new Point(0, 0);
            this.Ok11.Name = "Ok11";
            resources.ApplyResources(this.Ok11, "Ok11");
            //
            // Ok
            //
            this.Ok.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Ok.Name = "Ok";
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Click += new EventHandler(this.Ok_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            //
            // abbrechen
            //
            this.abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.abbrechen.Name = "abbrechen";
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.Click += new EventHandler(this.abbrechen_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            //
            // hilfeToolStripButton
            //
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Click += new EventHandler(this.hilfeToolStripButton_Click);
            //
            // frmNewTargetaddress
            //
            this.Controls.Add(this.Ok11);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Adresse);
            this.Controls.Add(this.Addrestype);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            resources.ApplyResources(this, "$this");
            this.FormClosed += new Form.FormClosedEventHandler(this.frmNewTargetaddress_FormClosed);
            this.Load += new EventHandler(this.Proxyadresse_Load);
            this.ResumeLayout(false);
        }
    }


}
