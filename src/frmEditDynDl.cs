/*
 * Provides a web form for editing one directory group entry, identified by the path in the DN
 * status label, whose msExchDynamicDLBaseDN and msExchDynamicDLFilter attributes drive the member
 * preview. On load, FormLoad passes the entry and form to cyleZo.LoadForm, then stores each
 * editable control's value in its Tag as a baseline. Any change to those controls runs
 * CheckChanges, which enables übernehmen. OK and übernehmen re-read the entry and call
 * cyleZo.WriteChanges and FillDS, and Basis.Fehler decides whether the form stays open. Toolbar
 * actions are each gated by a boolean Session permission, and deletion completes asynchronously in
 * DelUser once the confirmation box returns.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices;
using System.Drawing;
using Gizmox.WebGUI.Forms;






namespace WindowsApplication3
{
    /// <summary>
    /// Besides its own controls, the form exposes several controls and myArr as public members, and
    /// it passes itself whole to the cyleZo helpers.
    /// </summary>
    public class frmEditDynDl : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Holds components created with a container, here toolTip1, so that Dispose releases them
        /// together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// Public, and its Enabled state is the form's only dirty flag: OK, Refresh and Escape all
        /// read it to decide whether unsaved edits exist.
        /// </summary>
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator8;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton Member;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripButton BenutzerdefinierteAttribute;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator5;
        private Gizmox.WebGUI.Forms.ToolStripButton Objekteigenschaften;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator9;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton Refresh;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator6;
        private Gizmox.WebGUI.Forms.ToolStripButton Delete;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox description;
        private Gizmox.WebGUI.Forms.Label label10;
        private Gizmox.WebGUI.Forms.Label label2;
        public Gizmox.WebGUI.Forms.TextBox mail;
        private Gizmox.WebGUI.Forms.TextBox displayName;
        private Gizmox.WebGUI.Forms.Panel panel4;
        private Gizmox.WebGUI.Forms.CheckBox msExchHideFromAddressLists;
        private Gizmox.WebGUI.Forms.CheckBox msExchPoliciesExcluded;
        private Gizmox.WebGUI.Forms.Button proxyDel;
        private Gizmox.WebGUI.Forms.Panel panel3;
        private Gizmox.WebGUI.Forms.Button proxyEdit;
        private Gizmox.WebGUI.Forms.Button proxyMain;
        private Gizmox.WebGUI.Forms.Button proxyNeu;
        /// <summary>
        /// Proxy address grid in panel3 with Typ, Adresse and GridI columns; it is read-only, and
        /// its rows change only from code.
        /// </summary>
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Typ;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Adresse;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GridI;
        private Gizmox.WebGUI.Forms.Label label27;
        private Gizmox.WebGUI.Forms.TextBox mailNickname;
        private Gizmox.WebGUI.Forms.Label label26;
        private Gizmox.WebGUI.Forms.Button button1;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip2;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
        private Gizmox.WebGUI.Forms.ToolStripButton Exchange;
        private Gizmox.WebGUI.Forms.ToolStripButton Filter;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Shows the display Name of the entry whose path is held in the hidden managedBy text box.
        /// </summary>
        public Gizmox.WebGUI.Forms.Label managedByOut;
        public Gizmox.WebGUI.Forms.TextBox managedBy;


        #region Declarations
        //Insert your custom variables and methods here
        #region Variables
        public string[,] myArr = new string[64, 4];
        /// <summary>
        /// Entry fetched at load and on refresh. Member_Click and DelUser act on it, while OK and
        /// übernehmen fetch their own fresh copy from DN.Text.
        /// </summary>
        DirectoryEntry user;
        /// <summary>
        /// Value of the entry's cn attribute, used in the window title and in the deletion log
        /// entry.
        /// </summary>
        public string groupName; 
        /// <summary>
        /// Alias text captured when mailNickname gets focus, restored if CheckAlias rejects the new
        /// text.
        /// </summary>
        string vorcheck;
        /// <summary>
        /// Last result of cyleZo.CheckAlias; an empty string means the alias was rejected.
        /// </summary>
        string nachcheck; 
        #endregion
        #endregion


        //Constructor.
        public frmEditDynDl(string strDN)
        {
            //Prepares the form.
            InitializeComponent();
            // DN.Text is the single source of the entry path: every lookup, sub-dialog and the
            // deletion log read it from here.
            DN.Text = strDN;
            // Stores this instance in the shared Basis.frmname, so it points at the most recently
            // constructed editor.
            Basis.frmname = this;
        }

        //The form load sub.
        private void frmEditDynDl_Load(object sender, EventArgs e)
    {
         
        //Insert your code here.
        user = cyleZo.Dire(DN.Text);
        // Casts the cn value straight to string, so groupName is null if the attribute has no
        // value.
        groupName = (string)user.Properties["cn"].Value;
        this.Text = this.Text + "   -   " + groupName;
        // FormLoad must run after user is set, because it hands user to cyleZo.LoadForm.
        FormLoad();
        }
        /// <summary>
        /// Fills the controls from the entry and records baselines. Refresh also calls it, so it
        /// has to restore a consistent state on an already populated form.
        /// </summary>
        private void FormLoad()
        { dataGridView1.RowCount = 0;

            // The grid is emptied first so that loading does not append proxy rows to those from a
            // previous load.
            cyleZo.LoadForm(user, this);

            // Manager lookup runs only when LoadForm left a non-empty value; for example, an empty
            // managedBy leaves managedByOut and its tooltip untouched.
            if (managedBy.Text.Length > 0)
            {
                DirectoryEntry useri = cyleZo.DireGC( managedBy.Text);
                managedByOut.Text = useri.Properties["Name"].Value.ToString();
                toolTip1.SetToolTip(managedByOut, managedBy.Text);
            }
            

            // Each editable control keeps its loaded value in Tag as a baseline, and a change
            // handler is hooked up. CheckChanges compares against that baseline to enable übernehmen.
            // Because Refresh calls FormLoad again, the handlers are added once more on every
            // refresh.
            foreach (object ctl in cyleZo.GetControls(this))
            {

                // Baseline types matter: TextBox and ComboBox store a string, CheckBox and
                // RadioButton a bool, and CheckChanges casts Tag back to exactly these types.
                if (ctl is Gizmox.WebGUI.Forms.TextBox)
                {
                    (ctl as Gizmox.WebGUI.Forms.TextBox).Tag = (ctl as Gizmox.WebGUI.Forms.TextBox).Text;
                    (ctl as Gizmox.WebGUI.Forms.TextBox).TextChanged += new System.EventHandler(displayName_Validated);
                }

                if (ctl is Gizmox.WebGUI.Forms.CheckBox)
                {
                    (ctl as Gizmox.WebGUI.Forms.CheckBox).Tag = (ctl as Gizmox.WebGUI.Forms.CheckBox).Checked;
                    (ctl as Gizmox.WebGUI.Forms.CheckBox).CheckedChanged += new System.EventHandler(displayName_Validated);
                }

                if (ctl is Gizmox.WebGUI.Forms.RadioButton)
                {
                    (ctl as Gizmox.WebGUI.Forms.RadioButton).Tag = (ctl as Gizmox.WebGUI.Forms.RadioButton).Checked;
                    (ctl as Gizmox.WebGUI.Forms.RadioButton).CheckedChanged += new System.EventHandler(displayName_Validated);
                }
                if (ctl is Gizmox.WebGUI.Forms.ComboBox)
                {
                    (ctl as Gizmox.WebGUI.Forms.ComboBox).Tag = (ctl as Gizmox.WebGUI.Forms.ComboBox).Text;
                    (ctl as Gizmox.WebGUI.Forms.ComboBox).TextChanged += new System.EventHandler(displayName_Validated);
                }



            }
    
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases components; a finalizer call skips it and just
            // reaches the base class.
            if ((disposing)){
                if ((!(components == null))){
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        //Do not modify the following code. You may modify it using the Windows Form Designer.
        //Do not place any of your custom code inside the InitializeComponent() procedure as the Windows Form Designer will remove it.

            private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditDynDl));
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            Gizmox.WebGUI.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new Gizmox.WebGUI.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator7 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator8 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Member = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Filter = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.BenutzerdefinierteAttribute = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator9 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Exchange = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Objekteigenschaften = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Refresh = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.description = new Gizmox.WebGUI.Forms.TextBox();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.mail = new Gizmox.WebGUI.Forms.TextBox();
            this.displayName = new Gizmox.WebGUI.Forms.TextBox();
            this.panel4 = new Gizmox.WebGUI.Forms.Panel();
            this.msExchHideFromAddressLists = new Gizmox.WebGUI.Forms.CheckBox();
            this.msExchPoliciesExcluded = new Gizmox.WebGUI.Forms.CheckBox();
            this.proxyDel = new Gizmox.WebGUI.Forms.Button();
            this.panel3 = new Gizmox.WebGUI.Forms.Panel();
            this.proxyEdit = new Gizmox.WebGUI.Forms.Button();
            this.proxyMain = new Gizmox.WebGUI.Forms.Button();
            this.proxyNeu = new Gizmox.WebGUI.Forms.Button();
            this.dataGridView1 = new Gizmox.WebGUI.Forms.DataGridView();
            this.Typ = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.Adresse = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.GridI = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.label27 = new Gizmox.WebGUI.Forms.Label();
            this.mailNickname = new Gizmox.WebGUI.Forms.TextBox();
            this.label26 = new Gizmox.WebGUI.Forms.Label();
            this.managedByOut = new Gizmox.WebGUI.Forms.Label();
            this.button1 = new Gizmox.WebGUI.Forms.Button();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.managedBy = new Gizmox.WebGUI.Forms.TextBox();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator7,
            this.übernehmen,
            this.toolStripSeparator8,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Member,
            this.toolStripSeparator3,
            this.Filter,
            this.toolStripSeparator4,
            this.BenutzerdefinierteAttribute,
            this.toolStripSeparator9,
            this.Exchange,
            this.toolStripSeparator2,
            this.Objekteigenschaften,
            this.toolStripSeparator5,
            this.Refresh,
            this.toolStripSeparator6,
            this.Delete,
            this.toolStripSeparator1,
            this.hilfeToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Click += new System.EventHandler(this.toolStrip1_Click);
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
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
            // Member
            // 
            this.Member.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Member, "Member");
            this.Member.Name = "Member";
            this.Member.Click += new System.EventHandler(this.Member_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Filter
            // 
            this.Filter.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Filter, "Filter");
            this.Filter.Name = "Filter";
            this.Filter.Click += new System.EventHandler(this.Filter_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // BenutzerdefinierteAttribute
            // 
            this.BenutzerdefinierteAttribute.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.BenutzerdefinierteAttribute, "BenutzerdefinierteAttribute");
            this.BenutzerdefinierteAttribute.Name = "BenutzerdefinierteAttribute";
            this.BenutzerdefinierteAttribute.Click += new System.EventHandler(this.BenutzerdefinierteAttribute_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            // 
            // Exchange
            // 
            this.Exchange.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Exchange, "Exchange");
            this.Exchange.Name = "Exchange";
            this.Exchange.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // Objekteigenschaften
            // 
            this.Objekteigenschaften.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Objekteigenschaften, "Objekteigenschaften");
            this.Objekteigenschaften.Name = "Objekteigenschaften";
            this.Objekteigenschaften.Click += new System.EventHandler(this.Objekteigenschaften_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // Refresh
            // 
            this.Refresh.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Refresh, "Refresh");
            this.Refresh.Name = "Refresh";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // Delete
            // 
            this.Delete.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Name = "Delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // description
            // 
            this.description.AllowDrag = false;
            resources.ApplyResources(this.description, "description");
            this.description.Name = "description";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // mail
            // 
            this.mail.AllowDrag = false;
            resources.ApplyResources(this.mail, "mail");
            this.mail.Name = "mail";
            // 
            // displayName
            // 
            this.displayName.AllowDrag = false;
            resources.ApplyResources(this.displayName, "displayName");
            this.displayName.Name = "displayName";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.label2);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // msExchHideFromAddressLists
            // 
            resources.ApplyResources(this.msExchHideFromAddressLists, "msExchHideFromAddressLists");
            this.msExchHideFromAddressLists.Name = "msExchHideFromAddressLists";
            this.msExchHideFromAddressLists.UseVisualStyleBackColor = true;
            // 
            // msExchPoliciesExcluded
            // 
            resources.ApplyResources(this.msExchPoliciesExcluded, "msExchPoliciesExcluded");
            this.msExchPoliciesExcluded.Name = "msExchPoliciesExcluded";
            this.msExchPoliciesExcluded.UseVisualStyleBackColor = true;
            this.msExchPoliciesExcluded.CheckedChanged += new System.EventHandler(this.msExchPoliciesExcluded_CheckedChanged);
            // 
            // proxyDel
            // 
            this.proxyDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            resources.ApplyResources(this.proxyDel, "proxyDel");
            this.proxyDel.Name = "proxyDel";
            this.proxyDel.UseVisualStyleBackColor = true;
            this.proxyDel.Click += new System.EventHandler(this.proxyDel_Click);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.msExchHideFromAddressLists);
            this.panel3.Controls.Add(this.msExchPoliciesExcluded);
            this.panel3.Controls.Add(this.proxyDel);
            this.panel3.Controls.Add(this.proxyEdit);
            this.panel3.Controls.Add(this.proxyMain);
            this.panel3.Controls.Add(this.proxyNeu);
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.mailNickname);
            this.panel3.Controls.Add(this.label26);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // proxyEdit
            // 
            this.proxyEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            resources.ApplyResources(this.proxyEdit, "proxyEdit");
            this.proxyEdit.Name = "proxyEdit";
            this.proxyEdit.UseVisualStyleBackColor = true;
            this.proxyEdit.Click += new System.EventHandler(this.proxyEdit_Click);
            // 
            // proxyMain
            // 
            this.proxyMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            resources.ApplyResources(this.proxyMain, "proxyMain");
            this.proxyMain.Name = "proxyMain";
            this.proxyMain.Tag = " ";
            this.proxyMain.UseVisualStyleBackColor = true;
            this.proxyMain.Click += new System.EventHandler(this.proxyMain_Click);
            // 
            // proxyNeu
            // 
            this.proxyNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            resources.ApplyResources(this.proxyNeu, "proxyNeu");
            this.proxyNeu.Name = "proxyNeu";
            this.proxyNeu.UseVisualStyleBackColor = true;
            this.proxyNeu.Click += new System.EventHandler(this.proxyNeu_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Typ,
            this.Adresse,
            this.GridI});
            this.dataGridView1.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Typ
            // 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.Typ.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Typ, "Typ");
            this.Typ.Name = "Typ";
            this.Typ.ReadOnly = true;
            // 
            // Adresse
            // 
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.Adresse.DefaultCellStyle = dataGridViewCellStyle2;
            this.Adresse.FillWeight = 250F;
            resources.ApplyResources(this.Adresse, "Adresse");
            this.Adresse.Name = "Adresse";
            this.Adresse.ReadOnly = true;
            // 
            // GridI
            // 
            this.GridI.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.GridI, "GridI");
            this.GridI.Name = "GridI";
            this.GridI.ReadOnly = true;
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // mailNickname
            // 
            this.mailNickname.AllowDrag = false;
            resources.ApplyResources(this.mailNickname, "mailNickname");
            this.mailNickname.Name = "mailNickname";
            this.mailNickname.Validating += new System.ComponentModel.CancelEventHandler(this.mailNickname_Validating);
            this.mailNickname.Enter += new System.EventHandler(this.mailNickname_Enter);
            this.mailNickname.TextChanged += new System.EventHandler(this.mailNickname_TextChanged);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // managedByOut
            // 
            this.managedByOut.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.managedByOut, "managedByOut");
            this.managedByOut.Name = "managedByOut";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // statusStrip2
            // 
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.Name = "statusStrip2";
            // 
            // DN
            // 
            this.DN.BorderSides = Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.All;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            // 
            // managedBy
            // 
            this.managedBy.AllowDrag = false;
            this.managedBy.Enabled = false;
            resources.ApplyResources(this.managedBy, "managedBy");
            this.managedBy.Name = "managedBy";
            this.managedBy.Visible = false;
            // 
            // frmEditDynDl
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.managedByOut);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.description);
            this.Controls.Add(this.mail);
            this.Controls.Add(this.displayName);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.managedBy);
            this.Load += new System.EventHandler(this.frmEditDynDl_Load);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
        }
    
        #region Event Handlers
        #region Menu Item Eventhandlers
        //Insert your code for menu event handlers here.
        private void OK_Click(System.Object sender, System.EventArgs e){
            // Nothing edited since load, so the form closes without any directory write.
            if (!(übernehmen.Enabled))
            {
                Close();
            }
            else if (! Convert.ToBoolean(Session["Basis_dlEdit"]) &  übernehmen.Enabled)
            {
                // Edits exist but the Basis_dlEdit permission is missing: a warning is shown and
                // the form stays open with its edits.
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else{
                // Fetches a fresh entry by path instead of reusing the field, so the write works
                // against the current directory state.
                DirectoryEntry user=cyleZo.Dire(DN.Text);
            
                cyleZo.WriteChanges(user,this);
                cyleZo.FillDS(user);
                // Basis.Fehler is read right after WriteChanges and FillDS; when it is set, the
                // form stays open so the user can correct the input.
                if (Basis.Fehler){
                    return;
                }
            
                Close();}
        }
        

        private void Objekteigenschaften_Click(object sender, EventArgs e)
        {
            // Opens the object properties dialog modally for the same path.
            frmObject frm = new frmObject(DN.Text);
            frm.ShowDialog();
        }

        private void BenutzerdefinierteAttribute_Click(object sender, EventArgs e)
        {
            // The custom attribute editor is available only with the Basis_dlAttr session
            // permission.
            if (! Convert.ToBoolean(Session["Basis_dlAttr"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {

                frmEditAttr a = new frmEditAttr(DN.Text);
                a.ShowDialog();
                
            }

        }

        private void Refresh_Click(object sender, EventArgs e)
        {
            
            // With pending edits, the user must confirm before a reload overwrites them; Cancel
            // keeps everything as it is.
            if (übernehmen.Enabled)
            {
               DialogResult dr= MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
               if (dr == DialogResult.Cancel)
               {
                   return;
               }
            }


            // Re-reads the entry into the field before FormLoad, so the values and baselines come
            // from the directory and not from the old object.
            user = cyleZo.Dire(DN.Text);
            FormLoad();

        }
        #endregion
        #region Control Eventhandlers
          

        /// <summary>
        /// Works like OK but keeps the form open. On success it disables übernehmen; on a
        /// Basis.Fehler failure it leaves übernehmen enabled so the user can retry.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {

            if (! Convert.ToBoolean(Session["Basis_dlEdit"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Without permission the button is disabled, so the pending edits are no longer
                // flagged, although the controls still show them.
                übernehmen.Enabled = false;
            }
            else
            {

                DirectoryEntry user = cyleZo.Dire(DN.Text);

                cyleZo.WriteChanges(user, this);
                cyleZo.FillDS(user);
                if (Basis.Fehler)
                {
                    übernehmen.Enabled = true;
                }
                else
                    übernehmen.Enabled = false;
             }
        }

        /// <summary>
        /// Shared change handler that FormLoad attaches to every tracked control; it ignores which
        /// control fired.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }
        /// <summary>
        /// Compares each control with its Tag baseline. It only ever switches übernehmen on, so
        /// setting a field back to its loaded value does not switch it off again.
        /// </summary>
        private void CheckChanges()
        {
            foreach (object ctl in cyleZo.GetControls(this))
            {
              
                if (ctl is Gizmox.WebGUI.Forms.TextBox)
                {
                    // Tag is cast without checking, so a TextBox whose Tag holds anything other
                    // than a string or null makes the cast throw.
                    if ((ctl as Gizmox.WebGUI.Forms.TextBox).Text != (string)(ctl as Gizmox.WebGUI.Forms.TextBox).Tag)
                    { übernehmen.Enabled = true; }
                }
                if (ctl is Gizmox.WebGUI.Forms.CheckBox)
                {
                    if ((ctl as Gizmox.WebGUI.Forms.CheckBox).Checked != (bool)(ctl as Gizmox.WebGUI.Forms.CheckBox).Tag)
                    { übernehmen.Enabled = true; }
                }

                if (ctl is Gizmox.WebGUI.Forms.ComboBox)
                {
                    if ((ctl as Gizmox.WebGUI.Forms.ComboBox).Text != (string)(ctl as Gizmox.WebGUI.Forms.ComboBox).Tag)
                    { übernehmen.Enabled = true; }
                }
                if (ctl is Gizmox.WebGUI.Forms.RadioButton)
                {
                    if ((ctl as Gizmox.WebGUI.Forms.RadioButton).Checked != (bool)(ctl as Gizmox.WebGUI.Forms.RadioButton).Tag)
                    { übernehmen.Enabled = true; }
                }



            }
        }
       
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Closes immediately, without the unsaved-changes prompt used by Refresh and Escape.
            Close();
        }

        private void proxyNeu_Click(object sender, System.EventArgs e)
        {
            // The proxy buttons hand the whole form to cyleZo, which works with the form's public
            // members.
            cyleZo.newProxy(this);



        }

        private void proxyEdit_Click(object sender, System.EventArgs e)
        {

            cyleZo.editProxy(this);

        }

        private void proxyDel_Click(object sender, System.EventArgs e)
        {
            cyleZo.delProxy(this);
        }

        private void proxyMain_Click(object sender, System.EventArgs e)
        {
            cyleZo.mainProxy(this);

        }

        private void msExchPoliciesExcluded_CheckedChanged(object sender, System.EventArgs e)
        {
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // Opens the object picker modally, passing this form, with "STD" and true as its
            // settings.
            frmSelObj frm = new frmSelObj("STD", true, this);
            frm.ShowDialog();
        }
        /// <summary>
        /// Applies a manager selection. "Delete" and "" both clear the stored path and the shown
        /// name; any other value is stored as the path and resolved through cyleZo.DireGC.
        /// </summary>
        public void SelManager_DoWork(string Tag)
        {
            if (Tag == "Delete")
            {
                managedBy.Text = ""; 
                managedByOut.Text = "";
            }
            else
            { 
                // An empty selection returns early, so it skips the tooltip step below.
                if (Tag == "")
                {
                    managedBy.Text = "";
                    managedByOut.Text = "";
                    return;
                }
                managedBy.Text = Tag;

                // Reads Name with ToString, so an entry without a Name value throws here.
                DirectoryEntry useri = cyleZo.DireGC(Tag);
                managedByOut.Text = useri.Properties["Name"].Value.ToString();
            }
            if (managedBy.Text.Length > 0)
            {
                if (managedBy.Text != Tag)
                {
                    toolTip1.SetToolTip(managedByOut, managedBy.Text);
                    übernehmen.Enabled = true;
                }

            }

        }

        /// <summary>
        /// Click handler of the Exchange toolbar button, gated by the Basis_dlExchange session
        /// permission.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (! Convert.ToBoolean(Session["Basis_dlExchange"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                // In demo mode a wait dialog is shown first, and the editor opens after it.
                if (Basis.Demo)
                {
                    frmDemoWait frm = new frmDemoWait();
                    frm.ShowDialog();
                }

                frmEditExchangGroup frmExch = new frmEditExchangGroup(DN.Text);
                frmExch.ShowDialog();
            }
        }

        private void Filter_Click(object sender, EventArgs e)
        {
            // Filter editor gate; it follows the same demo-wait-then-open pattern as the Exchange
            // button.
            if (!Convert.ToBoolean(Session["Basis_dlFilter"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else
            {
                if (Basis.Demo)
                {
                    frmDemoWait frm = new frmDemoWait();
                    frm.ShowDialog();
                }

                frmEditDLFilter frmFilter = new frmEditDLFilter(DN.Text);
                frmFilter.ShowDialog();
            } 
        }

        private void Member_Click(object sender, EventArgs e)
        {

            // Any failure in this block, such as a missing base DN or filter making Value null,
            // ends in the single invalid-filter message.
            try
            {

                // RefreshCache reloads just these two attributes from the server, so the preview
                // uses the stored filter even if it changed after this form loaded.
                user.RefreshCache(new string[]{"msExchDynamicDLBaseDN"});
                user.RefreshCache(new string[] { "msExchDynamicDLFilter" });
                DirectoryEntry basedn = cyleZo.Dire(user.Properties["msExchDynamicDLBaseDN"].Value.ToString());

                string strFilter = user.Properties["msExchDynamicDLFilter"].Value.ToString();
                frmPreview frmCard = new frmPreview(basedn, strFilter);
                frmCard.ShowDialog();
            }
            catch (Exception)
            {
                MessageBox.Show(Windowsapplication3.Resource.LDAPInvalidFilter, Windowsapplication3.Resource.ErrorCaption);
            }
        }

        private void toolStrip1_Click(object sender, EventArgs e)
        {

        }

        private void Delete_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(Session["Basis_dlDel"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            else if (!Basis.GetCache)
            {
                MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                
            }
            else
            {
                // The message box does not block: res is not the user's answer, which arrives in
                // the DelUser callback instead.
                DialogResult res = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, DelUser);
            }
        }
        private void DelUser(Object sender, EventArgs e)
        {
            // The callback's sender is the closed message box form, and its DialogResult carries
            // the user's choice.
            if (((Form)sender).DialogResult == DialogResult.Cancel)
            {
                return; }
            
            Basis.ds1.Tables["ADO"].DefaultView.Sort = "distinguishedName";
                Exception exc;
                try
                {
                    // DeleteTree removes the entry together with any child objects. If it fails,
                    // the error is shown and the local dataset stays untouched.
                    user.DeleteTree();
                    user.CommitChanges();
                }

                catch (Exception exc2)
                {
                    exc = exc2;
                    MessageBox.Show(exc.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                try
                {
                    // Rows.Find looks the path up by the ADO table's primary key. If no row
                    // matches, row is null and the exception handler below runs.
                    System.Data.DataRow row = Basis.ds1.Tables["ADO"].Rows.Find(DN.Text);
                    row.Delete();
                    // A grid row is removed only when the grid's DataSource, converted to text, is
                    // not "dv" and a row is selected.
                    if ((Convert.ToString(dataGridView1.DataSource) != "dv"))
                    {
                        if (dataGridView1.SelectedRows.Count > 0)
                        {
                            dataGridView1.Rows.RemoveAt(dataGridView1.SelectedRows[0].Index);
                        }

                    }
                }
                catch (Exception exc1)
                {
                    exc = exc1;
                    MessageBox.Show(exc.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Returning here means the directory deletion that already succeeded is
                    // neither logged nor followed by closing the form.
                    return;
                }
               // Logs the deletion under the session's current user, with the cn and path of the
               // removed group.
               cyleZo.logchange(Convert.ToString(Session["Basis_ActUser"]), groupName, DN.Text, "", "", "", "group deleted", "group");
               this.Close();

        }

        private void frmEditDynDl_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape; it asks the same unsaved-changes question as Refresh before
            // closing.
            if (e.KeyValue == 27)
            {
                if (übernehmen.Enabled)
                {
                    DialogResult dr = MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                    if (dr == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                Close();
            }
            if (e.KeyData == Keys.F5)
            {
                // F5 reuses the Refresh handler, which ignores its sender and event arguments, so
                // passing null is enough.
                Refresh_Click(null, null);

            }
        }

        private void mailNickname_Validating(object sender, CancelEventArgs e)
        {
            
        }

        private void mailNickname_Enter(object sender, EventArgs e)
        {
            // Saves the current alias as the fallback for a rejected edit.
            vorcheck = mailNickname.Text;
        }

        private void mailNickname_TextChanged(object sender, EventArgs e)
        {
                // Normalizes the trimmed alias through cyleZo.CheckAlias. An empty result restores
                // the text saved on Enter; otherwise the box shows the result, for example a
                // changed or cleaned-up alias.
                nachcheck = cyleZo.CheckAlias(mailNickname.Text.Trim());
                if (nachcheck.Length == 0)
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintEmptyAlias, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    mailNickname.Text = vorcheck.Trim();
                    mailNickname.Focus();
                }
                else
                    mailNickname.Text = nachcheck;

          }


        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root folder.
            String a = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, a + "ADOplus.chm", HelpNavigator.TableOfContents);
                
            }
            catch (Exception exc)
            {
                // Shows the inner exception when there is one, otherwise the exception itself,
                // including its stack trace.
                MessageBox.Show((exc.InnerException ?? exc).ToString());
            }
            
        }
        #endregion
        #endregion

        /// <summary>
        /// Double-clicking a proxy row does the same as the proxyEdit button.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cyleZo.editProxy(this);
        }

        
    
    }

}
