/*
 * A Visual WebGUI form that edits one directory contact. The constructor keeps the contact's
 * distinguished name in the DN status label. Load opens the DirectoryEntry from it, and FormLoad
 * fills the controls and stores each TextBox, CheckBox and ComboBox value in that control's Tag as
 * a baseline. Every later edit runs CheckChanges, which compares the controls with those Tags and
 * enables the übernehmen button; OK, Abbrechen, Refresh and the key handler read that button's
 * Enabled state as the unsaved-changes flag. Writing, proxy editing, alias checks and Lync lookups
 * are handed to cyleZo, while mail enabling, mail disabling, deletion and Lync removal are driven
 * here, with fallbacks that write directory attributes directly. Each action reads its permission
 * from a Session key such as Basis_contactEdit or Basis_contactExchange, and several actions show
 * a confirmation whose callback does the work.
 */
using System;
using System.Collections;
using System.Data;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Linq;
using System.Web;
using System.Web.Security;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Microsoft.Win32;

using Windowsapplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// Every handler reaches the contact through the user field or by reopening it from DN.Text, so
    /// both must refer to the same entry; Refresh_Click brings them back in line.
    /// </summary>
    public class frmeditContact : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Gruppen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton BenutzerdefinierteAttribute;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton Objekteigenschaften;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton hilfeToolStripButton;
        private Panel panel3;
        private CheckBox msExchPoliciesExcluded;
        private Button proxyEdit;
        private Button proxyMain;
        private Button proxyNeu;
        private Label label27;
        private Label label26;
        private CheckBox msExchHideFromAddressLists;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel DN;
        private Label label15;
        public DataGridView dataGridView1;
        public ToolStripButton übernehmen;
        private Button target1;
        private ToolStripButton Refresh;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripSeparator toolStripSeparator7;
        private Panel panel1;
        private Label label29;
        private TextBox st;
        private Label label24;
        private TextBox postofficeBox;
        private Label label23;
        private TextBox initials;
        private Label label25;
        private TextBox ipPhone;
        private Label label17;
        private TextBox homePhone;
        private Label label2;
        private TextBox department;
        private Label label12;
        private TextBox description;
        private Label label13;
        private TextBox company;
        private Label label14;
        private TextBox title;
        private Label label11;
        private TextBox postalCode;
        private Label label7;
        private TextBox FacsimileTelephoneNumber;
        private Label label8;
        private TextBox Mobile;
        private Label label9;
        private TextBox TelephoneNumber;
        private Label label10;
        private Label label6;
        private TextBox givenName;
        private Label label5;
        private TextBox streetAddress;
        private Label label4;
        private TextBox l;
        private Label label3;
        private TextBox sn;
        private Label label1;
        private TextBox displayName;
        private ToolStripDropDownButton Exchange;
        private ToolStripMenuItem adresslistenToolStripMenuItem;
        private ToolStripMenuItem eigenschaftenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator8;
        private Label managerOut;
        private Button SelMan;
        private Label label16;
        private TextBox manager;
        private ToolTip toolTip1;
        private ToolStripButton Delete;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem eMailAktivierenToolStripMenuItem;
        private ToolStripMenuItem eMailDeaktivierenToolStripMenuItem;
        public TextBox mail;
        private DataGridViewTextBoxColumn Typ;
        private DataGridViewTextBoxColumn Adresse;
        private DataGridViewTextBoxColumn GridI;
        private HelpProvider CNetHelpProvider;

        /// <summary>
        /// Table of address entries kept with the grid. editTarget uses column 0 for the type,
        /// column 1 for the address and column 2 for a marker: "W" when an existing entry was
        /// rewritten, "N" for the first entry added to an empty grid. Mail disabling clears the
        /// whole array.
        /// </summary>
        public string[,] myArr = new string[64, 4];
        /// <summary>
        /// Name captured at load. DelContact needs it for the change log after the entry itself has
        /// been deleted.
        /// </summary>
        public string userName;
        public TextBox targetAddress;
        /// <summary>
        /// Entry opened in Load and reopened by Refresh_Click. OK_Click and übernehmen_Click
        /// instead open their own local entry from DN.Text for writing.
        /// </summary>
        public DirectoryEntry user;
        public string frmTarget;
        /// <summary>
        /// Target as it was when the target button was pressed. editTarget splits it at ':' to find
        /// the old address in myArr, so button1_Click has to run before editTarget.
        /// </summary>
        private string Oldtarget;
        /// <summary>
        /// Receives the Tag of frmNewTargetaddress after that dialog closes. editTarget has a
        /// parameter of the same name that hides this field.
        /// </summary>
        private string newTarget;
        /// <summary>
        /// Alias text at the moment mailNickname gained focus; mailNickname_TextChanged restores it
        /// when cyleZo.CheckAlias returns an empty result.
        /// </summary>
        private string vorcheck;
        private string nachcheck;
        /// <summary>
        /// True only while deleteEvent runs. It makes mailNickname_TextChanged blank the alias
        /// instead of checking it, so clearing the box during mail disabling raises no empty-alias
        /// warning.
        /// </summary>
        private bool DelMail = false;
        private ToolStripSeparator toolStripSeparator21;
        private Label label33;
        private TextBox employeeID;
        private Label label30;
        private ComboBox co;
        private Label label22;
        private TextBox Division;
        private Button button6;
        private Button button5;
        private Button button4;
        private Button button3;
        private Button button2;
        public TextBox mailNickname;
        public Button proxyDel;
        private ToolStripButton CustomForm;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripDropDownButton Ly4;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem l1;
        private ToolStripMenuItem l4;
        private ToolStripMenuItem lyn4;
        private ToolStripDropDownButton LyncDropDown;
        private ToolStripMenuItem lyncBearbeiten;
        private ToolStripMenuItem lyncAktivieren;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripMenuItem lyncLöschen;
        private ToolStripSeparator toolStripSeparator12;
        private TextBox physicalDeliveryOfficeName;
        private Label Büro;

        /// <summary>
        /// Owns the tooltip component and is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container only on an explicit dispose (disposing true), then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // we're clearing components
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // call base dispose
            base.Dispose(disposing);
        }


        #region Vom Windows Form-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmeditContact));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator7 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Gruppen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.BenutzerdefinierteAttribute = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Objekteigenschaften = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator6 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Exchange = new Gizmox.WebGUI.Forms.ToolStripDropDownButton();
            this.eMailAktivierenToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.eMailDeaktivierenToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.eigenschaftenToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.adresslistenToolStripMenuItem = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.LyncDropDown = new Gizmox.WebGUI.Forms.ToolStripDropDownButton();
            this.lyncAktivieren = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.lyncBearbeiten = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.lyncLöschen = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Refresh = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator8 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.CustomForm = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator21 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator10 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.panel3 = new Gizmox.WebGUI.Forms.Panel();
            this.target1 = new Gizmox.WebGUI.Forms.Button();
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.targetAddress = new Gizmox.WebGUI.Forms.TextBox();
            this.msExchPoliciesExcluded = new Gizmox.WebGUI.Forms.CheckBox();
            this.msExchHideFromAddressLists = new Gizmox.WebGUI.Forms.CheckBox();
            this.proxyDel = new Gizmox.WebGUI.Forms.Button();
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
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            this.physicalDeliveryOfficeName = new Gizmox.WebGUI.Forms.TextBox();
            this.Büro = new Gizmox.WebGUI.Forms.Label();
            this.button6 = new Gizmox.WebGUI.Forms.Button();
            this.button5 = new Gizmox.WebGUI.Forms.Button();
            this.button4 = new Gizmox.WebGUI.Forms.Button();
            this.button3 = new Gizmox.WebGUI.Forms.Button();
            this.button2 = new Gizmox.WebGUI.Forms.Button();
            this.label33 = new Gizmox.WebGUI.Forms.Label();
            this.employeeID = new Gizmox.WebGUI.Forms.TextBox();
            this.label30 = new Gizmox.WebGUI.Forms.Label();
            this.co = new Gizmox.WebGUI.Forms.ComboBox();
            this.label22 = new Gizmox.WebGUI.Forms.Label();
            this.Division = new Gizmox.WebGUI.Forms.TextBox();
            this.managerOut = new Gizmox.WebGUI.Forms.Label();
            this.SelMan = new Gizmox.WebGUI.Forms.Button();
            this.label29 = new Gizmox.WebGUI.Forms.Label();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.st = new Gizmox.WebGUI.Forms.TextBox();
            this.manager = new Gizmox.WebGUI.Forms.TextBox();
            this.label24 = new Gizmox.WebGUI.Forms.Label();
            this.postofficeBox = new Gizmox.WebGUI.Forms.TextBox();
            this.label23 = new Gizmox.WebGUI.Forms.Label();
            this.initials = new Gizmox.WebGUI.Forms.TextBox();
            this.label25 = new Gizmox.WebGUI.Forms.Label();
            this.ipPhone = new Gizmox.WebGUI.Forms.TextBox();
            this.label17 = new Gizmox.WebGUI.Forms.Label();
            this.homePhone = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.department = new Gizmox.WebGUI.Forms.TextBox();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.description = new Gizmox.WebGUI.Forms.TextBox();
            this.label13 = new Gizmox.WebGUI.Forms.Label();
            this.company = new Gizmox.WebGUI.Forms.TextBox();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.title = new Gizmox.WebGUI.Forms.TextBox();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.postalCode = new Gizmox.WebGUI.Forms.TextBox();
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.FacsimileTelephoneNumber = new Gizmox.WebGUI.Forms.TextBox();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.Mobile = new Gizmox.WebGUI.Forms.TextBox();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.TelephoneNumber = new Gizmox.WebGUI.Forms.TextBox();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.mail = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.givenName = new Gizmox.WebGUI.Forms.TextBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.streetAddress = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.l = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.sn = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.displayName = new Gizmox.WebGUI.Forms.TextBox();
            this.toolTip1 = new Gizmox.WebGUI.Forms.ToolTip(this.components);
            this.Ly4 = new Gizmox.WebGUI.Forms.ToolStripDropDownButton();
            this.l1 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.l4 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.lyn4 = new Gizmox.WebGUI.Forms.ToolStripMenuItem();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator5,
            this.übernehmen,
            this.toolStripSeparator7,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Gruppen,
            this.toolStripSeparator3,
            this.BenutzerdefinierteAttribute,
            this.toolStripSeparator4,
            this.Objekteigenschaften,
            this.toolStripSeparator6,
            this.Exchange,
            this.toolStripSeparator1,
            this.LyncDropDown,
            this.toolStripSeparator12,
            this.Refresh,
            this.toolStripSeparator8,
            this.CustomForm,
            this.toolStripSeparator21,
            this.Delete,
            this.toolStripSeparator10,
            this.hilfeToolStripButton});
            this.toolStrip1.Name = "toolStrip1";
            this.toolTip1.SetToolTip(this.toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            this.toolStrip1.ItemClicked += new Gizmox.WebGUI.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // übernehmen
            // 
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.BackgroundImage = null;
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator7.Name = "toolStripSeparator7";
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
            // Gruppen
            // 
            resources.ApplyResources(this.Gruppen, "Gruppen");
            this.Gruppen.BackgroundImage = null;
            this.Gruppen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Gruppen.Name = "Gruppen";
            this.Gruppen.Click += new System.EventHandler(this.Gruppen_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // BenutzerdefinierteAttribute
            // 
            resources.ApplyResources(this.BenutzerdefinierteAttribute, "BenutzerdefinierteAttribute");
            this.BenutzerdefinierteAttribute.BackgroundImage = null;
            this.BenutzerdefinierteAttribute.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.BenutzerdefinierteAttribute.Name = "BenutzerdefinierteAttribute";
            this.BenutzerdefinierteAttribute.Click += new System.EventHandler(this.BenutzerdefinierteAttribute_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // Objekteigenschaften
            // 
            resources.ApplyResources(this.Objekteigenschaften, "Objekteigenschaften");
            this.Objekteigenschaften.BackgroundImage = null;
            this.Objekteigenschaften.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Objekteigenschaften.Name = "Objekteigenschaften";
            this.Objekteigenschaften.Click += new System.EventHandler(this.Objekteigenschaften_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // Exchange
            // 
            resources.ApplyResources(this.Exchange, "Exchange");
            this.Exchange.BackgroundImage = null;
            this.Exchange.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Exchange.DropDownItems.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.eMailAktivierenToolStripMenuItem,
            this.eMailDeaktivierenToolStripMenuItem,
            this.toolStripSeparator2,
            this.eigenschaftenToolStripMenuItem,
            this.adresslistenToolStripMenuItem});
            this.Exchange.ForeColor = System.Drawing.Color.Transparent;
            this.Exchange.Name = "Exchange";
            this.Exchange.Click += new System.EventHandler(this.Exchange_Click);
            // 
            // eMailAktivierenToolStripMenuItem
            // 
            resources.ApplyResources(this.eMailAktivierenToolStripMenuItem, "eMailAktivierenToolStripMenuItem");
            this.eMailAktivierenToolStripMenuItem.BackgroundImage = null;
            this.eMailAktivierenToolStripMenuItem.Name = "eMailAktivierenToolStripMenuItem";
            this.eMailAktivierenToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.eMailAktivierenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.eMailAktivierenToolStripMenuItem.Click += new System.EventHandler(this.eMailAktiv_Click);
            // 
            // eMailDeaktivierenToolStripMenuItem
            // 
            resources.ApplyResources(this.eMailDeaktivierenToolStripMenuItem, "eMailDeaktivierenToolStripMenuItem");
            this.eMailDeaktivierenToolStripMenuItem.BackgroundImage = null;
            this.eMailDeaktivierenToolStripMenuItem.Name = "eMailDeaktivierenToolStripMenuItem";
            this.eMailDeaktivierenToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.eMailDeaktivierenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.eMailDeaktivierenToolStripMenuItem.Click += new System.EventHandler(this.eMailDeaktiv_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // eigenschaftenToolStripMenuItem
            // 
            resources.ApplyResources(this.eigenschaftenToolStripMenuItem, "eigenschaftenToolStripMenuItem");
            this.eigenschaftenToolStripMenuItem.BackgroundImage = null;
            this.eigenschaftenToolStripMenuItem.Name = "eigenschaftenToolStripMenuItem";
            this.eigenschaftenToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.eigenschaftenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.eigenschaftenToolStripMenuItem.Click += new System.EventHandler(this.eigenschaftenToolStripMenuItem_Click);
            // 
            // adresslistenToolStripMenuItem
            // 
            resources.ApplyResources(this.adresslistenToolStripMenuItem, "adresslistenToolStripMenuItem");
            this.adresslistenToolStripMenuItem.BackgroundImage = null;
            this.adresslistenToolStripMenuItem.Name = "adresslistenToolStripMenuItem";
            this.adresslistenToolStripMenuItem.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.adresslistenToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.adresslistenToolStripMenuItem.Click += new System.EventHandler(this.adresslistenToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // LyncDropDown
            // 
            resources.ApplyResources(this.LyncDropDown, "LyncDropDown");
            this.LyncDropDown.BackgroundImage = null;
            this.LyncDropDown.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.LyncDropDown.DropDownItems.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.lyncAktivieren,
            this.lyncBearbeiten,
            this.toolStripSeparator11,
            this.lyncLöschen});
            this.LyncDropDown.Name = "LyncDropDown";
            // 
            // lyncAktivieren
            // 
            resources.ApplyResources(this.lyncAktivieren, "lyncAktivieren");
            this.lyncAktivieren.BackgroundImage = null;
            this.lyncAktivieren.Name = "lyncAktivieren";
            this.lyncAktivieren.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.lyncAktivieren.ShortcutKeyDisplayString = null;
            this.lyncAktivieren.Click += new System.EventHandler(this.lyncAktivieren_Click);
            // 
            // lyncBearbeiten
            // 
            resources.ApplyResources(this.lyncBearbeiten, "lyncBearbeiten");
            this.lyncBearbeiten.BackgroundImage = null;
            this.lyncBearbeiten.Name = "lyncBearbeiten";
            this.lyncBearbeiten.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.lyncBearbeiten.ShortcutKeyDisplayString = null;
            this.lyncBearbeiten.Click += new System.EventHandler(this.lyncBearbeiten_Click);
            // 
            // toolStripSeparator11
            // 
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.toolStripSeparator11.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // lyncLöschen
            // 
            resources.ApplyResources(this.lyncLöschen, "lyncLöschen");
            this.lyncLöschen.BackgroundImage = null;
            this.lyncLöschen.Name = "lyncLöschen";
            this.lyncLöschen.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.lyncLöschen.ShortcutKeyDisplayString = null;
            this.lyncLöschen.Click += new System.EventHandler(this.lyncLöschen_Click);
            // 
            // toolStripSeparator12
            // 
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            this.toolStripSeparator12.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // Refresh
            // 
            resources.ApplyResources(this.Refresh, "Refresh");
            this.Refresh.BackgroundImage = null;
            this.Refresh.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Refresh.Name = "Refresh";
            this.Refresh.Click += new System.EventHandler(this.Refresh_Click);
            // 
            // toolStripSeparator8
            // 
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // CustomForm
            // 
            resources.ApplyResources(this.CustomForm, "CustomForm");
            this.CustomForm.BackgroundImage = null;
            this.CustomForm.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.CustomForm.Name = "CustomForm";
            this.CustomForm.Click += new System.EventHandler(this.CustomForm_Click);
            // 
            // toolStripSeparator21
            // 
            resources.ApplyResources(this.toolStripSeparator21, "toolStripSeparator21");
            this.toolStripSeparator21.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // Delete
            // 
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.BackgroundImage = null;
            this.Delete.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.Delete.Name = "Delete";
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // toolStripSeparator10
            // 
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator10.Name = "toolStripSeparator10";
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
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.BackgroundImage = null;
            this.panel3.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.target1);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.targetAddress);
            this.panel3.Controls.Add(this.msExchPoliciesExcluded);
            this.panel3.Controls.Add(this.msExchHideFromAddressLists);
            this.panel3.Controls.Add(this.proxyDel);
            this.panel3.Controls.Add(this.proxyEdit);
            this.panel3.Controls.Add(this.proxyMain);
            this.panel3.Controls.Add(this.proxyNeu);
            this.panel3.Controls.Add(this.dataGridView1);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.mailNickname);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panel3.Name = "panel3";
            this.toolTip1.SetToolTip(this.panel3, resources.GetString("panel3.ToolTip"));
            // 
            // target1
            // 
            resources.ApplyResources(this.target1, "target1");
            this.target1.BackgroundImage = null;
            this.target1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.target1.Name = "target1";
            this.toolTip1.SetToolTip(this.target1, resources.GetString("target1.ToolTip"));
            this.target1.UseVisualStyleBackColor = true;
            this.target1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label15.Name = "label15";
            this.toolTip1.SetToolTip(this.label15, resources.GetString("label15.ToolTip"));
            // 
            // targetAddress
            // 
            resources.ApplyResources(this.targetAddress, "targetAddress");
            this.targetAddress.AllowDrag = false;
            this.targetAddress.BackgroundImage = null;
            this.targetAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.targetAddress.Name = "targetAddress";
            this.targetAddress.ReadOnly = true;
            this.toolTip1.SetToolTip(this.targetAddress, resources.GetString("targetAddress.ToolTip"));
            this.targetAddress.Click += new System.EventHandler(this.targetAddress_Click);
            // 
            // msExchPoliciesExcluded
            // 
            resources.ApplyResources(this.msExchPoliciesExcluded, "msExchPoliciesExcluded");
            this.msExchPoliciesExcluded.BackgroundImage = null;
            this.msExchPoliciesExcluded.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.msExchPoliciesExcluded.Name = "msExchPoliciesExcluded";
            this.toolTip1.SetToolTip(this.msExchPoliciesExcluded, resources.GetString("msExchPoliciesExcluded.ToolTip"));
            this.msExchPoliciesExcluded.UseVisualStyleBackColor = true;
            // 
            // msExchHideFromAddressLists
            // 
            resources.ApplyResources(this.msExchHideFromAddressLists, "msExchHideFromAddressLists");
            this.msExchHideFromAddressLists.BackgroundImage = null;
            this.msExchHideFromAddressLists.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.msExchHideFromAddressLists.Name = "msExchHideFromAddressLists";
            this.toolTip1.SetToolTip(this.msExchHideFromAddressLists, resources.GetString("msExchHideFromAddressLists.ToolTip"));
            this.msExchHideFromAddressLists.UseVisualStyleBackColor = true;
            // 
            // proxyDel
            // 
            resources.ApplyResources(this.proxyDel, "proxyDel");
            this.proxyDel.BackgroundImage = null;
            this.proxyDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyDel.Name = "proxyDel";
            this.toolTip1.SetToolTip(this.proxyDel, resources.GetString("proxyDel.ToolTip"));
            this.proxyDel.UseVisualStyleBackColor = true;
            this.proxyDel.Click += new System.EventHandler(this.proxyDel_Click);
            // 
            // proxyEdit
            // 
            resources.ApplyResources(this.proxyEdit, "proxyEdit");
            this.proxyEdit.BackgroundImage = null;
            this.proxyEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyEdit.Name = "proxyEdit";
            this.toolTip1.SetToolTip(this.proxyEdit, resources.GetString("proxyEdit.ToolTip"));
            this.proxyEdit.UseVisualStyleBackColor = true;
            this.proxyEdit.Click += new System.EventHandler(this.proxyEdit_Click);
            // 
            // proxyMain
            // 
            resources.ApplyResources(this.proxyMain, "proxyMain");
            this.proxyMain.BackgroundImage = null;
            this.proxyMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyMain.Name = "proxyMain";
            this.toolTip1.SetToolTip(this.proxyMain, resources.GetString("proxyMain.ToolTip"));
            this.proxyMain.UseVisualStyleBackColor = true;
            this.proxyMain.Click += new System.EventHandler(this.proxyMain_Click);
            // 
            // proxyNeu
            // 
            resources.ApplyResources(this.proxyNeu, "proxyNeu");
            this.proxyNeu.BackgroundImage = null;
            this.proxyNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.proxyNeu.Name = "proxyNeu";
            this.toolTip1.SetToolTip(this.proxyNeu, resources.GetString("proxyNeu.ToolTip"));
            this.proxyNeu.UseVisualStyleBackColor = true;
            this.proxyNeu.Click += new System.EventHandler(this.proxyNeu_Click);
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowDrag = false;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Typ,
            this.Adresse,
            this.GridI});
            this.dataGridView1.EditMode = Gizmox.WebGUI.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.toolTip1.SetToolTip(this.dataGridView1, resources.GetString("dataGridView1.ToolTip"));
            this.dataGridView1.CellDoubleClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Typ
            // 
            this.Typ.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.Typ, "Typ");
            this.Typ.Name = "Typ";
            this.Typ.ReadOnly = true;
            // 
            // Adresse
            // 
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
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label27.Name = "label27";
            this.toolTip1.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            // 
            // mailNickname
            // 
            resources.ApplyResources(this.mailNickname, "mailNickname");
            this.mailNickname.AllowDrag = false;
            this.mailNickname.BackgroundImage = null;
            this.mailNickname.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mailNickname.Name = "mailNickname";
            this.toolTip1.SetToolTip(this.mailNickname, resources.GetString("mailNickname.ToolTip"));
            this.mailNickname.Validating += new System.ComponentModel.CancelEventHandler(this.mailNickname_Validating);
            this.mailNickname.Enter += new System.EventHandler(this.mailNickname_Enter);
            this.mailNickname.Leave += new System.EventHandler(this.mailNickname_Leave);
            this.mailNickname.TextChanged += new System.EventHandler(this.mailNickname_TextChanged);
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label26.Name = "label26";
            this.toolTip1.SetToolTip(this.label26, resources.GetString("label26.ToolTip"));
            // 
            // statusStrip2
            // 
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            this.statusStrip2.BackgroundImage = null;
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Right;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 13;
            this.statusStrip2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Name = "statusStrip2";
            this.toolTip1.SetToolTip(this.statusStrip2, resources.GetString("statusStrip2.ToolTip"));
            // 
            // DN
            // 
            resources.ApplyResources(this.DN, "DN");
            this.DN.BackgroundImage = null;
            this.DN.BorderSides = ((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides)((((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Left | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Top) 
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Right) 
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.physicalDeliveryOfficeName);
            this.panel1.Controls.Add(this.Büro);
            this.panel1.Controls.Add(this.button6);
            this.panel1.Controls.Add(this.button5);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.employeeID);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.co);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.Division);
            this.panel1.Controls.Add(this.managerOut);
            this.panel1.Controls.Add(this.SelMan);
            this.panel1.Controls.Add(this.label29);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.st);
            this.panel1.Controls.Add(this.manager);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.postofficeBox);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.initials);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.ipPhone);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.homePhone);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.department);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.description);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.company);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.title);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.postalCode);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.FacsimileTelephoneNumber);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.Mobile);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.TelephoneNumber);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.mail);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.givenName);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.streetAddress);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.l);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.sn);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.displayName);
            this.panel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // physicalDeliveryOfficeName
            // 
            resources.ApplyResources(this.physicalDeliveryOfficeName, "physicalDeliveryOfficeName");
            this.physicalDeliveryOfficeName.AllowDrag = false;
            this.physicalDeliveryOfficeName.BackgroundImage = null;
            this.physicalDeliveryOfficeName.Name = "physicalDeliveryOfficeName";
            this.toolTip1.SetToolTip(this.physicalDeliveryOfficeName, resources.GetString("physicalDeliveryOfficeName.ToolTip"));
            // 
            // Büro
            // 
            resources.ApplyResources(this.Büro, "Büro");
            this.Büro.Name = "Büro";
            this.toolTip1.SetToolTip(this.Büro, resources.GetString("Büro.ToolTip"));
            // 
            // button6
            // 
            resources.ApplyResources(this.button6, "button6");
            this.button6.BackgroundImage = null;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button6.Name = "button6";
            this.toolTip1.SetToolTip(this.button6, resources.GetString("button6.ToolTip"));
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button5
            // 
            resources.ApplyResources(this.button5, "button5");
            this.button5.BackgroundImage = null;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button5.Name = "button5";
            this.toolTip1.SetToolTip(this.button5, resources.GetString("button5.ToolTip"));
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button4
            // 
            resources.ApplyResources(this.button4, "button4");
            this.button4.BackgroundImage = null;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button4.Name = "button4";
            this.toolTip1.SetToolTip(this.button4, resources.GetString("button4.ToolTip"));
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            resources.ApplyResources(this.button3, "button3");
            this.button3.BackgroundImage = null;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button3.Name = "button3";
            this.toolTip1.SetToolTip(this.button3, resources.GetString("button3.ToolTip"));
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackgroundImage = null;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.button2.Name = "button2";
            this.toolTip1.SetToolTip(this.button2, resources.GetString("button2.ToolTip"));
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label33.Name = "label33";
            this.toolTip1.SetToolTip(this.label33, resources.GetString("label33.ToolTip"));
            // 
            // employeeID
            // 
            resources.ApplyResources(this.employeeID, "employeeID");
            this.employeeID.AllowDrag = false;
            this.employeeID.BackgroundImage = null;
            this.employeeID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.employeeID.Name = "employeeID";
            this.toolTip1.SetToolTip(this.employeeID, resources.GetString("employeeID.ToolTip"));
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label30.Name = "label30";
            this.toolTip1.SetToolTip(this.label30, resources.GetString("label30.ToolTip"));
            // 
            // co
            // 
            resources.ApplyResources(this.co, "co");
            this.co.BackgroundImage = null;
            this.co.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.co.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.co.FormattingEnabled = true;
            this.co.Name = "co";
            this.co.Sorted = true;
            this.toolTip1.SetToolTip(this.co, resources.GetString("co.ToolTip"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label22.Name = "label22";
            this.toolTip1.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            // 
            // Division
            // 
            resources.ApplyResources(this.Division, "Division");
            this.Division.AllowDrag = false;
            this.Division.BackgroundImage = null;
            this.Division.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Division.Name = "Division";
            this.toolTip1.SetToolTip(this.Division, resources.GetString("Division.ToolTip"));
            // 
            // managerOut
            // 
            resources.ApplyResources(this.managerOut, "managerOut");
            this.managerOut.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.managerOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.managerOut.Name = "managerOut";
            this.toolTip1.SetToolTip(this.managerOut, resources.GetString("managerOut.ToolTip"));
            // 
            // SelMan
            // 
            resources.ApplyResources(this.SelMan, "SelMan");
            this.SelMan.BackgroundImage = null;
            this.SelMan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.SelMan.Name = "SelMan";
            this.toolTip1.SetToolTip(this.SelMan, resources.GetString("SelMan.ToolTip"));
            this.SelMan.UseVisualStyleBackColor = true;
            this.SelMan.Click += new System.EventHandler(this.SelMan_Click);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label29.Name = "label29";
            this.toolTip1.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label16.Name = "label16";
            this.toolTip1.SetToolTip(this.label16, resources.GetString("label16.ToolTip"));
            // 
            // st
            // 
            resources.ApplyResources(this.st, "st");
            this.st.AllowDrag = false;
            this.st.BackgroundImage = null;
            this.st.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.st.Name = "st";
            this.toolTip1.SetToolTip(this.st, resources.GetString("st.ToolTip"));
            // 
            // manager
            // 
            resources.ApplyResources(this.manager, "manager");
            this.manager.AllowDrag = false;
            this.manager.BackgroundImage = null;
            this.manager.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.manager.Name = "manager";
            this.toolTip1.SetToolTip(this.manager, resources.GetString("manager.ToolTip"));
            this.manager.Visible = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label24.Name = "label24";
            this.toolTip1.SetToolTip(this.label24, resources.GetString("label24.ToolTip"));
            // 
            // postofficeBox
            // 
            resources.ApplyResources(this.postofficeBox, "postofficeBox");
            this.postofficeBox.AllowDrag = false;
            this.postofficeBox.BackgroundImage = null;
            this.postofficeBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.postofficeBox.Name = "postofficeBox";
            this.toolTip1.SetToolTip(this.postofficeBox, resources.GetString("postofficeBox.ToolTip"));
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label23.Name = "label23";
            this.toolTip1.SetToolTip(this.label23, resources.GetString("label23.ToolTip"));
            // 
            // initials
            // 
            resources.ApplyResources(this.initials, "initials");
            this.initials.AllowDrag = false;
            this.initials.BackgroundImage = null;
            this.initials.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.initials.Name = "initials";
            this.toolTip1.SetToolTip(this.initials, resources.GetString("initials.ToolTip"));
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label25.Name = "label25";
            this.toolTip1.SetToolTip(this.label25, resources.GetString("label25.ToolTip"));
            // 
            // ipPhone
            // 
            resources.ApplyResources(this.ipPhone, "ipPhone");
            this.ipPhone.AllowDrag = false;
            this.ipPhone.BackgroundImage = null;
            this.ipPhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ipPhone.Name = "ipPhone";
            this.toolTip1.SetToolTip(this.ipPhone, resources.GetString("ipPhone.ToolTip"));
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label17.Name = "label17";
            this.toolTip1.SetToolTip(this.label17, resources.GetString("label17.ToolTip"));
            // 
            // homePhone
            // 
            resources.ApplyResources(this.homePhone, "homePhone");
            this.homePhone.AllowDrag = false;
            this.homePhone.BackgroundImage = null;
            this.homePhone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.homePhone.Name = "homePhone";
            this.toolTip1.SetToolTip(this.homePhone, resources.GetString("homePhone.ToolTip"));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Name = "label2";
            this.toolTip1.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            // 
            // department
            // 
            resources.ApplyResources(this.department, "department");
            this.department.AllowDrag = false;
            this.department.BackgroundImage = null;
            this.department.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.department.Name = "department";
            this.toolTip1.SetToolTip(this.department, resources.GetString("department.ToolTip"));
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.Name = "label12";
            this.toolTip1.SetToolTip(this.label12, resources.GetString("label12.ToolTip"));
            // 
            // description
            // 
            resources.ApplyResources(this.description, "description");
            this.description.AllowDrag = false;
            this.description.BackgroundImage = null;
            this.description.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.description.Name = "description";
            this.toolTip1.SetToolTip(this.description, resources.GetString("description.ToolTip"));
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label13.Name = "label13";
            this.toolTip1.SetToolTip(this.label13, resources.GetString("label13.ToolTip"));
            // 
            // company
            // 
            resources.ApplyResources(this.company, "company");
            this.company.AllowDrag = false;
            this.company.BackgroundImage = null;
            this.company.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.company.Name = "company";
            this.toolTip1.SetToolTip(this.company, resources.GetString("company.ToolTip"));
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label14.Name = "label14";
            this.toolTip1.SetToolTip(this.label14, resources.GetString("label14.ToolTip"));
            // 
            // title
            // 
            resources.ApplyResources(this.title, "title");
            this.title.AllowDrag = false;
            this.title.BackgroundImage = null;
            this.title.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.title.Name = "title";
            this.toolTip1.SetToolTip(this.title, resources.GetString("title.ToolTip"));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Name = "label11";
            this.toolTip1.SetToolTip(this.label11, resources.GetString("label11.ToolTip"));
            // 
            // postalCode
            // 
            resources.ApplyResources(this.postalCode, "postalCode");
            this.postalCode.AllowDrag = false;
            this.postalCode.BackgroundImage = null;
            this.postalCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.postalCode.Name = "postalCode";
            this.toolTip1.SetToolTip(this.postalCode, resources.GetString("postalCode.ToolTip"));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Name = "label7";
            this.toolTip1.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            // 
            // FacsimileTelephoneNumber
            // 
            resources.ApplyResources(this.FacsimileTelephoneNumber, "FacsimileTelephoneNumber");
            this.FacsimileTelephoneNumber.AllowDrag = false;
            this.FacsimileTelephoneNumber.BackgroundImage = null;
            this.FacsimileTelephoneNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.FacsimileTelephoneNumber.Name = "FacsimileTelephoneNumber";
            this.toolTip1.SetToolTip(this.FacsimileTelephoneNumber, resources.GetString("FacsimileTelephoneNumber.ToolTip"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Name = "label8";
            this.toolTip1.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            // 
            // Mobile
            // 
            resources.ApplyResources(this.Mobile, "Mobile");
            this.Mobile.AllowDrag = false;
            this.Mobile.BackgroundImage = null;
            this.Mobile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Mobile.Name = "Mobile";
            this.toolTip1.SetToolTip(this.Mobile, resources.GetString("Mobile.ToolTip"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Name = "label9";
            this.toolTip1.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            // 
            // TelephoneNumber
            // 
            resources.ApplyResources(this.TelephoneNumber, "TelephoneNumber");
            this.TelephoneNumber.AllowDrag = false;
            this.TelephoneNumber.BackgroundImage = null;
            this.TelephoneNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.TelephoneNumber.Name = "TelephoneNumber";
            this.toolTip1.SetToolTip(this.TelephoneNumber, resources.GetString("TelephoneNumber.ToolTip"));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Name = "label10";
            this.toolTip1.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            // 
            // mail
            // 
            resources.ApplyResources(this.mail, "mail");
            this.mail.AllowDrag = false;
            this.mail.BackgroundImage = null;
            this.mail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.mail.Name = "mail";
            this.toolTip1.SetToolTip(this.mail, resources.GetString("mail.ToolTip"));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Name = "label6";
            this.toolTip1.SetToolTip(this.label6, resources.GetString("label6.ToolTip"));
            // 
            // givenName
            // 
            resources.ApplyResources(this.givenName, "givenName");
            this.givenName.AllowDrag = false;
            this.givenName.BackgroundImage = null;
            this.givenName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.givenName.Name = "givenName";
            this.toolTip1.SetToolTip(this.givenName, resources.GetString("givenName.ToolTip"));
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Name = "label5";
            this.toolTip1.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
            // 
            // streetAddress
            // 
            resources.ApplyResources(this.streetAddress, "streetAddress");
            this.streetAddress.AllowDrag = false;
            this.streetAddress.BackgroundImage = null;
            this.streetAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.streetAddress.Name = "streetAddress";
            this.toolTip1.SetToolTip(this.streetAddress, resources.GetString("streetAddress.ToolTip"));
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Name = "label4";
            this.toolTip1.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            // 
            // l
            // 
            resources.ApplyResources(this.l, "l");
            this.l.AllowDrag = false;
            this.l.BackgroundImage = null;
            this.l.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.l.Name = "l";
            this.toolTip1.SetToolTip(this.l, resources.GetString("l.ToolTip"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Name = "label3";
            this.toolTip1.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            // 
            // sn
            // 
            resources.ApplyResources(this.sn, "sn");
            this.sn.AllowDrag = false;
            this.sn.BackgroundImage = null;
            this.sn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.sn.Name = "sn";
            this.toolTip1.SetToolTip(this.sn, resources.GetString("sn.ToolTip"));
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Name = "label1";
            this.toolTip1.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            // 
            // displayName
            // 
            resources.ApplyResources(this.displayName, "displayName");
            this.displayName.AllowDrag = false;
            this.displayName.BackgroundImage = null;
            this.displayName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.displayName.Name = "displayName";
            this.toolTip1.SetToolTip(this.displayName, resources.GetString("displayName.ToolTip"));
            // 
            // Ly4
            // 
            resources.ApplyResources(this.Ly4, "Ly4");
            this.Ly4.BackgroundImage = null;
            this.Ly4.DropDownItems.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.l1,
            this.l4,
            this.toolStripSeparator9,
            this.lyn4});
            this.Ly4.Name = "toolStripDropDownButton1";
            // 
            // l1
            // 
            resources.ApplyResources(this.l1, "l1");
            this.l1.BackgroundImage = null;
            this.l1.Name = "l1";
            this.l1.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.l1.ShortcutKeyDisplayString = null;
            // 
            // l4
            // 
            resources.ApplyResources(this.l4, "l4");
            this.l4.BackgroundImage = null;
            this.l4.Name = "l4";
            this.l4.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.l4.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator9
            // 
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // lyn4
            // 
            resources.ApplyResources(this.lyn4, "lyn4");
            this.lyn4.BackgroundImage = null;
            this.lyn4.Name = "lyn4";
            this.lyn4.Padding = new Gizmox.WebGUI.Forms.Padding(0, 0, 0, 0);
            this.lyn4.ShortcutKeyDisplayString = null;
            // 
            // frmeditContact
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.frmeditContact_Load);
            this.Activated += new System.EventHandler(this.frmeditContact_Activated);
            this.Enter += new System.EventHandler(this.frmeditContact_Enter);
            this.GotFocus += new System.EventHandler(this.frmeditContact_GotFocus);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The distinguished name is stored only in the DN status label. Load, OK, übernehmen,
        /// Refresh and the child dialogs all read it back from DN.Text, so changing that label
        /// changes which entry the form works on.
        /// </summary>
        public frmeditContact(string strDN)
        {
            //
            // Erforderlich für die Unterstützung des Windows Form-Designers
            //
            InitializeComponent();
            DN.Text = strDN;
        }

        /// <summary>
        /// Runs once when the form loads. It sets CustomForm visibility from Basis.custom, fills
        /// the country list, opens the contact, adds its Name to the caption and sets the Lync menu
        /// before FormLoad fills the fields.
        /// </summary>
        private void frmeditContact_Load(object sender, System.EventArgs e)
        {
            if (Basis.custom)
            {
                CustomForm.Visible = true;
                toolStripSeparator21.Visible = true;
            }
            else
            {
                CustomForm.Visible = false;
                toolStripSeparator21.Visible = false;

            }
            // co is a sorted DropDownList, so a value can only be selected once its item is
            // present; the countries are therefore added before FormLoad runs.
            foreach (string cs in cyleZo.GetCountryList())
            {
                co.Items.Add(cs);
            }

            user = cyleZo.Dire(DN.Text);
            userName = (string)user.Properties["Name"].Value;
            // For a Name of "Doe", a caption "Edit" becomes "Edit   -   Doe". Refresh_Click does
            // not run Load again, so the name is appended only once.
            this.Text = this.Text + "   -   " + (string)user.Properties["Name"].Value;

            // With Lync installed, a pool other than "unknown" means the contact is already
            // enabled, so only edit and delete are offered; otherwise only activation is offered.
            // Without Lync all three items stay disabled.
            if (cyleZo.GetLyncInstalled())
            {
                if (cyleZo.GetLyncPoolServer(user) != "unknown")
                {
                    lyncAktivieren.Enabled = false;
                    lyncBearbeiten.Enabled = true;
                    lyncLöschen.Enabled = true;
                }
                else
                {
                    lyncAktivieren.Enabled = true;
                    lyncBearbeiten.Enabled = false;
                    lyncLöschen.Enabled = false;
                }
            }
            else
            {
                lyncAktivieren.Enabled = false;
                lyncBearbeiten.Enabled = false;
                lyncLöschen.Enabled = false;
            }
            
            FormLoad();
        }

        /// <summary>
        /// Reload step shared by Load, Refresh_Click, afterTarget and deleteEvent. It empties the
        /// grid and hands the entry and this form to cyleZo.LoadForm. It then resolves the manager
        /// name and stores every control's value as the baseline. Last, it sets the Exchange
        /// controls from the mail state and the session permission.
        /// </summary>
        private void FormLoad()
        {
            // Clearing first keeps a reload from keeping rows of the previous load.
            dataGridView1.RowCount = 0;

            
            cyleZo.LoadForm(user, this);

            // The hidden manager box holds a distinguished name. The readable Name is looked up
            // through DireGC and shown in managerOut.
            if (manager.Text.Length > 0)
            {
                DirectoryEntry manager1 = cyleZo.DireGC(manager.Text);
                managerOut.Text = manager1.Properties["Name"].Value.ToString();
            }
            
            // Runs after LoadForm and the manager lookup, so the baseline is whatever those calls
            // left in the controls. Tag holds a string, or a bool for check boxes. The hooked
            // change handler runs CheckChanges. GetControls supplies only descendants of the form,
            // and nested controls such as the text boxes in panel1 are included.
            foreach (var ctrl in GetControls(this))
            {
                if (ctrl is Gizmox.WebGUI.Forms.TextBox)
                {
                    (ctrl as Gizmox.WebGUI.Forms.TextBox).Tag = (ctrl as Gizmox.WebGUI.Forms.TextBox).Text;
                    (ctrl as Gizmox.WebGUI.Forms.TextBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                }
                if (ctrl is Gizmox.WebGUI.Forms.CheckBox)
                {
                    (ctrl as Gizmox.WebGUI.Forms.CheckBox).Tag = (ctrl as Gizmox.WebGUI.Forms.CheckBox).Checked;
                    (ctrl as Gizmox.WebGUI.Forms.CheckBox).CheckedChanged += new System.EventHandler(this.displayName_Validated);

                }
                if (ctrl is Gizmox.WebGUI.Forms.ComboBox)
                {
                    (ctrl as Gizmox.WebGUI.Forms.ComboBox).Tag = (ctrl as Gizmox.WebGUI.Forms.ComboBox).Text;
                    (ctrl as Gizmox.WebGUI.Forms.ComboBox).TextChanged += new System.EventHandler(this.displayName_Validated);

                }

            }
            string legacyExDN = "";
            // A null legacyExchangeDN counts as empty.
            if (user.Properties["legacyExchangeDN"].Value != null)
            {
                legacyExDN = user.Properties["legacyExchangeDN"].Value.ToString();
            }
            // The contact counts as mail enabled only when both mailNickname and legacyExchangeDN
            // are non-empty. If either is missing, the form takes the not-enabled state, where
            // only "enable mail" is offered.
            if (mailNickname.Text.Length == 0 | legacyExDN.Length == 0)
            {
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
                target1.Enabled = false;
                eMailAktivierenToolStripMenuItem.Enabled = true;
                eMailDeaktivierenToolStripMenuItem.Enabled = false;
                adresslistenToolStripMenuItem.Enabled = false;
                eigenschaftenToolStripMenuItem.Enabled = false;
                msExchHideFromAddressLists.Enabled = false;
                msExchPoliciesExcluded.Enabled = false;
                mailNickname.Enabled = false ;

            }
            else
            {
                proxyDel.Enabled = true ;
                proxyEdit.Enabled = true ;
                proxyMain.Enabled = true ;
                proxyNeu.Enabled = true ;
                target1.Enabled = true ;
                eMailAktivierenToolStripMenuItem.Enabled = false ;
                eMailDeaktivierenToolStripMenuItem.Enabled = true ;
                adresslistenToolStripMenuItem.Enabled = true;
                eigenschaftenToolStripMenuItem.Enabled = true;
            }
            // This check comes last, so it overrides both branches above. Without
            // Basis_contactExchange, every Exchange control and the mail box are disabled whatever
            // the mail state.
            if (!System.Convert.ToBoolean(Session["Basis_contactExchange"]))
            {
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
                target1.Enabled = false;
                eMailAktivierenToolStripMenuItem.Enabled = false;
                eMailDeaktivierenToolStripMenuItem.Enabled = false;
                adresslistenToolStripMenuItem.Enabled = false;
                eigenschaftenToolStripMenuItem.Enabled = false;
                msExchHideFromAddressLists.Enabled = false;
                msExchPoliciesExcluded.Enabled = false;
                mailNickname.Enabled = false;
                mail.Enabled = false;
            }
            
            // On a reload, the handlers hooked by the earlier FormLoad fire while LoadForm fills
            // the controls. Clearing the flag last makes a freshly loaded form start with no
            // pending changes.
            übernehmen.Enabled = false;
        }
        /// <summary>
        /// With no pending changes, OK only closes, unless the owner is frmNewContact. Otherwise it
        /// checks Basis_contactEdit, writes through cyleZo.WriteChanges and cyleZo.FillDSnew on a
        /// freshly opened entry, and closes only when Basis.Fehler is not set. The owner is
        /// recognised by its string form, so Owner must be set.
        /// </summary>
        private void OK_Click(object sender, System.EventArgs e)
        {
            if (übernehmen.Enabled == false && !Owner.ToString().Contains("frmNewContact"))
            {
                Close();
            }
            else
            {

                // The refusal applies only when there is something to write. A frmNewContact owner
                // with no pending changes still goes on to write.
                if (!System.Convert.ToBoolean(Session["Basis_contactEdit"]) & übernehmen.Enabled)
                {
                    MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                    return;
                }

                DirectoryEntry user = cyleZo.Dire(DN.Text);
                if (!System.Convert.ToBoolean(Session["Basis_contactEdit"]) & übernehmen.Enabled)
                {
                    MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                    Close();
                }

                cyleZo.WriteChanges(user, this);
                cyleZo.FillDSnew(user);
                // The owning frmNewContact is closed before the error check. After a failed write
                // that owner is gone, while this form stays open.
                if (Owner.ToString().Contains("frmNewContact"))
                {
                    Owner.Close();
                }
                if (Basis.Fehler) { return; }
                Close();
            }
        }

        /// <summary>
        /// Applies changes without closing. Without Basis_contactEdit it refuses and disables the
        /// button. After cyleZo.WriteChanges, the button stays enabled only when Basis.Fehler
        /// reports a failure, so the user can try again.
        /// </summary>
        private void übernehmen_Click(object sender, System.EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_contactEdit"]))
                {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                übernehmen.Enabled = false;
                return;
            }
                DirectoryEntry user = cyleZo.Dire(DN.Text);
                cyleZo.WriteChanges(user, this);
                if (Basis.Fehler) { übernehmen.Enabled = true; } else übernehmen.Enabled = false;
            
        }

        /// <summary>
        /// Asks before discarding only when changes are pending; choosing Cancel in that prompt
        /// keeps the form open. A frmNewContact owner is closed together with this form.
        /// </summary>
        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult dlg = MessageBox.Show(Resource.HintLooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, MessageClose);
                if (dlg == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (Owner.ToString().Contains("frmNewContact"))
            {
                Owner.Close();
            }
            Close();

        }

        /// <summary>
        /// Opens frmgroups for the DN only when Basis_contactMember is granted.
        /// </summary>
        private void Gruppen_Click(object sender, System.EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_contactMember"]))
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
            }
            else
            {
                frmgroups fg = new frmgroups(DN.Text);
                fg.ShowDialog();
            }
        }

        /// <summary>
        /// Opens frmEditAttr for the DN only when Basis_contactAttr is granted.
        /// </summary>
        private void BenutzerdefinierteAttribute_Click(object sender, System.EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_contactAttr"]))
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
            }
            else
            {
                frmEditAttr fa = new frmEditAttr(DN.Text);
                fa.ShowDialog();
            }
        }

        /// <summary>
        /// FormLoad hooks this to every TextBox, CheckBox and ComboBox change event, whatever its
        /// name suggests; it only forwards to CheckChanges.
        /// </summary>
        private void displayName_Validated(object sender, System.EventArgs e)  // Editierzustand immer wenn Text geändert
        {
            CheckChanges();

        }
        /// <summary>
        /// Compares every control with the baseline FormLoad stored in its Tag and enables
        /// übernehmen on any difference. It never disables the button, so typing a value back to
        /// its original leaves the changes pending until a reload or a successful apply. The casts
        /// rely on FormLoad having tagged the control: an untagged CheckBox makes the (bool)
        /// unboxing throw.
        /// </summary>
        private void CheckChanges()
        {
            foreach (var ctrl in GetControls(this))
            {
                if (ctrl is Gizmox.WebGUI.Forms.TextBox)
                {
                    // A box loaded with "Doe" has Tag "Doe"; typing "Does" makes the two differ
                    // and enables übernehmen.
                    if ((ctrl as Gizmox.WebGUI.Forms.TextBox).Text != (string)(ctrl as Gizmox.WebGUI.Forms.TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctrl is Gizmox.WebGUI.Forms.CheckBox)
                {
                    if ((ctrl as Gizmox.WebGUI.Forms.CheckBox).Checked != (bool)(ctrl as Gizmox.WebGUI.Forms.CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctrl is Gizmox.WebGUI.Forms.ComboBox)
                {
                    if ((ctrl as Gizmox.WebGUI.Forms.ComboBox).Text != (string)(ctrl as Gizmox.WebGUI.Forms.ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }

            }

        }
        /// <summary>
        /// Returns every descendant of ctrl but not ctrl itself. Each child's own descendants are
        /// collected first by recursion, then the direct children are added. For the form, panel1's
        /// text boxes come before panel1, and panel1, statusStrip2, panel3 and toolStrip1 come
        /// last; each control appears once. Tool strip items are not controls and are not in the
        /// list.
        /// </summary>
        private ArrayList GetControls(Gizmox.WebGUI.Forms.Control ctrl)
        {
            ArrayList list = new ArrayList();
            if (ctrl.HasChildren)
            {
                foreach (Gizmox.WebGUI.Forms.Control child in ctrl.Controls)
                {
                    // Recursive call.
                    list.AddRange(GetControls(child));

                }
            }

            list.AddRange(ctrl.Controls);
            return list;
        }

        private void label15_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// The proxy handlers pass the whole form to cyleZo, which can reach the public members
        /// dataGridView1, myArr, targetAddress, mail, mailNickname and proxyDel through it.
        /// </summary>
        private void proxyNeu_Click(object sender, System.EventArgs e)
        {
            cyleZo.newProxy(this);
        }

        private void proxyEdit_Click(object sender, System.EventArgs e)
        {
            cyleZo.editProxy(this);
        }

        /// <summary>
        /// Guards the target address against removal. It needs a current grid row, because the type
        /// and address are read from dataGridView1.CurrentRow. If the entry has no target, the user
        /// is told to set one and the target button gets focus.
        /// </summary>
        private void proxyDel_Click(object sender, System.EventArgs e)
        {
            string Typ1 = (string)dataGridView1.CurrentRow.Cells["Typ"].Value;
            string Adresse = (string)dataGridView1.CurrentRow.Cells["Adresse"].Value;
            if (user.Properties["targetAddress"].Value == null)
            {
                MessageBox.Show(Resource.HintContactNeedsTarget, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                target1.Select();

            }
            else
            {

                string tA = (string)user.Properties["targetAddress"].Value;
                if (tA.ToUpper() == Typ1.ToUpper() + ":" + Adresse.ToUpper())
                {
                    MessageBox.Show(Resource.HintCantDeleteTargetAddress, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);

                }

            }
        }

        private void proxyMain_Click(object sender, System.EventArgs e)
        {
            cyleZo.mainProxy(this);

        }

        /// <summary>
        /// Click handler of the target1 button. It saves the current target for editTarget. With no
        /// target yet, it opens frmNewTargetaddress and reads that dialog's Tag after it closes;
        /// otherwise it opens frmEditTargetAddress with the current value. Both dialogs get this
        /// form.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            Oldtarget = targetAddress.Text;
            if (targetAddress.Text.Length == 0)
            {
                frmNewTargetaddress fnt1 = new frmNewTargetaddress(this);
                fnt1.ShowDialog();
                newTarget = fnt1.Tag.ToString();
            }
            else
            {
                frmEditTargetAddress fet1 = new frmEditTargetAddress(targetAddress.Text, this);
                fet1.ShowDialog();
            }
        }

        /// <summary>
        /// Public callback for the target dialogs; an empty newTarget changes nothing. Old and new
        /// values are split at the first ':' into type and address, so the new value must contain a
        /// colon and Oldtarget must already be set by button1_Click.
        /// </summary>
        public void editTarget(string newTarget)
        {
            if (newTarget.Length > 0)
            {
                targetAddress.Text = newTarget;

                string DomTyp = "";
                string Domain = "";
                int pos = Oldtarget.IndexOf(":");
                if (Oldtarget != null & Oldtarget != "")
                {
                    DomTyp = Oldtarget.Substring(0, pos);
                    Domain = Oldtarget.Substring(pos + 1, Oldtarget.Length - 1 - pos);
                }

                int pos1 = targetAddress.Text.IndexOf(":");
                string DomTyp1 = targetAddress.Text.Substring(0, pos1);
                string Domain1 = targetAddress.Text.Substring(pos1 + 1, targetAddress.Text.Length - 1 - pos1);
                // An SMTP target also becomes the mail value; the type check ignores case.
                if (DomTyp1.ToUpper() == "SMTP")
                {
                    mail.Text = Domain1;
                }
                if (Oldtarget.ToLower() != targetAddress.Text.ToLower())
                {
                    übernehmen.Enabled = true;
                    if (dataGridView1.RowCount > 0)
                    {
                        // Scans rows 0 to 62 of myArr for the old address. The first match is
                        // rewritten with the upper-cased new type, the new address and marker "W",
                        // while the visible change goes to the grid's current row.
                        for (int II = 0; II < 63; II++)
                        {
                            if (Domain == myArr[II, 1])
                            {

                                myArr[II, 0] = DomTyp1.ToUpper();
                                myArr[II, 1] = Domain1;
                                myArr[II, 2] = "W";
                                dataGridView1.CurrentRow.Cells["Adresse"].Value = Domain1;
                                dataGridView1.CurrentRow.Cells["Typ"].Value = DomTyp1.ToUpper();

                                dataGridView1.Refresh();
                                dataGridView1.Tag = true;
                                übernehmen.Enabled = true;

                                break;
                            }

                        }
                    }
                    else
                    {
                        // With an empty grid, the new target becomes entry 0 with marker "N" and a
                        // new grid row; here the type keeps its original case.
                        myArr[0, 0] = DomTyp1;
                        myArr[0, 1] = Domain1;
                        myArr[0, 2] = "N";
                        dataGridView1.Rows.Add(DomTyp1, Domain1);
                        dataGridView1.Refresh();
                        dataGridView1.Tag = true;
                        übernehmen.Enabled = true;

                    }
                }
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// After confirmation, drops pending edits, reopens the entry from DN.Text and reruns
        /// FormLoad, which renews every baseline. The key handler calls it with null arguments,
        /// which neither part reads.
        /// </summary>
        private void Refresh_Click(object sender, System.EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult dlg = MessageBox.Show(Resource.LooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, true, MessageClose);
                if (dlg == DialogResult.Cancel)
                {
                    return;
                }
            }
            user = cyleZo.Dire(DN.Text);
            FormLoad();

            übernehmen.Enabled = false;
        }

        private void Objekteigenschaften_Click(object sender, System.EventArgs e)
        {
            frmObject f = new frmObject(DN.Text);
            f.Show();
        }

        private void Adresslisten_Click(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Key code 27 is Escape and closes the form, asking first when changes are pending. F5
        /// runs the refresh path.
        /// </summary>
        private void frmeditContact_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 27)
            {
                if (übernehmen.Enabled ==true)
                {
                    DialogResult dlg = MessageBox.Show(Resource.LooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation,MessageClose);
                    if (dlg == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                Close();
            }
            if (e.KeyData == Gizmox.WebGUI.Forms.Keys.F5)
            {
                Object vDummy = null;
                EventArgs zDummy = null;
                Refresh_Click(vDummy, zDummy);
            }

        }

        /// <summary>
        /// Opens frmShowAddresslists for the DN; the menu item is enabled only for mail-enabled
        /// contacts.
        /// </summary>
        private void adresslistenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmShowAddresslists fa = new frmShowAddresslists(DN.Text);
            fa.ShowDialog();
        }

        /// <summary>
        /// Opens frmEditExchangGroup for the DN; like the address-list item, it is enabled only in
        /// the mail-enabled state.
        /// </summary>
        private void eigenschaftenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmEditExchangGroup f = new frmEditExchangGroup(DN.Text);
            f.ShowDialog();
        }

        /// <summary>
        /// Opens frmSelObj with this form; SelManager_DoWork is the public method that applies a
        /// chosen manager.
        /// </summary>
        private void SelMan_Click(object sender, EventArgs e)
        {
            frmSelObj f = new frmSelObj("STD", true, this);

            f.ShowDialog();

        }
        /// <summary>
        /// Applies a manager given as a distinguished name; "Delete" and the empty string both
        /// clear it. A non-empty value that differs from the loaded one (manager.Tag from FormLoad)
        /// marks the form pending and puts the DN into managerOut's tooltip. Clearing is picked up
        /// by the TextChanged hook FormLoad put on the hidden manager box, which runs CheckChanges.
        /// </summary>
        public void SelManager_DoWork(string Tag)
        {
            if (Tag == "Delete")
            {
                manager.Text = "";
                managerOut.Text = "";
            }
            else
            {
                if (Tag == "")
                {
                    manager.Text = "";
                    managerOut.Text = "";
                    return;

                }
                manager.Text = Tag;
                DirectoryEntry manager1 = cyleZo.DireGC(Tag);
                managerOut.Text = manager1.Properties["Name"].Value.ToString();
            }
            if (manager.Text.Length > 0)
            {
                if (manager.Text != manager.Tag.ToString())
                {
                    toolTip1.SetToolTip(managerOut, manager.Text);
                    übernehmen.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Three gates apply in order: the Basis_contactDel permission, Basis.GetCache being true,
        /// then a confirmation whose answer is handled in DelContact. The value returned here plays
        /// no part in that decision.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_contactDel"]))
            {
                MessageBox.Show(Resource.ErrorNotAuthorized, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
            }
            else if (Basis.GetCache == false)
            {
                MessageBox.Show(Resource.waitcache, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);

            }
            else

            {
                DialogResult dlg = MessageBox.Show(Resource.Delete, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, DelContact);
            }
        }

        /// <summary>
        /// Runs when the delete confirmation closes. The entry is deleted and committed first; only
        /// after that succeeds is its row removed from Basis.ds1.ADO. The deletion is then logged
        /// with userName, because the deleted entry's properties are no longer a source, and the
        /// form closes. Either failure shows its message and keeps the form open.
        /// </summary>
        private void DelContact(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.Cancel) { return; }
                Basis.ds1.ADO.DefaultView.Sort = "distinguishedName";
                try
                {
                    user.DeleteTree();
                    user.CommitChanges();
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageClose);
                    return;
                }
                try
                {
                    // Rows.Find looks up the table's primary key with the DN. With no matching row
                    // it returns null, and the Delete call throws into the catch below.
                    System.Data.DataRow myrow = Basis.ds1.ADO.Rows.Find(DN.Text);
                    myrow.Delete();

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message, Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageClose);
                    return;
                }
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), userName, DN.Text, "", "", "", "contact deleted", "contact");
                Close();
            
        }

        /// <summary>
        /// Starts mail enabling. It requires version 2 or later from cyleZo.CheckPowerShellVersion,
        /// proposes an alias and opens frmEditAlias with this form.
        /// </summary>
        private void eMailAktiv_Click(object sender, System.EventArgs e)  // mail aktivieren
        {
            if (System.Convert.ToInt32(cyleZo.CheckPowerShellVersion()) < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information, this.MessageClose);
                return;
            }
            else
            {
                string alias = "";
                if (mailNickname.Text.Length > 0)
                {
                    alias = mailNickname.Text;
                }
                else
                {
                    // Without a stored alias, one is built from givenName and sn joined by a dot,
                    // then one leading and one trailing dot are cut. "Ann" and "" give "Ann.",
                    // then "Ann"; "" and "Doe" give "Doe"; two empty names give ".", then "".
                    alias = givenName.Text + "." + sn.Text;
                }
                if (alias.StartsWith("."))
                {
                    alias = alias.Substring(1, alias.Length - 1);
                }
                if (alias.EndsWith("."))
                {
                    alias = alias.Substring(0, alias.Length - 1);
                }
                frmEditAlias f = new frmEditAlias(alias, this);
                f.ShowDialog();
            }

        }

        /// <summary>
        /// Opens frmNewTargetaddress modally with this form.
        /// </summary>
        public void eMailAktivDoWork1()
        {

            frmNewTargetaddress f = new frmNewTargetaddress(this);
            f.ShowDialog();
        }

        /// <summary>
        /// Mail-enables the contact with the given target. cyleZo.mailEnableContactDoWork is tried
        /// first; only when it returns "failed" are the attributes written here directly, in three
        /// commits. A failed commit shows the error and returns before the log and reload.
        /// Otherwise the entry is refreshed, FormLoad reruns and the Exchange controls are switched
        /// on.
        /// </summary>
        public void afterTarget(string TargetAddress)  // eMail aktiv contact
        {
            targetAddress.Text = TargetAddress;
            string eMailContact = cyleZo.mailEnableContactDoWork(user, mailNickname.Text, targetAddress.Text);
            if (eMailContact == "failed")
            {
                // The fallback takes the alias from Basis.Alias, not from the text box.
                user.Properties["mailNickname"].Value = Basis.Alias;
                mailNickname.Text = Basis.Alias;

                // An empty displayName is filled as "sn, givenName", trimmed: "Doe" and "Ann" give
                // "Doe, Ann", while "Doe" and "" give "Doe,".
                if (displayName.Text.Length == 0 & (sn.Text.Length > 0 | givenName.Text.Length > 0))
                {
                    string newDisplayName = sn.Text + ", " + givenName.Text;
                    newDisplayName = newDisplayName.Trim();
                    if (newDisplayName.Length > 0)
                    {
                        user.Properties["displayName"].Value = newDisplayName;
                        displayName.Text = newDisplayName;
                    }
                }
                // These two values are written only when cyleZo.getExchangeSchema reports "2007"
                // or "2010".
                if (cyleZo.getExchangeSchema() == "2007" | cyleZo.getExchangeSchema() == "2010")
                {
                    user.Properties["msExchRecipientTypeDetails"].Value = 64;
                    user.Properties["msExchRecipientDisplayType"].Value = 6;
                }
                if (TargetAddress.ToUpper().StartsWith("SMTP"))
                {
                    mail.Text = TargetAddress.Substring(5);
                    user.Properties["proxyaddresses"].AddRange(new object[] { TargetAddress });

                }
                // The admin group is found by a search under "CN=Microsoft Exchange, CN=Services"
                // in the configuration naming context read from RootDSE. Results are sorted by CN
                // and only the first legacyExchangeDN is taken; if none is found, Basis.AdminGroup
                // keeps the value it already had.
                DirectoryEntry de = cyleZo.Dire("RootDSE");
                string eToolsConfigPath = (string)de.Properties["configurationNamingContext"].Value;
                eToolsConfigPath = "CN=Microsoft Exchange, CN=Services," + eToolsConfigPath;
                DirectorySearcher deSearcher = new DirectorySearcher();
                DirectoryEntry dn2 = cyleZo.Dire(eToolsConfigPath);
                deSearcher.SearchRoot = dn2;
                SortOption sortExAdmin = new SortOption("CN", SortDirection.Ascending);
                deSearcher.Sort = sortExAdmin;
                deSearcher.CacheResults = false;
                deSearcher.PropertiesToLoad.Clear();
                deSearcher.PropertiesToLoad.Add("distinguishedName");
                deSearcher.PropertiesToLoad.Add("cn");
                deSearcher.PropertiesToLoad.Add("canonicalname");
                deSearcher.PropertiesToLoad.Add("legacyExchangeDN");
                // II is fixed at 1, so the scope is always Subtree.
                int II = 1;
                if (II == 0)
                {
                    deSearcher.SearchScope = SearchScope.OneLevel;
                }
                else
                {
                    deSearcher.SearchScope = SearchScope.Subtree;
                }
                deSearcher.PageSize = 1000;
                deSearcher.Filter = "(objectClass=msExchAdminGroup)";

                foreach (SearchResult sResultSet in deSearcher.FindAll())
                {
                    Basis.AdminGroup = sResultSet.Properties["legacyExchangeDN"][0].ToString();
                    break;
                }
                // The new legacyExchangeDN is AdminGroup + "/cn=" + alias, passed through
                // cyleZo.existLDN.
                string x = cyleZo.existLDN(Basis.AdminGroup + "/cn=" + Basis.Alias);
                user.Properties["legacyExchangeDN"].Value = x;
                // The commits are split in three: the attributes so far, then mailnickname, then
                // whatever cyleZo.RUS and cyleZo.ALists set. Each failure stops the method with a
                // message.
                try
                {
                    user.CommitChanges();
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, Resource.ErrorCaption, this.MessageClose);
                    return;
                }
                // The text box was set from Basis.Alias above and passed through
                // mailNickname_TextChanged, so it holds the checked alias.
                user.Properties["mailnickname"].Value = mailNickname.Text.Trim();

                try
                {
                    user.CommitChanges();
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, Resource.ErrorCaption, this.MessageClose);
                    return;
                }
                cyleZo.RUS(user);
                cyleZo.ALists(user);

                try
                {
                    user.CommitChanges();
                }
                catch (Exception e1)
                {
                    MessageBox.Show(e1.Message, Resource.ErrorCaption, this.MessageClose);
                    return;
                }

                MessageBox.Show(Resource.HintMailContactAD, Resource.Information, this.MessageClose);
                user.CommitChanges();
            }
            // Logging and the reload run after both the cyleZo path and the fallback.
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["name"].Value.ToString(), DN.Text, "", "", "", "mail enabled", "contact");
            user.RefreshCache();
            FormLoad();
            // FormLoad's mail-enabled branch leaves the two check boxes and mailNickname as they
            // were, so they are enabled here explicitly.
            proxyDel.Enabled = true;
            proxyEdit.Enabled = true;
            proxyMain.Enabled = true;
            proxyNeu.Enabled = true;
            target1.Enabled = true;
            eMailAktivierenToolStripMenuItem.Enabled = false;
            eMailDeaktivierenToolStripMenuItem.Enabled = true;
            adresslistenToolStripMenuItem.Enabled = true;
            eigenschaftenToolStripMenuItem.Enabled = true;
            msExchHideFromAddressLists.Enabled = true;
            msExchPoliciesExcluded.Enabled = true;
            mailNickname.Enabled = true ;
            // Waits for proxyAddresses to appear on the cached entry: up to 10 rounds of 100 ms,
            // about one second, ending early at the first non-empty read. It runs after FormLoad,
            // so the grid shows what was there before the wait.
            int II2 = 0;
            while (user.Properties["proxyAddresses"].Count == 0)
            {
                user.RefreshCache(new string[] { "proxyAddresses" });
                System.Threading.Thread.Sleep(100);
                II2++;
                if (II2 == 10) { break; }

            }
        }

        /// <summary>
        /// Checks Basis.contactExchange, not the session key used elsewhere. The work happens in
        /// deleteEvent once the confirmation closes.
        /// </summary>
        private void eMailDeaktiv_Click(object sender, System.EventArgs e) // mail deaktivieren contact
        {

            if (!Basis.contactExchange)
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
            }
            else
            {
                DialogResult dlg = MessageBox.Show(Resource.HintRemoveExchQ, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, deleteEvent);
            }
        }
        /// <summary>
        /// Mail-disables the contact after an OK answer. DelMail is raised first, so clearing the
        /// alias below skips the alias check. cyleZo.mailDisableContactDoWork is tried first; on
        /// any result other than "success", the Exchange attributes are cleared directly and
        /// committed. Both paths empty myArr and the grid. The shared tail then disables the
        /// Exchange controls, refreshes the entry, reloads the form, logs and lowers DelMail.
        /// </summary>
        private void deleteEvent(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
                DelMail = true;
                string eMailDeactiveContact = cyleZo.mailDisableContactDoWork(user);
                if (eMailDeactiveContact == "success")
                {
                    mailNickname.Enabled = false;
                    mailNickname.Text = "";
                    displayName.Text = "";
                    Array.Clear(myArr, 0, myArr.Length);
                    // Rows are removed from the last index down, so the lower indices stay valid;
                    // with 3 rows it removes 2, 1 and then 0.
                    for (int rowCounter = dataGridView1.Rows.Count - 1; rowCounter >= 0; rowCounter--)
                    {
                        dataGridView1.Rows.RemoveAt(rowCounter);
                    }

                }
                else
                {
                    mailNickname.Text = "";
                    displayName.Text = "";
                    targetAddress.Text = "";
                    mail.Text = "";
                    mailNickname.Enabled = false;

                    // Clearing these properties and committing removes the values from the entry;
                    // recipient type and display type are cleared only for schema "2007" or
                    // "2010".
                    user.Properties["mailNickname"].Clear();
                    user.Properties["targetAddress"].Clear();
                    user.Properties["mail"].Clear();
                    user.Properties["displayName"].Clear();

                    user.Properties["showinaddressbook"].Clear();

                    if (cyleZo.getExchangeSchema() == "2007" | cyleZo.getExchangeSchema() == "2010")
                    {
                        user.Properties["msExchRecipientTypeDetails"].Clear();
                        user.Properties["msExchRecipientDisplayType"].Clear();
                    }

                    user.Properties["proxyaddresses"].Clear();
                    user.Properties["legacyExchangeDN"].Clear();
                    try
                    {
                        user.CommitChanges();
                        
                    }
                    catch (System.Exception)
                    {

                        MessageBox.Show(Resource.ErrorDeleteExch, Resource.ErrorMessage,this.MessageClose);
                        return;
                    }

                    mailNickname.Text = "";
                    displayName.Text = "";
                    Array.Clear(myArr, 0, myArr.Length);
                    for (int rowCounter = dataGridView1.Rows.Count - 1; rowCounter >= 0; rowCounter--)
                    {
                        dataGridView1.Rows.RemoveAt(rowCounter);
                    }
                }

                mailNickname.Enabled = false;
                mailNickname.Text = "";
                targetAddress.Text = "";
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
                target1.Enabled = false;
                eMailAktivierenToolStripMenuItem.Enabled = true;
                eMailDeaktivierenToolStripMenuItem.Enabled = false;
                adresslistenToolStripMenuItem.Enabled = false;
                eigenschaftenToolStripMenuItem.Enabled = false;
                msExchHideFromAddressLists.Enabled = false;
                msExchPoliciesExcluded.Enabled = false;
                mailNickname.Enabled = false;

                // The changed attributes are refreshed one by one, then in full, so that FormLoad
                // reads the entry as it is after the change.
                user.RefreshCache(new string[] { "mail" });

                user.RefreshCache(new string[] { "targetAddress" });

                user.RefreshCache(new string[] { "legacyExchangeDN" });
                user.RefreshCache();
                FormLoad();
                MessageBox.Show(Resource.HintRemoveExch, Resource.Information, MessageClose);
                // The log reads Name and distinguishedName from the refreshed entry.
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "", "", "", "mail disabled", "contact");
                DelMail = false;

            }

        }

        /// <summary>
        /// Without Basis_contactExchange the drop-down is closed again and an error is shown, so
        /// its items cannot be used.
        /// </summary>
        private void Exchange_Click(object sender, System.EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_contactExchange"]))
            {
                Exchange.HideDropDown();
                MessageBox.Show(Resource.ErrorNotAuthorized, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
            }
        }

        /// <summary>
        /// Opens ADOplus.chm from the web application's physical folder at its table of contents.
        /// Any exception is shown, using its inner exception when there is one.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, System.EventArgs e)
        {
            string myPhysicalPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, myPhysicalPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }

            catch (System.Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }
        private void mailNickname_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        /// <summary>
        /// Keeps the value to fall back to if the alias check rejects the next edit.
        /// </summary>
        private void mailNickname_Enter(object sender, System.EventArgs e)
        {
            vorcheck = mailNickname.Text;
        }

        private void mailNickname_Leave(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Every alias edit goes through cyleZo.CheckAlias. An empty result outside mail disabling
        /// shows a warning, restores the text saved on focus and refocuses the box; while DelMail
        /// is set, the box is emptied instead. Any exception ends with the box cleared, for example
        /// when vorcheck is still null because the box never had focus.
        /// </summary>
        private void mailNickname_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                nachcheck = cyleZo.CheckAlias(mailNickname.Text.Trim());
                if (nachcheck.Length == 0 & !DelMail)
                {
                    MessageBox.Show(Resource.HintEmptyAlias, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                    mailNickname.Text = vorcheck.Trim();
                    mailNickname.Focus();
                    return;
                }
                if (DelMail)
                {
                    mailNickname.Text = "";
                    return;
                }
                mailNickname.Text = nachcheck;
            }
            catch (System.Exception)
            {
                mailNickname.Text = "";
            }

        }

        /// <summary>
        /// The five buttons open frmEditMultiValue on the loaded entry for otherTelephone,
        /// otherHomePhone, otherFacsimileTelephoneNumber, otherMobile and otherIpPhone. These
        /// values are not controls of this form, so their edits bypass CheckChanges and the apply
        /// button.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frmEditMultiValue f = new frmEditMultiValue(user, "otherTelephone");
            f.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            frmEditMultiValue f = new frmEditMultiValue(user, "otherHomePhone");
            f.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            frmEditMultiValue f = new frmEditMultiValue(user, "otherFacsimileTelephoneNumber");
            f.ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            frmEditMultiValue f = new frmEditMultiValue(user, "otherMobile");
            f.ShowDialog();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            frmEditMultiValue f = new frmEditMultiValue(user, "otherIpPhone");
            f.ShowDialog();
        }

        private void toolStrip1_ItemClicked_1(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Resets Basis.Sema from "1" to empty whenever the form gets focus; other values are left
        /// alone.
        /// </summary>
        private void frmeditContact_GotFocus(object sender, EventArgs e)
        {
            if (Basis.Sema == "1")
            {
                Basis.Sema = "";
            }
        }

        private void frmeditContact_Activated(object sender, EventArgs e)
        {
        }

        private void frmeditContact_Enter(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("Enter");
        }

        /// <summary>
        /// Clicking the read-only target box while it is empty starts mail enabling, after the same
        /// permission check as the Exchange menu; a filled box does nothing.
        /// </summary>
        private void targetAddress_Click(object sender, EventArgs e)
        {
            if (targetAddress.Text.Length == 0)
            {
                if (!System.Convert.ToBoolean(Session["Basis_contactExchange"]))
                {
                    Exchange.HideDropDown();
                    MessageBox.Show(Resource.ErrorNotAuthorized, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                }
                else
                {
                    object vDummy = null;
                    EventArgs zDummy = null;
                    eMailAktiv_Click(vDummy, zDummy);

                }



            }

        }

        /// <summary>
        /// Visible only when Basis.custom is set (see Load); opens frmEditCustomAttributes on the
        /// loaded entry.
        /// </summary>
        private void CustomForm_Click(object sender, EventArgs e)
        {
            frmEditCustomAttributes f1 = new frmEditCustomAttributes(user);
            f1.ShowDialog();
        }

        /// <summary>
        /// Needs Basis_LyncNew. After the modal frmNewLyncContact closes, the menu is reset from
        /// the bool result of cyleZo.GetLyncPoolServerUser; the other Lync handlers compare
        /// GetLyncPoolServer with "unknown" instead.
        /// </summary>
        private void lyncAktivieren_Click(object sender, EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_LyncNew"]))
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                return;
            }

            frmNewLyncContact f = new frmNewLyncContact(user);
            f.ShowDialog();
            if (cyleZo.GetLyncPoolServerUser(user))
            {
                lyncAktivieren.Enabled = false;
                lyncBearbeiten.Enabled = true;
                lyncLöschen.Enabled = true;
            }
            else
            {
                lyncAktivieren.Enabled = true;
                lyncBearbeiten.Enabled = false;
                lyncLöschen.Enabled = false;
            }
        }

        /// <summary>
        /// Needs Basis_LyncDel; the removal happens in DelLyncUser once the confirmation closes.
        /// </summary>
        private void lyncLöschen_Click(object sender, EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_LyncDel"]))
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                return;
            }

            DialogResult dlg = MessageBox.Show(Resource.Delete, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, DelLyncUser);
        }
        /// <summary>
        /// Runs Remove-CSCommonAreaPhone with the DN as Identity in a runspace from cyleZo. The
        /// runspace is fetched again after cyleZo.LyncRunCheck, and that second one is used. Output
        /// objects are ignored. An exception stops before the menu refresh; otherwise the menu is
        /// reset from the pool lookup.
        /// </summary>
        private void DelLyncUser(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.Cancel) { return; }
            string pool = cyleZo.GetLyncPoolServer(user);
            Runspace runspace = cyleZo.GetLyncRunspace();
            cyleZo.LyncRunCheck(runspace);
            runspace = cyleZo.GetLyncRunspace();
            try
            {
                PowerShell powershell = PowerShell.Create();
                PSCommand command = new PSCommand();
                command.AddCommand("Remove-CSCommonAreaPhone");
                command.AddParameter("Identity", DN.Text);
                powershell.Commands = command;
                powershell.Runspace = runspace;
                foreach (PSObject result in powershell.Invoke())
                {

                }
                // Non-terminating cmdlet errors land in Streams.Error instead of throwing, so each
                // record gets its own message box.
                foreach (ErrorRecord error in powershell.Streams.Error)
                {
                    MessageBox.Show(error.Exception.Message, Resource.ErrorCaption, this.MessageClose);
                }
                powershell.Dispose();

                powershell = null;
            }

            catch (Exception er)
            {
                MessageBox.Show(er.Message, Resource.ErrorCaption, this.MessageClose);
                return;
            }

            if (cyleZo.GetLyncPoolServer(user) != "unknown")
            {
                lyncAktivieren.Enabled = false;
                lyncBearbeiten.Enabled = true;
                lyncLöschen.Enabled = true;
            }
            else
            {
                lyncAktivieren.Enabled = true;
                lyncBearbeiten.Enabled = false;
                lyncLöschen.Enabled = false;
            }

        }

        /// <summary>
        /// Needs Basis_LyncEdit. Once frmEditLyncContact closes, the menu is reset from the pool
        /// lookup so it matches the state the dialog left.
        /// </summary>
        private void lyncBearbeiten_Click(object sender, EventArgs e)
        {
            if (!System.Convert.ToBoolean(Session["Basis_LyncEdit"]))
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageClose);
                return;
            }

            frmEditLyncContact f = new frmEditLyncContact(user);
            f.ShowDialog();

            if (cyleZo.GetLyncPoolServer(user) != "unknown")
            {
                lyncAktivieren.Enabled = false;
                lyncBearbeiten.Enabled = true;
                lyncLöschen.Enabled = true;
            }
            else
            {
                lyncAktivieren.Enabled = true;
                lyncBearbeiten.Enabled = false;
                lyncLöschen.Enabled = false;
            }

        }


        /// <summary>
        /// Double-clicking any cell does the same as the proxyEdit button.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cyleZo.editProxy(this);
        }

        /// <summary>
        /// Close callback for message boxes whose answer needs no action; it does nothing for
        /// either result.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.Cancel) { return; }

        }

 

    }
}
