/*
 * Edits one directory user's Lync settings in a web form. The constructor takes the user's
 * DirectoryEntry, and the Load handler fills the fields from Get-CSUser and from the
 * msRTCSIP-Optionflags attribute. Load then stores each control's loaded value in its Tag and
 * hooks the change events. An edit that makes a text box, check box or combo box differ from its
 * Tag turns on the apply button. Applying walks the fields in a fixed order and runs one or two
 * Grant-CS*, set-CSUser or move-CSUser commands per changed field against Basis.DC, each logged
 * through cyleZo.logchange when it reports no error; it then writes the option flags and, when
 * changed, msRTCSIP-OriginatorSid straight to the DirectoryEntry. The Tag snapshot is the state
 * that the change check and the apply step share, so Load must finish before either of them runs.
 */
using System;
using System.Text;
using Gizmox.WebGUI.Forms;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.DirectoryServices;
using System.Drawing;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Security.Principal;

namespace WindowsApplication3
{
    
    
    /// <summary>
    /// Keeps one DirectoryEntry for the life of the form. The direct attribute writes in
    /// übernehmenDo go through that same object, while every cmdlet addresses the user by the
    /// distinguished name shown in the DN status label.
    /// </summary>
    public class frmEditLyncUser : Form
    {
        private GroupBox groupBox1;
        /// <summary>
        /// Filled in Load from the SIP domains found for the user's pool. It holds the part of the
        /// SIP address after the @, and on apply its text is joined to EditSIPText to form the new
        /// address.
        /// </summary>
        private ComboBox SIPDomain;
        /// <summary>
        /// Holds the part of the SIP address before the @, without the four-character sip: prefix.
        /// On apply it is trimmed and compared without regard to case against its loaded value.
        /// </summary>
        private TextBox EditSIPText;
        private ToolStrip Ok11;
        /// <summary>
        /// Applies pending changes when the apply button is enabled, then closes the form.
        /// </summary>
        private ToolStripButton Ok;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// The apply button. Its Enabled state serves as the form's dirty flag: CheckChanges turns
        /// it on, and only a fully successful übernehmenDo turns it off.
        /// </summary>
        private ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Closes the form without writing anything, so edits that were not applied are dropped.
        /// </summary>
        private ToolStripButton abbrechen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton hilfeToolStripButton;
        private CheckBox checkEnabled;
        private StatusStrip statusStrip2;
        /// <summary>
        /// Shows the user's distinguished name. Its Text is the Identity parameter for Get-CSUser
        /// in Load and for every cmdlet in übernehmenDo, so it must be set before either of them
        /// runs.
        /// </summary>
        private ToolStripStatusLabel DN;
        private Button VoicePolicy_Del;
        private Button DialPlan_Del;
        private Button ClientPolicy_Del;
        private Button PersistantChatPolicy_Del;
        private Button MobilityPolicy_Del;
        private Button LocationPolicy_Del;
        private Button ArchivingPolicy_Del;
        private Button ClientVersionPolicy_Del;
        private Button ConferencingPolicy_Del;
        private Button ExternalAccessPolicy_Del;
        private Button PinDelete;
        private Label label17;
        private TextBox LineServerURI;
        private Button VoicePolicy_Sel;
        private Button DialPlan_Sel;
        private Label label15;
        private Label label16;
        private Button ClientPolicy_Sel;
        private Button PersistantChatPolicy_Sel;
        private Button MobilityPolicy_Sel;
        private Button LocationPolicy_Sel;
        private Button ArchivingPolicy_Sel;
        private Button ExternalAccessPolicy_Sel;
        private Button button3;
        private Button ClientVersionPolicy_Sel;
        private Button ConferencingPolicy_Sel;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label5;
        private TextBox LineURI;
        /// <summary>
        /// The order of the items is tied to two fixed tables: one in Load maps
        /// msRTCSIP-Optionflags values to indexes, and one in übernehmenDo maps indexes back to
        /// values. TelephoneMode_SelectedIndexChanged also matches the item texts literally, so
        /// reordering or renaming an item means changing all three places.
        /// </summary>
        private ComboBox TelephoneMode;
        private Label label4;
        /// <summary>
        /// The policy text boxes are read-only, so only the select and delete handlers change them.
        /// Each holds either a policy name or the Automatic resource text, and übernehmenDo sends
        /// the Automatic text as a null PolicyName.
        /// </summary>
        public TextBox VoicePolicy;
        public TextBox DialPlan;
        public TextBox ClientPolicy;
        public TextBox PersistentChatPolicy;
        public TextBox MobilityPolicy;
        public TextBox LocationPolicy;
        public TextBox ArchivingPolicy;
        public TextBox ExternalAccessPolicy;
        public TextBox PinPolicy;
        public TextBox ClientVersionPolicy;
        public TextBox ConferencingPolicy;
        /// <summary>
        /// The user being edited, set once in the constructor. Its name and option flags are read
        /// from it, and msRTCSIP-Optionflags and msRTCSIP-OriginatorSid are written to it directly
        /// and committed on apply.
        /// </summary>
        private DirectoryEntry user = null;

        public SecurityIdentifier thisSid;
        private ToolStripButton NewPin;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Binary SID that übernehmenDo writes to msRTCSIP-OriginatorSid when LyncExternalAccount
        /// is not empty. Extern_DoWork replaces it.
        /// </summary>
        public byte[] sidb = new byte[28];
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton Extern;
        private Label label6;
        /// <summary>
        /// Read-only display of the account name translated from sidb. On apply, this text, not
        /// sidb, decides whether the attribute is written, cleared or left alone: an empty text
        /// clears it, and text equal to its Tag skips the step.
        /// </summary>
        private TextBox LyncExternalAccount;
        private Button ExternalDelete;
        private Button ExternalSelect;
        private Label label18;
        /// <summary>
        /// Load fills it from every second entry of Basis.LyncPools and then sets it to the pool
        /// that Get-CSUser reports. A change runs both set-CSUser and move-CSUser on apply.
        /// </summary>
        private ComboBox RegistrarPool;
        /// <summary>
        /// SecurityIdentifier built from sidb in Extern_DoWork. It is used there only to translate
        /// the SID into an account name.
        /// </summary>
        public SecurityIdentifier SID = null;
        /// <summary>
        /// SIP domains returned by cyleZo.GetLyncSipDomain, copied one by one into the SIPDomain
        /// list in Load.
        /// </summary>
        private ArrayList SipDomains = new ArrayList();
        /// <summary>
        /// Display name read in the constructor and passed to every logchange call. It stays empty
        /// when the attribute has no value.
        /// </summary>
        private string displayname = "";
        /// <summary>
        /// Pool server name from cyleZo.GetLyncPoolServer. It is used only to look up the SIP
        /// domains offered in SIPDomain.
        /// </summary>
        private string LyncServer = "";
        /// <summary>
        /// SIP address as Get-CSUser returns it, split in Load into EditSIPText and SIPDomain. It
        /// stays empty when the lookup reports no address, and the split then leaves both fields
        /// empty.
        /// </summary>
        private string SipAddress = "";

