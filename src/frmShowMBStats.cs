/*
 * Shows a read-only page of mailbox statistics; nothing here sets the public text boxes, so
 * whoever creates the form must fill them. InitializeComponent builds the controls, puts the
 * labels at x 0x3b and the boxes at x 0x15b, and takes their text and sizes from the form's
 * resources. The tool strip has OK, which closes the form, and a help button that opens a help
 * file from the web application's folder.
 */
namespace WindowsApplication3
{
    using Gizmox.WebGUI.Common.Resources;
    using Gizmox.WebGUI.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Web;
    using Windowsapplication3.Properties;

    public class frmShowMBStats : Form
    {
        /// <summary>
        /// Stays null unless something adds to it, which is why Dispose checks it first.
        /// </summary>
        private IContainer components = null;
        public TextBox DatabaseName;
        public TextBox DeletedItemCount;
        private ToolStripButton hilfeToolStripButton;
        public TextBox ItemCount;
        public TextBox LastLoggedOnUserAccount;
        public TextBox LastLogoffTime;
        public TextBox LastLogonTime;
        private Label label1;
        private Label label10;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label label7;
        private Label label8;
        private Label label9;
        private ToolStripButton OK;
        private Panel panel1;
        public TextBox ServerName;
        public TextBox StorageGroupName;
        public TextBox StorageLimitStatus;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        public TextBox TotalDeletedItemSize;
        public TextBox TotalItemSize;

