/*
 * Lists the directory's private mailbox databases in a grid and hands the one the user picks back
 * to the form that opened this one. On load it reads the configuration naming context, searches
 * the services container beneath it and adds a row per store whose owning server's serialNumber
 * fits the version passed to the constructor. OK, a double-click or Enter read the current row
 * and, depending on the owner form and the mode, start a mailbox create or move, create an
 * archive, or write the store into the owner's fields and the shared Basis values. Cancel clears
 * Basis.Store and Basis.StoreName, or closes the archive owner as well.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Resources;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Drawing;
using System.Web;

namespace WindowsApplication3
{
    public class frmSelectStore : Form
    {
        /// <summary>
        /// ExVersion picks the serialNumber prefixes accepted in the load handler; Mode is compared
        /// with "Create" and "Move" when the owner is frmEditUser.
        /// </summary>
        public frmSelectStore(string ExVersion, string Mode)
        {
            InitializeComponent();
            exVersion = ExVersion;
            exMode = Mode;
        }

        private string exVersion;
        private object sender;
        private EventArgs e;
        private String exMode;

        /// <summary>
        /// Fills the grid, closes the form if nothing matched, then preselects the row for
        /// Basis.StorePreSelect.
        /// </summary>
        private void frmSelectStore_Load(object sender, EventArgs e)
        {
            System.DirectoryServices.DirectoryEntry mbdropde;
            // RootDSE gives the configurationNamingContext value, which the search root is built
            // on.
            System.DirectoryServices.DirectoryEntry mbdefde = cyleZo.Dire("RootDSE");

            String mbdefstr;
            mbdefstr = (string)mbdefde.Properties["configurationNamingContext"].Value;
            // The search root becomes the services container inside the configuration partition.
            mbdefstr = "CN=Microsoft Exchange, CN=Services," + mbdefstr;


            DirectorySearcher storedser = new DirectorySearcher();

            DirectoryEntry mbdropde2 = cyleZo.Dire(mbdefstr);

            storedser.SearchRoot = mbdropde2;

            // Rows arrive sorted by CN, so the grid lists stores alphabetically without further
            // sorting.
            SortOption storedsor = new SortOption("CN", SortDirection.Ascending);
            storedser.Sort = storedsor;
            storedser.CacheResults = false;
            storedser.PropertiesToLoad.Clear();
            storedser.PropertiesToLoad.Add("distinguishedName");
            storedser.PropertiesToLoad.Add("cn");
            storedser.PropertiesToLoad.Add("canonicalname");
            storedser.PropertiesToLoad.Add("msExchOwningServer");
            Int32 mbdefint;
            mbdefint = 1;
            if (mbdefint == 0)
            {
              storedser.SearchScope = SearchScope.OneLevel;
            }
            else
            {
              storedser.SearchScope = SearchScope.Subtree;
            }
            // A non-zero PageSize makes the searcher page through results, so a server-side size
            // limit does not truncate the list.
            storedser.PageSize = 1000;

            // Matches mailbox database objects while leaving out objects that also carry the
            // policy class.
            storedser.Filter = "(&(objectClass=msExchPrivateMDB)(!objectClass=msExchPrivateMDBPolicy))";


            SearchResultCollection storedes = storedser.FindAll();
            Int32 x;
            x = 1;


            foreach (SearchResult dropsr in storedes)
            {
                x = x + 1;



                // Opens the owning server's entry from the first msExchOwningServer value; its
                // serialNumber decides below whether the store is listed.
                mbdropde = cyleZo.Dire(dropsr.Properties["msExchOwningServer"][0].ToString());



                // For "14.1" the four prefixes cannot overlap, so a store is added once at most;
                // "Version 15.0 ..." is accepted, "Version 14.0 ..." is not.
                if (exVersion == "14.1")
                {
                    if (mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 14.1"))
                    {
                        dataGridView1.Rows.Add(null, dropsr.Properties["cn"][0].ToString(), mbdropde.Properties["serialNumber"].Value.ToString(), dropsr.Properties["canonicalname"][0].ToString(), dropsr.Properties["distinguishedName"][0].ToString(), dropsr.Properties["msExchOwningServer"][0].ToString());   
                    }

                    if (mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 14.2"))
                    {
                        dataGridView1.Rows.Add(null, dropsr.Properties["cn"][0].ToString(), mbdropde.Properties["serialNumber"].Value.ToString(), dropsr.Properties["canonicalname"][0].ToString(), dropsr.Properties["distinguishedName"][0].ToString(), dropsr.Properties["msExchOwningServer"][0].ToString());
                    }

                    if (mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 14.3"))
                    {
                        dataGridView1.Rows.Add(null, dropsr.Properties["cn"][0].ToString(), mbdropde.Properties["serialNumber"].Value.ToString(), dropsr.Properties["canonicalname"][0].ToString(), dropsr.Properties["distinguishedName"][0].ToString(), dropsr.Properties["msExchOwningServer"][0].ToString());
                    }

                    if (mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 15"))
                    {
                        dataGridView1.Rows.Add(null, dropsr.Properties["cn"][0].ToString(), mbdropde.Properties["serialNumber"].Value.ToString(), dropsr.Properties["canonicalname"][0].ToString(), dropsr.Properties["distinguishedName"][0].ToString(), dropsr.Properties["msExchOwningServer"][0].ToString());
                    }


                }
                else if(exVersion =="14")

                    {
                        // The "Version 1" prefix accepts any serial starting with 1, so both
                        // "Version 14.3" and "Version 15.0" pass.
                        if (mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 1"))
                        {
                            dataGridView1.Rows.Add(null, dropsr.Properties["cn"][0].ToString(), mbdropde.Properties["serialNumber"].Value.ToString(), dropsr.Properties["canonicalname"][0].ToString(), dropsr.Properties["distinguishedName"][0].ToString(), dropsr.Properties["msExchOwningServer"][0].ToString());
                        }
                }
                else  
                {

                    // Any other ExVersion accepts servers reporting 6, 8 or 14, so a "Version 15"
                    // server is skipped here.
                    if (mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 6") | mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 8") | mbdropde.Properties["serialNumber"].Value.ToString().StartsWith("Version 14"))
                    {
                        dataGridView1.Rows.Add(null, dropsr.Properties["cn"][0].ToString(), mbdropde.Properties["serialNumber"].Value.ToString(), dropsr.Properties["canonicalname"][0].ToString(), dropsr.Properties["distinguishedName"][0].ToString(), dropsr.Properties["msExchOwningServer"][0].ToString());
                    }
                }
            }

            // An empty grid leaves nothing to pick, so the user is told and the form closes.
            if (dataGridView1.RowCount == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.NoStoreFound, Windowsapplication3.Resource.Information);
                this.Close();

            }
            
            // Growing the width by one raises SizeChanged, whose handler resizes the grid to the
            // form.
            this.Width += 1;

            // The first row whose distinguishedName equals the preselected DN becomes current;
            // without a match the grid's default row stays current.
            if (Basis.StorePreSelect != null)
            {
                for (x = 0; x < dataGridView1.RowCount; x++)
                {
                    if (dataGridView1.Rows[x].Cells["distinguishedName"].Value.ToString() == Basis.StorePreSelect)
                    {
                        dataGridView1.CurrentCell = dataGridView1.Rows[x].Cells[0];
                        break;
                    }
                }


            }

        }

        private void dataGridView1_CellDoubleClick_1(object sender, DataGridViewCellEventArgs e)
        {
            OK_Click(sender, e);
        }

        /// <summary>
        /// Reads the current row by column name; Tag receives the Version text, which the owner can
        /// read after the form closes.
        /// </summary>
        private void OK_Click(object sender, System.EventArgs e)
        {
            string mbstrstorename;
            string mbstrstore;
            string mbstrstoreDN;
            mbstrstorename = (string)dataGridView1.CurrentRow.Cells["CName"].Value;
            mbstrstore = (string)dataGridView1.CurrentRow.Cells["canonicalName"].Value;
            mbstrstoreDN = (string)dataGridView1.CurrentRow.Cells["distinguishedName"].Value;
            this.Tag = (string)dataGridView1.CurrentRow.Cells["Version"].Value;




            // The owner is identified by a substring of its ToString text, and the frmEditUser
            // checks come first; an owner matching none of the checks ends in the last branch,
            // which treats it as frmCreateMB2010.
            if((this.Owner.ToString().Contains("frmEditUser")) & exMode =="Create")
            {
              // Passes Basis.Alias, the chosen store DN and a null credential; this branch and the
              // move branch leave this form open.
              System.Management.Automation.PSCredential mycred = null;
              (Owner as frmEditUser).createMailboxDoWork2(Basis.Alias, mbstrstoreDN, "Mailbox", "", mycred);
            }


            else if ((this.Owner.ToString().Contains("frmEditUser")) & exMode == "Move")
            {
                string exceptionstr;
                // The string returned by the move call is handed, together with this form, to the
                // owner's after-work method.
                exceptionstr = cyleZo.MoveMBDoWork((Owner as frmEditUser).user, mbstrstoreDN, mbstrstorename, "", "", true, false, 10);
                (Owner as frmEditUser).moveMBAfterWork(exceptionstr,this);
            }
            else if (this.Owner.ToString().Contains("frmArchive"))
            {
                object mydummy1 = null;
                EventArgs mydummy2 = null;
                (Owner as frmArchive).CreateArchive(this.Session["user"].ToString(), mbstrstoreDN);
                (Owner as frmArchive).frmArchive_Load(mydummy1, mydummy2);
                // The archive is created for the session's "user" value, then the owner's load
                // handler runs with null arguments to refresh it before this form closes.
                this.Close();

            }
            else if (this.Owner.ToString().Contains("frmMove2010SP1"))
            {
              // Session "SP1Sel" decides whether the choice fills the mailbox database fields
              // ("Store") or the archive fields ("AStore").
              if (this.Session["SP1Sel"].ToString() == "Store")
              {
                (Owner as frmMove2010SP1).dataBase.Text = mbstrstorename;
                (Owner as frmMove2010SP1).storeDN = mbstrstoreDN;

              }
              if (this.Session["SP1Sel"].ToString() == "AStore")
              {
                (Owner as frmMove2010SP1).archivedataBase.Text = mbstrstorename;
                (Owner as frmMove2010SP1).archiveStoreDN = mbstrstoreDN;
              }
              
              this.Close();
            }
            else 
            {

              (Owner as frmCreateMB2010).dataBase.Text = mbstrstorename;
              (Owner as frmCreateMB2010).storeDN = mbstrstoreDN;
              // Besides the owner's fields, the choice is stored in Basis: owning server, store DN
              // and store name.
              Basis.msExchOwningServer = (string)dataGridView1.CurrentRow.Cells["msExchOwningServer"].Value;
              Basis.Store = mbstrstoreDN;
              Basis.StoreName = mbstrstorename;
              this.Close();
            }
        }

        /// <summary>
        /// With an archive owner both forms close; otherwise the shared store DN and name are
        /// cleared to empty strings.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (this.Owner.ToString().Contains("frmArchive"))
            {
                this.Owner.Close();
                this.Close();
            }
            else
            {
                Basis.Store = "";
                Basis.StoreName = "";

                this.Close();
            }
        }

        /// <summary>
        /// Keeps fixed margins: a 600 by 400 form gives a grid of 560 by 310.
        /// </summary>
        private void frmSelectStore_SizeChanged(object sender, System.EventArgs e)
        {
          this.dataGridView1.Height = this.Height - 90;
          this.dataGridView1.Width = this.Width-40;
        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        /// <summary>
        /// The help file is looked up in the web application's physical root folder.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
          string mypath = HttpContext.Current.Request.PhysicalApplicationPath;
          try
          {
            Help.ShowHelp(this, mypath + @"ADOplus.chm", HelpNavigator.TableOfContents);
          }
          catch (Exception ex)
          {
            // Shows the inner exception's text when there is one, else the exception's own.
            MessageBox.Show((ex.InnerException ?? ex).ToString());
        }

      

        }

        /// <summary>
        /// The icon column is added with null values; this handler supplies Basis.ExDatabase for
        /// every data row, and RowIndex &gt;= 0 leaves out the header row (-1).
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
          
          if (((e.ColumnIndex == 0 )& (e.RowIndex >= 0))) 
          {
              e.Value = Basis.ExDatabase;
          }
        }

      /// <summary>
      /// Enter confirms like OK and Delete cancels like Abbrechen.
      /// </summary>
      private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
      {
        if (e.KeyCode == Keys.Enter)
        {
          OK_Click(sender, e);
        }
        else if (e.KeyCode == Keys.Delete)
        {
          Abbrechen_Click(sender, e);
        }
      }

        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private DataGridView dataGridView1;
        private ToolStripSeparator toolStripSeparator1;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn Version;
        private DataGridViewTextBoxColumn canonicalName;
        private DataGridViewTextBoxColumn distinguishedName;
        private DataGridViewTextBoxColumn msExchOwningServer;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The column order must match the positional values in the load handler's Rows.Add calls,
        /// and the column Names must match the names that OK_Click and the preselect loop read.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectStore));
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.dataGridView1 = new DataGridView();
            this.Icon1 = new DataGridViewImageColumn();
            this.CName = new DataGridViewTextBoxColumn();
            this.Version = new DataGridViewTextBoxColumn();
            this.canonicalName = new DataGridViewTextBoxColumn();
            this.distinguishedName = new DataGridViewTextBoxColumn();
            this.msExchOwningServer = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.OK,
                this.toolStripSeparator1,
                this.Abbrechen,
                this.toolStripSeparator,
                this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.BackgroundImage = null;
            this.Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundImage = null;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.BorderStyle = BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.Icon1,
                this.CName,
                this.Version,
                this.canonicalName,
                this.distinguishedName,
                this.msExchOwningServer});
            this.dataGridView1.Dock = DockStyle.Top;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.KeyDown += new KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.CellContentClick += new DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick_1);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.FillWeight = 270F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // Version
            // 
            resources.ApplyResources(this.Version, "Version");
            this.Version.Name = "Version";
            this.Version.ReadOnly = true;
            // 
            // canonicalName
            // 
            this.canonicalName.FillWeight = 300F;
            resources.ApplyResources(this.canonicalName, "canonicalName");
            this.canonicalName.Name = "canonicalName";
            this.canonicalName.ReadOnly = true;
            // 
            // distinguishedName
            // 
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.ReadOnly = true;
            // 
            // msExchOwningServer
            // 
            resources.ApplyResources(this.msExchOwningServer, "msExchOwningServer");
            this.msExchOwningServer.Name = "msExchOwningServer";
            this.msExchOwningServer.ReadOnly = true;
            // 
            // frmSelectStore
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new ImageResourceHandle(resources.GetString("$this.Icon"));
            this.SizeChanged += new System.EventHandler(this.frmSelectStore_SizeChanged);
            this.Load += new System.EventHandler(this.frmSelectStore_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
