/*
 * A read-only grid that previews the directory objects found by an LDAP filter under a given base
 * entry. The constructor only stores the base and the filter. The search runs in the Load handler,
 * which adds one row per result and updates the object count. As each icon cell is drawn,
 * CellFormatting chooses an image from the row's objectClass and groupType values. Any failure
 * during the search shows the LDAP hint message, and the rows added up to that point stay in the
 * grid.
 */
using System;
using System.DirectoryServices;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Management;
using System.Management.Automation;
using System.Web;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Forms.Extended;
using Windowsapplication3;
namespace WindowsApplication3
{
    public class frmPreview : Form
    {
        public DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private DataGridViewImageColumn Icon0;
        private DataGridViewTextBoxColumn Name1;
        private DataGridViewTextBoxColumn Displayname;
        private DataGridViewTextBoxColumn Mailnickname;
        private DataGridViewTextBoxColumn Canonicalname;
        private DataGridViewTextBoxColumn objectClass;
        private DataGridViewTextBoxColumn groupType;
        private DataGridViewTextBoxColumn msexchRecipientTypeDetails;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel Count;
        /// <summary>
        /// The search root and the LDAP filter are kept until frmPreview_Load runs the search.
        /// </summary>
        private DirectoryEntry preBase;
        private string preFilter;
        private IContainer components = null;