        public frmShowMBStats()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // Looks up the help file in the application's root folder on the server, so this needs
            // a live request in HttpContext.Current.
            string physicalApplicationPath = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, physicalApplicationPath + @"ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception exception)
            {
                // Shows the inner exception's text when there is one, otherwise the caught
                // exception's text.
                MessageBox.Show((exception.InnerException ?? exception).ToString());
            }
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmShowMBStats));
            this.TotalItemSize = new TextBox();
            this.label1 = new Label();
            this.label7 = new Label();
            this.TotalDeletedItemSize = new TextBox();
            this.label8 = new Label();
            this.ItemCount = new TextBox();
            this.label9 = new Label();
            this.DeletedItemCount = new TextBox();
            this.label2 = new Label();
            this.StorageLimitStatus = new TextBox();
            this.label3 = new Label();
            this.LastLoggedOnUserAccount = new TextBox();
            this.label4 = new Label();
            this.LastLogonTime = new TextBox();
            this.label5 = new Label();
            this.LastLogoffTime = new TextBox();
            this.label6 = new Label();
            this.DatabaseName = new TextBox();
            this.label10 = new Label();
            this.StorageGroupName = new TextBox();
            this.label11 = new Label();
            this.ServerName = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.panel1 = new Panel();
            base.SuspendLayout();
            this.TotalItemSize.BackColor = SystemColors.ControlLightLight;
            this.TotalItemSize.Location = new System.Drawing.Point(0x15b, 0x36);
            this.TotalItemSize.Name = "TotalItemSize";
            this.TotalItemSize.ReadOnly = true;
            manager.ApplyResources(this.TotalItemSize, "TotalItemSize");
            this.TotalItemSize.TextChanged += new EventHandler(this.TotalItemSize_TextChanged);
            manager.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(0x3b, 0x38);
            this.label1.Name = "label1";
            manager.ApplyResources(this.label7, "label7");
            this.label7.Location = new System.Drawing.Point(0x3b, 0x53);
            this.label7.Name = "label7";
            this.label7.Click += new EventHandler(this.label7_Click);
            this.TotalDeletedItemSize.BackColor = SystemColors.ControlLightLight;
            this.TotalDeletedItemSize.Location = new System.Drawing.Point(0x15b, 80);
            this.TotalDeletedItemSize.Name = "TotalDeletedItemSize";
            this.TotalDeletedItemSize.ReadOnly = true;
            manager.ApplyResources(this.TotalDeletedItemSize, "TotalDeletedItemSize");
            manager.ApplyResources(this.label8, "label8");
            this.label8.Location = new System.Drawing.Point(0x3b, 0x6d);
            this.label8.Name = "label8";
            this.ItemCount.BackColor = SystemColors.ControlLightLight;
            this.ItemCount.Location = new System.Drawing.Point(0x15b, 0x6a);
            this.ItemCount.Name = "ItemCount";
            this.ItemCount.ReadOnly = true;
            manager.ApplyResources(this.ItemCount, "ItemCount");
            manager.ApplyResources(this.label9, "label9");
            this.label9.Location = new System.Drawing.Point(0x3b, 0x87);
            this.label9.Name = "label9";
            this.DeletedItemCount.BackColor = SystemColors.ControlLightLight;
            this.DeletedItemCount.Location = new System.Drawing.Point(0x15b, 0x84);
            this.DeletedItemCount.Name = "DeletedItemCount";
            this.DeletedItemCount.ReadOnly = true;
            manager.ApplyResources(this.DeletedItemCount, "DeletedItemCount");
            manager.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(0x3b, 0xa1);
            this.label2.Name = "label2";
            this.StorageLimitStatus.BackColor = SystemColors.ControlLightLight;
            this.StorageLimitStatus.Location = new System.Drawing.Point(0x15b, 0x9e);
            this.StorageLimitStatus.Name = "StorageLimitStatus";
            this.StorageLimitStatus.ReadOnly = true;
            manager.ApplyResources(this.StorageLimitStatus, "StorageLimitStatus");
            manager.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(0x3b, 0xbb);
            this.label3.Name = "label3";
            this.LastLoggedOnUserAccount.BackColor = SystemColors.ControlLightLight;
            this.LastLoggedOnUserAccount.Location = new System.Drawing.Point(0x15b, 0xb8);
            this.LastLoggedOnUserAccount.Name = "LastLoggedOnUserAccount";
            this.LastLoggedOnUserAccount.ReadOnly = true;
            manager.ApplyResources(this.LastLoggedOnUserAccount, "LastLoggedOnUserAccount");
            manager.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(0x3b, 0xd5);
            this.label4.Name = "label4";
            this.LastLogonTime.BackColor = SystemColors.ControlLightLight;
            this.LastLogonTime.Location = new System.Drawing.Point(0x15b, 210);
            this.LastLogonTime.Name = "LastLogonTime";
            this.LastLogonTime.ReadOnly = true;
            manager.ApplyResources(this.LastLogonTime, "LastLogonTime");
            manager.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(0x3b, 0xef);
            this.label5.Name = "label5";
            this.LastLogoffTime.BackColor = SystemColors.ControlLightLight;
            this.LastLogoffTime.Location = new System.Drawing.Point(0x15b, 0xec);
            this.LastLogoffTime.Name = "LastLogoffTime";
            this.LastLogoffTime.ReadOnly = true;
            manager.ApplyResources(this.LastLogoffTime, "LastLogoffTime");
            manager.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(0x3b, 0x13d);
            this.label6.Name = "label6";
            this.DatabaseName.BackColor = SystemColors.ControlLightLight;
            this.DatabaseName.Location = new System.Drawing.Point(0x15b, 0x13a);
            this.DatabaseName.Name = "DatabaseName";
            this.DatabaseName.ReadOnly = true;
            manager.ApplyResources(this.DatabaseName, "DatabaseName");
            manager.ApplyResources(this.label10, "label10");
            this.label10.Location = new System.Drawing.Point(0x3b, 0x123);
            this.label10.Name = "label10";
            this.StorageGroupName.BackColor = SystemColors.ControlLightLight;
            this.StorageGroupName.Location = new System.Drawing.Point(0x15b, 0x120);
            this.StorageGroupName.Name = "StorageGroupName";
            this.StorageGroupName.ReadOnly = true;
            manager.ApplyResources(this.StorageGroupName, "StorageGroupName");
            manager.ApplyResources(this.label11, "label11");
            this.label11.Location = new System.Drawing.Point(0x3b, 0x109);
            this.label11.Name = "label11";
            this.ServerName.BackColor = SystemColors.ControlLightLight;
            this.ServerName.Location = new System.Drawing.Point(0x15b, 0x106);
            this.ServerName.Name = "ServerName";
            this.ServerName.ReadOnly = true;
            manager.ApplyResources(this.ServerName, "ServerName");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.OK, this.toolStripSeparator1, this.hilfeToolStripButton });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            manager.ApplyResources(this.toolStrip1, "toolStrip1");
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            manager.ApplyResources(this.OK, "OK");
            this.OK.Click += new EventHandler(this.OK_Click);
            this.toolStripSeparator1.ForeColor = SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            manager.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            manager.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new EventHandler(this.hilfeToolStripButton_Click);
            this.panel1.BorderStyle = BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(0x1a, 0x27);
            this.panel1.Name = "panel1";
            manager.ApplyResources(this.panel1, "panel1");
            base.Controls.Add(this.toolStrip1);
            base.Controls.Add(this.label6);
            base.Controls.Add(this.DatabaseName);
            base.Controls.Add(this.label10);
            base.Controls.Add(this.StorageGroupName);
            base.Controls.Add(this.label11);
            base.Controls.Add(this.ServerName);
            base.Controls.Add(this.label5);
            base.Controls.Add(this.LastLogoffTime);
            base.Controls.Add(this.label4);
            base.Controls.Add(this.LastLogonTime);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.LastLoggedOnUserAccount);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.StorageLimitStatus);
            base.Controls.Add(this.label9);
            base.Controls.Add(this.DeletedItemCount);
            base.Controls.Add(this.label8);
            base.Controls.Add(this.ItemCount);
            base.Controls.Add(this.label7);
            base.Controls.Add(this.TotalDeletedItemSize);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.TotalItemSize);
            base.Controls.Add(this.panel1);
            base.Icon = new IconResourceHandle(manager.GetString("$this.Icon"));
            manager.ApplyResources(this, "$this");
            base.ResumeLayout(false);
        }

        private void label7_Click(object sender, EventArgs e)
        {
        }

        private void OK_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void TotalItemSize_TextChanged(object sender, EventArgs e)
        {
        }
    }
}
