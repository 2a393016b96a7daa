/*
 * Lists the directory objects named in a given entry's msExchDelegateListBL attribute in a
 * read-only grid. The constructor stores the entry, and Load reads each attribute value, looks it
 * up through cyleZo.DireGC and adds a row with display name, canonical name, distinguished name
 * and object class. CellFormatting then fills the icon column from the class text in column 4.
 * Entries whose lookup or row building throws are skipped without notice, so the grid can hold
 * fewer rows than the count shown in the status bar.
 */
using System;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices;
using System.Security.AccessControl;
using System.Security.Principal;

namespace WindowsApplication3
{

	public class frmAutoMappedBL : Gizmox.WebGUI.Forms.Form 
	{

		public System.DateTime expire2;
		public string objecttype;
		private DirectoryEntry user;
		private string udn;
		private string dpn;
		public DataGridView dataGridView1;
		private DataGridViewImageColumn Icon1;
		private DataGridViewTextBoxColumn NameTrust;
		private DataGridViewTextBoxColumn CanonicalName;
		private DataGridViewTextBoxColumn DN;
		private DataGridViewTextBoxColumn objectClass;
		private DataGridViewTextBoxColumn Status;
		private ToolStrip toolStrip1;
		private ToolStripButton OK;
		private ToolStripSeparator toolStripSeparator2;
		public ToolStripButton übernehmen;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripButton Abbrechen;
		private ToolStripSeparator toolStripSeparator;
		private ToolStripButton Neu;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton Delete;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripButton hilfeToolStripButton;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel DNText;
		private ToolStripStatusLabel Count;
		public ArrayList delgroups = new ArrayList();
		private string Komment = "";
		private object sender = null;
		private EventArgs e = null;
		private DataGridViewCellEventArgs d = null;

		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// InitializeComponent must run before DNText is set, because it creates that label.
		/// </summary>
		public frmAutoMappedBL( DirectoryEntry userdn)
		{
			InitializeComponent();
			this.user = userdn;
			this.DNText.Text = userdn.Name;
			this.udn = userdn.Name;

		}

		private void frmAutoMappedBL_Load(object sender, System.EventArgs e)
		{
			this.Cursor = Gizmox.WebGUI.Forms.Cursors.WaitCursor;
			this.Text = this.Text + " - " + (string)this.user.Properties["Name"].Value;
			this.dpn = (string)this.user.Properties["Name"].Value;
			int objectClassValueCount = this.user.Properties["objectclass"].Count;
			// The last objectclass value is taken as the most specific class, e.g. top, person,
			// organizationalPerson, user gives "user".
			this.objecttype = (string)this.user.Properties["objectclass"][objectClassValueCount - 1];
			this.übernehmen.Enabled = false;

			int intcount = this.user.Properties["msExchDelegateListBL"].Count;
			// Shows the number of attribute values, not the number of rows that end up in the
			// grid.
			Count.Text = " " + intcount.ToString() + " Objects";

			string[] cpick = new string[intcount];
			int i = 0;

			for (; i < intcount; i++)
			{
				cpick[i] = (string)user.Properties["msExchDelegateListBL"][i];
				// Escapes slashes, which separate parts of an ADSI path, e.g. "CN=A/B,OU=X"
				// becomes "CN=A\/B,OU=X".
				cpick[i] = cpick[i].Replace("/", @"\/");
			}

			i = 0;

			while (i < intcount)
			{

				DirectoryEntry User2;
				try
				{
					User2 = cyleZo.DireGC(cpick[i]);
				}
				catch (Exception)
				{
					// The counter is advanced here because continue skips the increment at the end
					// of the while loop.
					i++;
					continue;
				}

				string canonicalname = "";
				try
				{
					// canonicalName is computed by the directory and is not in the default
					// property cache, so it is loaded explicitly; on failure the column stays
					// empty.
					User2.RefreshCache(new string[] { "canonicalname" });
					canonicalname = User2.Properties["canonicalname"].Value.ToString();
				}
				catch (Exception ex)
				{
					canonicalname = "";
				}

				try
				{
					// For foreign security principals the name comes from clsResExt.ResolveName
					// instead of the Name property.
					if ((string)User2.Properties["objectclass"][User2.Properties["objectclass"].Count - 1] == "foreignSecurityPrincipal")
					{
						// Row values follow the column order Icon1, NameTrust, CanonicalName, DN,
						// objectClass, Status; the icon is left null for CellFormatting to supply.
						dataGridView1.Rows.Add(null, clsResExt.ResolveName(User2), canonicalname, User2.Properties["distinguishedName"].Value.ToString(), (string)User2.Properties["objectclass"][User2.Properties["objectclass"].Count - 1], "");
					}
					else
					{
						dataGridView1.Rows.Add(null, User2.Properties["Name"].Value.ToString(), canonicalname, User2.Properties["distinguishedName"].Value.ToString(), (string)User2.Properties["objectclass"][User2.Properties["objectclass"].Count - 1], "");
					}
				}
				catch (Exception ex)
				{
				}

				i++;
			}

			this.Cursor = Gizmox.WebGUI.Forms.Cursors.Default;
		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		/// <summary>
		/// Runs only for column 0 of data rows and picks an image from the class name in column 4;
		/// unknown classes get Basis.objectico.
		/// </summary>
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			// image column
			if (e.ColumnIndex == 0 && e.RowIndex >= 0)
			{
				int UacFlags = 0;
				string str = (string)dataGridView1[4, e.RowIndex].Value;
				// A null class cell leaves the formatted value unchanged.
				if (dataGridView1[4, e.RowIndex].Value != null)
				{
					if (str == null)
					{
						e.Value = Basis.objectico;
						return;
					}
					switch (str)
					{
						case "user":
							if ((UacFlags & 0x0002) > 0)
							{
								e.Value = Basis.Disuser;
								break;
							}
							e.Value = Basis.Person;
							break;
						case "group":
							e.Value = Basis.Group;
							break;
						case "contact":
							e.Value = Basis.Contact;
							break;
						case "organizationalUnit":
							e.Value = Basis.Orgunit;
							break;
						case "foreignSecurityPrincipal":
							e.Value = Basis.ExtUser;
							break;
						case "computer":
							e.Value = Basis.Computer;
							break;
						default:
							e.Value = Basis.objectico;
							break;
					}

				}
			}
		}

