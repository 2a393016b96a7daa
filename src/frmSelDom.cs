/*
 * A web form that lists domain trusts stored under CN=System of the default naming context, sorted
 * by name. On load it reads RootDSE, searches that container for trustedDomain objects, and binds
 * to each one to read trustattributes. A trust is added as a row only when that attribute is
 * present and bit 0x20 is clear. With no rows the form closes at once; with exactly one row it
 * opens frmBrowseTrusted for that row directly. A double-click or OK opens frmBrowseTrusted for
 * the current row, and Abbrechen clears Tag and closes.
 */
namespace WindowsApplication3
{
    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;

    public class frmSelDom : Form
    {
        public DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip statusStrip1;
        private DataGridViewImageColumn Icon;
        private DataGridViewTextBoxColumn NameTrust;
        private DataGridViewTextBoxColumn trustType;
        private DataGridViewTextBoxColumn trustDirection;
        private ToolStripButton EnterTrustee;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Scratch values for the search result being processed; they are overwritten on each pass
        /// of the load loop.
        /// </summary>
        private string trustTarget;
        private int trustType1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelDom));
            this.dataGridView1 = new DataGridView();
            this.Icon = new DataGridViewImageColumn();
            this.NameTrust = new DataGridViewTextBoxColumn();
            this.trustType = new DataGridViewTextBoxColumn();
            this.trustDirection = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.EnterTrustee = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.dataGridView1.BeginInit();
            base.SuspendLayout();

            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.Icon, this.NameTrust, this.trustType, this.trustDirection });
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new Point(0, 0x19);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 0x18;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);

            style2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style2.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            style2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            this.Icon.DefaultCellStyle = style2;
            this.Icon.FillWeight = 40f;
            resources.ApplyResources(this.Icon, "Icon");
            this.Icon.ImageLayout = DataGridViewImageCellLayout.Normal;
            this.Icon.Name = "Icon";
            this.Icon.ReadOnly = true;
            this.NameTrust.FillWeight = 450f;
            resources.ApplyResources(this.NameTrust, "NameTrust");
            this.NameTrust.Name = "NameTrust";
            this.NameTrust.ReadOnly = true;

            this.trustType.FillWeight = 120f;
            resources.ApplyResources(this.trustType, "trustType");
            this.trustType.Name = "trustType";
            this.trustType.ReadOnly = true;

            resources.ApplyResources(this.trustDirection, "trustDirection");
            this.trustDirection.Name = "trustDirection";
            this.trustDirection.ReadOnly = true;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] { this.OK, this.toolStripSeparator1, this.Abbrechen, this.toolStripSeparator2, this.EnterTrustee, this.toolStripSeparator3, this.hilfeToolStripButton });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");

            this.OK.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new EventHandler(this.OK_Click);
            this.toolStripSeparator1.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new EventHandler(this.Abbrechen_Click);
            this.toolStripSeparator2.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");

            resources.ApplyResources(this.EnterTrustee, "EnterTrustee");
            this.EnterTrustee.Name = "EnterTrustee";
            this.EnterTrustee.Click += new EventHandler(this.EnterTrustee_Click);
            this.toolStripSeparator3.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");

            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new EventHandler(this.hilfeToolStripButton_Click);
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Location = new Point(0, 0x1af);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            base.Controls.Add(this.dataGridView1);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this, "$this");
            base.Load += new EventHandler(this.frmSelDom_Load);
            this.dataGridView1.EndInit();
            base.ResumeLayout(false);
        }

        public frmSelDom()
        {
            this.InitializeComponent();
            // Tag holds a trust name only in the single-trust case of load; it is empty otherwise
            // and is reset by Abbrechen.
            base.Tag = "";
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Uses CurrentRow, which load sets to the first row whenever any rows exist.
            frmBrowseTrusted trusted = new frmBrowseTrusted(this.dataGridView1.CurrentRow.Cells["NameTrust"].Value.ToString());
            trusted.ShowDialog();
        }

        private void frmSelDom_Load(object sender, EventArgs e)
        {
            System.DirectoryServices.DirectoryEntry rootDSE = cyleZo.Dire("RootDSE");
            // Takes the first value, so "DC=example,DC=com" gives the search root
            // "CN=System,DC=example,DC=com".
            String defaultNamingContext = (string)rootDSE.Properties["defaultNamingContext"][0];
            rootDSE.Dispose();

           // Both using blocks dispose the search root and the searcher when the loop ends.
           using (System.DirectoryServices.DirectoryEntry searchRoot = cyleZo.DireGC("CN=System," + defaultNamingContext))
           using (System.DirectoryServices.DirectorySearcher adSearch = new System.DirectoryServices.DirectorySearcher())
           {
           adSearch.SearchRoot = searchRoot;
           adSearch.Asynchronous = true;
           adSearch.SearchScope = System.DirectoryServices.SearchScope.Subtree;
           // A non-zero PageSize makes the searcher request results in pages, so large result sets
           // are returned in full.
           adSearch.PageSize = 1000;
           adSearch.CacheResults = false;
           adSearch.Filter = "(objectClass=trustedDomain)";
           adSearch.PropertiesToLoad.Add("trusttype");
           adSearch.PropertiesToLoad.Add("trustdirection");
           adSearch.PropertiesToLoad.Add("trustattributes");
           adSearch.PropertiesToLoad.Add("Name");
           adSearch.PropertiesToLoad.Add("distinguishedName");

           System.DirectoryServices.DirectoryEntry g;
           int fTGT;
           using (System.DirectoryServices.SearchResultCollection results = adSearch.FindAll())
           foreach (System.DirectoryServices.SearchResult result in results)
           {
               g = cyleZo.Dire((result.Properties["distinguishedName"][0]).ToString());
               trustTarget = (result.Properties["Name"][0].ToString());
               // The Icon cell is given null here; CellFormatting supplies its image when the row
               // is drawn.
               trustType1 = (int)result.Properties["trustType"][0];

               // The attribute is read from a fresh binding, not from the search result. Trusts
               // with no trustattributes value add no row.
               if (g.Properties["trustattributes"].Value != null)
               {
                   fTGT = (int)g.Properties["trustattributes"].Value;
                   // For trustattributes 0x24, 0x24 & 0x20 is 0x20, so the trust is skipped; for
                   // 0x08 the result is 0 and a row is added.
                   if ((fTGT & 0x20) != 0)
                   {
                       continue;
                   }
                   else dataGridView1.Rows.Add(null, trustTarget, trustType1);
               }
            }
           }

            dataGridView1.Sort(this.NameTrust, System.ComponentModel.ListSortDirection.Ascending);
            // Returning here matters because Rows[0] below would fail on an empty grid.
            if (dataGridView1.RowCount == 0) 
            {
                Close();
                return;
            }
            // After sorting, this selects the alphabetically first trust and gives CurrentRow a
            // value.
            this.dataGridView1.CurrentCell = this.dataGridView1.Rows[0].Cells[0];

            if (dataGridView1.RowCount == 1)
            {
                base.Tag = this.dataGridView1.CurrentRow.Cells["NameTrust"].Value.ToString();
                frmBrowseTrusted browse = new frmBrowseTrusted(this.dataGridView1.CurrentRow.Cells["NameTrust"].Value.ToString());
                browse.ShowDialog();
            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Column 0 is Icon; RowIndex >= 0 excludes the header row, so every data row shows the
            // same image.
            if ((e.ColumnIndex == 0) && (e.RowIndex >= 0))
            {
                    e.Value =Basis.Struc;
            }
        }
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            base.Tag = "";
            base.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            frmBrowseTrusted trusted = new frmBrowseTrusted(this.dataGridView1.CurrentRow.Cells["NameTrust"].Value.ToString());
            trusted.ShowDialog();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // This needs a live HTTP request; the help file is expected in the application's
            // physical root folder.
            String strPath = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, strPath + "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);

            }
            catch (Exception h)
            {
                // Shows the inner exception when one exists, otherwise the exception itself.
                Gizmox.WebGUI.Forms.MessageBox.Show((h.InnerException ?? h).ToString());
            }
        }

        private void EnterTrustee_Click(object sender, EventArgs e)
        {
            frmEnterTrustee bw = new frmEnterTrustee();
            bw.ShowDialog();

        }

        /// <summary>
        /// Remains null unless assigned elsewhere, so Dispose only disposes it when it is set.
        /// </summary>
        private Container components = null;
    }
}
