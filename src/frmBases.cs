/*
 * Edits the list of LDAP bases held in the parent form's combo box. On load, each combo box item
 * is copied into a read-only grid row. Delete removes the selected row after the user confirms,
 * but never the base equal to Basis.ldapsearch. OK writes the grid rows back into the combo box,
 * while Abbrechen closes without changing the parent. The handlers cast parform to
 * Nutzerverwaltung with "as" and use the result directly, so the constructor's parent has to be
 * that type.
 */
namespace WindowsApplication3
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using Gizmox.WebGUI.Forms;
    using System.Web;

    public class frmBases : Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        public DataGridView dataGridView1;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn LDAPbase;
        private ToolStripButton Delete;
        private ToolStripSeparator toolStripSeparator2;

        public frmBases(Gizmox.WebGUI.Forms.Form parent)
        {                
            InitializeComponent();
            parform = parent;
        }
        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBases));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.LDAPbase = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Delete,
            this.toolStripSeparator2,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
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
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            //
            // toolStripSeparator
            //
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // Delete
            // 
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.BackgroundImage = null;
            this.Delete.Name = "Delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            //
            // hilfeToolStripButton
            //
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.BackgroundImage = null;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);

            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundImage = null;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.LDAPbase});
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.Dock = Gizmox.WebGUI.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // Icon1
            // 
            dataGridViewCellStyle1.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle1.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle1.NullValue")));
            this.Icon1.DefaultCellStyle = dataGridViewCellStyle1;
            this.Icon1.FillWeight = 40;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            //
            // LDAPbase
            //
            this.LDAPbase.FillWeight = 300;
            resources.ApplyResources(this.LDAPbase, "LDAPbase");
            this.LDAPbase.Name = "LDAPbase";
            this.LDAPbase.ReadOnly = true;
            // 
            // frmBases
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(((String)(resources.GetString("$this.Icon"))));
            this.Load += new System.EventHandler(this.frmBases_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();

            this.ResumeLayout(false);
        }
        #endregion
        public object parform;
        private string select;

        /// <summary>
        /// Column 0 is the icon column. The RowIndex check skips the header row, whose index is -1.
        /// Every data row gets the same Basis.Struc image, because its cell value is null when the
        /// row is added.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (((e.ColumnIndex == 0) & (e.RowIndex >= 0)))
            {
                e.Value = Basis.Struc; // Icon
            }
        }
        private void frmBases_Load(object sender, EventArgs e)
        {
	        int	cnt = (parform as Nutzerverwaltung).LDAPComboBox.Items.Count; 
 
            string str;
            foreach (var item in (parform as Nutzerverwaltung).LDAPComboBox.Items)
            {
                str = item.ToString();
                // Null goes in the icon cell; CellFormatting supplies the image at display time.
                dataGridView1.Rows.Add(new object[] { null, str });
            }
        }
        private void Delete_Click(object sender, EventArgs e)
        {
            // If no row is selected, nothing happens.
            if (dataGridView1.CurrentRow == null)
            {
                return;
            }
            String str = (dataGridView1.CurrentRow.Cells["LDAPbase"].Value).ToString();
            // The base matching Basis.ldapsearch is protected: the user only gets an information
            // message and the row stays.
            if ((str) == Basis.ldapsearch)
            {
                MessageBox.Show(Windowsapplication3.Resource.LDAPBase, Windowsapplication3.Resource.Information);
            }
            else
            {
                DialogResult dialogResult = MessageBox.Show(Windowsapplication3.Resource.DeleteObject, Windowsapplication3.Resource.RequestCaption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // The DialogResult is compared by its enum name, so only the Yes button deletes.
                if (((dialogResult).ToString()) == "Yes")
                {
                    int idx = dataGridView1.CurrentRow.Index;
                    // Only the grid changes here; the parent combo box is not touched until OK
                    // rebuilds it.
                    dataGridView1.Rows.RemoveAt(idx);
                }
            }
        }
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void OK_Click(object sender, EventArgs e)
        {
            // The text is read before Items.Clear and set again after the refill, so the parent
            // keeps its current text even if that base was removed from the list.
            string LDAPbase = (parform as Nutzerverwaltung).LDAPComboBox.Text;
            (parform as Nutzerverwaltung).LDAPComboBox.Items.Clear();

            // Items are re-added in grid order, which is the original order minus any deleted
            // rows.
            for (int i = 0; i < dataGridView1.RowCount; i++)
            {
                (parform as Nutzerverwaltung).LDAPComboBox.Items.Add((dataGridView1.Rows[i].Cells["LDAPbase"].Value).ToString());
            }
            (parform as Nutzerverwaltung).LDAPComboBox.Text = LDAPbase;
            this.Close();
       }
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is expected in the web application's physical root, which is read from
            // the current HTTP request.
            string p = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, p + "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception if there is one, otherwise the caught exception
                // itself.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        } //Hilfe
    }
}
