/*
 * Edits one directory computer object, found by the distinguished name shown in the status-bar
 * label DN. On load the entry is fetched through cyleZo.Dire and cyleZo.LoadForm fills the form.
 * Each TextBox, CheckBox and ComboBox then has its loaded value stored in Tag and a change handler
 * that runs CheckChanges, which enables the Apply button (übernehmen) when a value differs from
 * its Tag. OK and Apply check a session permission flag and pass the form to cyleZo.WriteChanges;
 * Basis.Fehler then decides whether the dialog closes or Apply stays enabled. Cancel, Escape and
 * Refresh ask before dropping pending changes.
 */
namespace WindowsApplication3 {
    using System;
    using System.Drawing;
    using System.Collections;
    using System.Data;
    using System.Management.Automation;
    using System.DirectoryServices;

    using Gizmox.WebGUI.Common;
    using Gizmox.WebGUI.Forms;

    public class frmEditComputer : Form {
        /// <summary>
        /// Directory entry loaded on Load and on Refresh and handed to cyleZo.LoadForm; writes
        /// fetch a fresh entry from DN.Text instead of reusing this one.
        /// </summary>
        DirectoryEntry user;
        ToolStrip toolStrip1;
        ToolStripButton OK;
        ToolStripSeparator toolStripSeparator5;
        ToolStripSeparator toolStripSeparator7;
        ToolStripButton Abbrechen;
        ToolStripSeparator toolStripSeparator;
        ToolStripButton Gruppen;
        ToolStripSeparator toolStripSeparator4;
        ToolStripButton Objekteigenschaften;
        ToolStripSeparator toolStripSeparator6;
        ToolStripButton Refresh;
        /// <summary>
        /// The Enabled state of this button serves as the form's unsaved-changes flag: OK, Cancel,
        /// Escape and Refresh all read it.
        /// </summary>
        public ToolStripButton übernehmen;
        StatusStrip statusStrip2;
        ToolStripStatusLabel DN;
        Label label2;
        TextBox description;
        TextBox dnsHostName;
        Panel panel4;
        Label label16;
        Label label1;
        private TextBox cn;
        Panel panel1;
        Panel panel2;
        Panel panel3;
        Button Select;
        Label label3;
        TextBox managedBy;
        TextBox operatingSystemServicePack;
        Label label6;
        TextBox operatingSystemHotfix;
        Label label5;
        TextBox operatingSystem;
        Label label4;
        TextBox operatingSystemVersion;
        Label label7;
        TextBox location;
        Label label26;
        /// <summary>
        /// Shows the manager's Name, while the hidden managedBy text box holds the value that was
        /// selected; the tooltip on this label shows that raw value.
        /// </summary>
        Label managedByOut;
        ToolStripButton hilfeToolStripButton;
        ToolStripSeparator toolStripSeparator1;
        private ToolTip toolTip1;
        System.ComponentModel.IContainer components = null;

