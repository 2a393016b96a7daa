/*
 * Shows the members of one directory object, read from its member attribute, in a grid, and lets
 * the user remove entries, open a member's edit form, start a bulk change or write pending changes
 * back. The constructor stores the object's DN; Load binds to it through cyleZo, adds one row per
 * member it can resolve and sorts by name. Removals wait in delgroups and rows whose ART cell is
 * "N" count as additions; uebernehmen commits both through the DirectoryEntry held in user and
 * logs each change. The Enabled state of the übernehmen button serves as the unsaved-changes flag
 * that OK, Cancel and Escape check.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Data;
using System.Text;

using Windowsapplication3;
using System.Collections.Generic;


namespace WindowsApplication3
{
	public class frmMembers : Form
	{
		
		#region  Vom Windows Form Designer generierter Code 

		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Die Dispose-Methode des Formulars überschreiben, um die Komponentenliste zu bereinigen.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Neu;
        private ToolStripButton Delete;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel distinguishedName;
        private ToolStripStatusLabel dnstr;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripStatusLabel Count;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn canaonicalName;
        private DataGridViewTextBoxColumn distinguishedName1;
        private DataGridViewTextBoxColumn ART;
        private DataGridViewTextBoxColumn objectClass;
        public DataGridView dataGridView1;
        private ContextMenuStrip contextMenuStrip1;

        public ToolStripButton übernehmen;
        private ToolStripMenuItem bearbeitenToolStripMenuItem;
        private ToolStripMenuItem löschenToolStripMenuItem;
        private ToolStripMenuItem massenänderungToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;

        /// <summary>
        /// DNs of members removed from the grid but not yet removed in the directory; DelUser fills
        /// it, and uebernehmen drains it and clears it.
        /// </summary>
        public System.Collections.ArrayList delgroups = new System.Collections.ArrayList();

		private string Komment = "";

        public DateTime expire2;
        public string objecttype;

        /// <summary>
        /// The entry whose member list is shown, bound in Load and reused by uebernehmen for every
        /// add, remove, commit and cache refresh.
        /// </summary>
        private DirectoryEntry user;

		private object sender = null;
		private EventArgs e = null;
        /// <summary>
        /// Stays null; bearbeitenToolStripMenuItem_Click passes it as event data, which works
        /// because the double-click handler never reads its event argument.
        /// </summary>
        private Gizmox.WebGUI.Forms.DataGridViewCellEventArgs d = null;
        /// <summary>
        /// Holds the DN given to the constructor, but uebernehmen overwrites it with each removed
        /// member's DN while it commits removals.
        /// </summary>
        private string udn;
        /// <summary>
        /// The entry's Name attribute, written into every change-log record.
        /// </summary>
        private string dpn;

        

		/// <summary>
		/// The grid's column order here (Icon1, CName, canaonicalName, distinguishedName1, ART,
		/// objectClass) must match the object arrays passed to Rows.Add in Load, and CellFormatting
		/// reads columns 0 and 5 by index.
		/// </summary>
		private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMembers));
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
            this.dnstr = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.distinguishedName = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.Count = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canaonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.ART = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new Gizmox.WebGUI.Forms.ContextMenuStrip(this.components);
            this.bearbeitenToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.löschenToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.massenänderungToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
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
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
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
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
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
            // Neu
            // 
            this.Neu.Name = "Neu";
            resources.ApplyResources(this.Neu, "Neu");
            this.Neu.Click += new System.EventHandler(this.Neu_Click);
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
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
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
            this.dnstr,
            this.distinguishedName,
            this.Count});
            this.statusStrip1.Location = new System.Drawing.Point(0, 551);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // dnstr
            // 
            this.dnstr.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.dnstr.Name = "dnstr";
            resources.ApplyResources(this.dnstr, "dnstr");
            // 
            // distinguishedName
            // 
            this.distinguishedName.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.distinguishedName.Name = "distinguishedName";
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            // 
            // Count
            // 
            this.Count.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.Count.Name = "Count";
            resources.ApplyResources(this.Count, "Count");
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
            this.canaonicalName,
            this.distinguishedName1,
            this.ART,
            this.objectClass});
            this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.DoubleClick += new System.EventHandler(this.dataGridView1_DoubleClick);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Zoom;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.FillWeight = 300F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            // 
            // canaonicalName
            // 
            this.canaonicalName.FillWeight = 300F;
            resources.ApplyResources(this.canaonicalName, "canaonicalName");
            this.canaonicalName.Name = "canaonicalName";
            this.canaonicalName.ReadOnly = true;
            // 
            // distinguishedName1
            // 
            this.distinguishedName1.FillWeight = 300F;
            resources.ApplyResources(this.distinguishedName1, "distinguishedName1");
            this.distinguishedName1.Name = "distinguishedName1";
            this.distinguishedName1.ReadOnly = true;
            // 
            // ART
            // 
            resources.ApplyResources(this.ART, "ART");
            this.ART.Name = "ART";
            this.ART.ReadOnly = true;
            // 
            // objectClass
            // 
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Anchor = Gizmox.WebGUI.Forms.AnchorStyles.Bottom;
            this.contextMenuStrip1.BorderWidth = new Gizmox.WebGUI.Forms.BorderWidth(1);
            this.contextMenuStrip1.DockPadding.Bottom = 2;
            this.contextMenuStrip1.DockPadding.Left = 1;
            this.contextMenuStrip1.DockPadding.Right = 1;
            this.contextMenuStrip1.DockPadding.Top = 2;
            this.contextMenuStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.bearbeitenToolStripMenuItem,
            this.löschenToolStripMenuItem,
            this.toolStripSeparator5,
            this.massenänderungToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // bearbeitenToolStripMenuItem
            // 
            this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
            this.bearbeitenToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.bearbeitenToolStripMenuItem, "bearbeitenToolStripMenuItem");
            this.bearbeitenToolStripMenuItem.Click += new System.EventHandler(this.bearbeitenToolStripMenuItem_Click);
            // 
            // löschenToolStripMenuItem
            // 
            this.löschenToolStripMenuItem.Name = "löschenToolStripMenuItem";
            this.löschenToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.löschenToolStripMenuItem, "löschenToolStripMenuItem");
            this.löschenToolStripMenuItem.Click += new System.EventHandler(this.löschenToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // massenänderungToolStripMenuItem
            // 
            this.massenänderungToolStripMenuItem.Name = "massenänderungToolStripMenuItem";
            this.massenänderungToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            resources.ApplyResources(this.massenänderungToolStripMenuItem, "massenänderungToolStripMenuItem");
            this.massenänderungToolStripMenuItem.Click += new System.EventHandler(this.massenänderungToolStripMenuItem_Click);
            // 
            // frmMembers
            // 
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((Gizmox.WebGUI.Common.Resources.ResourceHandle)(new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"))));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmMembers_Load);
            this.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.frmMembers_KeyDown);
            this.SizeChanged += new System.EventHandler(this.frmMembers_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Methoden

        public frmMembers(string userdn)
		{
  
			
			InitializeComponent();
            // Load reads the DN back from this status label to bind the entry, so the label must
            // be set before the form loads.
            distinguishedName.Text = userdn;

            udn = userdn;
            Basis.frmname = this;
		}


		private void frmMembers_Load(object sender, System.EventArgs e)
		{
        this.Cursor = Cursors.WaitCursor;
		
         // The form's own entry is bound with cyleZo.Dire, while members are later bound with
         // cyleZo.DireGC.
         user = cyleZo.Dire(distinguishedName.Text);
         this.Text = this.Text + " - " + (string)user.Properties["Name"].Value;
         dpn = (string)user.Properties["Name"].Value;

         int ia = user.Properties["objectclass"].Count;
         // The last objectclass value is taken as the type, e.g. values top, group give "group";
         // it is logged with every change.
         objecttype = (string)user.Properties["objectclass"][ia-1];

         übernehmen.Enabled = false;
		
		    int count;
		     
		    // The count comes from the member attribute before any lookup, so the label can show
		    // more objects than the grid gets rows when members fail to resolve.
		    count = user.Properties["member"].Count;

            Count.Text = " " + count.ToString() + " Objects";


            string[] member = new string[count];
        int i;

		for (i = 0; i < count; i++)
		{
			member[i] = (string)user.Properties["member"][i];

           
            // Escapes slashes inside a member DN before it goes to DireGC, e.g. CN=A/B,OU=X
            // becomes CN=A\/B,OU=X, since a bare slash separates the parts of an ADSI path.
            member[i] = member[i].Replace("/","\\/");
            
		}
		
		for(i = 0; i < count; i++)
		{
            DirectoryEntry aktuser;
            
			try
			{
                // A member that cannot be bound is skipped without a message and gets no row.
                aktuser = cyleZo.DireGC(member[i]);
            }
            catch (Exception ex)
			{
                continue;
                
			}
			string cname = "";
            try
            {
                // canonicalname has to be requested explicitly through RefreshCache before it can
                // be read; if that fails the column is left empty rather than dropping the row.
                aktuser.RefreshCache(new string[] { "canonicalname" });
                cname = aktuser.Properties["canonicalname"].Value.ToString();
            }
            catch (Exception ex)
            {
                cname = "";
            }
		    try
		    {
			// Foreign security principals get their display name from clsResExt.ResolveName
			// instead of the Name attribute; all other classes use Name. ART is set to "" so
			// loaded rows are never taken as additions, and a row that throws while being built is
			// silently left out.
			if((string)aktuser.Properties["objectclass"][aktuser.Properties["objectclass"].Count-1] == "foreignSecurityPrincipal")
				dataGridView1.Rows.Add(new object[] {"", clsResExt.ResolveName(aktuser), cname, aktuser.Properties["distinguishedName"].Value.ToString(), "" , (string)aktuser.Properties["objectclass"][aktuser.Properties["objectclass"].Count-1]});
			else
				dataGridView1.Rows.Add(new object[] {"", aktuser.Properties["Name"].Value.ToString(), cname, aktuser.Properties["distinguishedName"].Value.ToString(), "" , (string)aktuser.Properties["objectclass"][aktuser.Properties["objectclass"].Count-1]});
             }
		    catch(Exception ex)
		    {
		    }							
		}
        übernehmen.Enabled = false;
			//Tags der Felder setzen für spätere Überprüfung der Änderung
		foreach (object c in cyleZo.GetControls(this))
		{
			if (c is TextBox)
			{
				(c as TextBox).Tag = (c as TextBox).Text;
				(c as TextBox).TextChanged += new EventHandler(this.displayName_Validated);
			}
			if(c is CheckBox)
			{
				(c as CheckBox).Tag =(c as CheckBox).Checked;
				(c as CheckBox).CheckedChanged += new EventHandler(this.displayName_Validated);
			}

			if (c is ComboBox)
			{
				(c as ComboBox).Tag = (c as ComboBox).Text;
				(c as ComboBox).TextChanged += new EventHandler(this.displayName_Validated);
			}
			if (c is DateTimePicker)
			{
				(c as DateTimePicker).Tag = (c as DateTimePicker).Value;
				(c as DateTimePicker).ValueChanged +=new EventHandler(this.displayName_Validated);
			}
		}
		
		// Sorting runs after every row is added; the first cell is selected only when rows exist,
		// because Rows[0] would throw on an empty grid.
		dataGridView1.Sort(CName, System.ComponentModel.ListSortDirection.Ascending);

        if (dataGridView1.RowCount > 0)
        {
            dataGridView1.CurrentCell = dataGridView1.Rows[0].Cells[0];
        }

        this.Cursor = Cursors.Default;


		}//Ladevorgang Ende


		private void displayName_Validated(object sender, System.EventArgs e)
		{
          
		}

		private void OK_Click(object sender, System.EventArgs e)
		{
            // With no pending change the click does nothing; otherwise the form closes only when
            // uebernehmen reports no failed addition, e.g. one failed add returns true and keeps
            // it open.
            if ((bool)übernehmen.Enabled == true)
            {
                if (uebernehmen() == false)
                    this.Close();
                übernehmen.Enabled = true;
            }
		}

        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            if ((bool)übernehmen.Enabled == true)
            {
                // Pending changes prompt for confirmation; Cancel keeps the form open, OK closes
                // it and drops the changes.
                DialogResult dr = MessageBox.Show(Resource.HintLooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (dr == DialogResult.Cancel)
                {
                    return;
                }
            }

            this.Close();
        }

		private void Neu_Click(object sender, System.EventArgs e)
		{
			frmSelectMember newDialog = new frmSelectMember();
            newDialog.ShowDialog();
		}




		private void frmMembers_SizeChanged(object sender, System.EventArgs e)
		{
                   
		}

        private void distinguishedName_TextChanged(object sender, System.EventArgs e)
		{
          
		}

        private void Delete_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
            {
                return;
            }

            // The confirmation is non-blocking: DelUser runs as the callback when the box closes
            // and reads the answer from the closing form.
            DialogResult dr = MessageBox.Show(Resource.GrpMemberDel, Resource.Information, MessageBoxButtons.YesNo, new EventHandler(this.DelUser));
        }

        private void DelUser(Object sender, EventArgs e)
        {
            int i = dataGridView1.CurrentRow.Index;

            // The No answer ends here, so nothing is removed.
            if (((Gizmox.WebGUI.Forms.Form)sender).DialogResult == Gizmox.WebGUI.Forms.DialogResult.No) return;
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                i = row.Index;
                // A row marked "N" was added but never committed, so it is only dropped from the
                // grid; any other row is a real member, and its DN is queued in delgroups for
                // removal on commit. Either way the change flag is set.
                if ((string)row.Cells["ART"].Value != "N")
                {
                    delgroups.Add((string)row.Cells["distinguishedName1"].Value);
                    dataGridView1.Rows.RemoveAt(i);
                    übernehmen.Enabled = true;
                }
                else
                {
                    dataGridView1.Rows.RemoveAt(i);
                    übernehmen.Enabled = true;
                }
 

            }
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the icon column of data rows is filled; a RowIndex of -1 is the header. The
            // image is chosen from the objectClass text in column 5, e.g. "computer" gives
            // Basis.Computer and any unlisted class gives Basis.objectico.
            if ((e.ColumnIndex == 0) & (e.RowIndex >= 0))
            {
                int uac = 0;
                string typ = (string)dataGridView1[5, e.RowIndex].Value;
                
                switch (typ)
                {

                    case "user":
                        if ((uac & 2) > 0)
                            e.Value = Basis.Disuser;
                        else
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

        private void frmMembers_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            // Key value 27 is Escape; it follows the same confirm-then-close path as Cancel but
            // shows Resource.Delete as the prompt text.
            if (e.KeyValue == 27)
            {
                if ((bool)übernehmen.Enabled == true)
                {
                    DialogResult dr = MessageBox.Show(Resource.Delete, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                this.Close();
            }
        }

        

      

        

        private void displayName_TextChanged(object sender, EventArgs e)
        {

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root; any failure shows
            // the inner exception's text when there is one.
            String PAth = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;


            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, PAth + @"ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            uebernehmen();
            // The button is disabled even when some commits failed, because uebernehmen has
            // already reported each failure and cleared the pending lists.
            übernehmen.Enabled = false;
        }

       

        private void dataGridView1_CellDoubleClick(object sender, Gizmox.WebGUI.Forms.DataGridViewCellEventArgs e)
        {

            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
            }

            if (dataGridView1.CurrentRow == null)
                return;

            string dname = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            string typ = (string)dataGridView1.CurrentRow.Cells["objectClass"].Value;

            // Only members whose DN ends with Basis.ldapsearch, compared case-insensitively, are
            // opened; others get a hint message instead of an edit form.
            if (!dname.EndsWith(Basis.ldapsearch,StringComparison.InvariantCultureIgnoreCase))
            {
                MessageBox.Show(Resource.LDAPFocus, Resource.Information);
            }
            else frmOpen(dname, typ);
        }

        private void frmOpen(string V1, string Typ)
        {
            // Reading distinguishedName serves as a probe that the member can be bound; if it
            // throws, the error is shown and no form is opened.
            DirectoryEntry  par = cyleZo.Dire(V1);
            try
            {
                string par1 =  (string)par.Properties["distinguishedName"].Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), Resource.ErrorCaption);
                return;
            }
            // The objectClass text picks the edit form; organizational units open modally, the
            // other listed classes open non-modally, and any other class opens nothing.
            if (Typ == "organizationalUnit")
            {
                frmEditOU newdialog = new frmEditOU(V1);
                newdialog.ShowDialog();
            }
            if (Typ == "user")
            {
                frmEditUser newdialog = new frmEditUser(V1);
                newdialog.Show();
            }
            if (Typ == "group")
            {
                
                frmEditGroup newdialog = new frmEditGroup(V1);
                newdialog.Show();
            }
             if (Typ == "contact")
             {
                 frmeditContact newdialog = new frmeditContact(V1);
                 newdialog.Show();
             }
             if (Typ == "computer")
             {
                 frmEditComputer newdialog = new frmEditComputer(V1);
                 newdialog.Show();
             }
             if (Typ == "msExchDynamicDistributionList")
             {
                 frmEditDynDl newdialog = new frmEditDynDl(V1);
                 newdialog.Show();
             }
                
        }

        /// <summary>
        /// aendert die Zugehörigkeit zu einer Gruppe
        /// </summary>
        private bool uebernehmen()
        {
             // Becomes true only when an addition fails; failed removals leave it unchanged.
             bool retval = false;

            int count = dataGridView1.RowCount;
            for (int i = 0; i < count; i++)
            {
                //LDAP-Operation
                    if ((string)dataGridView1.Rows[i].Cells["ART"].Value == "N")
                    {
                        // Each addition is committed on its own, so one failing DN does not block
                        // the others; on failure the member cache is reloaded so the failed value
                        // is not sent again with the next commit.
                        user.Properties["member"].AddRange(new object[] { (string)dataGridView1.Rows[i].Cells["distinguishedName1"].Value });
                        string grp = (string)dataGridView1.Rows[i].Cells["distinguishedName1"].Value;

                        try
                        {
                            user.CommitChanges();
                        }
                        catch (Exception SVN_Ex)
                        {
                            MessageBox.Show(SVN_Ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, new EventHandler(this.MessageClose));
                            übernehmen.Enabled = false;
                            retval = true;
                            user.RefreshCache(new string[] { "member" });
                            continue;
                        }

                       // The acting user's name is read from the session key Basis_ActUser, so a
                       // missing session value makes this line throw.
                       cyleZo.logchange(Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "member", "", grp, "membership added",objecttype);
                    }
                // Every row's ART is cleared, including failed additions, so a later call never
                // re-adds a row.
                dataGridView1.Rows[i].Cells["ART"].Value = "";
                 

            }

            string flog = "";
            for (int i = 0; i < delgroups.Count; i++)
            {
                udn = delgroups[i].ToString();
                // Removals are also committed one by one; a failed removal is reported, the cache
                // is refreshed and the loop moves on.
                user.Properties["member"].Remove(udn);
                try
                {
                    user.CommitChanges();
                }
                catch (Exception SVN_Ex)
                {
                    MessageBox.Show(SVN_Ex.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, new EventHandler(this.MessageClose));
                    user.RefreshCache(new string[] { "member" });
                    continue;
                }
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), dpn, user.Properties["distinguishedName"].Value.ToString(), "member", udn, "", "membership deleted", objecttype);

                
            }
            // Cleared whether or not each removal succeeded, so failed removals are not retried on
            // the next commit.
            delgroups.Clear();

            return retval;


        }

        private void massenänderungToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridView1.RowCount == 0)
                return;
            System.Collections.ArrayList grp = new System.Collections.ArrayList();

            // Collects the DN of every selected row and hands the list to the bulk-change dialog,
            // which opens modally.
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
               grp.Add((string) row.Cells["distinguishedName1"].Value);

            }

            string dname = (string)dataGridView1.CurrentRow.Cells["distinguishedName1"].Value;
            string typ = (string)dataGridView1.CurrentRow.Cells["objectclass"].Value;

            frmBulk newdialog = new frmBulk(grp);
            newdialog.ShowDialog();
        }

        private void löschenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The context-menu delete reuses the toolbar path, including the empty-grid check and
            // the confirmation.
            Delete_Click(sender, e);
        }

        private void bearbeitenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataGridView1_CellDoubleClick(sender, d);
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void MessageClose(Object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }

        }

        #endregion

       
	}
}
