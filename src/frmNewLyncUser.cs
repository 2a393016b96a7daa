/*
 * Shows a form that turns on Lync for one directory user and applies the chosen settings when OK
 * is clicked. The constructor takes the user's DirectoryEntry. Load fills the pool list from
 * Basis.LyncPools and the SIP domain lists from cyleZo.GetLyncSipDomain, and sets every policy box
 * to Resource.Automatic. If msExchMasterAccountSid is present and the user confirms, Load also
 * stages that value as msRTCSIP-OriginatorSid. Ok_Click runs Enable-CSUser and, if needed,
 * Set-CSUser through a PowerShell runspace, writes msRTCSIP-Optionflags, commits the entry, grants
 * each policy not left on Automatic, refreshes the owning frmEditUser and closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.DirectoryServices;
using System.Security.Principal;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;
namespace WindowsApplication3
{
    /// <summary>
    /// Must be shown with an Owner that is a frmEditUser, because Ok_Click casts Owner to that type
    /// before closing.
    /// </summary>
    public class frmNewLyncUser : Gizmox.WebGUI.Forms.Form
    {
        #region Multilingual
        #endregion




        #region
        #endregion
        private Gizmox.WebGUI.Forms.ToolStrip Ok11;
        private Gizmox.WebGUI.Forms.ToolStripButton Ok;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.ToolStripButton abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip2;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.RadioButton UseEmail;
        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        private Gizmox.WebGUI.Forms.RadioButton UseUPN;
        private Gizmox.WebGUI.Forms.ComboBox EditSIPCombo;
        private Gizmox.WebGUI.Forms.TextBox EditSIPText;
        private Gizmox.WebGUI.Forms.RadioButton EditSIP;
        private Gizmox.WebGUI.Forms.RadioButton UseSAM;
        private Gizmox.WebGUI.Forms.ComboBox TelephoneMode;
        private Gizmox.WebGUI.Forms.TextBox LineURI;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.ComboBox comboPool;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.RadioButton UseFirstLast;
        private Gizmox.WebGUI.Forms.ComboBox SIPDomain;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.Label label7;
        private Gizmox.WebGUI.Forms.Label label8;
        private Gizmox.WebGUI.Forms.Label label9;
        private Gizmox.WebGUI.Forms.Label label10;
        private Gizmox.WebGUI.Forms.Label label11;
        private Gizmox.WebGUI.Forms.Label label12;
        private Gizmox.WebGUI.Forms.Label label13;
        private Gizmox.WebGUI.Forms.Label label14;
        private Gizmox.WebGUI.Forms.Button ConferencingPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button ClientVersionPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button button3;
        private Gizmox.WebGUI.Forms.Button ExternalAccessPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button ArchivingPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button LocationPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button MobilityPolicy_Sel;

        private Gizmox.WebGUI.Forms.Button PersistantChatPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button ClientPolicy_Sel;
        private Gizmox.WebGUI.Forms.Button VoicePolicy_Sel;
        private Gizmox.WebGUI.Forms.Button DialPlan_Sel;

        private Gizmox.WebGUI.Forms.Label label15;

        private Gizmox.WebGUI.Forms.Label label16;
        private Gizmox.WebGUI.Forms.Label label17;
        private Gizmox.WebGUI.Forms.TextBox LineServerURI;

        // Required designer variable.
        private System.ComponentModel.IContainer components = null;
        #region

        #endregion
        #region
        #endregion
        /// <summary>
        /// Holds the binary SID that is copied into msRTCSIP-OriginatorSid. Load and Extern_DoWork
        /// replace the initial 28-byte buffer with the directory or caller bytes.
        /// </summary>
        public byte[] sidb = new byte[28];
        /// <summary>
        /// Each policy text box is public and read-only in the designer. It is filled only by the
        /// matching _Sel and _Del handlers and by Load.
        /// </summary>
        public Gizmox.WebGUI.Forms.TextBox ConferencingPolicy;
        public Gizmox.WebGUI.Forms.TextBox ClientVersionPolicy;
        /// <summary>
        /// Pool name used in Load to look up SIP domains. Ok_Click reads comboPool.Text directly
        /// for RegistrarPool, not this field.
        /// </summary>
        string poolserver = "";
        /// <summary>
        /// Value passed unchanged as -SipAddressType to Enable-CSUser. Load sets it to
        /// "EmailAddress", and each SIP radio handler overwrites it when its button becomes
        /// checked.
        /// </summary>
        string SipAddressType = "";

        public Gizmox.WebGUI.Forms.TextBox PinPolicy;
        public Gizmox.WebGUI.Forms.TextBox ExternalAccessPolicy;

        public Gizmox.WebGUI.Forms.TextBox ArchivingPolicy;

        public Gizmox.WebGUI.Forms.TextBox LocationPolicy;

        public Gizmox.WebGUI.Forms.TextBox MobilityPolicy;
        public Gizmox.WebGUI.Forms.TextBox PersistentChatPolicy;

        public Gizmox.WebGUI.Forms.TextBox ClientPolicy;

        public Gizmox.WebGUI.Forms.TextBox VoicePolicy;

        public Gizmox.WebGUI.Forms.TextBox DialPlan;
        
        private Gizmox.WebGUI.Forms.Button PinDelete;
        private Gizmox.WebGUI.Forms.Button ExternalAccessPolicy_Del;
        private Gizmox.WebGUI.Forms.Button ConferencingPolicy_Del;
        private Gizmox.WebGUI.Forms.Button ClientVersionPolicy_Del;
        private Gizmox.WebGUI.Forms.Button ArchivingPolicy_Del;
        private Gizmox.WebGUI.Forms.Button LocationPolicy_Del;
        private Gizmox.WebGUI.Forms.Button MobilityPolicy_Del;
        private Gizmox.WebGUI.Forms.Button PersistantChatPolicy_Del;
        private Gizmox.WebGUI.Forms.Button ClientPolicy_Del;
        private Gizmox.WebGUI.Forms.Button DialPlan_Del;
        private Gizmox.WebGUI.Forms.Button VoicePolicy_Del;
        public Gizmox.WebGUI.Forms.Label label18;
        private Gizmox.WebGUI.Forms.TextBox LyncExternalAccount;
        /// <summary>
        /// Declared and public, but no code shown here assigns or reads it.
        /// </summary>
        public SecurityIdentifier thisSid;
        private Gizmox.WebGUI.Forms.ToolStripButton Extern;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.Button ExternalDelete;
        private Gizmox.WebGUI.Forms.Button ExternalSelect;
        /// <summary>
        /// Parsed form of sidb, set together with it in Load and in Extern_DoWork.
        /// </summary>
        public SecurityIdentifier SID;
        /// <summary>
        /// The user being enabled. Property changes made on it stay in the entry's cache until
        /// user.CommitChanges in Ok_Click.
        /// </summary>
        DirectoryEntry user;
        /// <summary>
        /// SIP domain list for the first pool, loaded once in Load and copied into both SIPDomain
        /// and EditSIPCombo.
        /// </summary>
        ArrayList SipDomains;
        /// <summary>
        /// Stays null when the user has no displayname. It is passed to cyleZo.logchange as the
        /// name of the changed object.
        /// </summary>
        string displayname = null;


        /// <summary>
        /// Disposes the designer container only on an explicit dispose, not from a finalizer, then
        /// lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNewLyncUser));
            this.Ok11 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.Ok = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Extern = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip2 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.UseEmail = new Gizmox.WebGUI.Forms.RadioButton();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.UseFirstLast = new Gizmox.WebGUI.Forms.RadioButton();
            this.EditSIP = new Gizmox.WebGUI.Forms.RadioButton();
            this.UseSAM = new Gizmox.WebGUI.Forms.RadioButton();
            this.UseUPN = new Gizmox.WebGUI.Forms.RadioButton();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.SIPDomain = new Gizmox.WebGUI.Forms.ComboBox();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.EditSIPCombo = new Gizmox.WebGUI.Forms.ComboBox();
            this.EditSIPText = new Gizmox.WebGUI.Forms.TextBox();
            this.TelephoneMode = new Gizmox.WebGUI.Forms.ComboBox();
            this.LineURI = new Gizmox.WebGUI.Forms.TextBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.comboPool = new Gizmox.WebGUI.Forms.ComboBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.ConferencingPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.ClientVersionPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label7 = new Gizmox.WebGUI.Forms.Label();
            this.PinPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label8 = new Gizmox.WebGUI.Forms.Label();
            this.ExternalAccessPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label9 = new Gizmox.WebGUI.Forms.Label();
            this.ArchivingPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label10 = new Gizmox.WebGUI.Forms.Label();
            this.LocationPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label11 = new Gizmox.WebGUI.Forms.Label();
            this.MobilityPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label12 = new Gizmox.WebGUI.Forms.Label();
            this.PersistentChatPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label13 = new Gizmox.WebGUI.Forms.Label();
            this.ClientPolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label14 = new Gizmox.WebGUI.Forms.Label();
            this.ConferencingPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ClientVersionPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.button3 = new Gizmox.WebGUI.Forms.Button();
            this.ExternalAccessPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ArchivingPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.LocationPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.MobilityPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.PersistantChatPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.ClientPolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.VoicePolicy_Sel = new Gizmox.WebGUI.Forms.Button();
            this.DialPlan_Sel = new Gizmox.WebGUI.Forms.Button();
            this.VoicePolicy = new Gizmox.WebGUI.Forms.TextBox();
            this.label15 = new Gizmox.WebGUI.Forms.Label();
            this.DialPlan = new Gizmox.WebGUI.Forms.TextBox();
            this.label16 = new Gizmox.WebGUI.Forms.Label();
            this.label17 = new Gizmox.WebGUI.Forms.Label();
            this.LineServerURI = new Gizmox.WebGUI.Forms.TextBox();
            this.PinDelete = new Gizmox.WebGUI.Forms.Button();
            this.ExternalAccessPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ConferencingPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ClientVersionPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ArchivingPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.LocationPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.MobilityPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.PersistantChatPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.ClientPolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.DialPlan_Del = new Gizmox.WebGUI.Forms.Button();
            this.VoicePolicy_Del = new Gizmox.WebGUI.Forms.Button();
            this.label18 = new Gizmox.WebGUI.Forms.Label();
            this.LyncExternalAccount = new Gizmox.WebGUI.Forms.TextBox();
            this.ExternalDelete = new Gizmox.WebGUI.Forms.Button();
            this.ExternalSelect = new Gizmox.WebGUI.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // Ok11
            //
            this.Ok11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ok11.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.Ok,
            this.toolStripSeparator2,
            this.abbrechen,
            this.toolStripSeparator1,
            this.Extern,
            this.toolStripSeparator3,
            this.hilfeToolStripButton});
            this.Ok11.Location = new System.Drawing.Point(0, 0);
            this.Ok11.Name = "Ok11";
            resources.ApplyResources(this.Ok11, "Ok11");
            //
            // Ok
            //
            this.Ok.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Ok.Name = "Ok";
            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Click += new System.EventHandler(this.Ok_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            //
            // abbrechen
            //
            this.abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.abbrechen.Name = "abbrechen";
            resources.ApplyResources(this.abbrechen, "abbrechen");
            this.abbrechen.Click += new System.EventHandler(this.abbrechen_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            //
            // Extern
            //
            this.Extern.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.Extern, "Extern");
            this.Extern.Name = "Extern";
            this.Extern.Click += new System.EventHandler(this.Extern_Click);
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
            // statusStrip2
            //
            this.statusStrip2.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip2.DockPadding.Left = 1;
            this.statusStrip2.DockPadding.Right = 14;
            this.statusStrip2.Font = null;
            this.statusStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip2.Location = new System.Drawing.Point(0, 891);
            this.statusStrip2.Name = "statusStrip2";
            resources.ApplyResources(this.statusStrip2, "statusStrip2");
            //
            // DN
            //
            this.DN.BorderSides = Gizmox.WebGUI.Forms.ToolStripStatusLabelBorderSides.All;
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            //
            // UseEmail
            //
            resources.ApplyResources(this.UseEmail, "UseEmail");
            this.UseEmail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UseEmail.Location = new System.Drawing.Point(30, 35);
            this.UseEmail.Name = "UseEmail";
            this.UseEmail.UseVisualStyleBackColor = true;
            this.UseEmail.CheckedChanged += new System.EventHandler(this.UseEmail_CheckedChanged);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.UseFirstLast);
            this.groupBox1.Controls.Add(this.EditSIP);
            this.groupBox1.Controls.Add(this.UseSAM);
            this.groupBox1.Controls.Add(this.UseUPN);
            this.groupBox1.Controls.Add(this.UseEmail);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.SIPDomain);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.EditSIPCombo);
            this.groupBox1.Controls.Add(this.EditSIPText);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Standard;
            this.groupBox1.Font = null;
            this.groupBox1.Location = new System.Drawing.Point(58, 106);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            //
            // UseFirstLast
            //
            resources.ApplyResources(this.UseFirstLast, "UseFirstLast");
            this.UseFirstLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UseFirstLast.Location = new System.Drawing.Point(30, 140);
            this.UseFirstLast.Name = "UseFirstLast";
            this.UseFirstLast.UseVisualStyleBackColor = true;
            this.UseFirstLast.CheckedChanged += new System.EventHandler(this.UseFirstLast_CheckedChanged);
            //
            // EditSIP
            //
            resources.ApplyResources(this.EditSIP, "EditSIP");
            this.EditSIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSIP.Location = new System.Drawing.Point(30, 173);
            this.EditSIP.Name = "EditSIP";
            this.EditSIP.UseVisualStyleBackColor = true;
            this.EditSIP.CheckedChanged += new System.EventHandler(this.EditSIP_CheckedChanged);
            //
            // UseSAM
            //
            resources.ApplyResources(this.UseSAM, "UseSAM");
            this.UseSAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UseSAM.Location = new System.Drawing.Point(30, 107);
            this.UseSAM.Name = "UseSAM";
            this.UseSAM.UseVisualStyleBackColor = true;
            this.UseSAM.CheckedChanged += new System.EventHandler(this.UseSAM_CheckedChanged);
            //
            // UseUPN
            //
            resources.ApplyResources(this.UseUPN, "UseUPN");
            this.UseUPN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UseUPN.Location = new System.Drawing.Point(30, 72);
            this.UseUPN.Name = "UseUPN";
            this.UseUPN.UseVisualStyleBackColor = true;
            this.UseUPN.CheckedChanged += new System.EventHandler(this.UseUPN_CheckedChanged);
            //
            // label4
            //
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Location = new System.Drawing.Point(283, 111);
            this.label4.Name = "label4";
            this.label4.Tag = "A";
            //
            // SIPDomain
            //
            this.SIPDomain.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.SIPDomain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SIPDomain.FormattingEnabled = true;
            this.SIPDomain.Location = new System.Drawing.Point(350, 107);
            this.SIPDomain.Name = "SIPDomain";
            resources.ApplyResources(this.SIPDomain, "SIPDomain");
            //
            // label5
            //
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(301, 213);
            this.label5.Name = "label5";
            //
            // EditSIPCombo
            //
            this.EditSIPCombo.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.EditSIPCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSIPCombo.FormattingEnabled = true;
            this.EditSIPCombo.Location = new System.Drawing.Point(350, 208);
            this.EditSIPCombo.Name = "EditSIPCombo";
            resources.ApplyResources(this.EditSIPCombo, "EditSIPCombo");
            //
            // EditSIPText
            //
            this.EditSIPText.AllowDrag = false;
            this.EditSIPText.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EditSIPText.Location = new System.Drawing.Point(51, 208);
            this.EditSIPText.Name = "EditSIPText";
            resources.ApplyResources(this.EditSIPText, "EditSIPText");
            //
            // TelephoneMode
            //
            this.TelephoneMode.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.TelephoneMode.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TelephoneMode.FormattingEnabled = true;
            this.TelephoneMode.Items.AddRange(new object[] {
            "Nur PC-zu-PC",
            "Audio/Video deaktiviert",
            "Remoteanrufsteuerung",
            "Enterprise-Voip",
            "Nur Remoteanrufsteuerung"});
            this.TelephoneMode.Location = new System.Drawing.Point(213, 431);
            this.TelephoneMode.Name = "TelephoneMode";
            resources.ApplyResources(this.TelephoneMode, "TelephoneMode");
            this.TelephoneMode.SelectedIndexChanged += new System.EventHandler(this.TelephoneMode_SelectedIndexChanged);
            //
            // LineURI
            //
            this.LineURI.AllowDrag = false;
            this.LineURI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineURI.Location = new System.Drawing.Point(237, 468);
            this.LineURI.Name = "LineURI";
            resources.ApplyResources(this.LineURI, "LineURI");
            //
            // label1
            //
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(74, 437);
            this.label1.Name = "label1";
            this.label1.Tag = "A";
            //
            // label2
            //
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(99, 476);
            this.label2.Name = "label2";
            //
            // label3
            //
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(74, 614);
            this.label3.Name = "label3";
            this.label3.Tag = "A";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            //
            // comboPool
            //
            this.comboPool.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.comboPool.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboPool.FormattingEnabled = true;
            this.comboPool.Location = new System.Drawing.Point(202, 57);
            this.comboPool.Name = "comboPool";
            resources.ApplyResources(this.comboPool, "comboPool");
            this.comboPool.Click += new System.EventHandler(this.comboPool_Click);
            //
            // label6
            //
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(64, 61);
            this.label6.Name = "label6";
            this.label6.Tag = "A";
            //
            // ConferencingPolicy
            //
            this.ConferencingPolicy.AllowDrag = false;
            this.ConferencingPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ConferencingPolicy.Location = new System.Drawing.Point(216, 610);
            this.ConferencingPolicy.Name = "ConferencingPolicy";
            this.ConferencingPolicy.ReadOnly = true;
            resources.ApplyResources(this.ConferencingPolicy, "ConferencingPolicy");
            //
            // ClientVersionPolicy
            //
            this.ClientVersionPolicy.AllowDrag = false;
            this.ClientVersionPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientVersionPolicy.Location = new System.Drawing.Point(216, 645);
            this.ClientVersionPolicy.Name = "ClientVersionPolicy";
            this.ClientVersionPolicy.ReadOnly = true;
            resources.ApplyResources(this.ClientVersionPolicy, "ClientVersionPolicy");
            //
            // label7
            //
            resources.ApplyResources(this.label7, "label7");
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(74, 649);
            this.label7.Name = "label7";
            this.label7.Tag = "A";
            this.label7.Click += new System.EventHandler(this.label7_Click);
            //
            // PinPolicy
            //
            this.PinPolicy.AllowDrag = false;
            this.PinPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PinPolicy.Location = new System.Drawing.Point(216, 681);
            this.PinPolicy.Name = "PinPolicy";
            this.PinPolicy.ReadOnly = true;
            resources.ApplyResources(this.PinPolicy, "PinPolicy");
            //
            // label8
            //
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(74, 685);
            this.label8.Name = "label8";
            this.label8.Tag = "A";
            //
            // ExternalAccessPolicy
            //
            this.ExternalAccessPolicy.AllowDrag = false;
            this.ExternalAccessPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ExternalAccessPolicy.Location = new System.Drawing.Point(216, 719);
            this.ExternalAccessPolicy.Name = "ExternalAccessPolicy";
            this.ExternalAccessPolicy.ReadOnly = true;
            resources.ApplyResources(this.ExternalAccessPolicy, "ExternalAccessPolicy");
            this.ExternalAccessPolicy.TextChanged += new System.EventHandler(this.ExternalAccessPolicy_TextChanged);
            //
            // label9
            //
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(74, 723);
            this.label9.Name = "label9";
            this.label9.Tag = "A";
            //
            // ArchivingPolicy
            //
            this.ArchivingPolicy.AllowDrag = false;
            this.ArchivingPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ArchivingPolicy.Location = new System.Drawing.Point(216, 756);
            this.ArchivingPolicy.Name = "ArchivingPolicy";
            this.ArchivingPolicy.ReadOnly = true;
            resources.ApplyResources(this.ArchivingPolicy, "ArchivingPolicy");
            //
            // label10
            //
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(74, 760);
            this.label10.Name = "label10";
            this.label10.Tag = "A";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            //
            // LocationPolicy
            //
            this.LocationPolicy.AllowDrag = false;
            this.LocationPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LocationPolicy.Location = new System.Drawing.Point(216, 792);
            this.LocationPolicy.Name = "LocationPolicy";
            this.LocationPolicy.ReadOnly = true;
            resources.ApplyResources(this.LocationPolicy, "LocationPolicy");
            //
            // label11
            //
            resources.ApplyResources(this.label11, "label11");
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(74, 796);
            this.label11.Name = "label11";
            this.label11.Tag = "A";
            //
            // MobilityPolicy
            //
            this.MobilityPolicy.AllowDrag = false;
            this.MobilityPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MobilityPolicy.Location = new System.Drawing.Point(215, 831);
            this.MobilityPolicy.Name = "MobilityPolicy";
            this.MobilityPolicy.ReadOnly = true;
            resources.ApplyResources(this.MobilityPolicy, "MobilityPolicy");
            //
            // label12
            //
            resources.ApplyResources(this.label12, "label12");
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(74, 835);
            this.label12.Name = "label12";
            this.label12.Tag = "";
            //
            // PersistentChatPolicy
            //
            this.PersistentChatPolicy.AllowDrag = false;
            this.PersistentChatPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PersistentChatPolicy.Location = new System.Drawing.Point(216, 870);
            this.PersistentChatPolicy.Name = "PersistentChatPolicy";
            this.PersistentChatPolicy.ReadOnly = true;
            resources.ApplyResources(this.PersistentChatPolicy, "PersistentChatPolicy");
            //
            // label13
            //
            resources.ApplyResources(this.label13, "label13");
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(74, 874);
            this.label13.Name = "label13";
            this.label13.Tag = "A";
            //
            // ClientPolicy
            //
            this.ClientPolicy.AllowDrag = false;
            this.ClientPolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientPolicy.Location = new System.Drawing.Point(217, 905);
            this.ClientPolicy.Name = "ClientPolicy";
            this.ClientPolicy.ReadOnly = true;
            resources.ApplyResources(this.ClientPolicy, "ClientPolicy");
            //
            // label14
            //
            resources.ApplyResources(this.label14, "label14");
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(75, 909);
            this.label14.Name = "label14";
            this.label14.Tag = "A";
            //
            // ConferencingPolicy_Sel
            //
            this.ConferencingPolicy_Sel.Font = null;
            this.ConferencingPolicy_Sel.Location = new System.Drawing.Point(543, 610);
            this.ConferencingPolicy_Sel.Name = "ConferencingPolicy_Sel";
            resources.ApplyResources(this.ConferencingPolicy_Sel, "ConferencingPolicy_Sel");
            this.ConferencingPolicy_Sel.UseVisualStyleBackColor = true;
            this.ConferencingPolicy_Sel.Click += new System.EventHandler(this.ConferencingPolicy_Sel_Click);
            //
            // ClientVersionPolicy_Sel
            //
            this.ClientVersionPolicy_Sel.Font = null;
            this.ClientVersionPolicy_Sel.Location = new System.Drawing.Point(543, 645);
            this.ClientVersionPolicy_Sel.Name = "ClientVersionPolicy_Sel";
            resources.ApplyResources(this.ClientVersionPolicy_Sel, "ClientVersionPolicy_Sel");
            this.ClientVersionPolicy_Sel.UseVisualStyleBackColor = true;
            this.ClientVersionPolicy_Sel.Click += new System.EventHandler(this.ClientVersionPolicy_Sel_Click);
            //
            // button3
            //
            this.button3.Font = null;
            this.button3.Location = new System.Drawing.Point(543, 681);
            this.button3.Name = "button3";
            resources.ApplyResources(this.button3, "button3");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            //
            // ExternalAccessPolicy_Sel
            //
            this.ExternalAccessPolicy_Sel.Font = null;
            this.ExternalAccessPolicy_Sel.Location = new System.Drawing.Point(543, 719);
            this.ExternalAccessPolicy_Sel.Name = "ExternalAccessPolicy_Sel";
            resources.ApplyResources(this.ExternalAccessPolicy_Sel, "ExternalAccessPolicy_Sel");
            this.ExternalAccessPolicy_Sel.UseVisualStyleBackColor = true;
            this.ExternalAccessPolicy_Sel.Click += new System.EventHandler(this.ExternalAccessPolicy_Sel_Click);
            //
            // ArchivingPolicy_Sel
            //
            this.ArchivingPolicy_Sel.Font = null;
            this.ArchivingPolicy_Sel.Location = new System.Drawing.Point(543, 756);
            this.ArchivingPolicy_Sel.Name = "ArchivingPolicy_Sel";
            resources.ApplyResources(this.ArchivingPolicy_Sel, "ArchivingPolicy_Sel");
            this.ArchivingPolicy_Sel.UseVisualStyleBackColor = true;
            this.ArchivingPolicy_Sel.Click += new System.EventHandler(this.ArchivingPolicy_Sel_Click);
            //
            // LocationPolicy_Sel
            //
            this.LocationPolicy_Sel.Font = null;
            this.LocationPolicy_Sel.Location = new System.Drawing.Point(543, 796);
            this.LocationPolicy_Sel.Name = "LocationPolicy_Sel";
            resources.ApplyResources(this.LocationPolicy_Sel, "LocationPolicy_Sel");
            this.LocationPolicy_Sel.UseVisualStyleBackColor = true;
            this.LocationPolicy_Sel.Click += new System.EventHandler(this.LocationPolicy_Sel_Click);
            //
            // MobilityPolicy_Sel
            //
            this.MobilityPolicy_Sel.Font = null;
            this.MobilityPolicy_Sel.Location = new System.Drawing.Point(543, 831);
            this.MobilityPolicy_Sel.Name = "MobilityPolicy_Sel";
            resources.ApplyResources(this.MobilityPolicy_Sel, "MobilityPolicy_Sel");
            this.MobilityPolicy_Sel.UseVisualStyleBackColor = true;
            this.MobilityPolicy_Sel.Click += new System.EventHandler(this.MobilityPolicy_Sel_Click);
            //
            // PersistantChatPolicy_Sel
            //
            this.PersistantChatPolicy_Sel.Font = null;
            this.PersistantChatPolicy_Sel.Location = new System.Drawing.Point(543, 871);
            this.PersistantChatPolicy_Sel.Name = "PersistantChatPolicy_Sel";
            resources.ApplyResources(this.PersistantChatPolicy_Sel, "PersistantChatPolicy_Sel");
            this.PersistantChatPolicy_Sel.UseVisualStyleBackColor = true;
            this.PersistantChatPolicy_Sel.Click += new System.EventHandler(this.PersistantChatPolicy_Sel_Click);
            //
            // ClientPolicy_Sel
            //
            this.ClientPolicy_Sel.Font = null;
            this.ClientPolicy_Sel.Location = new System.Drawing.Point(544, 906);
            this.ClientPolicy_Sel.Name = "ClientPolicy_Sel";
            resources.ApplyResources(this.ClientPolicy_Sel, "ClientPolicy_Sel");
            this.ClientPolicy_Sel.UseVisualStyleBackColor = true;
            this.ClientPolicy_Sel.Click += new System.EventHandler(this.ClientPolicy_Sel_Click);
            //
            // VoicePolicy_Sel
            //
            this.VoicePolicy_Sel.Font = null;
            this.VoicePolicy_Sel.Location = new System.Drawing.Point(543, 573);
            this.VoicePolicy_Sel.Name = "VoicePolicy_Sel";
            resources.ApplyResources(this.VoicePolicy_Sel, "VoicePolicy_Sel");
            this.VoicePolicy_Sel.UseVisualStyleBackColor = true;
            this.VoicePolicy_Sel.Click += new System.EventHandler(this.VoicePolicy_Sel_Click);
            //
            // DialPlan_Sel
            //
            this.DialPlan_Sel.Font = null;
            this.DialPlan_Sel.Location = new System.Drawing.Point(543, 539);
            this.DialPlan_Sel.Name = "DialPlan_Sel";
            resources.ApplyResources(this.DialPlan_Sel, "DialPlan_Sel");
            this.DialPlan_Sel.UseVisualStyleBackColor = true;
            this.DialPlan_Sel.Click += new System.EventHandler(this.DialPlan_Sel_Click);
            //
            // VoicePolicy
            //
            this.VoicePolicy.AllowDrag = false;
            this.VoicePolicy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VoicePolicy.Location = new System.Drawing.Point(237, 573);
            this.VoicePolicy.Name = "VoicePolicy";
            this.VoicePolicy.ReadOnly = true;
            resources.ApplyResources(this.VoicePolicy, "VoicePolicy");
            //
            // label15
            //
            resources.ApplyResources(this.label15, "label15");
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(99, 579);
            this.label15.Name = "label15";
            this.label15.Tag = "A";
            //
            // DialPlan
            //
            this.DialPlan.AllowDrag = false;
            this.DialPlan.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DialPlan.Location = new System.Drawing.Point(237, 539);
            this.DialPlan.Name = "DialPlan";
            this.DialPlan.ReadOnly = true;
            resources.ApplyResources(this.DialPlan, "DialPlan");
            //
            // label16
            //
            resources.ApplyResources(this.label16, "label16");
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(99, 545);
            this.label16.Name = "label16";
            this.label16.Tag = "";
            //
            // label17
            //
            resources.ApplyResources(this.label17, "label17");
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(99, 511);
            this.label17.Name = "label17";
            //
            // LineServerURI
            //
            this.LineServerURI.AllowDrag = false;
            this.LineServerURI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LineServerURI.Location = new System.Drawing.Point(237, 503);
            this.LineServerURI.Name = "LineServerURI";
            resources.ApplyResources(this.LineServerURI, "LineServerURI");
            //
            // PinDelete
            //
            this.PinDelete.Font = null;
            this.PinDelete.Location = new System.Drawing.Point(651, 681);
            this.PinDelete.Name = "PinDelete";
            resources.ApplyResources(this.PinDelete, "PinDelete");
            this.PinDelete.UseVisualStyleBackColor = true;
            this.PinDelete.Click += new System.EventHandler(this.PinDelete_Click);
            //
            // ExternalAccessPolicy_Del
            //
            this.ExternalAccessPolicy_Del.Font = null;
            this.ExternalAccessPolicy_Del.Location = new System.Drawing.Point(651, 719);
            this.ExternalAccessPolicy_Del.Name = "ExternalAccessPolicy_Del";
            resources.ApplyResources(this.ExternalAccessPolicy_Del, "ExternalAccessPolicy_Del");
            this.ExternalAccessPolicy_Del.UseVisualStyleBackColor = true;
            this.ExternalAccessPolicy_Del.Click += new System.EventHandler(this.ExternalAccessPolicy_Del_Click);
            //
            // ConferencingPolicy_Del
            //
            this.ConferencingPolicy_Del.Font = null;
            this.ConferencingPolicy_Del.Location = new System.Drawing.Point(651, 610);
            this.ConferencingPolicy_Del.Name = "ConferencingPolicy_Del";
            resources.ApplyResources(this.ConferencingPolicy_Del, "ConferencingPolicy_Del");
            this.ConferencingPolicy_Del.UseVisualStyleBackColor = true;
            this.ConferencingPolicy_Del.Click += new System.EventHandler(this.ConferencingPolicy_Click);
            //
            // ClientVersionPolicy_Del
            //
            this.ClientVersionPolicy_Del.Font = null;
            this.ClientVersionPolicy_Del.Location = new System.Drawing.Point(651, 646);
            this.ClientVersionPolicy_Del.Name = "ClientVersionPolicy_Del";
            resources.ApplyResources(this.ClientVersionPolicy_Del, "ClientVersionPolicy_Del");
            this.ClientVersionPolicy_Del.UseVisualStyleBackColor = true;
            this.ClientVersionPolicy_Del.Click += new System.EventHandler(this.ClientVersionPolicy_Del_Click);
            //
            // ArchivingPolicy_Del
            //
            this.ArchivingPolicy_Del.Font = null;
            this.ArchivingPolicy_Del.Location = new System.Drawing.Point(651, 756);
            this.ArchivingPolicy_Del.Name = "ArchivingPolicy_Del";
            resources.ApplyResources(this.ArchivingPolicy_Del, "ArchivingPolicy_Del");
            this.ArchivingPolicy_Del.UseVisualStyleBackColor = true;
            this.ArchivingPolicy_Del.Click += new System.EventHandler(this.ArchivingPolicy_Del_Click);
            //
            // LocationPolicy_Del
            //
            this.LocationPolicy_Del.Font = null;
            this.LocationPolicy_Del.Location = new System.Drawing.Point(651, 792);
            this.LocationPolicy_Del.Name = "LocationPolicy_Del";
            resources.ApplyResources(this.LocationPolicy_Del, "LocationPolicy_Del");
            this.LocationPolicy_Del.UseVisualStyleBackColor = true;
            this.LocationPolicy_Del.Click += new System.EventHandler(this.LocationPolicy_Del_Click);
            //
            // MobilityPolicy_Del
            //
            this.MobilityPolicy_Del.Font = null;
            this.MobilityPolicy_Del.Location = new System.Drawing.Point(651, 832);
            this.MobilityPolicy_Del.Name = "MobilityPolicy_Del";
            resources.ApplyResources(this.MobilityPolicy_Del, "MobilityPolicy_Del");
            this.MobilityPolicy_Del.UseVisualStyleBackColor = true;
            this.MobilityPolicy_Del.Click += new System.EventHandler(this.MobilityPolicy_Del_Click);
            //
            // PersistantChatPolicy_Del
            //
            this.PersistantChatPolicy_Del.Font = null;
            this.PersistantChatPolicy_Del.Location = new System.Drawing.Point(651, 872);
            this.PersistantChatPolicy_Del.Name = "PersistantChatPolicy_Del";
            resources.ApplyResources(this.PersistantChatPolicy_Del, "PersistantChatPolicy_Del");
            this.PersistantChatPolicy_Del.UseVisualStyleBackColor = true;
            this.PersistantChatPolicy_Del.Click += new System.EventHandler(this.PersistantChatPolicy_Del_Click);
            //
            // ClientPolicy_Del
            //
            this.ClientPolicy_Del.Font = null;
            this.ClientPolicy_Del.Location = new System.Drawing.Point(652, 907);
            this.ClientPolicy_Del.Name = "ClientPolicy_Del";
            resources.ApplyResources(this.ClientPolicy_Del, "ClientPolicy_Del");
            this.ClientPolicy_Del.UseVisualStyleBackColor = true;
            this.ClientPolicy_Del.Click += new System.EventHandler(this.ClientPolicy_Del_Click);
            //
            // DialPlan_Del
            //
            this.DialPlan_Del.Font = null;
            this.DialPlan_Del.Location = new System.Drawing.Point(651, 538);
            this.DialPlan_Del.Name = "DialPlan_Del";
            resources.ApplyResources(this.DialPlan_Del, "DialPlan_Del");
            this.DialPlan_Del.UseVisualStyleBackColor = true;
            this.DialPlan_Del.Click += new System.EventHandler(this.DialPlan_Del_Click);
            //
            // VoicePolicy_Del
            //
            this.VoicePolicy_Del.Font = null;
            this.VoicePolicy_Del.Location = new System.Drawing.Point(651, 573);
            this.VoicePolicy_Del.Name = "VoicePolicy_Del";
            resources.ApplyResources(this.VoicePolicy_Del, "VoicePolicy_Del");
            this.VoicePolicy_Del.UseVisualStyleBackColor = true;
            this.VoicePolicy_Del.Click += new System.EventHandler(this.VoicePolicy_Del_Click);
            //
            // label18
            //
            resources.ApplyResources(this.label18, "label18");
            this.label18.Location = new System.Drawing.Point(75, 394);
            this.label18.Name = "label18";
            this.label18.Tag = "A";
            //
            // LyncExternalAccount
            //
            this.LyncExternalAccount.AllowDrag = false;
            this.LyncExternalAccount.Location = new System.Drawing.Point(214, 388);
            this.LyncExternalAccount.Name = "LyncExternalAccount";
            this.LyncExternalAccount.ReadOnly = true;
            resources.ApplyResources(this.LyncExternalAccount, "LyncExternalAccount");
            //
            // ExternalDelete
            //
            this.ExternalDelete.Font = null;
            this.ExternalDelete.Location = new System.Drawing.Point(652, 388);
            this.ExternalDelete.Name = "ExternalDelete";
            resources.ApplyResources(this.ExternalDelete, "ExternalDelete");
            this.ExternalDelete.Click += new System.EventHandler(this.ExternalDelete_Click);
            //
            // ExternalSelect
            //
            this.ExternalSelect.Font = null;
            this.ExternalSelect.Location = new System.Drawing.Point(544, 387);
            this.ExternalSelect.Name = "ExternalSelect";
            resources.ApplyResources(this.ExternalSelect, "ExternalSelect");
            this.ExternalSelect.Click += new System.EventHandler(this.Extern_Click);
            //
            // this
            //
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ExternalDelete);
            this.Controls.Add(this.ExternalSelect);
            this.Controls.Add(this.LyncExternalAccount);
            this.Controls.Add(this.label18);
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
            this.Controls.Add(this.label6);
            this.Controls.Add(this.comboPool);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.LineURI);
            this.Controls.Add(this.TelephoneMode);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.statusStrip2);
            this.Controls.Add(this.Ok11);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Gizmox.WebGUI.Common.Resources.ResourceHandle)(new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"))));
            this.Load += new System.EventHandler(this.frmNewLyncUser_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// Only stores the entry and reads the display name. Controls are filled later in Load,
        /// which needs user to be set first.
        /// </summary>
        public frmNewLyncUser(DirectoryEntry UserPar)
        {
            InitializeComponent();
            user = UserPar;
            // Checked for null before ToString so that a user without a displayname does not throw
            // here.
            if (user.Properties["displayname"].Value != null)
            {
                displayname = user.Properties["displayname"].Value.ToString();
            }
        }
        /// <summary>
        /// The order matters here. Defaults are set first, then pools, SIP domains and the optional
        /// external SID. Each control's value is snapshotted into its Tag only at the end, so these
        /// defaults do not count as user changes.
        /// </summary>
        private void frmNewLyncUser_Load(object sender, System.EventArgs e)
        {
            // E-mail based SIP addresses are the default. SipAddressType is set directly as well,
            // so the value is correct even if the radio handler does not run.
            UseEmail.Checked = true;
            SipAddressType = "EmailAddress";
            EditSIPText.Enabled = false;
            EditSIPCombo.Enabled = false;
            SIPDomain.Enabled = false;

             
            // Both line URI boxes stay disabled until TelephoneMode_SelectedIndexChanged enables
            // them for a mode that uses them.
            LineURI.Enabled = false;
            LineServerURI.Enabled = false;



            // Dial plan and voice policy are enabled only for the Enterprise-Voip telephone mode.
            DialPlan.Enabled = false;
            DialPlan_Sel.Enabled = false;
            DialPlan_Del.Enabled = false;
            VoicePolicy.Enabled = false;
            VoicePolicy_Sel.Enabled = false;
            VoicePolicy_Del.Enabled = false;

            // Resource.Automatic marks "no explicit policy". Ok_Click skips any Grant-CS cmdlet
            // whose box text starts with it, and every _Del handler restores it.
            DialPlan.Text = Resource.Automatic;
            VoicePolicy.Text = Resource.Automatic;
            ConferencingPolicy.Text = Resource.Automatic;
            LocationPolicy.Text = Resource.Automatic;
            ClientPolicy.Text = Resource.Automatic;
            ClientVersionPolicy.Text = Resource.Automatic;
            ArchivingPolicy.Text = Resource.Automatic;
            PinPolicy.Text = Resource.Automatic;
            ExternalAccessPolicy.Text = Resource.Automatic;
            MobilityPolicy.Text = Resource.Automatic;
            PersistentChatPolicy.Text = Resource.Automatic;
           


            // The distinguished name shown in the status bar is used as -Identity in every cmdlet
            // that Ok_Click runs.
            DN.Text =  user.Properties["distinguishedName"].Value.ToString();
            // Only the odd-indexed entries of Basis.LyncPools are taken as pool names. For a list
            // [a0, a1, a2, a3], the loop adds a1 and a3.
            ArrayList Node = Basis.LyncPools;
            for (int nodenr = 1; nodenr < Node.Count; nodenr += 2)
            {
                comboPool.Items.Add(Node[nodenr]);
            }
            // The first pool is preselected and becomes poolserver, which the SIP domain lookup
            // below uses.
            if (comboPool.Items.Count > 0)
            {
                comboPool.SelectedIndex = 0;
                comboPool.Text = comboPool.SelectedItem.ToString();
                poolserver = comboPool.Text;

            }
            // With no pools, the form closes at once and none of the later setup runs.
            if (comboPool.Items.Count == 0)
            {
                this.Close();
            }

            else
            {
                // The domains come from the first pool only. Picking another pool later does not
                // reload these lists.
                SipDomains = cyleZo.GetLyncSipDomain(poolserver);

                // The same list feeds two combo boxes. SIPDomain supplies -SipDomain, and
                // EditSIPCombo supplies the domain part of a manually typed SIP address.
                for (int FileLine = 0; FileLine < SipDomains.Count; FileLine++)
                {
                    SIPDomain.Items.Add(SipDomains[FileLine]);
                }

                for (int FileLine = 0; FileLine < SipDomains.Count; FileLine++)
                {
                    EditSIPCombo.Items.Add(SipDomains[FileLine]);
                }

                
                // Index 0 is the first mode. Ok_Click maps that index to the option flag value
                // 257.
                TelephoneMode.SelectedIndex = 0;
                // The outer try ignores any failure while reading or parsing the SID bytes, so the
                // form still opens without an external account.
                try
                {
                    // An entry with msExchMasterAccountSid gets a prompt. Cancel leaves the
                    // originator SID unset, and any other answer stages it.
                    if (user.Properties["msExchMasterAccountSid"].Value != null)
                    {
                        DialogResult erg3 = MessageBox.Show(Resource.LyncExternal, Resource.Information, MessageBoxButtons.OKCancel);
                        if (erg3 != DialogResult.Cancel)
                        {
                            // The raw SID bytes are copied into msRTCSIP-OriginatorSid on the
                            // cached entry. They reach the directory only when Ok_Click calls
                            // CommitChanges.
                            sidb = (byte[])user.Properties["msExchMasterAccountSid"].Value;
                            user.Properties["msRTCSIP-OriginatorSid"].Value = sidb;
                            // The bytes are parsed as a binary SID starting at offset 0.
                            SID = new SecurityIdentifier(sidb, 0);
                            try
                            {
                                // Translate resolves the SID to a DOMAIN\name account for display.
                                // If it throws, only a hint is shown, and the staged originator
                                // SID is kept.
                                NTAccount account = (NTAccount)SID.Translate(typeof(NTAccount));
                                LyncExternalAccount.Text = account.ToString();
                            }
                            catch (Exception e1)
                            {
                                MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption);
                            }
                        }
                    }
                }
                catch (Exception e1)
                {

                }


            

                // Records each text box, check box and combo box value in its Tag and hooks its
                // change event. displayName_Validated can then compare the current values against
                // the ones held at load time.
                foreach (Control ctrl in GetControls(this))
                {
                    if (ctrl is TextBox)
                    {
                        (ctrl as TextBox).Tag = (ctrl as TextBox).Text;
                        (ctrl as TextBox).TextChanged += new EventHandler(displayName_Validated);
                    }

                    if (ctrl is CheckBox)
                    {
                        (ctrl as CheckBox).Tag = (ctrl as CheckBox).Checked;
                        (ctrl as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                    }

                    if (ctrl is ComboBox)
                    {
                        (ctrl as ComboBox).Tag = (ctrl as ComboBox).Text;
                        (ctrl as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                    }
                }
            }
        }

        /// <summary>
        /// Runs on every tracked change and compares each control with the value stored in its Tag
        /// by Load. Any difference sets übernehmen to true, and nothing here sets it back to false.
        /// </summary>
        private void displayName_Validated(object sender, System.EventArgs e)
        {

            foreach (Control ctrl in GetControls(this))
            {
                if (ctrl is TextBox)
                {
                    
                        // Tag was stored as string for text boxes and as bool for check boxes, so
                        // each cast matches the type that Load wrote.
                        if ((ctrl as TextBox).Text != (string)(ctrl as TextBox).Tag)
                        {
                            übernehmen = true;
                          
                        }
                   
                }

                if (ctrl is CheckBox)
                {
                    if ((ctrl as CheckBox).Checked != (bool)(ctrl as CheckBox).Tag)
                    {
                        übernehmen = true;
                       
                    }
                }

                if (ctrl is ComboBox)
                {
                    if ((ctrl as ComboBox).Text != (string)(ctrl as ComboBox).Tag)
                    {
                        übernehmen = true;
                     
                    }
                }
            }
        }
        /// <summary>
        /// Change flag set by displayName_Validated once any tracked control differs from its
        /// load-time value.
        /// </summary>
        private bool übernehmen = false;
        /// <summary>
        /// Returns every descendant of ctrl, not ctrl itself. Each child's own descendants are
        /// added first, then ctrl's direct children, so each control appears exactly once.
        /// </summary>
        private ArrayList GetControls(Control ctrl)
        {
            ArrayList controls = new ArrayList();
            if (ctrl.HasChildren)
            {
                foreach (Control subCtrl in ctrl.Controls)
                {
                    controls.AddRange(GetControls(subCtrl));
                }
            }
            controls.AddRange(ctrl.Controls);
            return controls;
        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void comboBox4_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

       

        /// <summary>
        /// Closes without calling CommitChanges, so the originator SID staged in Load or
        /// Extern_DoWork is not written by this form.
        /// </summary>
        private void abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Steps run in order: line URI check, Enable-CSUser, optional Set-CSUser, log, option
        /// flags with commit, then each policy grant. An Enable-CSUser error, an exception in the
        /// first block, or a failure writing the flags returns early with the form still open.
        /// Errors from later steps are shown but do not stop the rest.
        /// </summary>
        private void Ok_Click(object sender, EventArgs e)
        {
            // A non-empty line URI must start with "tel:", checked case-insensitively. For
            // example, "+4930123" is rejected while "TEL:+4930123" passes. An empty URI skips the
            // check.
            if ((LineURI.Text.ToLower().StartsWith("tel:"))==false & LineURI.Text.Length>0)
            {
                MessageBox.Show(Resource.HintTelephone, Resource.ErrorCaption, new EventHandler(this.MessageNoClose));
                LineURI.Focus();
                return;
            }
            // The runspace is fetched again after cyleZo.LyncRunCheck, so every command below uses
            // the one current after that check.
            Runspace rs = cyleZo.GetLyncRunspace();
            cyleZo.LyncRunCheck(rs);
            rs = cyleZo.GetLyncRunspace();
            bool error = false;
            try
            {
               
                PowerShell powershell = PowerShell.Create();
                PSCommand powershellcommand = new PSCommand();
                powershellcommand.AddCommand("Enable-CSUser");

                // Identity is the distinguished name, so no name lookup is needed. The domain
                // controller from Basis.DC is named so that all commands read and write the same
                // replica.
                powershellcommand.AddParameter("Identity",  DN.Text);
                powershellcommand.AddParameter("DomainController", Basis.DC);
                // The visible combo text is used here. It always matches the selected pool,
                // whether or not comboPool_Click updated poolserver.
                powershellcommand.AddParameter("RegistrarPool", comboPool.Text);
                if (SipAddressType.Length > 0)
                {
                    powershellcommand.AddParameter("SipAddressType", SipAddressType);
                    // SamAccountName and FirstLastName derive the local part from the user object
                    // and need only a domain. UserPrincipalName and EmailAddress need neither. Only
                    // None gets an explicit address.
                    if (SipAddressType == "SamAccountName" | SipAddressType == "FirstLastName")
                    {
                        powershellcommand.AddParameter("SipDomain", SIPDomain.Text);
                    }

                    else if (SipAddressType == "None")
                    {
                        powershellcommand.AddParameter("SipAddress", ("sip:" + EditSIPText.Text.Trim() + "@" + EditSIPCombo.Text));
                    }

                }
                
                powershell.Commands = powershellcommand;
                powershell.Runspace = rs;
                PSObject outcome2;
                // Output objects are enumerated and discarded. Failures are judged only from the
                // error stream read next.
                foreach (PSObject outcome in powershell.Invoke())
                {
                    outcome2 = outcome;
                }

                
                // The first error is shown, and the method returns at once. Logging, option flags
                // and policy grants are then skipped, and the form stays open.
                foreach (ErrorRecord err in powershell.Streams.Error)
                {
                    error = true;
                    MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    powershell.Dispose();
                    powershell = null;
                    return;
                }
                powershell.Dispose();
                powershell = null;
                // The line URI is not a parameter of Enable-CSUser; it is set afterwards.
                if (LineURI.Text.Length > 0)
                {
                    // A fresh PowerShell instance is needed because the earlier one has been
                    // disposed. It runs on the same runspace.
                    powershell = PowerShell.Create();
                    powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("set-CSUser");
                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("LineURI", LineURI.Text);
                    if (LineServerURI.Text.Length > 0)
                    {
                        // LineServerURI is sent only when filled. That box is enabled only for the
                        // two remote call control modes.
                        powershellcommand.AddParameter("LineServerURI", LineServerURI.Text);
                    }
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    powershell.Invoke();
                    // Errors from Set-CSUser are shown, but the activation already succeeded, so
                    // processing continues.
                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;
                }

            }
            catch (Exception e2)
            {
                // Any exception while building or running the commands ends the method before the
                // log entry and the directory write.
                MessageBox.Show(e2.Message, Resource.ErrorCaption);
                error = true;
                return;
            }
            if (error == false)
            {
                // The activation is logged under Basis.ActUser, with the display name and DN of
                // the changed user.
                cyleZo.logchange(Basis.ActUser, displayname, DN.Text, "Lync Activated", "", "", "Lync Activated", "user");
            }
            try
            {
                // The selected index picks the flag value from this table: 0 gives 257, 1 gives
                // 2305, 2 gives 273, 3 gives 385 and 4 gives 2321. The order of the TelephoneMode
                // items in InitializeComponent must match. With no selection, the value stays 0.
                int value = 0;
                if (TelephoneMode.SelectedIndex == 0)
                {
                    value= 257;

                }
                if (TelephoneMode.SelectedIndex == 1)
                {
                    value = 2305;

                }

                if (TelephoneMode.SelectedIndex == 2)
                {
                    value = 273;

                }

                if (TelephoneMode.SelectedIndex == 3)
                {
                    value = 385;

                }
                if (TelephoneMode.SelectedIndex == 4)
                {
                    value = 2321;

                }
                // Writes the telephone mode flags on the cached entry.
                user.Properties["msRTCSIP-Optionflags"].Value = value;
                // This commit also writes any msRTCSIP-OriginatorSid staged in Load or
                // Extern_DoWork, since both use the same cached entry.
                user.CommitChanges();
                
            }
            catch (Exception e2)
            {
                // A failed write returns before any policy is granted, and the form stays open.
                MessageBox.Show(e2.Message);
                return;

            }

          
            
            // Every grant block below follows the same pattern. A box still starting with
            // Resource.Automatic is skipped, and otherwise its text is passed as -PolicyName. Each
            // block has its own try, so one failing grant does not stop the others.
            if (ConferencingPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSConferencingPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", ConferencingPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        // Grant errors are only shown. Unlike Enable-CSUser errors, they do not
                        // return.
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    
                }
            }


            if (PinPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    // The PIN policy value is set only by button3_Click and PinDelete_Click.
                    powershellcommand.AddCommand("Grant-CSPinPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", PinPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);

                }
            }



            // The dial plan box is enabled only in Enterprise-Voip mode, but the grant depends
            // only on its text, not on whether it is enabled.
            if (DialPlan.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSDialPlan");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", DialPlan.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                    
                }
            }





            // Like the dial plan, this checks the text only. A voice policy chosen earlier under
            // Enterprise-Voip is still granted after switching to another mode.
            if (VoicePolicy.Text.StartsWith(Resource.Automatic) == false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSVoicePolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", VoicePolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                }

            }



            // Grants the location policy chosen with LocationPolicy_Sel_Click.
            if (LocationPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSLocationPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", LocationPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);

                }
            }





            // Grants the client policy chosen with ClientPolicy_Sel_Click.
            if (ClientPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSClientPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", ClientPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                }
            }


            // Grants the client version policy chosen with ClientVersionPolicy_Sel_Click.
            if (ClientVersionPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSClientVersionPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", ClientVersionPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);

                }
            }


            // Grants the archiving policy chosen with ArchivingPolicy_Sel_Click.
            if (ArchivingPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSArchivingPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", ArchivingPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                }
            }


            // Grants the external access policy chosen with ExternalAccessPolicy_Sel_Click.
            if (ExternalAccessPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSExternalAccessPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", ExternalAccessPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                }
            }

            // Grants the mobility policy chosen with MobilityPolicy_Sel_Click.
            if (MobilityPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSMobilityPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", MobilityPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);

                }
            }




            // Reads PersistentChatPolicy, the box that PersistantChatPolicy_Sel_Click fills.
            if (PersistentChatPolicy.Text.StartsWith(Resource.Automatic)==false)
            {
                try
                {
                    PowerShell powershell = PowerShell.Create();
                    PSCommand powershellcommand = new PSCommand();
                    powershellcommand.AddCommand("Grant-CSPersistentChatPolicy");

                    powershellcommand.AddParameter("Identity", DN.Text);
                    powershellcommand.AddParameter("DomainController", Basis.DC);
                    powershellcommand.AddParameter("PolicyName", PersistentChatPolicy.Text);
                    powershell.Commands = powershellcommand;
                    powershell.Runspace = rs;
                    PSObject outcome2;
                    foreach (PSObject outcome in powershell.Invoke())
                    {
                        outcome2 = outcome;
                    }


                    foreach (ErrorRecord err in powershell.Streams.Error)
                    {
                        MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                    }
                    powershell.Dispose();
                    powershell = null;

                }
                catch (Exception e2)
                {
                    MessageBox.Show(e2.Message);
                }
            }

           
            

                 

            (Owner as frmEditUser).LyncMenuStatus();
                // Reached after all grants, whatever errors they reported. The owner's Lync menu
                // has been refreshed on the line above.
                Close();
            
        }

       
      

        /// <summary>
        /// Each SIP radio handler acts only when its button becomes checked, because CheckedChanged
        /// also fires on the button being unchecked. Here neither a domain nor a manual address is
        /// needed.
        /// </summary>
        private void UseEmail_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UseEmail.Checked == true)
            {
                SipAddressType = "EmailAddress";
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
                SIPDomain.Enabled = false;
            }
        }

        /// <summary>
        /// Sets the UPN source and enables SIPDomain. Ok_Click, however, sends -SipDomain only for
        /// SamAccountName and FirstLastName.
        /// </summary>
        private void UseUPN_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UseUPN.Checked == true)
            {
                SipAddressType = "UserPrincipalName";
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
                SIPDomain.Enabled = true;
                EditSIPCombo.Enabled = false;
            }
        }

        /// <summary>
        /// The SAM account name source needs a SIP domain, so SIPDomain is enabled and the manual
        /// address fields are disabled.
        /// </summary>
        private void UseSAM_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UseSAM.Checked == true)
            {
                SipAddressType = "SamAccountName";
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
                SIPDomain.Enabled = true;
                EditSIPCombo.Enabled = false;
            }
        }

        /// <summary>
        /// The first/last name source also takes its domain from SIPDomain in Ok_Click.
        /// </summary>
        private void UseFirstLast_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UseFirstLast.Checked == true)
            {
                SipAddressType = "FirstLastName";
                EditSIPText.Enabled = false;
                EditSIPCombo.Enabled = false;
                SIPDomain.Enabled = true;
                EditSIPCombo.Enabled = false;
            }
        }

        /// <summary>
        /// "None" makes Ok_Click build an explicit SIP address from EditSIPText and EditSIPCombo,
        /// so only those two controls are enabled.
        /// </summary>
        private void EditSIP_CheckedChanged(object sender, System.EventArgs e)
        {
            if (EditSIP.Checked == true)
            {
                SipAddressType = "None";
                EditSIPText.Enabled = true;
                EditSIPCombo.Enabled = true;
                SIPDomain.Enabled = false;
            }
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the policy picker for PIN policies. The picker's result comes back in its Tag
        /// after ShowDialog returns. An empty Tag leaves the current text. Any other value becomes
        /// the box text, which Ok_Click passes to Grant-CSPinPolicy unless it starts with
        /// Resource.Automatic.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("PinPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString()== "Delete")
            {
                PinPolicy.Text = "";
            }
            else if (frm.Tag.ToString()=="" | frm.Tag.ToString()==null)
            {
                return;
            }


                PinPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Restores the Automatic marker, so Ok_Click skips Grant-CSPinPolicy.
        /// </summary>
        private void PinDelete_Click(object sender, System.EventArgs e)
        {
            PinPolicy.Text = Resource.Automatic;
        }

        private void ExternalAccessPolicy_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same picker flow as button3_Click, but for the external access policy.
        /// </summary>
        private void ExternalAccessPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ExternalAccessPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                ExternalAccessPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            ExternalAccessPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Restoring Automatic makes Ok_Click skip Grant-CSExternalAccessPolicy.
        /// </summary>
        private void ExternalAccessPolicy_Del_Click(object sender, System.EventArgs e)
        {
            ExternalAccessPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Wired to ConferencingPolicy_Del, not to the text box. It resets the conferencing policy
        /// to Automatic.
        /// </summary>
        private void ConferencingPolicy_Click(object sender, EventArgs e)
        {
            ConferencingPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Same picker flow as button3_Click, but for the conferencing policy.
        /// </summary>
        private void ConferencingPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ConferencingPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                ConferencingPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            ConferencingPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Same picker flow, with the "ClientVersionPolicy" key.
        /// </summary>
        private void ClientVersionPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ClientVersionPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                ClientVersionPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            ClientVersionPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the client version policy so that no grant is sent for it.
        /// </summary>
        private void ClientVersionPolicy_Del_Click(object sender, EventArgs e)
        {
            ClientVersionPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Same picker flow, with the "ArchivingPolicy" key.
        /// </summary>
        private void ArchivingPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ArchivingPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                ArchivingPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            ArchivingPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the archiving policy so that no grant is sent for it.
        /// </summary>
        private void ArchivingPolicy_Del_Click(object sender, EventArgs e)
        {
            ArchivingPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Resets the client policy so that no grant is sent for it.
        /// </summary>
        private void ClientPolicy_Del_Click(object sender, EventArgs e)
        {
            ClientPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Same picker flow, with the "ClientPolicy" key.
        /// </summary>
        private void ClientPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("ClientPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                ClientPolicy.Text = "";
            }

            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            ClientPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// The picker key is "PersistantChatPolicy", spelled as here, while the result goes into
        /// the PersistentChatPolicy box.
        /// </summary>
        private void PersistantChatPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("PersistantChatPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                PersistentChatPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            PersistentChatPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the persistent chat policy so that no grant is sent for it.
        /// </summary>
        private void PersistantChatPolicy_Del_Click(object sender, EventArgs e)
        {
            PersistentChatPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Same picker flow, with the "MobilityPolicy" key.
        /// </summary>
        private void MobilityPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("MobilityPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                MobilityPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            MobilityPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the mobility policy so that no grant is sent for it.
        /// </summary>
        private void MobilityPolicy_Del_Click(object sender, EventArgs e)
        {
            MobilityPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Same picker flow, with the "LocationPolicy" key.
        /// </summary>
        private void LocationPolicy_Sel_Click(object sender, EventArgs e)
        {
            frmSelectLyncPolicy frm = new frmSelectLyncPolicy("LocationPolicy");
            frm.ShowDialog();
            if (frm.Tag.ToString() == "Delete")
            {
                LocationPolicy.Text = "";
            }
            else if (frm.Tag.ToString() == "" | frm.Tag.ToString() == null)
            {
                return;
            }

            LocationPolicy.Text = frm.Tag.ToString();
        }

        /// <summary>
        /// Resets the location policy so that no grant is sent for it.
        /// </summary>
        private void LocationPolicy_Del_Click(object sender, EventArgs e)
        {
            LocationPolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Compares the shown item text with the literal strings from the TelephoneMode item list,
        /// so renaming an item there requires the same change here. Only the enabled state changes.
        /// Text already typed or chosen stays in place, and Ok_Click still reads it.
        /// </summary>
        private void TelephoneMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // PC-to-PC mode allows a line URI but no line server URI, dial plan or voice policy.
            if (TelephoneMode.Text == "Nur PC-zu-PC")
            {
                LineURI.Enabled = true;
                LineServerURI.Enabled = false;
                DialPlan.Enabled = false;
                DialPlan_Sel.Enabled = false;
                DialPlan_Del.Enabled = false;
                VoicePolicy.Enabled = false;
                VoicePolicy_Sel.Enabled = false;
                VoicePolicy_Del.Enabled = false;
            }
            // With audio/video disabled, every telephony field is locked.
            if (TelephoneMode.Text == "Audio/Video deaktiviert")
            {
                LineURI.Enabled = false;
                LineServerURI.Enabled = false;
                DialPlan.Enabled = false;
                DialPlan_Sel.Enabled = false;
                DialPlan_Del.Enabled = false;
                VoicePolicy.Enabled = false;
                VoicePolicy_Sel.Enabled = false;
                VoicePolicy_Del.Enabled = false;
            }

            // Remote call control mode is one of only two modes that enable LineServerURI.
            if (TelephoneMode.Text == "Remoteanrufsteuerung")
            {
                LineURI.Enabled = true;
                LineServerURI.Enabled = true;
                DialPlan.Enabled = false;
                DialPlan_Sel.Enabled = false;
                DialPlan_Del.Enabled = false;
                VoicePolicy.Enabled = false;
                VoicePolicy_Sel.Enabled = false;
                VoicePolicy_Del.Enabled = false;
            }

            // Enterprise-Voip is the only mode that enables the dial plan and voice policy
            // controls.
            if (TelephoneMode.Text == "Enterprise-Voip")
            {
                LineURI.Enabled = true;
                LineServerURI.Enabled = false;
                DialPlan.Enabled = true;
                DialPlan_Sel.Enabled = true;
                DialPlan_Del.Enabled = true;
                VoicePolicy.Enabled = true;
                VoicePolicy_Sel.Enabled = true;
                VoicePolicy_Del.Enabled = true;
            }

            // Same field set as remote call control. The modes differ only in the flag value
            // written by Ok_Click.
            if (TelephoneMode.Text == "Nur Remoteanrufsteuerung")
            {
                LineURI.Enabled = true;
                LineServerURI.Enabled = true;
                DialPlan.Enabled = false;
                DialPlan_Sel.Enabled = false;
                DialPlan_Del.Enabled = false;
                VoicePolicy.Enabled = false;
                VoicePolicy_Sel.Enabled = false;
                VoicePolicy_Del.Enabled = false;
            }

        }

        /// <summary>
        /// Resets the voice policy so that no grant is sent for it.
        /// </summary>
        private void VoicePolicy_Del_Click(object sender, EventArgs e)
        {
            VoicePolicy.Text = Resource.Automatic;
        }

        /// <summary>
        /// Resets the dial plan so that no grant is sent for it.
        /// </summary>
        private void DialPlan_Del_Click(object sender, EventArgs e)
        {
            DialPlan.Text = Resource.Automatic;
        }

        /// <summary>
        /// Same picker flow, with the "DialPlan" key.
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
        /// Same picker flow, with the "VoicePolicy" key.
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

      


        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root, taken from the
            // current HTTP request.
            string path = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
                
            try
            {
                Help.ShowHelp(this, path + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception a)
            {
                // Shows the inner exception when there is one, otherwise the exception itself.
                Gizmox.WebGUI.Forms.MessageBox.Show((a.InnerException ?? a).ToString());
            }
        }

        #region
        #endregion

        /// <summary>
        /// The bytes are read as a binary SID starting at offset 0. Like the load path, this sets
        /// sidb, SID, the shown account name and the cached msRTCSIP-OriginatorSid on the user.
        /// </summary>
        public void Extern_DoWork(byte[] Extsid)
        {
        
            // sidb and SID are replaced before translation. If Translate throws, they hold the new
            // bytes, while the shown name and the directory attribute keep their old values.
            sidb = Extsid;
            SID = new SecurityIdentifier(sidb, 0);
            DialogResult msr;

            NTAccount account;
            try
            {
                account = (NTAccount)SID.Translate(typeof(NTAccount));
            }
            catch (Exception e1)
            {
                // On a failed lookup, the method returns before the account text or the attribute
                // is touched.
                msr = MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption, MessageBoxButtons.OK, new EventHandler(this.MessageNoClose));
                return;
            }
            LyncExternalAccount.Text = account.ToString();
            // Staged in the cache only. Ok_Click's CommitChanges writes it to the directory.
            user.Properties["msRTCSIP-OriginatorSid"].Value = sidb;
        }
        /// <summary>
        /// Close callback for message boxes. Its body takes no action for either result.
        /// </summary>
        private void MessageNoClose(object sender, EventArgs e)
        {
            if (((Form)(sender)).DialogResult == DialogResult.OK)
            {
            }
        }

        /// <summary>
        /// Shared by the toolbar Extern button and the ExternalSelect button. It only shows
        /// frmSelDom and does not read a result here.
        /// </summary>
        private void Extern_Click(object sender, EventArgs e)
        {
            frmSelDom External = new frmSelDom();
            External.ShowDialog();
        }

        /// <summary>
        /// The shown name and any cached msRTCSIP-OriginatorSid are cleared. sidb and SID stay as
        /// they were.
        /// </summary>
        private void ExternalDelete_Click(object sender, EventArgs e)
        {
            LyncExternalAccount.Text = "";
            // Clears the cached value, so the commit in Ok_Click writes no originator SID.
            user.Properties["msRTCSIP-OriginatorSid"].Clear();
        }

        private void comboPool_Click(object sender, EventArgs e)
        {
            // Updates poolserver on click. The SIP domain lists loaded in Load are not refreshed
            // here.
            poolserver = comboPool.Text;
            
        }
    }
}
