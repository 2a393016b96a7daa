/*
 * Lists, adds and removes the X.509 certificates stored in a directory user's multi-valued
 * userCertificate attribute, showing them in a grid on a Gizmox WebGUI form. The load handler
 * reads each stored certificate into the grid. The picker handler and the file handler append new
 * certificates. All three keep the certificate bytes in the Raw list and put that list position in
 * the Index column. Each row's Flag column records its state: empty for loaded, N for added in
 * this session, D for marked for removal. Nothing reaches the directory until the apply handler
 * rebuilds the whole attribute from the grid, logs additions and removals, and commits.
 */
namespace WindowsApplication3
{
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Forms;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.DirectoryServices;
    using System.Drawing;
    using System.Management.Automation;
    using System.Security.Cryptography.X509Certificates;
    using System.Text;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;

    public class frmCertificates : Form
    {
        /// <summary>
        /// Holds only the bytes of the most recently loaded certificate, because each pass of the
        /// load loop overwrites it.
        /// </summary>
        private byte[] certificateBytes;
        /// <summary>
        /// Raw certificate bytes in the order they were loaded or added, and a row's Index cell
        /// points into this list. Entries are never removed, so when a new row is deleted its bytes
        /// stay here unreferenced and every other row's index stays valid.
        /// </summary>
        private ArrayList Raw = new ArrayList();
        /// <summary>
        /// Filled from the directory displayName on load. It stays empty if that attribute has no
        /// value, and it is passed to the removal log.
        /// </summary>
        private string displayName = "";
        private IContainer components = null;
        /// <summary>
        /// Directory object whose userCertificate attribute this form reads and rewrites. The load
        /// handler dereferences it, so it must be set before the form is shown.
        /// </summary>
        private System.DirectoryServices.DirectoryEntry user;
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Apply button. The add and delete handlers enable it to mark pending changes, and OK
        /// applies only while it is enabled.
        /// </summary>
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripButton Hinzufügen;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel tLabel1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel userName;
        private Gizmox.WebGUI.Forms.ToolStripButton fromFile;
        private Gizmox.WebGUI.Forms.ToolStripButton Delete;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CName;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Issuer;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn issue;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn NotAfter;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Flag;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Index;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator5;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;

        /// <summary>
        /// Takes the directory entry to edit. The grid is filled later, in the Load handler.
        /// </summary>
        public frmCertificates(System.DirectoryServices.DirectoryEntry use)
        {
            this.InitializeComponent();
            this.user = use;
        }