        /// <summary>
        /// DN is created by InitializeComponent, so its text can only be set afterwards; every
        /// handler later reads the object's name from DN.Text.
        /// </summary>
        public frmEditComputer (string strDN) {
            InitializeComponent();
            DN.Text = strDN;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing) {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form Designer generierter Code

        private void Select_Click(object sender, EventArgs e) {
            frmSelObj fSO = new frmSelObj("STD", true, this);
            fSO.ShowDialog();
        }

        /// <summary>
        /// Takes the result of the manager selection: "Delete" or an empty string clears both the
        /// hidden value and the shown name, and any other string is stored and resolved through
        /// cyleZo.DireGC to show its Name property.
        /// </summary>
        public void SelManager_DoWork(string Tag) {
            if (Tag == "Delete") {
                managedBy.Text = "";
                managedByOut.Text = "";
            } else {
                if(Tag ==""){
                    managedBy.Text = "";
                    managedByOut.Text = "";
                    return;
                }
                managedBy.Text = Tag;
                // This local shadows the field, so the form's own entry is left unchanged.
                DirectoryEntry user = cyleZo.DireGC(Tag);
                managedByOut.Text = user.Properties["Name"].Value.ToString();
            }
            if (managedBy.Text.Length > 0){
                // Relies on FormLoad having stored the loaded value in managedBy.Tag; Apply is
                // enabled only when the new value differs from it, for example a loaded "CN=A"
                // followed by a selected "CN=B".
                if (managedBy.Text != managedBy.Tag.ToString()){
                    übernehmen.Enabled = true;
                    toolTip1.SetToolTip(managedByOut, managedBy.Text);
                }
            }
        }

        private void frmEditComputer_Load(object sender, EventArgs e){
            // The entry has to be set before FormLoad runs, because cyleZo.LoadForm reads from it.
            user = cyleZo.Dire(DN.Text);

            this.Text = this.Text +"   -   " + (string)user.Properties["Name"].Value ;

            this.FormLoad();
        }

        /// <summary>
        /// Runs on load and on refresh; a refresh attaches the change handlers a second time, so
        /// each edit triggers CheckChanges once more per refresh.
        /// </summary>
        private void FormLoad(){
            cyleZo.LoadForm(user, this);

            // The manager's display name is looked up only when the loaded object has a managedBy
            // value.
            if (managedBy.Text.Length > 0){
                DirectoryEntry user = cyleZo.DireGC(managedBy.Text);
                managedByOut.Text = user.Properties["Name"].Value.ToString();
                toolTip1.SetToolTip(managedByOut, managedBy.Text);
            }
            // Each input's Tag is set to its loaded value before the change handlers are attached,
            // so filling the form does not enable Apply; CheckChanges compares against these Tags later.
            foreach (Control Control in GetControls(this)){
                if (Control is TextBox){
                    (Control as TextBox).Tag = (Control as TextBox).Text;
                    (Control as TextBox).TextChanged +=new EventHandler(cn_Validated);
                }

                if (Control is CheckBox){
                    (Control as CheckBox).Tag = (Control as CheckBox).Checked;
                    (Control as CheckBox).CheckedChanged +=new EventHandler(cn_Validated);
                }

                if (Control is ComboBox){
                    (Control as ComboBox).Tag = (Control as ComboBox).Text;
                    (Control as ComboBox).TextChanged +=new EventHandler(cn_Validated);
                }
            }
        }

        private void OK_Click(object sender, EventArgs e){
            // With Apply disabled there is nothing to write, so OK just closes the dialog.
            if (!übernehmen.Enabled){
                this.Close();
                return;
            }

            // Convert.ToBoolean returns false for a missing session value, so without the
            // "Basis_computerEdit" flag the write is refused.
            if (!Convert.ToBoolean(Session["Basis_computerEdit"]) && übernehmen.Enabled){
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }

            DirectoryEntry entry = cyleZo.Dire(DN.Text);
            cyleZo.WriteChanges(entry, this);
            // When the write reports an error through Basis.Fehler, the dialog stays open so the
            // values are not lost.
            if (Basis.Fehler) {
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Collects all descendants depth-first and adds the direct children last. Each control is
        /// listed once: for form → panel1 → panel4 → cn, cn is added by the call for panel4 through
        /// panel4.Controls.
        /// </summary>
        private ArrayList GetControls(Control ctrl) {
            ArrayList temp = new ArrayList();
            if (ctrl.HasChildren) {
                foreach (Control c in ctrl.Controls) {
                    temp.AddRange(GetControls(c));
                }
            }
            temp.AddRange(ctrl.Controls);
            return(temp);
        }

        private void cn_Validated(object sender, EventArgs e){
            CheckChanges();
        }

        /// <summary>
        /// Sets Apply to enabled but never disables it, so typing a value back to its original
        /// still leaves Apply on. The bool cast requires each CheckBox Tag to be set by FormLoad
        /// first.
        /// </summary>
        private void CheckChanges(){
            foreach (Control Control in GetControls(this)){
                if (Control is TextBox){
                    if ((Control as TextBox).Text != (string)(Control as TextBox).Tag){
                        übernehmen.Enabled = true;
                    }
                }

                if (Control is CheckBox){
                    if ((Control as CheckBox).Checked != (bool)((Control as CheckBox).Tag)){
                        übernehmen.Enabled = true;
                    }
                }

                if (Control is ComboBox){
                    if ((Control as ComboBox).Text != (string)(Control as ComboBox).Tag){
                        übernehmen.Enabled = true;
                    }
                }

            }

        }

        private void label1_Click(object sender, EventArgs e) {

        }

        private void managedByOut_Click(object sender, EventArgs e) {

        }

        private void Gruppen_Click(object sender, EventArgs e) {
            frmgroups fGr = new frmgroups(DN.Text);
            fGr.ShowDialog();
        }

        private void toolStrip1_KeyDown(object sender, KeyEventArgs e) {

        }

        private void frmEditComputer_KeyDown(object sender, KeyEventArgs e) {
            // Key value 27 is Escape; when changes are pending the user can cancel the close.
            if (e.KeyValue == 27) {
                if (übernehmen.Enabled) {
                    DialogResult dr = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageClose);
                    if (dr == DialogResult.Cancel) {
                        return;
                    }
                }
                this.Close();
            }

            // F5 reuses the refresh handler, which ignores its sender and event arguments, so null
            // is passed for both.
            if (e.KeyData== Keys.F5){

                object sender1 = null;
                System.EventArgs e1 = null;
                Refresh_Click(sender1, e1);


            }

        }

        private void Abbrechen_Click(object sender, EventArgs e){
            if (übernehmen.Enabled){
              DialogResult dr = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information, MessageClose);
              if (dr == DialogResult.Cancel){
                  return;
              }
            }
            this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e) {
            // The help file is expected in the web application's physical root folder.
            String strFilePath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, strFilePath + "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.Topic);
            } catch (Exception hilfe) {
                // Shows the inner exception when there is one, because it usually holds the actual
                // cause.
                Gizmox.WebGUI.Forms.MessageBox.Show((hilfe.InnerException ?? hilfe).ToString());
            }
        }

