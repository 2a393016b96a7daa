/*
 * Lists mailbox move requests in a web form grid and lets the user remove selected ones. Loading
 * first searches the directory configuration for mailbox databases on servers whose serialNumber
 * starts with "Version 14", then runs Get-MoveRequestStatistics once per database name through a
 * runspace from cyleZo and adds one row per returned object. Deleting asks for confirmation, runs
 * Remove-MoveRequest for each selected row in that same kind of runspace, logs each success
 * through cyleZo.logchange, and then clears the grid and reruns the load. Refresh and F5 use the
 * same clear-then-load order, because the load only appends rows and never empties the grid
 * itself.
 */
namespace WindowsApplication3
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Forms;
    using System.DirectoryServices;
    using System.Collections;
    using System.Web;
    using System.Collections.ObjectModel;
    using System.Management.Automation.Runspaces;
    using System.Management.Automation;
    using System.Globalization;
    using Windowsapplication3;

    /// <summary>
    /// Summary description for frmMoveRequest.
    /// </summary>
    public class frmMoveRequest : Gizmox.WebGUI.Forms.Form
    {
        private object sender;
        private System.EventArgs e;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.ToolStripButton Delete;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Refresh;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.DataGridViewImageColumn Icon1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Displayname;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Status;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn CompletionTimeStamp;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn TotalMailboxSize;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn TotalArchiveSize;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn PercentComplete;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Identity;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn MBGuid;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel Count;
        private Gizmox.WebGUI.Forms.ToolStripButton Hilfe;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
        private IContainer components = null;

        public frmMoveRequest()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frmMoveRequest_Load(object sender, System.EventArgs e)
        {
            // The wait cursor is set back to default only at the end of the successful-runspace
            // branch. Paths that return early or fail the runspace check leave it as it is.
            this.Cursor = Cursors.WaitCursor; // Mauszeiger: Warten-Symbol
            //-------------------------------------------------------------------------
            // Forest ermitteln den Exchange Server benötigen
            //-------------------------------------------------------------------------
            DirectoryEntry Forest = cyleZo.Dire("RootDSE");
            // The configuration naming context of RootDSE is the base for the services container.
            // For example, "CN=Configuration,DC=x" becomes "CN=Microsoft Exchange,
            // CN=Services,CN=Configuration,DC=x".
            string rootDSE = (string)Forest.Properties["configurationNamingContext"].Value;
            rootDSE = "CN=Microsoft Exchange, CN=Services," + rootDSE;

            DirectorySearcher searcher = new DirectorySearcher();
            DirectoryEntry current;
            DirectoryEntry root = cyleZo.Dire(rootDSE);
            searcher.SearchRoot = root;
            // Results come back sorted by CN, so database names, and therefore grid rows, are
            // grouped in ascending database-name order.
            SortOption sortOption = new SortOption("CN", SortDirection.Ascending);
            searcher.Sort = sortOption;
            searcher.CacheResults = false;

            searcher.PropertiesToLoad.Clear();
            searcher.PropertiesToLoad.Add("distinguishedName");
            searcher.PropertiesToLoad.Add("cn");
            searcher.PropertiesToLoad.Add("canonicalname");
            searcher.PropertiesToLoad.Add("msExchOwningServer");
            searcher.PropertiesToLoad.Add("Name");
            ArrayList MoveRequestQueue = new ArrayList();

            // Collapse is fixed at 1, so the else branch always runs and the search covers the
            // whole subtree below the services container.
            int Collapse = 1;
            if (Collapse == 0)
                searcher.SearchScope = SearchScope.OneLevel;
            else
                searcher.SearchScope = SearchScope.Subtree;
            // A non-zero PageSize makes the searcher page through results 1000 at a time, so
            // matches beyond a single-response limit are still returned.
            searcher.PageSize = 1000;
            // Matches private mailbox database objects and excludes objects that also carry the
            // policy class.
            searcher.Filter = ("(&(objectClass=msExchPrivateMDB)" + "(!objectClass=msExchPrivateMDBPolicy))");

            int j = 0; 
            foreach (SearchResult result in searcher.FindAll())
            {
                try
                {
                    // msExchOwningServer holds the distinguished name of the owning server. That
                    // server entry is bound to read its serialNumber. If the attribute is missing,
                    // the bind fails, or serialNumber is null, the exception is swallowed and that
                    // database is simply skipped.
                    current = cyleZo.Dire(result.Properties["msExchOwningServer"][0].ToString());
                    //-------------------------------
                    //nix older than 14 DINGEN
                    if (current.Properties["serialNumber"].Value.ToString().StartsWith("Version 14"))
                    {
                        MoveRequestQueue.Add(result.Properties["Name"][0].ToString());
                    }
                }
                catch (Exception ex) { }
            }
            //----------------------------------------------
            Runspace runspace = cyleZo.GetCRunspace();
            // ExRunCheck receives the runspace by ref and decides whether work can proceed. When
            // it returns false, nothing is queried and the grid keeps whatever rows it had.
            if (!cyleZo.ExRunCheck(ref runspace)) // Vorhandensein Exchange Server prüfen
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
            }
            else
            { 
                try
                {
                    string DisplayName, Status, TotalMailboxSize, TotalArchiveSize, PercentComplete, Identity, CompletionTimeStamp;
                    DisplayName = "";
                    Status = "";
                    TotalMailboxSize = "";
                    TotalArchiveSize = "";
                    PercentComplete = "";
                    Identity = "";
                    CompletionTimeStamp = "";
                    
                    j = 0;  //dummy
                    // Each database name in MoveRequestQueue gets its own PowerShell instance, but
                    // all of them share one runspace. A terminating exception in any iteration
                    // jumps to the catch below and stops the remaining databases.
                    for (int i = 0; i < MoveRequestQueue.Count; i++)
                    {
                        PowerShell powershell = PowerShell.Create();
                        //------------------------------------------------------------------------
                        // Move Request auslesen
                        //------------------------------------------------------------------------
                        PSCommand cmd2 = new PSCommand();
                        cmd2.AddCommand("Get-MoveRequestStatistics");
                        cmd2.AddParameter("MoveRequestQueue",(string)MoveRequestQueue[i]);
                        powershell.Commands = cmd2;
                        powershell.Runspace = runspace;
                        Collection<System.Management.Automation.PSObject> outputColl2 = powershell.Invoke();
                        // Values are passed to Rows.Add in grid column order: icon, display name,
                        // status, completion time, mailbox size, archive size, percent, identity.
                        // The image column receives null and is filled by CellFormatting. The
                        // ninth column, MBGuid, is never given a value here.
                        foreach (System.Management.Automation.PSObject psobject in outputColl2)
                        {
                            // Each property is copied only when not null; a null value leaves the
                            // column empty for this record.
                            DisplayName = Status = TotalMailboxSize = TotalArchiveSize = PercentComplete = Identity = CompletionTimeStamp = "";
                            if (psobject.Properties["Displayname"].Value != null)
                                DisplayName = psobject.Properties["Displayname"].Value.ToString();
                            //-------------------------------------------------------------------
                            if (psobject.Properties["Status"].Value != null)
                                Status = psobject.Properties["Status"].Value.ToString();
                            //-------------------------------------------------------------------
                            if (psobject.Properties["TotalMailboxSize"].Value != null)
                                TotalMailboxSize = psobject.Properties["TotalMailboxSize"].Value.ToString();
                            //-------------------------------------------------------------------
                            if (psobject.Properties["TotalArchiveSize"].Value != null)
                                TotalArchiveSize = psobject.Properties["TotalArchiveSize"].Value.ToString();
                            //-------------------------------------------------------------------
                            if (psobject.Properties["PercentComplete"].Value != null)
                                PercentComplete = psobject.Properties["PercentComplete"].Value.ToString();
                            //-------------------------------------------------------------------
                            if (psobject.Properties["DistinguishedName"].Value != null)
                                Identity = psobject.Properties["DistinguishedName"].Value.ToString();
                            //-------------------------------------------------------------------
                            if (psobject.Properties["CompletionTimeStamp"].Value != null)
                                CompletionTimeStamp = psobject.Properties["CompletionTimeStamp"].Value.ToString();
                            //-------------------------------------------------------------------
                            dataGridView1.Rows.Add(null, DisplayName, Status, CompletionTimeStamp,
                                   TotalMailboxSize, TotalArchiveSize, PercentComplete, Identity);
                        }
                        // Rows accumulate across databases, so the label shows the running total
                        // after each one. For example, 2 rows from the first database and 3 from
                        // the second leave the label as Resource.Count followed by "5".
                        Count.Text = Resource.Count + dataGridView1.RowCount;

                        // Non-terminating cmdlet errors do not throw. They are read from the error
                        // stream and shown one message box each, and the loop continues with the
                        // next database.
                        foreach (System.Management.Automation.ErrorRecord err in powershell.Streams.Error)
                        {
                            MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                        }
                        //---------------------------------
                        powershell.Dispose();
                        powershell = null;
                        //-------------------------------
                    }                               // for count
                }
                catch (Exception d)
                {
                    // Messages beginning with these English or German prefixes are treated as a
                    // missing-cmdlet error. The command name is extracted and reported with
                    // Resource.NoRightCmdlet instead of the raw text.
                    if (d.Message.StartsWith("The term '") | d.Message.StartsWith("Die Benennung \"")) 
                    {
                        try
                        {
                            // Takes the text between the first double quote and the next one found
                            // at least three characters later. For 'Die Benennung "Get-X" ...', i0
                            // is 14, i1 is 20, and Substring(15, 5) gives "Get-X".
                            int i0 = d.Message.IndexOf("\"");
                            int i1 = d.Message.IndexOf("\"", (i0 + 3));
                            string NoCommandlet = d.Message.Substring(i0+1,i1-i0-1);
                            MessageBox.Show(Resource.NoRightCmdlet + NoCommandlet, Resource.ErrorCaption);
                            // On this path the shared runspace is closed before returning. If the
                            // extraction itself throws, the inner catch shows that message and
                            // returns without closing it.
                            runspace.Close();                           
                            return;
                        }
                        catch (Exception r) 
                        {
                            MessageBox.Show(r.Message, Resource.ErrorCaption);
                            return;
                        }
                    }
                    //-----------------------------------
                    MessageBox.Show(d.Message, Resource.ErrorCaption);
                }
                finally
                {
                }
                this.Cursor = Cursors.Default; // Mauszeiger auf Normal
            }

        }
        /// <summary>
        /// The icon column is bound to no data, so every data row gets the Basis.MoveReq image here
        /// at display time. RowIndex -1, the header cell, is left unchanged.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                if (e.RowIndex >= 0)
                {
                    e.Value = Basis.MoveReq;
                }
            }
        }

        private void OK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, System.EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// The message box is shown with a callback. The actual removal happens later in DelUser,
        /// after the user answers, not on return from Show.
        /// </summary>
        private void Delete_Click(object sender, System.EventArgs e)
        {
            if (dataGridView1.RowCount <= 0) 
            { 
                return; 
            }
            DialogResult Meld2;
            Meld2 = MessageBox.Show(Resource.Delete, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, new EventHandler(DelUser));
        }
        //--------------------------------
        private void DelUser(object sender, System.EventArgs e)
        {
            int Rows = dataGridView1.RowCount;
            if (dataGridView1.RowCount <= 0)
            { 
                return; 
            }
            DataGridViewSelectedRowCollection z;
            z = dataGridView1.SelectedRows;
            // idx and Rows are read but not used further; only the selected rows in z drive the
            // removal.
            int idx = dataGridView1.CurrentRow.Index;
            // In the callback the sender is the message box form, and its DialogResult holds the
            // user's answer. No or Cancel aborts before any runspace is requested.
            DialogResult answer = ((Form)sender).DialogResult;
            if (answer == DialogResult.No || answer == DialogResult.Cancel)
            {
                return;
            }
            //--------------------------------    
            Runspace runspace = cyleZo.GetCRunspace();
            //---------------------------------

            if (!cyleZo.ExRunCheck(ref runspace)) // Vorhandensein Exchange Server prüfen
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
            }
            else
            {
                foreach (DataGridViewRow row in z)
                {
                    bool Meld = false;

                    PowerShell powershell = PowerShell.Create();
                    //------------------------------------------------------------------------
                    // Move Request entfernen
                    //------------------------------------------------------------------------
                    PSCommand cmd = new PSCommand();
                    cmd.AddCommand("Remove-MoveRequest");
                    // Cell 1 is the Displayname column, so each request is identified to
                    // Remove-MoveRequest by the display name shown in the grid. Passing confirm as
                    // false suppresses the cmdlet's own confirmation prompt, since the user has
                    // already confirmed.
                    cmd.AddParameter("Identity", row.Cells[1].Value.ToString());
                    cmd.AddParameter("confirm", false);
                    powershell.Commands = cmd;
                    try
                    {
                        powershell.Runspace = runspace;
                        String Zone = "";
                        String Name = "";

                        // Any objects the cmdlet returns are shown one message box each using
                        // their "name" property.
                        foreach (System.Management.Automation.PSObject psobject in powershell.Invoke())
                        {
                            MessageBox.Show(psobject.Properties["name"].Value.ToString());
                        }
                        foreach (System.Management.Automation.ErrorRecord err in powershell.Streams.Error)
                        {
                            Meld = true;
                            MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                        }
                    }
                    catch (Exception t) 
                    {
                        Meld = true;
                        MessageBox.Show(t.Message, Resource.ErrorCaption);                        
                    }                        
                    finally 
                    {
                        // The change log entry uses the current user stored in the session under
                        // "Basis_ActUser". It is written only when neither the error stream nor an
                        // exception set Meld for this row. Failures on one row do not stop the
                        // other selected rows.
                        if(!Meld)
                            cyleZo.logchange(Session["Basis_ActUser"].ToString(),row.Cells[1].Value.ToString(),"","","","",
                            "MoveRequest removed", "MoveRequest");
                        //---------------------------------
                        powershell.Dispose();
                        powershell = null;
                        //-------------------------------
                        this.Cursor = Cursors.Default; // Mauszeiger auf Normal
                    }
                }
                //--------------------------
                dataGridView1.RowCount = 0;
                // The grid is emptied before the load runs again. Otherwise the reloaded move
                // requests would be appended below the old rows, because the load only adds rows.
                frmMoveRequest_Load(sender, e);
                //--------------------------

            }

        }

        private void Refresh_Click(object sender, System.EventArgs e)
        {
            // Clearing first is required for the same reason as in DelUser: the load appends and
            // never resets the grid.
            dataGridView1.RowCount = 0;
            frmMoveRequest_Load(sender, e);

        }

        private void toolStrip1_KeyDown(object sender, KeyEventArgs e)
        {

        }

        private void frmMoveRequest_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form. F5 triggers the same refresh as the
            // toolbar button.
            if (e.KeyValue == 27)
            {
                this.Close();
            }
            if (e.KeyData == Keys.F5)
            {
                // Null arguments are harmless here because neither Refresh_Click nor the load
                // method reads its sender or event arguments.
                object sender0 = null;
                System.EventArgs e0 = null;
                this.Refresh_Click(sender0, e0);
            }
        }


        private void dataGridView1_DataError(object sender, Gizmox.WebGUI.Forms.DataGridViewDataErrorEventArgs e)
        {
        }

        private void Hilfe_Click(object sender, System.EventArgs e)
        {
            // The help file is looked for as ADOplus.chm directly under the web application's
            // physical root path.
            String HelpFile = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {                
                Help.ShowHelp(this, HelpFile + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (System.Exception ex)
            {
                // The inner exception is shown when present, since it usually carries the
                // underlying cause. Otherwise the exception itself is shown in full.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called from Dispose() with disposing true. The base
            // class then releases the form's own resources in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion



        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Designer-Unterstützung - Ändern Sie nicht den Inhalt der
        /// Methode mit dem Quelltext-Editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMoveRequest));
            toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            Refresh = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            Count = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            Displayname = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            Status = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            CompletionTimeStamp = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            TotalMailboxSize = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            TotalArchiveSize = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            PercentComplete = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            Identity = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            MBGuid = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            Hilfe = new Gizmox.WebGUI.Forms.ToolStripButton();
            toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] { OK,                         toolStripSeparator1,                         Abbrechen,                         toolStripSeparator,                         Delete,                         toolStripSeparator2,                         Refresh,                         toolStripSeparator3,                         Hilfe,                         toolStripSeparator4 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(toolStrip1, "toolStrip1");
            toolStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(toolStrip1_ItemClicked);
            toolStrip1.KeyDown += new KeyEventHandler(toolStrip1_KeyDown);
            // 
            // OK
            // 
            OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            OK.Name = "OK";
            resources.ApplyResources(OK, "OK");
            OK.Click += new System.EventHandler(OK_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // Abbrechen
            // 
            Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(Abbrechen, "Abbrechen");
            Abbrechen.Click += new System.EventHandler(Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(toolStripSeparator, "toolStripSeparator");
            // 
            // Delete
            // 
            Delete.Checked = true;
            Delete.CheckState = Gizmox.WebGUI.Forms.CheckState.Checked;
            Delete.Name = "Delete";
            resources.ApplyResources(Delete, "Delete");
            Delete.Click += new System.EventHandler(Delete_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            // 
            // Refresh
            // 
            Refresh.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(Refresh, "Refresh");
            Refresh.Name = "Refresh";
            Refresh.Click += new System.EventHandler(Refresh_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            // 
            // statusStrip1
            // 
            statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            statusStrip1.DockPadding.Left = 1;
            statusStrip1.DockPadding.Right = 14;
            statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] { Count });
            statusStrip1.Location = new System.Drawing.Point(0, 719);
            statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(statusStrip1, "statusStrip1");
            // 
            // Count
            // 
            Count.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            Count.Name = "Count";
            resources.ApplyResources(Count, "Count");
            // 
            // dataGridView1
            // 
            dataGridView1.AllowDrag = false;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] { Icon1, Displayname, Status, CompletionTimeStamp, TotalMailboxSize, TotalArchiveSize, 
															PercentComplete, 
															Identity, 
															MBGuid});
            dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Top;
            dataGridView1.Location = new System.Drawing.Point(0, 25);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new CultureInfo("de-DE");
            dataGridView1.RowTemplate.Height = 24;
            dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(dataGridView1_CellFormatting);
            dataGridView1.DataError += new Gizmox.WebGUI.Forms.DataGridViewDataErrorEventHandler(dataGridView1_DataError);
            // 
            // Icon1
            // 
            Icon1.FillWeight = 40F;
            resources.ApplyResources(Icon1, "Icon1");
            Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Zoom;
            Icon1.Name = "Icon1";
            Icon1.ReadOnly = true;
            // 
            // Displayname
            // 
            Displayname.FillWeight = 230F;
            resources.ApplyResources(Displayname, "Displayname");
            Displayname.Name = "Displayname";
            Displayname.ReadOnly = true;
            // 
            // Status
            // 
            resources.ApplyResources(Status, "Status");
            Status.Name = "Status";
            Status.ReadOnly = true;
            // 
            // CompletionTimeStamp
            // 
            CompletionTimeStamp.FillWeight = 200F;
            resources.ApplyResources(CompletionTimeStamp, "CompletionTimeStamp");
            CompletionTimeStamp.Name = "CompletionTimeStamp";
            CompletionTimeStamp.ReadOnly = true;
            // 
            // TotalMailboxSize
            // 
            resources.ApplyResources(TotalMailboxSize, "TotalMailboxSize");
            TotalMailboxSize.Name = "TotalMailboxSize";
            TotalMailboxSize.ReadOnly = true;
            // 
            // TotalArchiveSize
            // 
            resources.ApplyResources(TotalArchiveSize, "TotalArchiveSize");
            TotalArchiveSize.Name = "TotalArchiveSize";
            TotalArchiveSize.ReadOnly = true;
            // 
            // PercentComplete
            // 
            PercentComplete.FillWeight = 80F;
            resources.ApplyResources(PercentComplete, "PercentComplete");
            PercentComplete.Name = "PercentComplete";
            PercentComplete.ReadOnly = true;
            // 
            // Identity
            // 
            resources.ApplyResources(Identity, "Identity");
            Identity.Name = "Identity";
            Identity.ReadOnly = true;
            // 
            // MBGuid
            // 
            resources.ApplyResources(MBGuid, "MBGuid");
            MBGuid.Name = "MBGuid";
            MBGuid.ReadOnly = true;

            Hilfe.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            Hilfe.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(Hilfe,"Hilfe");
            Hilfe.Name = "Hilfe";
            Hilfe.Click += new EventHandler(this.Hilfe_Click);
            // 
            // toolStripSeparator4
            // 
            toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            // 
            // frmMoveRequest
            // 
            Controls.Add(dataGridView1);
            Controls.Add(statusStrip1);
            Controls.Add(toolStrip1);
            Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            Load += new System.EventHandler(frmMoveRequest_Load);
            KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(frmMoveRequest_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            ResumeLayout(false);
        }
        #endregion

    }
}