        /// <summary>
        /// Closes without writing anything; pending grid changes are discarded because only the
        /// apply handler touches the directory.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Rows are added with null in the first cell, so the image is supplied here at display
        /// time, for column 0 of rows whose index is above 0.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if ((((int) e.ColumnIndex) == 0) && (((int) e.RowIndex) > 0))
            {
				e.Value = Basis.Certificate;
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // An empty grid has nothing to delete.
            if (this.dataGridView1.RowCount != 0)
            {
                Gizmox.WebGUI.Forms.DialogResult result = Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                // Any answer except Cancel counts as confirmation.
                if (result != Gizmox.WebGUI.Forms.DialogResult.Cancel)
                {
                    // MultiSelect is off, so the selected row is the current row and this index
                    // refers to it.
                    int index = this.dataGridView1.CurrentRow.Index;
                    foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
                    {
                        // Rows that already exist in the directory are not removed from the grid.
                        // They are hidden and flagged D so the apply handler leaves them out of
                        // the rebuilt attribute and logs their removal.
                        if (((string) row.Cells["Flag"].Value) != "N")
                        {
                            row.Visible = false;
                            row.Cells["Flag"].Value = "D";
                            this.übernehmen.Enabled = true;
                        }
                        else
                        {
                            // A row added in this session was never written, so it is dropped
                            // outright. Its bytes remain in Raw, but no row points to them any
                            // more.
                            this.dataGridView1.Rows.RemoveAt(index);
                            this.übernehmen.Enabled = true;
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void fromFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.InitialDirectory = "c:\\";
            dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            // Only .cer files are offered for selection.
            dialog.Filter = "DER-coded Binary X509 (*.cer)|*.cer";
            dialog.Title = Windowsapplication3.Resource.DialogSelectCert;
            if (dialog.ShowDialog() == Gizmox.WebGUI.Forms.DialogResult.OK)
            {
                try
                {
                    // Loads the file and recreates it as an X509Certificate2 from its raw data,
                    // which gives access to the extension and name properties used below. A file
                    // that cannot be read or parsed ends in the outer catch.
                    X509Certificate certificate = X509Certificate.CreateFromCertFile(dialog.FileName);
                    X509Certificate2 certificate2 = new X509Certificate2(certificate.GetRawCertData());
                    try
                    {
                        string str = "";
                        string subject = "";
                        bool flag = false;
                        string nameInfo = "";
                        string str4 = "";
                        string issuer = "";
                        DateTime notAfter = DateTime.Now;
                        bool archived = false;
                        int num = 0;
                        string str8 = "";
                        int index = 0;
                        foreach (X509Extension extension in certificate2.Extensions)
                        {
                            if (extension.Oid.Value.ToString() == "2.5.29.15")
                            {
                                X509KeyUsageExtension extension2 = (X509KeyUsageExtension) extension;
                                if (str8.Length == 0)
                                {
                                    str8 = extension2.KeyUsages.ToString();
                                }
                                else
                                {
                                    str8 = str8 + ", " + extension2.KeyUsages.ToString();
                                }
                            }
                        }
                        str = certificate2.FriendlyName;
                        subject = certificate2.Subject;
                        flag = certificate2.Verify();
                        nameInfo = certificate2.GetNameInfo(X509NameType.SimpleName, true);
                        str4 = certificate2.SignatureAlgorithm.FriendlyName;
                        issuer = certificate2.Issuer;
                        notAfter = certificate2.NotAfter;
                        archived = certificate2.Archived;
                        num = certificate2.RawData.Length;
                        // Shortens the distinguished name to its first component's value by
                        // skipping the first three characters (such as CN=) and keeping the text
                        // up to the first ', OU='. For CN=abc, OU=x, IndexOf gives 6, index is 3
                        // and the result is abc. Without ', OU=', IndexOf returns -1, index is -4,
                        // and the full name stays.
                        index = subject.IndexOf(", OU=") - 3;
                        if (index > 0)
                        {
                            subject = subject.Substring(3, index);
                        }
                        // The issuer name is trimmed the same way.
                        index = issuer.IndexOf(", OU=") - 3;
                        if (index > 0)
                        {
                            issuer = issuer.Substring(3, index);
                        }
                        // The new bytes go to the end of Raw, so Raw.Count - 1 is their position
                        // and becomes the row's Index value. The row is flagged N as new.
                        this.Raw.Add(certificate2.RawData);
                        int rowCount = this.Raw.Count - 1;
                        this.dataGridView1.Rows.Add(new object[] { null, subject, issuer, str8, notAfter.ToString(), "N", rowCount });
                    }
                    catch (Exception exception)
                    {
                        // A failure after the file has loaded shows the invalid-certificate
                        // message, and the return skips enabling the apply button.
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.NoValidCer, Windowsapplication3.Resource.ErrorCaption);
                        return;
                    }
                }
                catch (Exception exception2)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.NoValidCer, Windowsapplication3.Resource.ErrorCaption);
                    return;
                }
                // This line is reached only after the row was added.
                this.übernehmen.Enabled = true;
            }
        }

        private void frmCertificates_Load(object sender, EventArgs e)
        {
            // The distinguished name is shown in the status bar and later serves as the user
            // identifier in the change log.
            this.userName.Text = this.user.Properties["distinguishedName"].Value.ToString();
            if (this.user.Properties["displayName"].Value != null)
            {
                this.displayName = this.user.Properties["displayName"].Value.ToString();
            }
            // Number of values in the multi-valued attribute; zero leaves the grid empty.
            int count = this.user.Properties["userCertificate"].Count;
            string friendlyName = "";
            string subject = "";
            bool flag = false;
            string nameInfo = "";
            string str5 = "";
            string issuer = "";
            DateTime notAfter = DateTime.Now;
            bool archived = false;
            int num3 = 0;
            string str9 = "";
            for(int i = 0; i < count; i++)
            {
                // Reset for each certificate so that key usages from the previous one are not
                // carried over.
                str9 = "";
                this.certificateBytes = this.user.Properties["userCertificate"][i] as byte[];
                X509Certificate2 certificate2 = new X509Certificate2(this.certificateBytes);
                foreach (X509Extension extension in certificate2.Extensions)
                {
                    if (extension.Oid.Value.ToString() == "2.5.29.15")
                    {
                        X509KeyUsageExtension extension2 = (X509KeyUsageExtension) extension;
                        if (str9.Length == 0)
                        {
                            str9 = extension2.KeyUsages.ToString();
                        }
                        else
                        {
                            str9 = str9 + ", " + extension2.KeyUsages.ToString();
                        }
                    }
                }
                friendlyName = certificate2.FriendlyName;
                subject = certificate2.Subject;
                flag = certificate2.Verify();
                nameInfo = certificate2.GetNameInfo(X509NameType.SimpleName, true);
                str5 = certificate2.SignatureAlgorithm.FriendlyName;
                issuer = certificate2.Issuer;
                notAfter = certificate2.NotAfter;
                archived = certificate2.Archived;
                num3 = certificate2.RawData.Length;
                int index = subject.IndexOf(", OU=") - 3;
                if (index > 0)
                {
                    subject = subject.Substring(3, index);
                }
                index = issuer.IndexOf(", OU=") - 3;
                if (index > 0)
                {
                    issuer = issuer.Substring(3, index);
                }
                this.Raw.Add(certificate2.RawData);
                // Loaded rows get an empty flag and their loop index. The loop index equals their
                // Raw position as long as Raw was empty when loading began.
                this.dataGridView1.Rows.Add(new object[] { null, subject, issuer, str9, notAfter.ToString(), "", i });
            }
            // Sorting only reorders rows. Each row keeps its Index cell, so the link to Raw
            // survives. Making the first cell current gives the delete handler a current row.
            if (this.dataGridView1.RowCount > 0)
            {
                this.dataGridView1.Sort(this.CName, ListSortDirection.Ascending);
                this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up under the web application's physical root. On failure,
            // the inner exception text is shown when there is one, otherwise the message.
            string physicalApplicationPath = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, physicalApplicationPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception exception)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(exception.InnerException != null ? exception.InnerException.ToString() : exception.Message);
            }
        }