        private void übernehmen_Click(object sender, EventArgs e) {
            if (!Convert.ToBoolean(Session["Basis_computerEdit"]) && übernehmen.Enabled){
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageClose);
                return;
            }
            DirectoryEntry entry = cyleZo.Dire(DN.Text);
            cyleZo.WriteChanges(entry, this);

            // Apply is switched off after a successful write and back on if Basis.Fehler reports
            // an error. The Tags still hold the values from the last load.
            übernehmen.Enabled = false;
            if (Basis.Fehler) {
                übernehmen.Enabled = true;
            }
        }

        private void Objekteigenschaften_Click(object sender, EventArgs e) {
            frmObject fO = new frmObject(DN.Text);
            fO.ShowDialog();
        }

        private void Refresh_Click(object sender, EventArgs e) {
            if (übernehmen.Enabled){
                DialogResult dr = MessageBox.Show(Windowsapplication3.Resource.LooseChanges,Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (dr == DialogResult.Cancel){
                    return;
                }
            }
            // Reloads the entry and reruns FormLoad, which reads the values again and stores them
            // as the new Tags.
            user = cyleZo.Dire(DN.Text);
            FormLoad();
        }

        private void operatingSystemVersion_TextChanged(object sender, EventArgs e) {
         
        }

        private void MessageClose(object sender, EventArgs e){
            if ((sender as Gizmox.WebGUI.Forms.Form).DialogResult == DialogResult.OK){

            }
        }

        /// <summary>
        /// Most texts and positions come from the resource file. Only description and location are
        /// editable text boxes. cn gets a Validated handler here in addition to the TextChanged
        /// handler that FormLoad attaches later.
        /// </summary>
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditComputer));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator7 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Gruppen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Objekteigenschaften = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Refresh = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.description = new Gizmox.WebGUI.Forms.TextBox();
            this.dnsHostName = new Gizmox.WebGUI.Forms.TextBox();
            this.panel4 = new Gizmox.WebGUI.Forms.Panel();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.cn = new Gizmox.WebGUI.Forms.TextBox();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.panel2 = new Gizmox.WebGUI.Forms.Panel();
            this.operatingSystemVersion = new Gizmox.WebGUI.Forms.TextBox();
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.operatingSystemServicePack = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.operatingSystemHotfix = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.operatingSystem = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.panel3 = new Gizmox.WebGUI.Forms.Panel();
            this.managedByOut = new Gizmox.WebGUI.Forms.Label();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.managedBy = new Gizmox.WebGUI.Forms.TextBox();
            this.location = new Gizmox.WebGUI.Forms.TextBox();
            this.label26 = new Gizmox.WebGUI.Forms.Label();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator5,
            this.übernehmen,
            this.toolStripSeparator7,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Gruppen,
            this.toolStripSeparator4,
            this.Objekteigenschaften,
            this.toolStripSeparator6,
            this.Refresh,
            this.toolStripSeparator1,
            this.hilfeToolStripButton});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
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
            // Gruppen
            // 
            this.Gruppen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Gruppen, "Gruppen");
            this.Gruppen.Name = "Gruppen";
            this.Gruppen.Click += new System.EventHandler(this.Gruppen_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // Objekteigenschaften
            // 
            this.Objekteigenschaften.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Objekteigenschaften, "Objekteigenschaften");
            this.Objekteigenschaften.Name = "Objekteigenschaften";
            this.Objekteigenschaften.Click += new System.EventHandler(this.Objekteigenschaften_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // Refresh
            // 
            this.Refresh.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Refresh, "Refresh");
            this.Refresh.Name = "Refresh";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // description
            // 
            this.description.AllowDrag = false;
            resources.ApplyResources(this.description, "description");
            this.description.Name = "description";
            // 
            // dnsHostName
            // 
            this.dnsHostName.AllowDrag = false;
            this.dnsHostName.Enabled = false;
            resources.ApplyResources(this.dnsHostName, "dnsHostName");
            this.dnsHostName.Name = "dnsHostName";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.label1);
            this.panel4.Controls.Add(this.dnsHostName);
            this.panel4.Controls.Add(this.cn);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.label16);
            this.panel4.Controls.Add(this.description);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // cn
            // 
            this.cn.AllowDrag = false;
            this.cn.Enabled = false;
            resources.ApplyResources(this.cn, "cn");
            this.cn.Name = "cn";
            this.cn.Validated += new System.EventHandler(this.cn_Validated);
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.operatingSystemVersion);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.operatingSystemServicePack);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.operatingSystemHotfix);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.operatingSystem);
            this.panel2.Controls.Add(this.label4);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // operatingSystemVersion
            // 
            this.operatingSystemVersion.AllowDrag = false;
            this.operatingSystemVersion.Enabled = false;
            resources.ApplyResources(this.operatingSystemVersion, "operatingSystemVersion");
            this.operatingSystemVersion.Name = "operatingSystemVersion";
            this.operatingSystemVersion.TextChanged += new System.EventHandler(this.operatingSystemVersion_TextChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // operatingSystemServicePack
            // 
            this.operatingSystemServicePack.AllowDrag = false;
            this.operatingSystemServicePack.Enabled = false;
            resources.ApplyResources(this.operatingSystemServicePack, "operatingSystemServicePack");
            this.operatingSystemServicePack.Name = "operatingSystemServicePack";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // operatingSystemHotfix
            // 
            this.operatingSystemHotfix.AllowDrag = false;
            this.operatingSystemHotfix.Enabled = false;
            resources.ApplyResources(this.operatingSystemHotfix, "operatingSystemHotfix");
            this.operatingSystemHotfix.Name = "operatingSystemHotfix";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // operatingSystem
            // 
            this.operatingSystem.AllowDrag = false;
            this.operatingSystem.Enabled = false;
            resources.ApplyResources(this.operatingSystem, "operatingSystem");
            this.operatingSystem.Name = "operatingSystem";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.managedByOut);
            this.panel3.Controls.Add(this.Select);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.managedBy);
            this.panel3.Controls.Add(this.location);
            this.panel3.Controls.Add(this.label26);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // managedByOut
            // 
            this.managedByOut.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.managedByOut, "managedByOut");
            this.managedByOut.Name = "managedByOut";
            this.managedByOut.Click += new System.EventHandler(this.managedByOut_Click);
            // 
            // Select
            // 
            resources.ApplyResources(this.Select, "Select");
            this.Select.Name = "Select";
            this.Select.UseVisualStyleBackColor = true;
            this.Select.Click += new System.EventHandler(this.Select_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // managedBy
            // 
            this.managedBy.AllowDrag = false;
            this.managedBy.Enabled = false;
            resources.ApplyResources(this.managedBy, "managedBy");
            this.managedBy.Name = "managedBy";
            this.managedBy.Visible = false;
            // 
            // location
            // 
            this.location.AllowDrag = false;
            resources.ApplyResources(this.location, "location");
            this.location.Name = "location";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            //
            // frmEditComputer
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.Load += new System.EventHandler(this.frmEditComputer_Load);
            this.KeyDown += new Gizmox.WebGUI.Forms.KeyEventHandler(this.frmEditComputer_KeyDown);
            this.panel4.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