        public frmPreview(DirectoryEntry baseSearch, string Filter)
        {
            this.preBase = baseSearch;
            this.preFilter = Filter;
            InitializeComponent();
            // A null base still builds the form; the hint is shown at once, before Load runs.
            if (baseSearch == null)
                MessageBox.Show(Resource.HintLDAP, Resource.Information);
        }
 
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
            DataGridViewCellStyle dataGridViewCellStyle = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPreview));
            this.dataGridView1 = new DataGridView();
            this.Icon0 = new DataGridViewImageColumn();
            this.Name1 = new DataGridViewTextBoxColumn();
            this.Displayname = new DataGridViewTextBoxColumn();
            this.Mailnickname = new DataGridViewTextBoxColumn();
            this.Canonicalname = new DataGridViewTextBoxColumn();
            this.objectClass = new DataGridViewTextBoxColumn();
            this.groupType = new DataGridViewTextBoxColumn();
            this.msexchRecipientTypeDetails = new DataGridViewTextBoxColumn();
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.statusStrip1 = new StatusStrip();
            this.Count = new ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            SuspendLayout();
            //
            // dataGridView1
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon0,
            this.Name1,
            this.Displayname,
            this.Mailnickname,
            this.Canonicalname,
            this.objectClass,
            this.groupType,
            this.msexchRecipientTypeDetails});
            this.dataGridView1.DataMember = "Table1";
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 25);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            //
            // dataGridViewCellStyle1
            //
            dataGridViewCellStyle.Alignment = Gizmox.WebGUI.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            dataGridViewCellStyle.NullValue = ((object)(resources.GetObject("dataGridViewCellStyle1.NullValue")));
            this.Icon0.DefaultCellStyle = dataGridViewCellStyle;
            this.Icon0.FillWeight = 40F;
            resources.ApplyResources(this.Icon0, "Icon0");
            this.Icon0.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Zoom;
            this.Icon0.Name = "Icon0";
            this.Icon0.ReadOnly = true;
            //
            // Name1
            //
            this.Name1.FillWeight = 200F;
            resources.ApplyResources(this.Name1, "Name1");
            this.Name1.Name = "Name1";
            this.Name1.ReadOnly = true;
            //
            // Displayname
            //
            this.Displayname.FillWeight = 200F;
            resources.ApplyResources(this.Displayname, "Displayname");
            this.Displayname.Name = "Displayname";
            this.Displayname.ReadOnly = true;
            //
            // Mailnickname
            //
            resources.ApplyResources(this.Mailnickname, "Mailnickname");
            this.Mailnickname.Name = "Mailnickname";
            this.Mailnickname.ReadOnly = true;
            //
            // Canonicalname
            //
            resources.ApplyResources(this.Canonicalname, "Canonicalname");
            this.Canonicalname.Name = "Canonicalname";
            this.Canonicalname.ReadOnly = true;
            //
            // objectClass
            //
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            //
            // groupType
            //
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            //
            // msexchRecipientTypeDetails
            //
            resources.ApplyResources(this.msexchRecipientTypeDetails, "msexchRecipientTypeDetails");
            this.msexchRecipientTypeDetails.Name = "msexchRecipientTypeDetails";
            this.msexchRecipientTypeDetails.ReadOnly = true;
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            //
            // OK
            //
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Image;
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
            // statusStrip1
            //
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.Count});
            this.statusStrip1.Location = new System.Drawing.Point(0, 465);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            //
            // Count
            //
            this.Count.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.Count.Name = "Count";
            resources.ApplyResources(this.Count, "Count");
            //
            // frmPreview
            //
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmPreview_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ResumeLayout(false);
        }
    

        /// <summary>
        /// Only the icon column (index 0) of data rows is given a value here, chosen from the same
        /// row's objectClass and groupType cells.
        /// </summary>
        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int mygroup = 0;
            if ((e.ColumnIndex == 0) & (e.RowIndex >= 0))
            {
            int Accountcontroll = 0;           
            string _objectclass;
            _objectclass = (string)dataGridView1["objectClass", e.RowIndex].Value;
            if (_objectclass == null)
            {
                e.Value = Basis.objectico;
                return;
            }
            // An empty or missing groupType counts as 0, which matches no group bit, so such a
            // group row gets no image from the switch.
            if ((dataGridView1["groupType", e.RowIndex].Value != null) && (dataGridView1["groupType", e.RowIndex].Value.ToString() != ""))
                mygroup = Convert.ToInt32(dataGridView1["groupType", e.RowIndex].Value);              
            
                 switch (_objectclass)
                    {
                        case "user":
                            if ((Accountcontroll & 2) > 0)
                                e.Value = Basis.Disuser;
                            else
                                e.Value = Basis.Person;                            
                            break;
                        case "group":
                            // The flag bits are tested in the order 1, 2, 4, 8. For example, a
                            // groupType of -2147483646 (0x80000002) has bit 1 clear and bit 2 set,
                            // so it gets GroupG.
                            if ((mygroup & 1) == 1)
                                e.Value = Basis.GroupL;
                            else if ((mygroup & 2) > 0)
                                e.Value = Basis.GroupG;
                            else if ((mygroup & 4) > 0)
                                    e.Value = Basis.GroupL;
                            else if ((mygroup & 8) > 0)
                                e.Value = Basis.GroupU;
                            break;
                        case "contact":
                            e.Value = Basis.Contact;
                            break;
                            case "organizationalUnit":
                            e.Value = Basis.Orgunit;
                            break;
                        default:
                            e.Value = Basis.objectico; 
                            break ;
                        } 
                }
        }

        /// <summary>
        /// Returns the first value of a property as a string, or "" when the result has no values
        /// for that property.
        /// </summary>
        private static string firstValue(SearchResult result, string propertyName)
        {
            if (result.Properties[propertyName].Count == 0)
                return "";
            return result.Properties[propertyName][0].ToString();
        }

        /// <summary>
        /// Runs a paged subtree search under the stored base with the stored filter, loading only
        /// the attributes the grid needs.
        /// </summary>
        private void frmPreview_Load(object sender, EventArgs e)
        {
            DirectorySearcher mysearch = new DirectorySearcher();
            mysearch.SearchRoot = preBase;
            mysearch.Asynchronous = true;
            mysearch.SearchScope = SearchScope.Subtree;
            // A non-zero PageSize makes the search use paging, so more results than a single
            // server response holds can still be returned.
            mysearch.PageSize = 1000;
            mysearch.CacheResults = false;
            mysearch.PropertiesToLoad.Clear();
            mysearch.Filter = preFilter;            
            mysearch.PropertiesToLoad.Add("displayName");
            mysearch.PropertiesToLoad.Add("Name");
            mysearch.PropertiesToLoad.Add("objectclass");
            mysearch.PropertiesToLoad.Add("distinguishedName");
            mysearch.PropertiesToLoad.Add("mailNickname");
            mysearch.PropertiesToLoad.Add("canonicalName");
            mysearch.PropertiesToLoad.Add("grouptype");
            mysearch.PropertiesToLoad.Add("msexchRecipientTypeDetails");
            try
            {
                int groupType;
                using (SearchResultCollection results = mysearch.FindAll())
                foreach (SearchResult result in results)
                {
                    // groupType is unboxed directly as an int; a value of any other type throws,
                    // and the catch below handles it.
                    if (result.Properties["groupType"].Count > 0)
                        groupType = (int)result.Properties["groupType"][0];
                    else
                        groupType = 0;
                    // Name is read without a fallback, so a result with no Name throws and ends
                    // the loop. The objectClass cell takes the last value of the multi-valued
                    // attribute, for example "user" from top, person, organizationalPerson, user.
                    dataGridView1.Rows.Add(new object[] { 
                       null, result.Properties["Name"][0].ToString(),
                       firstValue(result, "Displayname"),
                       firstValue(result, "Mailnickname"),
                       firstValue(result, "Canonicalname"),
                       result.Properties["objectclass"][result.Properties["objectclass"].Count - 1].ToString(),
                       groupType
                    });
                    // The count is updated after every added row; when there are no results, the
                    // label keeps the text it got from the resources.
                    Count.Text = dataGridView1.RowCount.ToString() + " Objects";  
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Resource.HintLDAP, Resource.Information);
            }
            finally
            {
                mysearch.Dispose();
            }
        }
        private void OK_Click(object sender, EventArgs e)
        {
            Close();

        }
    }
}