        private void Hinzufügen_Click(object sender, EventArgs e)
        {
            // Shows the certificate picker modally. Its Tag is read as the chosen certificate's
            // bytes, and a null Tag means nothing was chosen, so nothing changes.
            frmSelCert cert = new frmSelCert();
            cert.ShowDialog();
            if (cert.Tag != null)
            {
                try
                {
                    string str = "";
                    string subject = "";
                    bool flag = false;
                    string nameInfo = "";
                    string str4 = "";
                    string issuer = "";
                    DateTime notAfter = DateTime.Now;
                    bool archived = false;
                    int num = 0;
                    string str8 = "";
                    int index = 0;
                    // Uses the same key usage extraction and name trimming as the file import. A
                    // Tag that is not a byte array or not a certificate ends in the catch, which
                    // shows the import error message.
                    X509Certificate2 certificate2 = new X509Certificate2(cert.Tag as byte[]);
                    foreach (X509Extension extension in certificate2.Extensions)
                    {
                        if (extension.Oid.Value.ToString() == "2.5.29.15")
                        {
                            X509KeyUsageExtension extension2 = (X509KeyUsageExtension) extension;
                            if (str8.Length == 0)
                            {
                                str8 = extension2.KeyUsages.ToString();
                            }
                            else
                            {
                                str8 = str8 + ", " + extension2.KeyUsages.ToString();
                            }
                        }
                    }
                    str = certificate2.FriendlyName;
                    subject = certificate2.Subject;
                    flag = certificate2.Verify();
                    nameInfo = certificate2.GetNameInfo(X509NameType.SimpleName, true);
                    str4 = certificate2.SignatureAlgorithm.FriendlyName;
                    issuer = certificate2.Issuer;
                    notAfter = certificate2.NotAfter;
                    archived = certificate2.Archived;
                    num = certificate2.RawData.Length;
                    index = subject.IndexOf(", OU=") - 3;
                    if (index > 0)
                    {
                        subject = subject.Substring(3, index);
                    }
                    index = issuer.IndexOf(", OU=") - 3;
                    if (index > 0)
                    {
                        issuer = issuer.Substring(3, index);
                    }
                    // Appended as a new N row whose Index is its Raw position.
                    this.Raw.Add(certificate2.RawData);
                    int rowCount = this.Raw.Count - 1;
                    this.dataGridView1.Rows.Add(new object[] { null, subject, issuer, str8, notAfter.ToString(), "N", rowCount });
                }
                catch (Exception exception)
                {
                    Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorCertImport, Windowsapplication3.Resource.ErrorCaption);
                }
                this.übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// Builds the toolbar, the status bar and the seven-column grid. The column order here must
        /// match the object arrays passed to Rows.Add.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCertificates));
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Issuer = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.issue = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.NotAfter = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Flag = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Index = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Hinzufügen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.fromFile = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.tLabel1 = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.userName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrag = false;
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
            this.Flag,
            this.Index});
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 0x18;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40f;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.FillWeight = 250f;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // Issuer
            // 
            this.Issuer.FillWeight = 250f;
            resources.ApplyResources(this.Issuer, "Issuer");
            this.Issuer.Name = "Issuer";
            this.Issuer.ReadOnly = true;
            // 
            // issue
            // 
            this.issue.FillWeight = 300f;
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
            // 
            // Index
            // 
            resources.ApplyResources(this.Index, "Index");
            this.Index.Name = "Index";
            this.Index.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Hinzufügen,
            this.toolStripSeparator5,
            this.fromFile,
            this.toolStripSeparator3,
            this.Delete,
            this.toolStripSeparator4,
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
            this.toolStripSeparator1.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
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
            this.toolStripSeparator.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // Hinzufügen
            // 
            this.Hinzufügen.Name = "Hinzufügen";
            resources.ApplyResources(this.Hinzufügen, "Hinzufügen");
            this.Hinzufügen.Click += new System.EventHandler(this.Hinzufügen_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // fromFile
            // 
            this.fromFile.Name = "fromFile";
            resources.ApplyResources(this.fromFile, "fromFile");
            this.fromFile.Click += new System.EventHandler(this.fromFile_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Delete
            // 
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.tLabel1,
            this.userName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 0x1af);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // tLabel1
            // 
            this.tLabel1.Margin = new Padding(0, 1, 0, 2);
            this.tLabel1.Name = "tLabel1";
            resources.ApplyResources(this.tLabel1, "tLabel1");
            // 
            // userName
            // 
            this.userName.Margin = new Padding(0, 1, 0, 2);
            this.userName.Name = "userName";
            resources.ApplyResources(this.userName, "userName");
            // 
            // frmCertificates
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
			this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new EventHandler(this.frmCertificates_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Applies pending changes first, then closes. When nothing was changed, the directory is
        /// not touched.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (this.übernehmen.Enabled == true)
            {
                this.übernehmen_Click(null, null);
            }
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                // The attribute is rebuilt from scratch. It is cleared, and every grid row not
                // flagged D, unchanged loaded rows included, is added back in grid order.
                this.user.Properties["userCertificate"].Clear();
                for (int i = 0; i < this.dataGridView1.RowCount; i++)
                {
                    // Readable summary of subject, issuer and expiry, used as the old or new value
                    // in the change log.
                    string str = ((string) this.dataGridView1.Rows[i].Cells["CName"].Value).ToString() + ", " + ((string) this.dataGridView1.Rows[i].Cells["Issuer"].Value).ToString() + ", " + ((string) this.dataGridView1.Rows[i].Cells["NotAfter"].Value).ToString();
                    if (((string) this.dataGridView1.Rows[i].Cells["Flag"].Value) == "D")
                    {
                        // Deleted rows are only logged here; leaving them out of the rebuilt
                        // attribute is what removes them.
                        cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), this.displayName, this.userName.Text, "userCerificate", str, "", "Certificate removed", "user");
                    }
                    else
                    {
                        // The row's Index cell selects its certificate bytes in Raw.
                        this.user.Properties["userCertificate"].AddRange(new object[] { this.Raw[((int) this.dataGridView1.Rows[i].Cells["Index"].Value)] });
                        // Only rows flagged "N" are new; loaded certificates are written back unlogged.
                        if (((string) this.dataGridView1.Rows[i].Cells["Flag"].Value) == "N")
                            cyleZo.logchange(base.Session["Basis_ActUser"].ToString(), this.userName.Text, this.userName.Text, "userCerificate", "", str, "Certificate added", "user");
                    }
                    this.übernehmen.Enabled = false;
                }
                // The changes are written to the directory only here. An exception anywhere above
                // skips this step and shows its message.
                this.user.CommitChanges();
            }
            catch (Exception exception)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(exception.Message, Windowsapplication3.Resource.ErrorCaption);
            }
        }
    }
}
