/*
 * Edits which mail access protocols and mobile features are turned off for one directory user
 * account. The constructor stores the distinguished name, and Load reads the account's
 * protocolSettings values and its msExchOmaAdminWirelessEnable bits into checkboxes, where an
 * entry or a set bit unchecks a box. Load then records each control's loaded value in its Tag and
 * hooks change events to CheckChanges, which enables Apply once any value differs from its Tag.
 * übernehmen1 writes back only the boxes whose value differs from their Tag, logs each change
 * through cyleZo.logchange, commits, and then resets the Tags. OK applies and closes, and Cancel
 * asks for confirmation before discarding pending changes.
 */
using System;
using System.Collections.Generic;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Web;

namespace WindowsApplication3
{
    public class frmExchProto: Form
    {
        /// <summary>
        /// The account being edited. It is looked up in Load from DN.Text, and übernehmen1 changes
        /// and commits it, so Load must have run before anything is applied.
        /// </summary>
        public DirectoryEntry user;
        /// <summary>
        /// Holds the last protocolSettings value that starts with "MAPI" seen in Load, or empty if
        /// there is none. übernehmen1 removes it before adding the new MAPI value.
        /// </summary>
        public string oldMAPI;
        /// <summary>
        /// Disposes the designer container, when one exists, before the base form.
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
        /// Builds the toolbar (OK, Apply, Cancel, Help), two groups of checkboxes and a status
        /// label that carries the distinguished name. Texts and sizes come from resources. Change
        /// tracking is not wired here but at the end of Load, so the values set in between never
        /// enable Apply.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExchProto));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.inform = new Gizmox.WebGUI.Forms.CheckBox();
            this.sync = new Gizmox.WebGUI.Forms.CheckBox();
            this.oma = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.MAPI = new Gizmox.WebGUI.Forms.CheckBox();
            this.imap4 = new Gizmox.WebGUI.Forms.CheckBox();
            this.pop3 = new Gizmox.WebGUI.Forms.CheckBox();
            this.owa = new Gizmox.WebGUI.Forms.CheckBox();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DN = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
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
            // toolStripSeparator2
            //
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            //
            // übernehmen
            //
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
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
            // hilfeToolStripButton
            //
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.inform);
            this.groupBox1.Controls.Add(this.sync);
            this.groupBox1.Controls.Add(this.oma);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(27, 46);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            //
            // inform
            //
            resources.ApplyResources(this.inform, "inform");
            this.inform.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.inform.Location = new System.Drawing.Point(49, 59);
            this.inform.Name = "inform";
            this.inform.UseVisualStyleBackColor = true;
            //
            // sync
            //
            resources.ApplyResources(this.sync, "sync");
            this.sync.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.sync.Location = new System.Drawing.Point(49, 37);
            this.sync.Name = "sync";
            this.sync.UseVisualStyleBackColor = true;
            this.sync.CheckedChanged += new System.EventHandler(this.sync_CheckedChanged);
            //
            // oma
            //
            resources.ApplyResources(this.oma, "oma");
            this.oma.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.oma.Location = new System.Drawing.Point(49, 17);
            this.oma.Name = "oma";
            this.oma.UseVisualStyleBackColor = true;
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.MAPI);
            this.groupBox2.Controls.Add(this.imap4);
            this.groupBox2.Controls.Add(this.pop3);
            this.groupBox2.Controls.Add(this.owa);
            this.groupBox2.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(25, 159);
            this.groupBox2.Name = "groupBox2";
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.TabStop = false;
            //
            // MAPI
            //
            this.MAPI.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.MAPI.Location = new System.Drawing.Point(48, 90);
            this.MAPI.Name = "MAPI";
            resources.ApplyResources(this.MAPI, "MAPI");
            this.MAPI.UseVisualStyleBackColor = true;
            //
            // imap4
            //
            resources.ApplyResources(this.imap4, "imap4");
            this.imap4.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.imap4.Location = new System.Drawing.Point(49, 68);
            this.imap4.Name = "imap4";
            this.imap4.UseVisualStyleBackColor = true;
            //
            // pop3
            //
            resources.ApplyResources(this.pop3, "pop3");
            this.pop3.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.pop3.Location = new System.Drawing.Point(49, 46);
            this.pop3.Name = "pop3";
            this.pop3.UseVisualStyleBackColor = true;
            //
            // owa
            //
            resources.ApplyResources(this.owa, "owa");
            this.owa.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.owa.Location = new System.Drawing.Point(49, 25);
            this.owa.Name = "owa";
            this.owa.UseVisualStyleBackColor = true;
            //
            // statusStrip1
            //
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DN});
            this.statusStrip1.Location = new System.Drawing.Point(0, 318);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            //
            // DN
            //
            this.DN.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DN.Name = "DN";
            resources.ApplyResources(this.DN, "DN");
            //
            // frmExchProto
            //
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmExchProto_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.GroupBox groupBox1;
        private Gizmox.WebGUI.Forms.CheckBox inform;
        private Gizmox.WebGUI.Forms.CheckBox sync;
        private Gizmox.WebGUI.Forms.CheckBox oma;
        private Gizmox.WebGUI.Forms.GroupBox groupBox2;
        private Gizmox.WebGUI.Forms.CheckBox imap4;
        private Gizmox.WebGUI.Forms.CheckBox pop3;
        private Gizmox.WebGUI.Forms.CheckBox owa;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.CheckBox MAPI;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The DN label is the only place the distinguished name is kept, and Load reads it back
        /// from there.
        /// </summary>
        public frmExchProto(string strDN)
        {
            InitializeComponent();
            DN.Text = strDN;
        }
        private void frmExchProto_Load(object sender, EventArgs e)
        {
            user = cyleZo.Dire(DN.Text);
            // Throws if the account has no Name value, because Value would be null.
            this.Text = this.Text + ": "+user.Properties["Name"].Value.ToString();
            // Every protocol starts out checked. The loop below unchecks a protocol whenever a
            // matching entry exists.
            owa.Checked = true;
            pop3.Checked = true;
            imap4.Checked = true;
            MAPI.Checked = true;
            oldMAPI = "";

            // Each stored value is tested against every prefix. For MAPI, "MAPI§0§0" unchecks the
            // box and "MAPI§1§0" checks it, while any other MAPI value leaves the box as it was.
            // When several MAPI entries exist, the last one in the list decides.
            int i = user.Properties["protocolSettings"].Count;
            for (int j = 0; j < i; j++)
            {
                if (user.Properties["protocolSettings"][j].ToString().StartsWith("MAPI"))
                {
                    oldMAPI = user.Properties["protocolSettings"][j].ToString(); 
                }
                if (user.Properties["protocolSettings"][j].ToString().StartsWith("HTTP"))
                {
                    owa.Checked = false;
                }
                if (user.Properties["protocolSettings"][j].ToString().StartsWith("IMAP4"))
                {
                    imap4.Checked = false;
                }
                if (user.Properties["protocolSettings"][j].ToString().StartsWith("POP3"))
                {
                    pop3.Checked = false;
                }
                if (user.Properties["protocolSettings"][j].ToString().StartsWith("MAPI§0§0"))
                {
                    MAPI.Checked = false;
                }
                if (user.Properties["protocolSettings"][j].ToString().StartsWith("MAPI§1§0"))
                {
                    MAPI.Checked = true;
                }
            }
            // Each set bit unchecks one box: bit 2 unchecks oma, bit 4 unchecks sync and bit 1
            // unchecks inform. For example, a stored 6 unchecks oma and sync and leaves inform
            // checked.
            oma.Checked = true;
            sync.Checked = true;
            inform.Checked = true;
            if (user.Properties["msExchOmaAdminWirelessEnable"].Value != null)
            {
               // This is an unboxing cast, so it throws unless the stored value is a boxed int.
               int h= (int)user.Properties["msExchOmaAdminWirelessEnable"].Value;
                    if ((h & 2) > 0)
                    {
                        oma.Checked = false;
                    }
                    if ((h & 4) > 0)
                    {
                        sync.Checked = false;
                    }
                    if ((h & 1) > 0)
                    {
                        inform.Checked = false;
                    }
            }
            // Keeps inform's enabled state in line with sync, the same rule sync_CheckedChanged
            // applies.
            if (sync.Checked == false)
            {
                inform.Enabled = false;
            }
            // Apply starts disabled. The loop below stores each control's loaded value in Tag, and
            // CheckChanges later compares against it.
            übernehmen.Enabled = false;
            // This must run after every Checked assignment above, so that the Tags hold the values
            // read from the directory rather than the defaults.
            foreach (object c in cyleZo.GetControls(this))
            {
                // Each control kind stores in its Tag the same property that CheckChanges later
                // reads and casts, either string or bool.
                if (c is TextBox)
                {
                    ((TextBox)c).Tag = ((TextBox)c).Text;
                    ((TextBox)c).TextChanged += new EventHandler(displayName_Validated);
                }
                if (c is CheckBox)
                {
                    ((CheckBox)c).Tag = ((CheckBox)c).Checked;
                    ((CheckBox)c).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (c is ComboBox)
                {
                    ((ComboBox)c).Tag = ((ComboBox)c).Text;
                    ((ComboBox)c).TextChanged += new EventHandler(displayName_Validated);
                }
                if (c is RadioButton)
                {
                    ((RadioButton)c).Tag = ((RadioButton)c).Checked;
                    ((RadioButton)c).CheckedChanged += new EventHandler(displayName_Validated);
                }
                // Grid Tags are set to false but never read by CheckChanges, so grid edits do not enable
                // Apply.
                if (c is DataGridView)
                {
                    ((DataGridView)c).Tag = false;

                }


            }
        }
        /// <summary>
        /// Runs on every tracked change, whatever the handler's name suggests.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }
        /// <summary>
        /// This only ever enables Apply. Setting a box back to its loaded value does not disable
        /// Apply again; only übernehmen1 does that.
        /// </summary>
        private void CheckChanges()
        {
            foreach (object c in cyleZo.GetControls(this))
            {
                if (c is TextBox)
                {
                    if (((TextBox)c).Text != (string)((TextBox)c).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is CheckBox)
                {
                    if (((CheckBox)c).Checked != (bool)((CheckBox)c).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is ComboBox)
                {
                    if (((ComboBox)c).Text != (string)((ComboBox)c).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is RadioButton)
                {
                    if (((RadioButton)c).Checked != (bool)((RadioButton)c).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Compares each checkbox with its Tag. Unchecking a protocol adds a fixed literal entry,
        /// and checking it removes that exact same literal string.
        /// </summary>
        private void übernehmen1()
        {
            // protocols
            if (owa.Checked != (Boolean)owa.Tag)
            {
                if (owa.Checked == false)
                {
                    user.Properties["protocolSettings"].AddRange(new object[] {
                    "HTTP§0§1§§§§§§"});
                    // The arguments are the session user, the account name, the DN, the attribute,
                    // the old state, the new state, the feature and "user". This throws if the
                    // session has no Basis_ActUser value.
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "enable", "disable", "http", "user");
                }
                else
                {
                    user.Properties["protocolSettings"].Remove("HTTP§0§1§§§§§§");
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "disable", "enable", "http", "user");
                }
            }
            if (imap4.Checked != (Boolean)imap4.Tag)
            {
                if (imap4.Checked == false)
                {
                    user.Properties["protocolSettings"].AddRange(new object[] {
            "IMAP4§0§1§4§DIN_66003§0§1§0§0"});
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "enable", "disable", "imap4", "user");
                }
                else
                {
                    user.Properties["protocolSettings"].Remove("IMAP4§0§1§4§DIN_66003§0§1§0§0");
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "disable", "enable", "imap4", "user");
                }
            }
            if (pop3.Checked != (Boolean)pop3.Tag)
            {
                if (pop3.Checked == false)
                {
                    user.Properties["protocolSettings"].AddRange(new object[] {
            "POP3§0§1§4§DIN_66003§0§§§"});
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "enable", "disable", "pop3", "user");
                }
                else
                {
                    user.Properties["protocolSettings"].Remove("POP3§0§1§4§DIN_66003§0§§§");
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "disable", "enable", "pop3", "user");
                }
            }
            // Any stored MAPI entry is removed first. Exactly one of the two MAPI literals is then
            // added, matching the prefixes that Load tests for.
            if (MAPI.Checked != (Boolean)MAPI.Tag)
            {
                if (oldMAPI.Length > 0)
                {
                    user.Properties["protocolSettings"].Remove(oldMAPI);
                }
                if (MAPI.Checked == false)
                {
                    user.Properties["protocolSettings"].AddRange(new object[] {
            "MAPI§0§0§§§§§§"});
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "enable", "disable", "mapi", "user");
                }
                else
                {
                    user.Properties["protocolSettings"].AddRange(new object[] {
            "MAPI§1§0§§§§§§"});
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "protocolSettings", "disable", "enable", "mapi", "user");
                }

            }

            // Starts from the stored bits, or 0 if the attribute is absent, so boxes that were not
            // changed keep their bits.
            int j = 0;
            if (user.Properties["msExchOmaAdminWirelessEnable"].Value != null)
            {
                j = (int)user.Properties["msExchOmaAdminWirelessEnable"].Value;
            }
            if (oma.Checked != (Boolean)oma.Tag)
            {
                if (oma.Checked)
                { j &= 5;
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "msExchOmaAdminWirelessEnable", "disable", "enable", "mobile access", "user");
                }
                else
                {
                    j |= 2;
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "msExchOmaAdminWirelessEnable", "enable", "disable", "mobile access", "user");
                }
            }
            if ( sync.Checked != (Boolean)sync.Tag)
            {
                if (sync.Checked)
                { j &= 3;
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "msExchOmaAdminWirelessEnable", "disable", "enable", "sync", "user");
                }
                else
                {
                    j |= 4;
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "msExchOmaAdminWirelessEnable", "enable", "disable", "sync", "user");
                }    
            }
            if ( inform.Checked != (Boolean)inform.Tag)
            {
                if (inform.Checked)
                { j &= 6;
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "msExchOmaAdminWirelessEnable", "disable", "enable", "inform", "user");
                }
                else
                {
                    j |= 1;
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, user.Properties["distinguishedName"].Value.ToString(), "msExchOmaAdminWirelessEnable", "enable", "disable", "inform", "user");
                }
            }
            // When no bit is left, the attribute is cleared rather than stored as 0.
            if (j == 0)
            {
                user.Properties["msExchOmaAdminWirelessEnable"].Clear();
            }
            else
            {
                user.Properties["msExchOmaAdminWirelessEnable"].Value = j;
            }
            // A failed commit shows the not-authorized message and execution continues, so the
            // Tags below are reset in either case.
            try
            {
                user.CommitChanges();
            }
            catch (Exception)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.ErrorCaption);
            }
            // The current values become the new baseline for CheckChanges.
            owa.Tag = owa.Checked;
            imap4.Tag = imap4.Checked;
            pop3.Tag = pop3.Checked;
            MAPI.Tag = MAPI.Checked;
            oma.Tag = oma.Checked;
            sync.Tag = sync.Checked;
            inform.Tag = inform.Checked;
            übernehmen.Enabled = false;
        }
        /// <summary>
        /// Runs übernehmen1 even when Apply is disabled. With no differences, only the wireless
        /// attribute is written back with its own value before the commit.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            übernehmen1();
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            übernehmen1();
        }

        /// <summary>
        /// Apply's enabled state serves as the unsaved-changes flag. Choosing Cancel in the prompt
        /// keeps the form open.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult dialogResult = Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, Gizmox.WebGUI.Forms.MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dialogResult == Gizmox.WebGUI.Forms.DialogResult.Cancel)
                {
                    return;
                }

            }
            this.Close();
        }


        /// <summary>
        /// Only inform's enabled state follows sync. Its checked value, and therefore its bit, is
        /// left as it is.
        /// </summary>
        private void sync_CheckedChanged(object sender, EventArgs e)
        {
            if (sync.Checked == false)
            {
                inform.Enabled = false;
            }
            else
            {
                inform.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the help file from the application's physical path. Any exception is shown with
        /// the text of its inner exception when there is one.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string pfad = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, pfad + "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }
    }
}