        /// <summary>
        /// Disposes the designer component container, when there is one, before the base form
        /// releases its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds every control, takes texts and sizes from the form's resources, and wires the
        /// events. Some buttons share or cross handlers: ExternalSelect and the Extern toolbar
        /// button both run Extern_Click, button3 runs PinPolicy_Sel_Click, and
        /// ConferencingPolicy_Del runs ConferencingPolicy_Click. The Load handler is attached after
        /// all controls are added, so they exist when it fills them.
        /// </summary>
        private void InitializeComponent()
        {
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmEditLyncUser));
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.SIPDomain = new Gizmox.WebGUI.Forms.ComboBox();
            this.EditSIPText = new Gizmox.WebGUI.Forms.TextBox();
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.NewPin = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator4 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Extern = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator5 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.checkEnabled = new Gizmox.WebGUI.Forms.CheckBox();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.VoicePolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.DialPlan_Del = new Gizmox.WebGUI.Forms.Button();
            this.ClientPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.PersistantChatPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.MobilityPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.LocationPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ArchivingPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ClientVersionPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ConferencingPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ExternalAccessPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.PinDelete = new Gizmox.WebGUI.Forms.Button();
            this.label17 = new Gizmox.WebGUI.Forms.Label();
            this.LineServerURI = new Gizmox.WebGUI.Forms.TextBox();
            this.VoicePolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.DialPlan_Sel = new Gizmox.WebGUI.Forms.Button();
            this.VoicePolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.DialPlan = new Gizmox.WebGUI.Forms.TextBox();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.ClientPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.PersistantChatPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.MobilityPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.LocationPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ArchivingPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ExternalAccessPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.button3 = new Gizmox.WebGUI.Forms.Button();
            this.ClientVersionPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ConferencingPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ClientPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.PersistentChatPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label13 = new Gizmox.WebGUI.Forms.Label();
            this.MobilityPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.LocationPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.ArchivingPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.ExternalAccessPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.PinPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.ClientVersionPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.ConferencingPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.LineURI = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.TelephoneMode = new Gizmox.WebGUI.Forms.ComboBox();
            this.LyncExternalAccount = new Gizmox.WebGUI.Forms.TextBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();            
            this.ExternalDelete = new Gizmox.WebGUI.Forms.Button();
            this.ExternalSelect = new Gizmox.WebGUI.Forms.Button();
            this.label18 = new Gizmox.WebGUI.Forms.Label();
            this.RegistrarPool = new Gizmox.WebGUI.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.LineURI.SuspendLayout();
            this.SuspendLayout();            
            //                 
            // groupBox1
            //                 
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.SIPDomain);
            this.groupBox1.Controls.Add(this.EditSIPText);
            this.groupBox1.FlatStyle = ((Gizmox.WebGUI.Forms.FlatStyle)(0));
            this.groupBox1.Location = new System.Drawing.Point(79, 100);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            //                
            // label5
            //                
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold))));            
            this.label5.Location = new System.Drawing.Point(405, 46);
            this.label5.Name = "label5";
            //
            //SIPDomain
            //
            this.SIPDomain.AllowDrag = false;
            this.SIPDomain.FormattingEnabled = true;
            this.SIPDomain.Location = new System.Drawing.Point(447, 43);
            this.SIPDomain.Name = "SIPDomain";
            resources.ApplyResources(this.SIPDomain, "SIPDomain");
            //
            //EditSIPText
            //
            this.EditSIPText.AllowDrag = false;            
            this.EditSIPText.Location = new System.Drawing.Point(148, 43);
            this.EditSIPText.Name = "EditSIPText";
            resources.ApplyResources(this.EditSIPText, "EditSIPText");
            //
            //Ok11
            //         
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator1,
            this.abbrechen,
            this.toolStripSeparator3,
            this.NewPin,
            this.toolStripSeparator4,
            this.Extern,
            this.toolStripSeparator5,
            this.hilfeToolStripButton});
            this.Ok11.Location = new System.Drawing.Point(0, 0);
            this.Ok11.Name = "Ok11";
            resources.ApplyResources(this.Ok11, "Ok11");
            //
            //Ok
            //
            this.Ok.DisplayStyle = ((Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle)(1));
            this.Ok.Name = "Ok";
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            //
            //toolStripSeparator2
            //
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            //
            //übernehmen
            //
            this.übernehmen.DisplayStyle = ((Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle)(1));
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            //
            //toolStripSeparator1
            //
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            //
            //abbrechen
            //
            this.abbrechen.DisplayStyle = ((Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle)(1));
            this.abbrechen.Name = "abbrechen";
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
            //
            //toolStripSeparator3
            //
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            //
            //NewPin
            //
            this.NewPin.DisplayStyle = ((Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle)(2));
            resources.ApplyResources(this.NewPin, "NewPin");
            this.NewPin.Name = "NewPin";
            this.NewPin.Click += new System.EventHandler(this.NewPin_Click);
            //
            //toolStripSeparator4
            //
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            //
            //Extern
            //
            this.Extern.DisplayStyle = ((Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle)(2));
            resources.ApplyResources(this.Extern, "Extern");
            this.Extern.Name = "Extern";
            this.Extern.Click += new System.EventHandler(this.Extern_Click);
            //
            //toolStripSeparator5
            //
            this.toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            //
            //hilfeToolStripButton
            //
            this.hilfeToolStripButton.Alignment = ((Gizmox.WebGUI.Forms.ToolStripItemAlignment)(1));
            this.hilfeToolStripButton.DisplayStyle = ((Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle)(2));
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            //
            //checkEnabled
            //         
            resources.ApplyResources(this.checkEnabled, "checkEnabled");
            this.checkEnabled.CheckState = ((Gizmox.WebGUI.Forms.CheckState)(0));
            this.checkEnabled.Location = new System.Drawing.Point(88, 41);
            this.checkEnabled.Name = "checkEnabled";
            this.checkEnabled.UseVisualStyleBackColor = true;
            //
            //statusStrip2
            //         
            this.statusStrip2.Dock = ((Gizmox.WebGUI.Forms.DockStyle)(4));
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});           
            this.statusStrip2.Location = new System.Drawing.Point(0, 731);
            this.statusStrip2.Name = "statusStrip2";
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            //
            //DN
            //
            this.DN.BorderSides = ((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides)((((Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Left | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Top)
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Right)
            | Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            //
            //VoicePolicy_Del
            //
            this.VoicePolicy_Del.Location = new System.Drawing.Point(664, 394);
            this.VoicePolicy_Del.Name = "VoicePolicy_Del";
            resources.ApplyResources(this.VoicePolicy_Del, "VoicePolicy_Del");
            this.VoicePolicy_Del.UseVisualStyleBackColor = true;
            this.VoicePolicy_Del.Click += new System.EventHandler(this.VoicePolicy_Del_Click);
            //
            //DialPlan_Del
            //
            this.DialPlan_Del.Location = new System.Drawing.Point(664, 359);
            this.DialPlan_Del.Name = "DialPlan_Del";
            resources.ApplyResources(this.DialPlan_Del, "DialPlan_Del");
            this.DialPlan_Del.UseVisualStyleBackColor = true;
            this.DialPlan_Del.Click += new System.EventHandler(this.DialPlan_Del_Click);
            //
            //ClientPolicy_Del
            //
            this.ClientPolicy_Del.Location = new System.Drawing.Point(664, 729);
            this.ClientPolicy_Del.Name = "ClientPolicy_Del";
            resources.ApplyResources(this.ClientPolicy_Del, "ClientPolicy_Del");
            this.ClientPolicy_Del.UseVisualStyleBackColor = true;
            this.ClientPolicy_Del.Click += new System.EventHandler(this.ClientPolicy_Del_Click);
            //
            //PersistantChatPolicy_Del
            //
            this.PersistantChatPolicy_Del.Location = new System.Drawing.Point(664, 693);
            this.PersistantChatPolicy_Del.Name = "PersistantChatPolicy_Del";
            resources.ApplyResources(this.PersistantChatPolicy_Del, "PersistantChatPolicy_Del");
            this.PersistantChatPolicy_Del.UseVisualStyleBackColor = true;
            this.PersistantChatPolicy_Del.Click += new System.EventHandler(this.PersistantChatPolicy_Del_Click);
            //
            //MobilityPolicy_Del
            //
            this.MobilityPolicy_Del.Location = new System.Drawing.Point(664, 653);
            this.MobilityPolicy_Del.Name = "MobilityPolicy_Del";
            resources.ApplyResources(this.MobilityPolicy_Del, "MobilityPolicy_Del");
            this.MobilityPolicy_Del.UseVisualStyleBackColor = true;
            this.MobilityPolicy_Del.Click += new System.EventHandler(this.MobilityPolicy_Del_Click);
            //
            //LocationPolicy_Del
            //
            this.LocationPolicy_Del.Location = new System.Drawing.Point(664, 613);
            this.LocationPolicy_Del.Name = "LocationPolicy_Del";
            resources.ApplyResources(this.LocationPolicy_Del, "LocationPolicy_Del");
            this.LocationPolicy_Del.UseVisualStyleBackColor = true;
            this.LocationPolicy_Del.Click += new System.EventHandler(this.LocationPolicy_Del_Click);
            //
            //ArchivingPolicy_Del
            //
            this.ArchivingPolicy_Del.Location = new System.Drawing.Point(664, 577);
            this.ArchivingPolicy_Del.Name = "ArchivingPolicy_Del";
            resources.ApplyResources(this.ArchivingPolicy_Del, "ArchivingPolicy_Del");
            this.ArchivingPolicy_Del.UseVisualStyleBackColor = true;
            this.ArchivingPolicy_Del.Click += new System.EventHandler(this.ArchivingPolicy_Del_Click);
            //
            //ClientVersionPolicy_Del
            //
            this.ClientVersionPolicy_Del.Location = new System.Drawing.Point(664, 467);
            this.ClientVersionPolicy_Del.Name = "ClientVersionPolicy_Del";
            resources.ApplyResources(this.ClientVersionPolicy_Del, "ClientVersionPolicy_Del");
            this.ClientVersionPolicy_Del.UseVisualStyleBackColor = true;
            this.ClientVersionPolicy_Del.Click += new System.EventHandler(this.ClientVersionPolicy_Del_Click);
            //
            //ConferencingPolicy_Del
            //
            this.ConferencingPolicy_Del.Location = new System.Drawing.Point(664, 431);
            this.ConferencingPolicy_Del.Name = "ConferencingPolicy_Del";
            resources.ApplyResources(this.ConferencingPolicy_Del, "ConferencingPolicy_Del");
            this.ConferencingPolicy_Del.UseVisualStyleBackColor = true;
            this.ConferencingPolicy_Del.Click += new System.EventHandler(this.ConferencingPolicy_Click);
            //
            //ExternalAccessPolicy_Del
            //
            this.ExternalAccessPolicy_Del.Location = new System.Drawing.Point(664, 540);
            this.ExternalAccessPolicy_Del.Name = "ExternalAccessPolicy_Del";
            resources.ApplyResources(this.ExternalAccessPolicy_Del, "ExternalAccessPolicy_Del");
            this.ExternalAccessPolicy_Del.UseVisualStyleBackColor = true;
            this.ExternalAccessPolicy_Del.Click += new System.EventHandler(this.ExternalAccessPolicy_Del_Click);
            //
            //PinDelete
            //
            this.PinDelete.Location = new System.Drawing.Point(664, 502);
            this.PinDelete.Name = "PinDelete";
            resources.ApplyResources(this.PinDelete, "PinDelete");
            this.PinDelete.UseVisualStyleBackColor = true;
            this.PinDelete.Click += new System.EventHandler(this.PinDelete_Click);
            //
            //label17
            //
            resources.ApplyResources(this.label17, "label17");
            this.label17.Location = new System.Drawing.Point(112, 332);
            this.label17.Name = "label17";            
            //
            //LineServerURI
            //
            this.LineServerURI.AllowDrag = false;            
            this.LineServerURI.Location = new System.Drawing.Point(250, 324);
            this.LineServerURI.Name = "LineServerURI";            
            resources.ApplyResources(this.LineServerURI, "LineServerURI");
            //
            //VoicePolicy_Sel
            //
            this.VoicePolicy_Sel.Location = new System.Drawing.Point(556, 394);
            this.VoicePolicy_Sel.Name = "VoicePolicy_Sel";            
            resources.ApplyResources(this.VoicePolicy_Sel, "VoicePolicy_Sel");
            this.VoicePolicy_Sel.UseVisualStyleBackColor = true;
            this.VoicePolicy_Sel.Click += new System.EventHandler(this.VoicePolicy_Sel_Click);
            //
            //DialPlan_Sel
            //
            this.DialPlan_Sel.Location = new System.Drawing.Point(556, 360);
            this.DialPlan_Sel.Name = "DialPlan_Sel";            
            resources.ApplyResources(this.DialPlan_Sel, "DialPlan_Sel");
            this.DialPlan_Sel.UseVisualStyleBackColor = true;
            this.DialPlan_Sel.Click += new System.EventHandler(this.DialPlan_Sel_Click);
            //
            //VoicePolicy
            //
            this.VoicePolicy.AllowDrag = false;
            this.VoicePolicy.Location = new System.Drawing.Point(250, 394);
            this.VoicePolicy.Name = "VoicePolicy";
            this.VoicePolicy.ReadOnly = true;            
            resources.ApplyResources(this.VoicePolicy, "VoicePolicy");
            //
            //label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = null;
            this.label15.Location = new System.Drawing.Point(112, 400);
            this.label15.Name = "label15";           
            this.label15.Tag = "A";
            //
            //DialPlan
            //
            this.DialPlan.AllowDrag = false;
            this.DialPlan.Location = new System.Drawing.Point(250, 360);
            this.DialPlan.Name = "DialPlan";
            this.DialPlan.ReadOnly = true;            
            resources.ApplyResources(this.DialPlan, "DialPlan");
            //
            //label16
            //
            resources.ApplyResources(this.label16, "label16");
            this.label16.Location = new System.Drawing.Point(112, 366);
            this.label16.Name = "label16";
            this.label16.Tag = "";
            //
            //ClientPolicy_Sel
            //
            this.ClientPolicy_Sel.Location = new System.Drawing.Point(556, 728);
            this.ClientPolicy_Sel.Name = "ClientPolicy_Sel";           
            resources.ApplyResources(this.ClientPolicy_Sel, "ClientPolicy_Sel");
            this.ClientPolicy_Sel.UseVisualStyleBackColor = true;
            this.ClientPolicy_Sel.Click += new System.EventHandler(this.ClientPolicy_Sel_Click);
            //
            //PersistantChatPolicy_Sel
            //
            this.PersistantChatPolicy_Sel.Location = new System.Drawing.Point(556, 692);
            this.PersistantChatPolicy_Sel.Name = "PersistantChatPolicy_Sel";            
            resources.ApplyResources(this.PersistantChatPolicy_Sel, "PersistantChatPolicy_Sel");
            this.PersistantChatPolicy_Sel.UseVisualStyleBackColor = true;
            this.PersistantChatPolicy_Sel.Click += new System.EventHandler(this.PersistantChatPolicy_Sel_Click);
            //
            //MobilityPolicy_Sel
            //
            this.MobilityPolicy_Sel.Location = new System.Drawing.Point(556, 652);
            this.MobilityPolicy_Sel.Name = "MobilityPolicy_Sel";            
            resources.ApplyResources(this.MobilityPolicy_Sel, "MobilityPolicy_Sel");
            this.MobilityPolicy_Sel.UseVisualStyleBackColor = true;
            this.MobilityPolicy_Sel.Click += new System.EventHandler(this.MobilityPolicy_Sel_Click);
            //
            //LocationPolicy_Sel
            //
            this.LocationPolicy_Sel.Location = new System.Drawing.Point(556, 613);
            this.LocationPolicy_Sel.Name = "LocationPolicy_Sel";            
            resources.ApplyResources(this.LocationPolicy_Sel, "LocationPolicy_Sel");
            this.LocationPolicy_Sel.UseVisualStyleBackColor = true;
            this.LocationPolicy_Sel.Click += new System.EventHandler(this.LocationPolicy_Sel_Click);
            //
            //ArchivingPolicy_Sel
            //
            this.ArchivingPolicy_Sel.Location = new System.Drawing.Point(556, 577);
            this.ArchivingPolicy_Sel.Name = "ArchivingPolicy_Sel";            
            resources.ApplyResources(this.ArchivingPolicy_Sel, "ArchivingPolicy_Sel");
            this.ArchivingPolicy_Sel.UseVisualStyleBackColor = true;
            this.ArchivingPolicy_Sel.Click += new System.EventHandler(this.ArchivingPolicy_Sel_Click);
            //
            //ExternalAccessPolicy_Sel
            //
            this.ExternalAccessPolicy_Sel.Location = new System.Drawing.Point(556, 540);
            this.ExternalAccessPolicy_Sel.Name = "ExternalAccessPolicy_Sel";            
            resources.ApplyResources(this.ExternalAccessPolicy_Sel, "ExternalAccessPolicy_Sel");
            this.ExternalAccessPolicy_Sel.UseVisualStyleBackColor = true;
            this.ExternalAccessPolicy_Sel.Click += new System.EventHandler(this.ExternalAccessPolicy_Sel_Click);
            //
            //button3
            //
            this.button3.Location = new System.Drawing.Point(556, 502);
            this.button3.Name = "button3";            
            resources.ApplyResources(this.button3, "button3");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.PinPolicy_Sel_Click);
            //
            //ClientVersionPolicy_Sel
            //
            this.ClientVersionPolicy_Sel.Location = new System.Drawing.Point(556, 466);
            this.ClientVersionPolicy_Sel.Name = "ClientVersionPolicy_Sel";            
            resources.ApplyResources(this.ClientVersionPolicy_Sel, "ClientVersionPolicy_Sel");
            this.ClientVersionPolicy_Sel.UseVisualStyleBackColor = true;
            this.ClientVersionPolicy_Sel.Click += new System.EventHandler(this.ClientVersionPolicy_Sel_Click);
            //
            //ConferencingPolicy_Sel
            //
            this.ConferencingPolicy_Sel.Location = new System.Drawing.Point(556, 431);
            this.ConferencingPolicy_Sel.Name = "ConferencingPolicy_Sel";           
            resources.ApplyResources(this.ConferencingPolicy_Sel, "ConferencingPolicy_Sel");
            this.ConferencingPolicy_Sel.UseVisualStyleBackColor = true;
            this.ConferencingPolicy_Sel.Click += new System.EventHandler(this.ConferencingPolicy_Sel_Click);
            //
            //ClientPolicy
            //
            this.ClientPolicy.AllowDrag = false;
            this.ClientPolicy.Location = new System.Drawing.Point(229, 727);
            this.ClientPolicy.Name = "ClientPolicy";
            this.ClientPolicy.ReadOnly = true;            
            resources.ApplyResources(this.ClientPolicy, "ClientPolicy");
            //
            //label14
            //
            resources.ApplyResources(this.label14, "label14");
            this.label14.Location = new System.Drawing.Point(87, 731);
            this.label14.Name = "label14";            
            this.label14.Tag = "A";
            //
            //PersistentChatPolicy
            //
            this.PersistentChatPolicy.AllowDrag = false;
            this.PersistentChatPolicy.Location = new System.Drawing.Point(229, 691);
            this.PersistentChatPolicy.Name = "PersistentChatPolicy";
            this.PersistentChatPolicy.ReadOnly = true;            
            resources.ApplyResources(this.PersistentChatPolicy, "PersistentChatPolicy");
            //
            //label13
            //
            resources.ApplyResources(this.label13, "label13");
            this.label13.Location = new System.Drawing.Point(87, 695);
            this.label13.Name = "label13";
            this.label13.Tag = "A";
            //
            //MobilityPolicy
            //
            this.MobilityPolicy.AllowDrag = false;
            this.MobilityPolicy.Location = new System.Drawing.Point(228, 652);
            this.MobilityPolicy.Name = "MobilityPolicy";
            this.MobilityPolicy.ReadOnly = true;            
            resources.ApplyResources(this.MobilityPolicy, "MobilityPolicy");
            //
            //label12
            //
            resources.ApplyResources(this.label12, "label12");
            this.label12.Location = new System.Drawing.Point(87, 656);
            this.label12.Name = "label12";            
            this.label12.Tag = "";
            //
            //LocationPolicy
            //
            this.LocationPolicy.AllowDrag = false;
            this.LocationPolicy.Location = new System.Drawing.Point(229, 613);
            this.LocationPolicy.Name = "LocationPolicy";
            this.LocationPolicy.ReadOnly = true;            
            resources.ApplyResources(this.LocationPolicy, "LocationPolicy");
            //
            //label11
            //
            resources.ApplyResources(this.label11, "label11");
            this.label11.Location = new System.Drawing.Point(87, 617);
            this.label11.Name = "label11";            
            this.label11.Tag = "A";
            //
            //ArchivingPolicy
            //
            this.ArchivingPolicy.AllowDrag = false;
            this.ArchivingPolicy.Location = new System.Drawing.Point(229, 577);
            this.ArchivingPolicy.Name = "ArchivingPolicy";
            this.ArchivingPolicy.ReadOnly = true;            
            resources.ApplyResources(this.ArchivingPolicy, "ArchivingPolicy");
            //
            //label10
            //
            resources.ApplyResources(this.label10, "label10");
            this.label10.Location = new System.Drawing.Point(87, 581);
            this.label10.Name = "label10";            
            this.label10.Tag = "A";
            //
            //ExternalAccessPolicy
            //
            this.ExternalAccessPolicy.AllowDrag = false;
            this.ExternalAccessPolicy.Location = new System.Drawing.Point(229, 540);
            this.ExternalAccessPolicy.Name = "ExternalAccessPolicy";
            this.ExternalAccessPolicy.ReadOnly = true;            
            resources.ApplyResources(this.ExternalAccessPolicy, "ExternalAccessPolicy");
            //
            //label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.label9.Location = new System.Drawing.Point(87, 544);
            this.label9.Name = "label9";            
            this.label9.Tag = "A";
            //
            //PinPolicy
            //
            this.PinPolicy.AllowDrag = false;
            this.PinPolicy.Location = new System.Drawing.Point(229, 502);
            this.PinPolicy.Name = "PinPolicy";
            this.PinPolicy.ReadOnly = true;            
            resources.ApplyResources(this.PinPolicy, "PinPolicy");
            //
            //label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.Location = new System.Drawing.Point(87, 506);
            this.label8.Name = "label8";            
            this.label8.Tag = "A";
            //
            //ClientVersionPolicy
            //
            this.ClientVersionPolicy.AllowDrag = false;
            this.ClientVersionPolicy.Location = new System.Drawing.Point(229, 466);
            this.ClientVersionPolicy.Name = "ClientVersionPolicy";
            this.ClientVersionPolicy.ReadOnly = true;            
            resources.ApplyResources(this.ClientVersionPolicy, "ClientVersionPolicy");
            //
            //label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Location = new System.Drawing.Point(87, 470);
            this.label7.Name = "label7";           
            this.label7.Tag = "A";
            //
            //ConferencingPolicy
            //
            this.ConferencingPolicy.AllowDrag = false;
            this.ConferencingPolicy.Location = new System.Drawing.Point(229, 431);
            this.ConferencingPolicy.Name = "ConferencingPolicy";
            this.ConferencingPolicy.ReadOnly = true;            
            resources.ApplyResources(this.ConferencingPolicy, "ConferencingPolicy");
            //
            //label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(87, 435);
            this.label3.Name = "label3";        
            this.label3.Tag = "A";
            //
            //label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(112, 297);
            this.label2.Name = "label2";            
            //
            //label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(87, 258);
            this.label1.Name = "label1";
            this.label1.Tag = "A";
            //
            //LineURI
            //
            this.LineURI.AllowDrag = false;            
            this.LineURI.Controls.Add(this.label4);
            this.LineURI.Location = new System.Drawing.Point(250, 289);
            this.LineURI.Name = "LineURI";            
            resources.ApplyResources(this.LineURI, "LineURI");
            //
            //label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(-69, 8);
            this.label4.Name = "label4";
            //
            //TelephoneMode
            //
            this.TelephoneMode.DropDownStyle = ((Gizmox.WebGUI.Forms.ComboBoxStyle)(2));
            this.TelephoneMode.FormattingEnabled = true;            
            this.TelephoneMode.Items.AddRange(new object[] {
            "Nur PC-zu-PC",
            "Audio/Video deaktiviert",
            "Remoteanrufsteuerung",
            "Enterprise-Voip",
            "Nur Remoteanrufsteuerung"});
            this.TelephoneMode.Location = new System.Drawing.Point(226, 252);
            this.TelephoneMode.Name = "TelephoneMode";
            resources.ApplyResources(this.TelephoneMode, "TelephoneMode");
            this.TelephoneMode.SelectedIndexChanged += new System.EventHandler(this.TelephoneMode_SelectedIndexChanged);
            //
            //LyncExternalAccount
            //
            this.LyncExternalAccount.AllowDrag = false;
            this.LyncExternalAccount.Location = new System.Drawing.Point(226, 214);
            this.LyncExternalAccount.Name = "LyncExternalAccount";
            this.LyncExternalAccount.ReadOnly = true;            
            resources.ApplyResources(this.LyncExternalAccount, "LyncExternalAccount");
            //
            //label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(87, 221);
            this.label6.Name = "label6";            
            this.label6.Tag = "A";
            //
            //ExternalDelete
            //
            this.ExternalDelete.Location = new System.Drawing.Point(664, 214);
            this.ExternalDelete.Name = "ExternalDelete";            
            resources.ApplyResources(this.ExternalDelete, "ExternalDelete");
            this.ExternalDelete.Click += new System.EventHandler(this.ExternalDelete_Click);
            //
            //ExternalSelect
            //
            this.ExternalSelect.Location = new System.Drawing.Point(554, 215);
            this.ExternalSelect.Name = "ExternalSelect";            
            resources.ApplyResources(this.ExternalSelect, "ExternalSelect");
            this.ExternalSelect.Click += new System.EventHandler(this.Extern_Click);
            //
            //label18
            //
            resources.ApplyResources(this.label18, "label18");
            this.label18.Font = null;
            this.label18.Location = new System.Drawing.Point(89, 73);
            this.label18.Name = "label18";           
            this.label18.Tag = "A";
            //
            //RegistrarPool
            //
            this.RegistrarPool.DropDownStyle = ((Gizmox.WebGUI.Forms.ComboBoxStyle)(2));
            this.RegistrarPool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));            
            this.RegistrarPool.Location = new System.Drawing.Point(226, 70);
            this.RegistrarPool.Name = "RegistrarPool";
            resources.ApplyResources(this.RegistrarPool, "RegistrarPool");
            //
            //$this
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.RegistrarPool);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.ExternalSelect);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ExternalDelete);
            this.Controls.Add(this.LyncExternalAccount);
            this.Controls.Add(this.VoicePolicy_Del);
            this.Controls.Add(this.DialPlan_Del);
            this.Controls.Add(this.ClientPolicy_Del);
            this.Controls.Add(this.PersistantChatPolicy_Del);
            this.Controls.Add(this.MobilityPolicy_Del);
            this.Controls.Add(this.LocationPolicy_Del);
            this.Controls.Add(this.ArchivingPolicy_Del);
            this.Controls.Add(this.ClientVersionPolicy_Del);
            this.Controls.Add(this.ConferencingPolicy_Del);
            this.Controls.Add(this.ExternalAccessPolicy_Del);
            this.Controls.Add(this.PinDelete);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.LineServerURI);
            this.Controls.Add(this.VoicePolicy_Sel);
            this.Controls.Add(this.DialPlan_Sel);
            this.Controls.Add(this.VoicePolicy);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.DialPlan);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.ClientPolicy_Sel);
            this.Controls.Add(this.PersistantChatPolicy_Sel);
            this.Controls.Add(this.MobilityPolicy_Sel);
            this.Controls.Add(this.LocationPolicy_Sel);
            this.Controls.Add(this.ArchivingPolicy_Sel);
            this.Controls.Add(this.ExternalAccessPolicy_Sel);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.ClientVersionPolicy_Sel);
            this.Controls.Add(this.ConferencingPolicy_Sel);
            this.Controls.Add(this.ClientPolicy);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.PersistentChatPolicy);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.MobilityPolicy);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.LocationPolicy);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.ArchivingPolicy);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.ExternalAccessPolicy);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.PinPolicy);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ClientVersionPolicy);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ConferencingPolicy);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LineURI);
            this.Controls.Add(this.TelephoneMode);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.checkEnabled);
            this.Controls.Add(this.Ok11);
            this.Controls.Add(this.groupBox1);            
            this.Font = null;
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(((string)(resources.GetString("$this.Icon"))));
            this.Load += new System.EventHandler(this.frmEditLyncUser_Load);
            this.groupBox1.ResumeLayout(false);
            this.LineURI.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Designer component container; Dispose touches it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// InitializeComponent has to run first because DN must exist before its Text is set. The
        /// distinguished name copied into DN here is the Identity that every later cmdlet call
        /// uses.
        /// </summary>
        public frmEditLyncUser(DirectoryEntry UserPar)
        {
            InitializeComponent();
            user = UserPar;
            this.DN.Text = user.Properties["distinguishedName"].Value.ToString();
            // Without a display name the field stays empty, and the log calls in übernehmenDo then
            // pass an empty string.
            if (user.Properties["displayname"].Value != null)
            {
                displayname = user.Properties["displayname"].Value.ToString();
            }
            
        }
        
        /// <summary>
        /// Fills the form in a fixed order: policy placeholders, then the domain and pool lists,
        /// the Get-CSUser values, the SIP split and the telephone mode, and last the Tag snapshot
        /// that change tracking and apply compare against.
        /// </summary>
        private void frmEditLyncUser_Load(object sender, EventArgs e)
        {            
            // Every policy box starts with the Automatic text. A policy that Get-CSUser reports as
            // null therefore keeps that text, and übernehmenDo turns it back into a null
            // PolicyName, so loading and saving an untouched field changes nothing.
            this.DialPlan.Text = Windowsapplication3.Resource.Automatic;
            this.VoicePolicy.Text = Windowsapplication3.Resource.Automatic;
            this.ConferencingPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.LocationPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.ClientPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.ClientVersionPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.ArchivingPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.PinPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.ExternalAccessPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.MobilityPolicy.Text = Windowsapplication3.Resource.Automatic;
            this.PersistentChatPolicy.Text = Windowsapplication3.Resource.Automatic;
            
            // The pool server found for this user decides which SIP domains SIPDomain offers.
            LyncServer = cyleZo.GetLyncPoolServer(user);
                        
            SipDomains = cyleZo.GetLyncSipDomain(LyncServer);            
            for (int i = 0; i < SipDomains.Count; i++)
            {
                SIPDomain.Items.Add(SipDomains[i]);
            }
            ArrayList Pools = Basis.LyncPools;            
            // Starts at index 1 and steps by 2, so only odd positions of Basis.LyncPools are
            // offered. With six entries, items 1, 3 and 5 are added; with one entry or none, the
            // list stays empty.
            for (int i = 1; i < Pools.Count; i += 2)
            {
                RegistrarPool.Items.Add(Pools[i]);
            }
            
            // The runspace passed to LyncRunCheck is not the one used afterwards: a fresh one is
            // fetched after the check, and übernehmenDo repeats the same three calls in the same
            // order.
            Runspace runspace = cyleZo.GetLyncRunspace();
            cyleZo.LyncRunCheck(runspace);           
            runspace = cyleZo.GetLyncRunspace();
            try
            {
                // A single Get-CSUser call, addressed by the distinguished name in DN and sent to
                // the domain controller in Basis.DC, supplies every Lync value shown on the form.
                PowerShell PowerShellInstance = PowerShell.Create();
                PSCommand psCommand = new PSCommand();
                psCommand.AddCommand("Get-CSUser");
                psCommand.AddParameter("Identity", this.DN.Text);
                psCommand.AddParameter("DomainController", Basis.DC);
                PowerShellInstance.Commands = psCommand;
                PowerShellInstance.Runspace = runspace;
                // Each returned object overwrites the fields it has values for. With more than one
                // result, the last non-null value wins for each property, and a null property
                // leaves the field at its placeholder or earlier value.
                foreach (PSObject result in PowerShellInstance.Invoke())
                {
                    if (result.Properties["Enabled"].Value != null)
                    {
                        // A null Enabled value leaves the box at its designer state, unchecked.
                        if ((bool)result.Properties["Enabled"].Value) { this.checkEnabled.Checked = true; } else { this.checkEnabled.Checked = false; }
                    }
                    if (result.Properties["DialPlan"].Value != null)
                    {
                        this.DialPlan.Text = result.Properties["DialPlan"].Value.ToString();                        
                    }
                    if (result.Properties["VoicePolicy"].Value != null)
                    {
                        this.VoicePolicy.Text = result.Properties["VoicePolicy"].Value.ToString();
                    }
                    if (result.Properties["RegistrarPool"].Value != null)
                    {
                        // The pool text set here is what the Tag snapshot records, so it becomes
                        // the baseline the apply step compares against.
                        this.RegistrarPool.Text = result.Properties["RegistrarPool"].Value.ToString();
                    }
                    if (result.Properties["ConferencingPolicy"].Value != null)
                    {
                        this.ConferencingPolicy.Text = result.Properties["ConferencingPolicy"].Value.ToString();
                    }
                    if (result.Properties["ClientPolicy"].Value != null)
                    {
                        this.ClientPolicy.Text = result.Properties["ClientPolicy"].Value.ToString();
                    }
                    if (result.Properties["ClientVersionPolicy"].Value != null)
                    {
                        this.ClientVersionPolicy.Text = result.Properties["ClientVersionPolicy"].Value.ToString();
                    }
                    if (result.Properties["ArchivingPolicy"].Value != null)
                    {
                        this.ArchivingPolicy.Text = result.Properties["ArchivingPolicy"].Value.ToString();
                    }
                    if (result.Properties["PinPolicy"].Value != null)
                    {
                        this.PinPolicy.Text = result.Properties["PinPolicy"].Value.ToString();
                    }
                    if (result.Properties["ExternalAccessPolicy"].Value != null)
                    {
                        this.ExternalAccessPolicy.Text= result.Properties["ExternalAccessPolicy"].Value.ToString();
                    }
                    if (result.Properties["MobilityPolicy"].Value != null)
                    {
                        this.MobilityPolicy.Text = result.Properties["MobilityPolicy"].Value.ToString();
                    }
                    if (result.Properties["PersistentChatPolicy"].Value != null)
                    {
                        this.PersistentChatPolicy.Text = result.Properties["PersistentChatPolicy"].Value.ToString();
                    }                    
                    // Only stored here. The split into name and domain happens after the try
                    // block, once all results are read.
                    if (result.Properties["SipAddress"].Value != null)
                    {
                        SipAddress = result.Properties["SipAddress"].Value.ToString();
                    }
                    if (result.Properties["LineURI"].Value != null)
                    {
                        LineURI.Text = result.Properties["LineURI"].Value.ToString();
                    }
                }
                // Cmdlet errors are shown as one message each but do not stop loading; only a
                // thrown exception leaves early.
                foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                {
                    MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption);
                }
                PowerShellInstance.Dispose();
                PowerShellInstance = null;
            }
            catch (System.Exception ex)
            {
                // Returning here skips the SIP split, the telephone mode and the Tag snapshot
                // below, so the change events are never hooked for this form instance.
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                return;
            }           
            // Split on @: sip:abc@xyz gives the two parts sip:abc and xyz.
            string[] s = SipAddress.Split('@');
            // An account the lookup did not return has no SIP address; its fields stay empty.
            if (s.Length > 1)
            {
                // Substring(4) drops the sip: prefix, the same prefix übernehmenDo puts back. In
                // the example above, EditSIPText receives abc and SIPDomain receives xyz.
                this.EditSIPText.Text = s[0].Substring(4);
                this.SIPDomain.Text = s[1];
            }
            // Each of the five known values selects one item, and these are the same value and
            // index pairs that übernehmenDo writes back. A value of 385 selects index 3,
            // Enterprise-Voip; any value outside the five selects nothing.
            int flags = (int)user.Properties["msRTCSIP-Optionflags"].Value;
            if (flags == 257) { TelephoneMode.SelectedIndex = 0; }
            if (flags == 2305) { TelephoneMode.SelectedIndex = 1; }
            if (flags == 273) { TelephoneMode.SelectedIndex = 2; }
            if (flags == 385) { TelephoneMode.SelectedIndex = 3; }
            if (flags == 2321) { TelephoneMode.SelectedIndex = 4; }            
            // Restores the normal cursor once all fields are filled, just before the snapshot is
            // taken.
            this.Cursor = Cursors.Default;
            // This baseline must be taken after every field is filled. If the snapshot moved
            // earlier, every loaded value would count as a user change and be sent and logged on
            // apply. TextBox and ComboBox tags hold the Text string, and CheckBox tags hold the
            // Checked bool. CheckChanges and übernehmenDo cast the Tag back to exactly those types.
            foreach (object control in cyleZo.GetControls(this))
            {
                if (control is TextBox)
                {
                    (control as TextBox).Tag = (control as TextBox).Text;
                    (control as TextBox).TextChanged += new EventHandler(this.displayName_Validated);
                }
                if (control is CheckBox)
                {
                    (control as CheckBox).Tag = (control as CheckBox).Checked;
                    (control as CheckBox).CheckedChanged += new EventHandler(this.displayName_Validated);
                }
                if (control is ComboBox)
                {
                    (control as ComboBox).Tag = (control as ComboBox).Text;
                    (control as ComboBox).TextChanged += new EventHandler(this.displayName_Validated);
                }

            }
        }
        /// <summary>
        /// The one handler hooked in Load to every text box, check box and combo box. Any edit
        /// reruns the full comparison in CheckChanges.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }
        private void CheckChanges()
        {
            // Scans every control on each edit and turns apply on as soon as any value differs
            // from its Tag. Changing DialPlan and then setting it back to its loaded text still
            // leaves apply on.
            foreach (object control in cyleZo.GetControls(this))
            {
                if (control is TextBox)
                {
                    // The casts rely on the types Load stored: a string for text boxes and combo
                    // boxes, a bool for check boxes.
                    if ((control as TextBox).Text != (string)(control as TextBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (control is CheckBox)
                {
                    if ((control as CheckBox).Checked != (bool)(control as CheckBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (control is ComboBox)
                {
                    if ((control as ComboBox).Text != (string)(control as ComboBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
            }
        }

        private void abbrechen_Click(object sender, EventArgs e)
        {
            // Closes without calling übernehmenDo, whatever the state of the apply button.
            this.Close();
        }

        /// <summary>
        /// Opens the policy picker with the key PinPolicy and reads the choice from the picker's
        /// Tag once ShowDialog returns.
        /// </summary>
        private void PinPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("PinPolicy");
            frm.ShowDialog();
            // An empty Tag leaves the field as it was. Any other Tag value ends up as the field's
            // text at the last line, and that raises TextChanged and so CheckChanges.
            if (frm.Tag.ToString() == "Delete")
            {
                this.PinPolicy.Text = Windowsapplication3.Resource.Automatic;
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.PinPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Puts the Automatic marker back, which the apply step sends as a null PolicyName for the
        /// PIN policy.
        /// </summary>
        private void PinDelete_Click(object sender, EventArgs e)
        {
            this.PinPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        private void ExternalAccessPolicy_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same picker flow as the PIN policy, with the key ExternalAccessPolicy and the
        /// ExternalAccessPolicy box as target.
        /// </summary>
        private void ExternalAccessPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ExternalAccessPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.ExternalAccessPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.ExternalAccessPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the external access policy to the Automatic marker, so the apply step sends a
        /// null PolicyName.
        /// </summary>
        private void ExternalAccessPolicy_Del_Click(object sender, EventArgs e)
        {
            this.ExternalAccessPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// The delete handler for the conferencing policy, wired from ConferencingPolicy_Del
        /// despite its name; it sets the Automatic marker.
        /// </summary>
        private void ConferencingPolicy_Click(object sender, EventArgs e)
        {
            this.ConferencingPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Picker flow with the key ConferencingPolicy. A chosen name replaces the text, and an
        /// empty Tag leaves it as it was.
        /// </summary>
        private void ConferencingPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ConferencingPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.ConferencingPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.ConferencingPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Picker flow with the key ClientVersionPolicy, filling the ClientVersionPolicy box.
        /// </summary>
        private void ClientVersionPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ClientVersionPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.ClientVersionPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString()  == null)
            {
                return;
            }
            this.ClientVersionPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the client version policy to the Automatic marker, which the apply step sends as
        /// null.
        /// </summary>
        private void ClientVersionPolicy_Del_Click(object sender, EventArgs e)
        {
            this.ClientVersionPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Picker flow with the key ArchivingPolicy, filling the ArchivingPolicy box.
        /// </summary>
        private void ArchivingPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ArchivingPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.ArchivingPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.ArchivingPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the archiving policy to the Automatic marker.
        /// </summary>
        private void ArchivingPolicy_Del_Click(object sender, EventArgs e)
        {
            this.ArchivingPolicy.Text = Windowsapplication3.Resource.Automatic;
        }
        /// <summary>
        /// Resets the client policy to the Automatic marker, which becomes a null PolicyName on
        /// apply.
        /// </summary>
        private void ClientPolicy_Del_Click(object sender, EventArgs e)
        {
            this.ClientPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Picker flow with the key ClientPolicy, filling the ClientPolicy box.
        /// </summary>
        private void ClientPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ClientPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.ClientPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.ClientPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Picker flow with the key PersistantChatPolicy, spelled as it stands. The result goes
        /// into the PersistentChatPolicy box, whose value is sent with
        /// Grant-CSPersistentChatPolicy.
        /// </summary>
        private void PersistantChatPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("PersistantChatPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.PersistentChatPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.PersistentChatPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the persistent chat policy to the Automatic marker.
        /// </summary>
        private void PersistantChatPolicy_Del_Click(object sender, EventArgs e)
        {
            this.PersistentChatPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Picker flow with the key MobilityPolicy, filling the MobilityPolicy box.
        /// </summary>
        private void MobilityPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("MobilityPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.MobilityPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.MobilityPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the mobility policy to the Automatic marker.
        /// </summary>
        private void MobilityPolicy_Del_Click(object sender, EventArgs e)
        {
            this.MobilityPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Picker flow with the key LocationPolicy, filling the LocationPolicy box.
        /// </summary>
        private void LocationPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("LocationPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                this.LocationPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            this.LocationPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the location policy to the Automatic marker.
        /// </summary>
        private void LocationPolicy_Del_Click(object sender, EventArgs e)
        {
            this.LocationPolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Enables or disables the line, dial plan and voice policy controls by matching the
        /// selected text against the five item strings. Only Enterprise-Voip enables the dial plan
        /// and voice policy controls, and only the two remote call control modes enable
        /// LineServerURI. Disabled boxes keep their text, so übernehmenDo still compares and sends
        /// them.
        /// </summary>
        private void TelephoneMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Nur PC-zu-PC
            if (this.TelephoneMode.Text == "Nur PC-zu-PC")
            {
                this.LineURI.Enabled = true;
                this.LineServerURI.Enabled = false;
                this.DialPlan.Enabled = false;
                this.DialPlan_Sel.Enabled = false;
                this.DialPlan_Del.Enabled = false;
                this.VoicePolicy.Enabled = false;
                this.VoicePolicy_Sel.Enabled = false;
                this.VoicePolicy_Del.Enabled = false;
            }
            //Audio/Video deaktiviert
            if (this.TelephoneMode.Text == "Audio/Video deaktiviert")
            {
                this.LineURI.Enabled = false;
                this.LineServerURI.Enabled = false;
                this.DialPlan.Enabled = false;
                this.DialPlan_Sel.Enabled = false;
                this.DialPlan_Del.Enabled = false;
                this.VoicePolicy.Enabled = false;
                this.VoicePolicy_Sel.Enabled = false;
                this.VoicePolicy_Del.Enabled = false;
            }
            //Remoteanrufsteuerung
            if (this.TelephoneMode.Text == @"Remoteanrufsteuerung")
            {
                this.LineURI.Enabled = true;
                this.LineServerURI.Enabled = true;
                this.DialPlan.Enabled = false;
                this.DialPlan_Sel.Enabled = false;
                this.DialPlan_Del.Enabled = false;
                this.VoicePolicy.Enabled = false;
                this.VoicePolicy_Sel.Enabled = false;
                this.VoicePolicy_Del.Enabled = false;
            }
            //Enterprise-Voip
            if (this.TelephoneMode.Text == "Enterprise-Voip")
            {
                this.LineURI.Enabled = true;
                this.LineServerURI.Enabled = false;
                this.DialPlan.Enabled = true;
                this.DialPlan_Sel.Enabled = true;
                this.DialPlan_Del.Enabled = true;
                this.VoicePolicy.Enabled = true;
                this.VoicePolicy_Sel.Enabled = true;
                this.VoicePolicy_Del.Enabled = true;
            }
            //Nur Remoteanrufsteuerung
            if (this.TelephoneMode.Text == "Nur Remoteanrufsteuerung")
            {
                this.LineURI.Enabled = true;
                this.LineServerURI.Enabled = true;
                this.DialPlan.Enabled = false;
                this.DialPlan_Sel.Enabled = false;
                this.DialPlan_Del.Enabled = false;
                this.VoicePolicy.Enabled = false;
                this.VoicePolicy_Sel.Enabled = false;
                this.VoicePolicy_Del.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the voice policy to the Automatic marker, which becomes a null PolicyName on
        /// apply.
        /// </summary>
        private void VoicePolicy_Del_Click(object sender, EventArgs e)
        {
            this.VoicePolicy.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Resets the dial plan to the Automatic marker, which becomes a null PolicyName on apply.
        /// </summary>
        private void DialPlan_Del_Click(object sender, EventArgs e)
        {
            DialPlan.Text = Windowsapplication3.Resource.Automatic;
        }

        /// <summary>
        /// Picker flow with the key DialPlan, filling the DialPlan box.
        /// </summary>
        private void DialPlan_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("DialPlan");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                DialPlan.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            DialPlan.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Picker flow with the key VoicePolicy, filling the VoicePolicy box.
        /// </summary>
        private void VoicePolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("VoicePolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                VoicePolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }
            VoicePolicy.Text = frm.Tag.ToString();
        }
        /// <summary>
        /// Sends each changed value as its own step, in a fixed order. Every cmdlet step catches
        /// its own errors and shows them, and later steps still run after a failed one. It returns
        /// false only when the line URI is refused or one of the two direct directory writes throws.
        /// </summary>
        private bool übernehmenDo() 
        {
            // Checked before anything is sent, so a refused line URI writes nothing at all. The
            // text is lowered first: Tel:1234 passes, 1234 alone is refused, and an empty box
            // passes.
            if (LineURI.Text.ToLower().StartsWith("tel:") == false && this.LineURI.Text.Length > 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintTelephone, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                LineURI.Focus();
                return false;
            }
            // The wait cursor is set back to default only at the end of a run that reaches the
            // final return true.
            this.Cursor = Cursors.WaitCursor;
            // Read from the entry rather than from DN. Both hold the value the constructor read,
            // and this one is passed to every log call.
            string distinguishedname = user.Properties["distinguishedName"].Value.ToString();
            // Same fetch, check and fetch sequence as in Load; the runspace fetched after
            // LyncRunCheck serves every cmdlet below until it is closed.
            Runspace runspace = cyleZo.GetLyncRunspace();                
            cyleZo.LyncRunCheck(runspace);               
            runspace = cyleZo.GetLyncRunspace();
            // Set to true by a step's error stream or exception. It is reset to false at the top
            // of each step, so a failure only suppresses that step's own log entry.
            bool Result = false;
            // A step runs only when the text differs from the value Load stored in the Tag.
            if (this.ConferencingPolicy.Text != ConferencingPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSConferencingPolicy");
                    psCommand.AddParameter("Identity", DN.Text);
                    psCommand.AddParameter("DomainController", Basis.DC);
                    // The Automatic marker becomes a null PolicyName; any other text is passed as
                    // the policy name.
                    if (ConferencingPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", ConferencingPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    // The output objects are not used. Success is judged only by the error stream
                    // that follows and by the absence of an exception.
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    // Each error record is shown in its own message box with MessageNoClose as its
                    // callback.
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption,
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption,
                        new System.EventHandler(this.MessageNoClose));
                }
                // The log entry records the Tag value as the old value and the current text as the
                // new one.
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "ConferencingPolicy", ConferencingPolicy.Tag.ToString(), 
                        ConferencingPolicy.Text, "ConferencingPolicy changed", "user");
                }
            }

            // Same pattern for the PIN policy with Grant-CSPinPolicy. An exception here is shown
            // without the MessageNoClose callback.
            if (this.PinPolicy.Text != PinPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSPinPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (PinPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", PinPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname,
                        "PinPolicy", PinPolicy.Tag.ToString(),
                        PinPolicy.Text, "PinPolicy changed", "user");
                }
            }
            // Same pattern for the dial plan with Grant-CSDialPlan.
            if (this.DialPlan.Text != DialPlan.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSDialPlan");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (DialPlan.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", DialPlan.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "DialPlan", DialPlan.Tag.ToString(), 
                        DialPlan.Text, "DialPlan changed", "user");
                }
            }
            
            // Same pattern for the voice policy with Grant-CSVoicePolicy.
            if (this.VoicePolicy.Text != VoicePolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSVoicePolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (VoicePolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", VoicePolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "VoicePolicy", VoicePolicy.Tag.ToString(), 
                        VoicePolicy.Text, "VoicePolicy changed", "user");
                }
            }
            // Same pattern for the location policy with Grant-CSLocationPolicy.
            if (this.LocationPolicy.Text != LocationPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSLocationPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (LocationPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", LocationPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "LocationPolicy", LocationPolicy.Tag.ToString(), 
                        LocationPolicy.Text, "LocationPolicy changed", "user");
                }
            }
            // Same pattern for the client policy with Grant-CSClientPolicy.
            if (this.ClientPolicy.Text != ClientPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSClientPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (this.ClientPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", ClientPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "ClientPolicy", ClientPolicy.Tag.ToString(), 
                        ClientPolicy.Text, "ClientPolicy changed", "user");
                }
            }
            // Same pattern for the client version policy with Grant-CSClientVersionPolicy.
            if (this.ClientVersionPolicy.Text != ClientVersionPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSClientVersionPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (this.ClientVersionPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", ClientVersionPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "ClientVersionPolicy", ClientVersionPolicy.Tag.ToString(), 
                        ClientVersionPolicy.Text, "ClientVersionPolicy changed", "user");
                }
            }
            // Same pattern for the archiving policy with Grant-CSArchivingPolicy.
            if (this.ArchivingPolicy.Text != ArchivingPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSArchivingPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (ArchivingPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", ArchivingPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "ArchivingPolicy", ArchivingPolicy.Tag.ToString(), 
                        ArchivingPolicy.Text, "ArchivingPolicy changed", "user");
                }
            }
            // Same pattern for the external access policy with Grant-CSExternalAccessPolicy.
            if (this.ExternalAccessPolicy.Text != ExternalAccessPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSExternalAccessPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (ExternalAccessPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", ExternalAccessPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "ExternalAccessPolicy", ExternalAccessPolicy.Tag.ToString(), 
                        ExternalAccessPolicy.Text, "ExternalAccessPolicy changed", "user");
                }
            }
            // Same pattern for the mobility policy with Grant-CSMobilityPolicy.
            if (this.MobilityPolicy.Text != MobilityPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSMobilityPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (MobilityPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", MobilityPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "MobilityPolicy", MobilityPolicy.Tag.ToString(), 
                        MobilityPolicy.Text, "MobilityPolicy changed", "user");
                }
            }
            // Same pattern for the persistent chat policy with Grant-CSPersistentChatPolicy.
            if (this.PersistentChatPolicy.Text != PersistentChatPolicy.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("Grant-CSPersistentChatPolicy");
                    psCommand.AddParameter("Identity", DN.Text);                        
                    psCommand.AddParameter("DomainController", Basis.DC);
                    if (PersistentChatPolicy.Text == Windowsapplication3.Resource.Automatic)
                    {
                        psCommand.AddParameter("PolicyName", null);
                    }
                    else
                    {
                        psCommand.AddParameter("PolicyName", PersistentChatPolicy.Text);
                    }
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, 
                            new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, 
                        new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "PersistentChatPolicy", PersistentChatPolicy.Tag.ToString(), 
                        PersistentChatPolicy.Text, "PersistentChatPolicy changed", "user");
                }
            }
            // Name and domain are trimmed and uppercased before comparing. With a Tag of abc, the
            // text ABC with spaces around it counts as unchanged and nothing is sent.
            if (this.EditSIPText.Text.ToUpper().Trim() != EditSIPText.Tag.ToString().ToUpper() | SIPDomain.Text.ToUpper().Trim() != SIPDomain.Tag.ToString().ToUpper())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("set-CSUser");
                    psCommand.AddParameter("Identity", this.DN.Text);
                    psCommand.AddParameter("DomainController", Basis.DC);
                    // The address is rebuilt as sip:, the trimmed name, @ and the domain text,
                    // which is the shape Load splits with Substring(4).
                    psCommand.AddParameter("SIPAddress", "sip:" + this.EditSIPText.Text.Trim() + "@" + SIPDomain.Text);
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    // The old address in the log is rebuilt from the two Tags in the same shape.
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, "SIPAddress", "sip:" + EditSIPText.Tag.ToString() + "@" + SIPDomain.Tag.ToString(), "sip:" + EditSIPText.Text.Trim() + "@" + SIPDomain.Text, "SIPAddress changed", "user");                        
                }
            }
            // A pool change runs two steps in a row, set-CSUser with RegistrarPool and then
            // move-CSUser with Target; each step logs on its own.
            if (this.RegistrarPool.Text.ToUpper().Trim() != RegistrarPool.Tag.ToString().ToUpper() )
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("set-CSUser");
                    psCommand.AddParameter("Identity", this.DN.Text);
                    psCommand.AddParameter("DomainController", Basis.DC);
                    psCommand.AddParameter("RegistrarPool", this.RegistrarPool.Text);
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, "RegistrarPool", RegistrarPool.Tag.ToString(), this.RegistrarPool.Text, "RegistrarPool changed", "user");
                }
            }
            // Same condition as the step above, so it runs whenever that one runs. confirm is
            // passed as false.
            if (this.RegistrarPool.Text.ToUpper().Trim() != RegistrarPool.Tag.ToString().ToUpper())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("move-CSUser");
                    psCommand.AddParameter("Identity", this.DN.Text);
                    psCommand.AddParameter("DomainController", Basis.DC);
                    psCommand.AddParameter("Target", this.RegistrarPool.Text);                        
                    psCommand.AddParameter("confirm", false);
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, "RegistrarPool", RegistrarPool.Tag.ToString(), this.RegistrarPool.Text, "RegistrarPool changed", "user");
                }
            }
            // Compared after trimming: with the Tag tel:1, the text tel:1 followed by a space
            // counts as unchanged.
            if (LineURI.Text.Trim() != LineURI.Tag.ToString())
            {                    
                Result = false;                    
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("set-CSUser");

                    psCommand.AddParameter("Identity", DN.Text);
                    psCommand.AddParameter("DomainController", Basis.DC);
                    psCommand.AddParameter("LineURI", LineURI.Text);
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, "LineURI", LineURI.Tag.ToString(), LineURI.Text, "LineURI changed", "user");
                }
            }
            // Same set-CSUser step for LineServerURI, compared after trimming in the same way.
            if (LineServerURI.Text.Trim() != LineServerURI.Tag.ToString())
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("set-CSUser");
                    psCommand.AddParameter("Identity", DN.Text);
                    psCommand.AddParameter("DomainController", Basis.DC);
                    psCommand.AddParameter("LineServerURI", LineServerURI.Text);
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, "LineServerURI", LineServerURI.Tag.ToString(), LineServerURI.Text, "LineServerURI changed", "user");
                }
            }
            // The Tag holds the bool stored in Load, so this compares two bools.
            if ((bool)checkEnabled.Checked != (bool)checkEnabled.Tag)
            {
                Result = false;
                try
                {
                    PowerShell PowerShellInstance = PowerShell.Create();
                    PSCommand psCommand = new PSCommand();
                    psCommand.AddCommand("set-CSUser");
                    psCommand.AddParameter("Identity", DN.Text);
                    psCommand.AddParameter("DomainController", Basis.DC);
                    psCommand.AddParameter("Enabled", checkEnabled.Checked);
                    PowerShellInstance.Commands = psCommand;
                    PowerShellInstance.Runspace = runspace;
                    foreach (PSObject result in PowerShellInstance.Invoke())
                    {
                    }
                    foreach (ErrorRecord Error in PowerShellInstance.Streams.Error)
                    {
                        Result = true;
                        MessageBox.Show(Error.Exception.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                    }
                    PowerShellInstance.Dispose();
                    PowerShellInstance = null;
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new System.EventHandler(this.MessageNoClose));
                }
                if (Result == false)
                {
                    // Old and new values are logged as the bool text, True or False.
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, "Lync Enabled", checkEnabled.Tag.ToString(), checkEnabled.Checked.ToString(), "Lync Enabled changed", "user");
                }
            }                
            // The runspace is closed here, so the two attribute writes below do not go through
            // PowerShell.
            runspace.Close();
            Result = false;
            // The index to value table mirrors the one in Load. With no item selected, o stays 0
            // and 0 is written.
            int o = 0;
            try
            {
                if (this.TelephoneMode.SelectedIndex == 0) { o = 257; }
                if (this.TelephoneMode.SelectedIndex == 1) { o = 2305; }
                if (this.TelephoneMode.SelectedIndex == 2) { o = 273; }
                if (this.TelephoneMode.SelectedIndex == 3) { o = 385; }
                if (this.TelephoneMode.SelectedIndex == 4) { o = 2321; }
                // Written and committed on every apply, whether the mode changed or not. An
                // exception returns false, and the external account step below is then skipped.
                user.Properties["msRTCSIP-Optionflags"].Value = o;
                user.CommitChanges();
            }
            catch (System.Exception ex)
            {
                Result = true;
                MessageBox.Show(ex.Message);
                return false;
            }
            if (Result == false)
            {
                // Logged with an empty old value, since no earlier flag value is kept.
                cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                    "msRTCSIP-Optionflags", "", o.ToString(), "msRTCSIP-Optionflags", "user");
            }
            // The step is skipped when the account text still equals the value loaded into its
            // Tag.
            if (this.LyncExternalAccount.Text != LyncExternalAccount.Tag.ToString())
            {
                try
                {
                    // Text present means sidb is written. Empty text, as set by ExternalDelete,
                    // means the attribute is cleared.
                    if (this.LyncExternalAccount.Text.Length > 0)
                    {
                        if (sidb != null)
                        {
                            user.Properties["msRTCSIP-OriginatorSid"].Value = sidb;
                        }
                    }
                    else
                    {
                        user.Properties["msRTCSIP-OriginatorSid"].Clear();
                    }
                    // A failed commit returns false and skips the final cursor reset and the apply
                    // button change.
                    user.CommitChanges();
                }
                catch (System.Exception ex)
                {
                    Result = true;
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, this.MessageNoClose);
                    return false;
                }
                if (Result == false)
                {
                    cyleZo.logchange(Basis.ActUser, displayname, distinguishedname, 
                        "msRTCSIP-OriginatorSid", LyncExternalAccount.Tag.ToString(), 
                        LyncExternalAccount.Text, "msRTCSIP-OriginatorSid", "user");
                }
            }
            // Reached only when both directory writes succeeded. It turns the apply button off
            // again, which CheckChanges never does.
            this.Cursor = Cursors.Default;
            this.übernehmen.Enabled = false;
            return true;                
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // Pending changes are applied before closing only while the apply button is enabled; a
            // failed apply keeps the form open.
            if (this.übernehmen.Enabled)
            {
                if (!this.übernehmenDo())
                {
                    return;
                }
            }
            this.Close();
        }
        /// <summary>
        /// Applies without closing. The returned bool is ignored, so the form stays open whether or
        /// not the apply succeeded.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            übernehmenDo(); 
        }

        /// <summary>
        /// Opens the help file found under the application's physical path at its table of
        /// contents.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string Help = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp( this,  Help + "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents );
            }
            catch (Exception ex)
            {
                // Shows the inner exception when there is one, otherwise the exception itself.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Opens the PIN dialog for the same DirectoryEntry; nothing is read back into this form.
        /// </summary>
        private void NewPin_Click(object sender, EventArgs e)
        {
            frmEditPIN frmNewPIN = new frmEditPIN(user);
            frmNewPIN.ShowDialog();
        }

        /// <summary>
        /// Opens the domain selection dialog, shared by the Extern toolbar button and
        /// ExternalSelect. No result is read back here.
        /// </summary>
        private void Extern_Click(object sender, EventArgs e)
        {
            frmSelDom SelectDomain = new frmSelDom();
            SelectDomain.ShowDialog();

        }
        /// <summary>
        /// Takes a binary SID, keeps it in sidb for the apply step, and shows the account name it
        /// translates to.
        /// </summary>
        public void Extern_DoWork(byte[] Extsid)
        {
            sidb = Extsid;
            // Reads the SID from offset 0 of the given byte array.
            SID = new SecurityIdentifier(sidb, 0);
            NTAccount NewIdentity;
            try
            {
                // Translation to an account name can fail, for example when the SID cannot be
                // resolved. The catch then shows a hint and leaves.
                NewIdentity = (NTAccount)SID.Translate(typeof(NTAccount));
            }
            catch (Exception)
            {
                DialogResult dialogresult = MessageBox.Show(Windowsapplication3.Resource.HintUserRes, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK,
                    new System.EventHandler(this.MessageNoClose));
                // sidb and SID already hold the new SID at this point, but the display text is
                // unchanged, and that text is what the apply step compares.
                return;
            }
            // Changing this read-only text raises TextChanged, so CheckChanges turns apply on once
            // Load has hooked the events.
            this.LyncExternalAccount.Text = NewIdentity.ToString();
        }

        /// <summary>
        /// Callback passed to the message boxes in this form. Its body takes no action in either
        /// case.
        /// </summary>
        private void MessageNoClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Clearing the text makes the next apply clear msRTCSIP-OriginatorSid, as long as the
        /// loaded value was not already empty.
        /// </summary>
        private void ExternalDelete_Click(object sender, EventArgs e)
        {
            this.LyncExternalAccount.Text = "";
        }        
    }
}
