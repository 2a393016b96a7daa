using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    partial class frmEditCustomAttributes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditCustomAttributes));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.DSCustomFrom = new System.Data.DataSet();
            this.TableAttributes = new System.Data.DataTable();
            this.AttributeName = new System.Data.DataColumn();
            this.AttributeDisplayname = new System.Data.DataColumn();
            this.FormOU = new System.Data.DataColumn();
            this.Description = new System.Data.DataColumn();
            this.sqlConnection1 = new System.Data.SqlClient.SqlConnection();
            this.sqlDataAdapter1 = new System.Data.SqlClient.SqlDataAdapter();
            this.sqlCommand2 = new System.Data.SqlClient.SqlCommand();
            this.sqlInsertCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlSelectCommand1 = new System.Data.SqlClient.SqlCommand();
            this.sqlCommand1 = new System.Data.SqlClient.SqlCommand();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DSCustomFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableAttributes)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator3,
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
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
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 300);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // DN
            // 
            this.DN.AutoToolTip = true;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // DSCustomFrom
            // 
            this.DSCustomFrom.DataSetName = "DSCustomFrom";
            this.DSCustomFrom.Namespace = "WindowsApplication3";
            this.DSCustomFrom.Tables.AddRange(new System.Data.DataTable[] {
            this.TableAttributes});
            // 
            // TableAttributes
            // 
            this.TableAttributes.Columns.AddRange(new System.Data.DataColumn[] {
            this.AttributeName,
            this.AttributeDisplayname,
            this.FormOU,
            this.Description});
            this.TableAttributes.TableName = "TableAttributes";
            // 
            // AttributeName
            // 
            this.AttributeName.ColumnName = "AttributeName";
            this.AttributeName.MaxLength = 64;
            // 
            // AttributeDisplayname
            // 
            this.AttributeDisplayname.ColumnName = "AttributeDisplayname";
            this.AttributeDisplayname.MaxLength = 128;
            // 
            // FormOU
            // 
            this.FormOU.ColumnName = "FormOU";
            // 
            // Description
            // 
            this.Description.ColumnName = "Description";
            // 
            // sqlConnection1
            // 
            this.sqlConnection1.ConnectionString = "Data Source=sqlhost.example\\sqlinstance;Initial Catalog=ADAD;Integrated Security=True";
            this.sqlConnection1.FireInfoMessageEventOnUserErrors = false;
            // 
            // sqlDataAdapter1
            // 
            this.sqlDataAdapter1.DeleteCommand = this.sqlCommand2;
            this.sqlDataAdapter1.FillLoadOption = System.Data.LoadOption.OverwriteChanges;
            this.sqlDataAdapter1.InsertCommand = this.sqlInsertCommand1;
            this.sqlDataAdapter1.SelectCommand = this.sqlSelectCommand1;
            this.sqlDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "DSCustomform", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("AttributeName", "AttributeName"),
                        new System.Data.Common.DataColumnMapping("AttributeDisplayname", "AttributeDisplayname"),
                        new System.Data.Common.DataColumnMapping("FormOU", "FormOU"),
                        new System.Data.Common.DataColumnMapping("Description", "Description"),
                        new System.Data.Common.DataColumnMapping("Order", "Order")})});
            this.sqlDataAdapter1.UpdateCommand = this.sqlCommand1;
            // 
            // sqlCommand2
            // 
            this.sqlCommand2.CommandText = "SELECT     \r\nFROM         TableAttributes";
            this.sqlCommand2.Connection = this.sqlConnection1;
            // 
            // sqlInsertCommand1
            // 
            this.sqlInsertCommand1.CommandText = "INSERT INTO [TableAttributes] ( [AttributeName], [AttributeDisplayname], [FormOU], [Description], [Order]) VALUES (@AttributeName, @AttributeDisplayname, @FormOU, @Description, @Order)";
            this.sqlInsertCommand1.Connection = this.sqlConnection1;
            this.sqlInsertCommand1.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
            new System.Data.SqlClient.SqlParameter("@Nutzer", System.Data.SqlDbType.NVarChar, 0, "Nutzer"),
            new System.Data.SqlClient.SqlParameter("@distinguishedName", System.Data.SqlDbType.NVarChar, 0, "distinguishedName"),
            new System.Data.SqlClient.SqlParameter("@Attribut", System.Data.SqlDbType.NVarChar, 0, "Attribut"),
            new System.Data.SqlClient.SqlParameter("@Wertalt", System.Data.SqlDbType.NVarChar, 0, "Wertalt"),
            new System.Data.SqlClient.SqlParameter("@Wertneu", System.Data.SqlDbType.NVarChar, 0, "Wertneu"),
            new System.Data.SqlClient.SqlParameter("@company", System.Data.SqlDbType.NVarChar, 0, "company"),
            new System.Data.SqlClient.SqlParameter("@Datum", System.Data.SqlDbType.DateTime, 0, "Datum")});
            // 
            // sqlSelectCommand1
            // 
            this.sqlSelectCommand1.CommandText = "SELECT     TableAttributes.*\r\nFROM         TableAttributes";
            this.sqlSelectCommand1.Connection = this.sqlConnection1;
            // 
            // sqlCommand1
            // 
            this.sqlCommand1.CommandText = "SELECT     AttributeName, AttributeDisplayname, FormOU, Description, [Order], Res1, Res2, Res3\r\nFROM         TableAttributes";
            this.sqlCommand1.Connection = this.sqlConnection1;
            // 
            // frmEditCustomAttributes
            // 
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmEditCustomAttributes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DSCustomFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableAttributes)).EndInit();
            this.ResumeLayout(false);

        }

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private System.Data.DataSet DSCustomFrom;
        private System.Data.DataTable TableAttributes;
        private System.Data.DataColumn AttributeName;
        private System.Data.DataColumn AttributeDisplayname;
        private System.Data.DataColumn FormOU;
        private System.Data.DataColumn Description;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private System.Data.SqlClient.SqlConnection sqlConnection1;
        private System.Data.SqlClient.SqlDataAdapter sqlDataAdapter1;
        private System.Data.SqlClient.SqlCommand sqlCommand2;
        private System.Data.SqlClient.SqlCommand sqlInsertCommand1;
        private System.Data.SqlClient.SqlCommand sqlSelectCommand1;
        private System.Data.SqlClient.SqlCommand sqlCommand1;
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
    }
}