		private void Abbrechen_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Closes the form the same way Abbrechen does; nothing is written back.
		/// </summary>
		private void OK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void hilfeToolStripButton_Click(object sender, System.EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The column order set here fixes the positions used by Rows.Add in Load and by index 4 in
		/// CellFormatting.
		/// </summary>
		private void InitializeComponent()
		{
			Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAutoMappedBL));
			this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
			this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
			this.NameTrust = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
			this.CanonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
			this.DN = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
			this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
			this.Status = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
			this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
			this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
			this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
			this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			this.Neu = new Gizmox.WebGUI.Forms.ToolStripButton();
			this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
			this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
			this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
			this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
			this.DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
			this.Count = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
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
			this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.NameTrust,
            this.CanonicalName,
            this.DN,
            this.objectClass,
            this.Status});
			this.dataGridView1.DataMember = "Table1";
			this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
			this.dataGridView1.MultiSelect = false;
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
			this.dataGridView1.RowTemplate.Height = 24;
			this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.CellContentClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
			// 
			// Icon1
			// 
			dataGridViewCellStyle2.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("de-DE");
			dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
			this.Icon1.DefaultCellStyle = dataGridViewCellStyle2;
			this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
			this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Zoom;
			this.Icon1.Name = "Icon1";
			this.Icon1.ReadOnly = true;
			// 
			// NameTrust
			// 
			this.NameTrust.FillWeight = 300F;
            resources.ApplyResources(this.NameTrust, "NameTrust");
			this.NameTrust.Name = "NameTrust";
			this.NameTrust.ReadOnly = true;
			// 
			// CanonicalName
			// 
			this.CanonicalName.FillWeight = 300F;
            resources.ApplyResources(this.CanonicalName, "CanonicalName");
			this.CanonicalName.Name = "CanonicalName";
			this.CanonicalName.ReadOnly = true;
			// 
			// DN
			// 
			this.DN.FillWeight = 120F;
            resources.ApplyResources(this.DN, "DN");
			this.DN.Name = "DN";
			this.DN.ReadOnly = true;
			// 
			// objectClass
			// 
            resources.ApplyResources(this.objectClass, "objectClass");
			this.objectClass.Name = "objectClass";
			this.objectClass.ReadOnly = true;
			// 
			// Status
			// 
            resources.ApplyResources(this.Status, "Status");
			this.Status.Name = "Status";
			this.Status.ReadOnly = true;
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Neu,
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
			this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
			this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			// 
			// übernehmen
			// 
			this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
			this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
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
			// Neu
			// 
			this.Neu.Name = "Neu";
            resources.ApplyResources(this.Neu, "Neu");
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// Delete
			// 
			this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
			this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// hilfeToolStripButton
			// 
			this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
			this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
			this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 8;
			this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNText,
            this.Count});
			this.statusStrip1.Location = new System.Drawing.Point(0, 431);
			this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
			// 
			// DNText
			// 
			this.DNText.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
			this.DNText.Name = "DNText";
            resources.ApplyResources(this.DNText, "DNText");
			// 
			// Count
			// 
			this.Count.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
			this.Count.Name = "Count";
            resources.ApplyResources(this.Count, "Count");
			// 
			// frmAutoMappedBL
			// 
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.toolStrip1);
			this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmAutoMappedBL_Load);
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
