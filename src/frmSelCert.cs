/*
 * Lists the current user's personal certificates in a read-only grid and hands the chosen one back
 * to the caller as its raw bytes in Tag. On load, each certificate in the store adds its raw bytes
 * to Raw and one grid row, and the row's Flag cell keeps that certificate's position in Raw. The
 * grid is then sorted by the CName column. OK or a double-click reads Flag from the current row,
 * puts the matching byte array into Tag and closes the form. Cancel closes the form with Tag still
 * null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

using Gizmox.WebGUI.Forms;


using Gizmox.WebGUI.Common;

using System.ComponentModel;

namespace WindowsApplication3
{
    /// <summary>
    /// 	ADO Plus
    /// 	- WEB-Version einer Active Directory Object Management Application
    /// frmSelCert Class
    ///
    /// Layout      : Auswahlliste der Zertifikate
    /// Parameter   : return = string byte[] Zertifikat
    /// verwendet   : Zertifikatstore
    ///             : 
    /// </summary>
    /// 
    public class frmSelCert : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Public grid with six columns in order: image, CName, Issuer, issue (key usages),
        /// NotAfter and Flag (the index into Raw).
        /// </summary>
        public DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn Issuer;
        private DataGridViewTextBoxColumn issue;
        private DataGridViewTextBoxColumn NotAfter;
        private DataGridViewTextBoxColumn Flag;

        private System.ComponentModel.IContainer components = null;
        public frmSelCert()
        {
            InitializeComponent();

        }

        // Zertifikate als Bytearray
        ArrayList Raw = new ArrayList();

        private void frmSelCert_Load(object sender, EventArgs e)
        {
            // Tag stays null unless OK or a double-click stores a certificate, so a caller can
            // read null as "nothing chosen".
            this.Tag = null;

            // Muster aus APPLY-Skript der RIS Werkzeuge
            // und in ein 509 Zertifikat ungewandelt

            // zuerst von CURRENT USER MY grepen
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            store.Open(OpenFlags.ReadOnly);

            // Hilfsvariable

            string name = "";
            string issue = "";
            DateTime dtDate = DateTime.Now;

            string strPurpose = "";
            int intSubStrLen = 0;

            // gibts ein Zertifiakt im Store

            if (store.Certificates.Count == 0)
            {
                // With an empty store the form shows a notice and closes at once, and no rows are
                // added.
                MessageBox.Show(Windowsapplication3.Resource.NoCertInstore, Windowsapplication3.Resource.Information);
                this.Close();
            }
            else
            {
                int j = 0;
                // j counts certificates in store order and goes into Flag; Raw.Add happens in the
                // same pass, so Raw[j] is always that row's certificate.
                foreach (X509Certificate2 x509 in store.Certificates)
                {
                    // prüfen ob die Zert.Flags für den Zweck korrekt gesetzt wurden                   
                    foreach (X509Extension yExts in x509.Extensions)
                    {
                        // Only the extension that casts to X509KeyUsageExtension is read, and its
                        // flags text is shown in the issue column.
                        if (yExts.Oid.Value.ToString() == "2.5.29.15")
                        {
                            X509KeyUsageExtension yKeyUsage = (X509KeyUsageExtension)yExts;
                            strPurpose = yKeyUsage.KeyUsages.ToString();
                        }
                    }


                    dtDate = x509.NotAfter;
                    name = x509.Subject;

                    Raw.Add(x509.RawData);

                    // Keeps the text between the leading three characters and ", OU=". For
                    // "CN=Max, OU=IT, O=Firm", IndexOf gives 6, minus 3 is 3, so Substring(3, 3)
                    // is "Max"; without ", OU=" the result is -4 and the full subject is kept.
                    intSubStrLen = name.IndexOf(", OU=") - 3;
                    if (intSubStrLen > 0)
                    {
                        name = name.Substring(3, intSubStrLen);
                    }

                    issue = x509.Issuer;
                    intSubStrLen = issue.IndexOf(", OU=") - 3;
                    if (intSubStrLen > 0)
                    {
                        issue = issue.Substring(3, intSubStrLen);
                    }
                    // eigene Werte
                    dataGridView1.Rows.Add(new object[] { null, name, issue, strPurpose, dtDate.ToString(), j});                    
                    j++;
                }



                if (dataGridView1.RowCount > 0)
                {
                    // Sortierung nach CommonName
                    dataGridView1.Sort(CName, System.ComponentModel.ListSortDirection.Ascending);
                    // Sorting runs first, so the selected first row is the one with the lowest
                    // name and OK has a current row.
                    dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
                }
                else
                {
                    MessageBox.Show(Windowsapplication3.Resource.NoCertInstore, Windowsapplication3.Resource.Information);
                    this.Close();
                }
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // RowIndex >= 0 leaves out the header row; only cells in the image column get this
            // value.
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
                e.Value = Basis.Certificate;
            }
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Flag holds the index from load time, so the row still maps to the right byte array
            // after sorting.
            this.Tag = Raw[(int)dataGridView1.CurrentRow.Cells["Flag"].Value];
            this.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.Tag = Raw[(int)dataGridView1.CurrentRow.Cells["Flag"].Value];
            this.Close();
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelCert));
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Issuer = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.issue = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.NotAfter = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Flag = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.CName,
            this.Issuer,
            this.issue,
            this.NotAfter,
            this.Flag});
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.FillWeight = 250F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // Issuer
            // 
            this.Issuer.FillWeight = 250F;
            resources.ApplyResources(this.Issuer, "Issuer");
            this.Issuer.Name = "Issuer";
            this.Issuer.ReadOnly = true;
            // 
            // issue
            // 
            this.issue.FillWeight = 150F;
            resources.ApplyResources(this.issue, "issue");
            this.issue.Name = "issue";
            this.issue.ReadOnly = true;
            // 
            // NotAfter
            // 
            resources.ApplyResources(this.NotAfter, "NotAfter");
            this.NotAfter.Name = "NotAfter";
            this.NotAfter.ReadOnly = true;
            // 
            // Flag
            // 
            resources.ApplyResources(this.Flag, "Flag");
            this.Flag.Name = "Flag";
            this.Flag.ReadOnly = true;
            this.Flag.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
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
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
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
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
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
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            // 
            // frmSelCert
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(((string)(resources.GetObject("$this.Icon"))));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmSelCert_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
