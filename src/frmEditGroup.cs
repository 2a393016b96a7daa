/*
 * Edits one Active Directory group, given by its distinguished name, in a Gizmox WebGUI form.
 * cyleZo loads the group's attributes into the controls, and FormLoad stores each control's loaded
 * value in its Tag so CheckChanges can tell when the form has changed. OK and apply write the
 * changes back through cyleZo, and manageDELSet grants or revokes the manager's write right in the
 * group's DACL. Other menu entries mail-enable or mail-disable the group for Exchange, fill the
 * proxy address grid, or delete the group. The DirectoryEntry in user, the Enabled flag of
 * übernehmen and several Basis statics are shared by all handlers, and each permission check reads
 * a session flag. FormLoad must run before any change tracking, and manageDELSet must run before
 * FormLoad resets the Tags.
 */
using System;
using System.Collections.Generic;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Threading;
using System.Text;
using ActiveDs;
using System.Security.Principal;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Resources;
using System.Globalization;
using System.Data;



namespace WindowsApplication3
{
    public class frmEditGroup : Form
    {
        #region "Definitions"

        /// <summary>
        /// Filled by manageDELGet together with ADSD and AL from the group's security descriptor;
        /// the loop there walks AL, the discretionary ACL taken from ADSD.
        /// </summary>
        public ActiveDirectorySecurity SD2;
        public IADsSecurityDescriptor ADSD = new ActiveDs.SecurityDescriptorClass();
        public IADsAccessControlList AL = new AccessControlListClass();
        /// <summary>
        /// The DirectoryEntry of the edited group; its attributes are read and written through it,
        /// and Refresh_Click replaces it with a new entry.
        /// </summary>
        DirectoryEntry user;
        // The manager as FormLoad read it; manageDELSet removes this manager's rule.
        string managedByLoaded;

        /// <summary>
        /// Alias text saved when mailNickname gets focus; mailNickname_TextChanged puts it back
        /// when the checked alias comes back empty.
        /// </summary>
        string vorcheck;
        /// <summary>
        /// Result of cyleZo.CheckAlias for the current alias text, written back into mailNickname.
        /// </summary>
        string nachcheck;
        /// <summary>
        /// The group's cn, shown in the window title and passed as the object name to every
        /// logchange call here.
        /// </summary>
        public string groupName;
        /// <summary>
        /// Set true by DelEmail while the mail attributes are cleared and the form reloads, so
        /// mailNickname_TextChanged blanks the alias instead of warning that it is empty.
        /// </summary>
        bool DelMail = false;
        /// <summary>
        /// Cleared together with the proxy grid rows when mail is disabled.
        /// </summary>
        public string[,] myArr = new string[64, 4];

        private System.ComponentModel.IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Gruppen;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton BenutzerdefinierteAttribute;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton Objekteigenschaften;
        private ToolStripButton Member;
        private ToolStripButton hilfeToolStripButton;
        private CheckBox msExchPoliciesExcluded;
        private Button proxyMain;
        private Button proxyDel;
        private Panel panel3;
        private Button proxyEdit;
        private Button proxyNeu;
        private Label label27;
        private Label label26;
        private Label label10;
        private Label label1;
        private TextBox displayName;
        private TextBox sam;
        private Label label16;
        private Label label2;
        private TextBox description;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private StatusStrip statusStrip2;
        private ToolStripStatusLabel DN;
        private GroupBox grouptype;
        private GroupBox grouparea;
        public RadioButton Distribution;
        public RadioButton Security;
        public RadioButton Universal;
        public RadioButton Global;
        public RadioButton Local;
        public DataGridView dataGridView1;
        /// <summary>
        /// Its Enabled flag is the unsaved-changes marker read by OK, Abbrechen, Refresh and the
        /// Escape key.
        /// </summary>
        public ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Refresh;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripSeparator toolStripSeparator8;
        private Button Select;
        private Label label3;
        private TextBox managedBy;
        private ToolStripDropDownButton ExchangeTasks;
        private ToolStripMenuItem eMailAkt;
        private ToolStripMenuItem eMailDel;
        private ToolStripMenuItem adresslist;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator10;
        private CheckBox msExchHideFromAddressLists;
        private ToolStripMenuItem exchProps;
        private Label managedByOut;
        private ToolTip toolTip1;
        private ToolStripButton Delete;
        private ToolStripSeparator toolStripSeparator1;
        public TextBox mail;
        private DataGridViewTextBoxColumn Typ;
        private DataGridViewTextBoxColumn Adresse;
        private DataGridViewTextBoxColumn GridI;
        /// <summary>
        /// Ticked when the manager has the write rule in the group's ACL; its Tag holds the state
        /// read at load, which manageDELSet compares against.
        /// </summary>
        private CheckBox managerCanEdit;
        public TextBox mailNickname;

        #endregion


        /// <summary>
        /// Only stores the DN in the status label and puts this instance in Basis.frmnameGrp; the
        /// directory is read later in the Load handler, which depends on DN.Text being set here.
        /// </summary>
        public frmEditGroup(string strDN)
        {
            InitializeComponent();
            DN.Text = strDN;
            Basis.frmnameGrp = this;
        }

        /// <summary>
        /// Binds user to the group at DN.Text and appends the cn to the window title, then runs
        /// FormLoad, which calls LoadForm again and sets up change tracking.
        /// </summary>
        private void frmEditGroup_Load(object sender, EventArgs e)
        {
            user = cyleZo.Dire(DN.Text);
            cyleZo.LoadForm(user, this);

            groupName = (string)user.Properties["cn"].Value;
            this.Text = this.Text + "   -   " + groupName;
            FormLoad();
        }

        #region "other/"

        /// <summary>
        /// Refills the controls from user, rebuilds which controls are enabled, and then records
        /// each tracked control's value in its Tag. It runs again after apply, refresh and mail
        /// disabling. manageDELGet runs before the Tag loop, so the managerCanEdit Tag holds what
        /// the ACL says.
        /// </summary>
        private void FormLoad()
        {
            // Empties the proxy grid first, so a reload doesn't keep rows from the previous one.
            dataGridView1.RowCount = 0;
            cyleZo.LoadForm(user, this);
            if (managedBy.Text.Length > 0)
            {
                DirectoryEntry eDir;
                // managedBy holds the manager's DN. The name shown in managedByOut comes from a
                // global catalog lookup of that DN, and the DN itself goes into the tooltip.
                eDir = cyleZo.DireGC(managedBy.Text);
                managedByOut.Text = eDir.Properties["Name"].Value.ToString();
                toolTip1.SetToolTip(managedByOut, managedBy.Text);
            }
            int myGroupType = 0;
            // Tests single bits of groupType, and the mask keeps only low bits, so a negative
            // value still tests correctly. Bit 1 locks every scope and type choice and the Gruppen
            // button, bit 4 disables Global, and bit 2 disables Local. For example, a value with
            // bits 2 and 4 set disables both Global and Local.
            myGroupType = (int)user.Properties["grouptype"].Value;
            if ((myGroupType & 1) > 0)
            {
                Global.Enabled = false;
                Universal.Enabled = false;
                Local.Enabled = false;
                Security.Enabled = false;
                Distribution.Enabled = false;
                Gruppen.Enabled = false;
            }
            if ((myGroupType & 4) > 0)
            {
                Global.Enabled = false;
            }
            if ((myGroupType & 2) > 0)
            {
                Local.Enabled = false;
            }
            // The non-short-circuit & evaluates both sides. The alias field is disabled when there
            // is neither an alias nor a proxy row; the block below also disables it whenever the
            // alias is empty.
            if (mailNickname.Text.Length == 0 & dataGridView1.RowCount == 0)

            {
                mailNickname.Enabled = false;
            }
            // disable proxymenue
            if (mailNickname.Text.Length == 0)
            {
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
                eMailDel.Enabled = false;
                adresslist.Enabled = false;
                exchProps.Enabled = false;
                msExchHideFromAddressLists.Enabled = false;
                msExchPoliciesExcluded.Enabled = false;
                mailNickname.Enabled = false;
            }
            else
            {
                // With an alias, the proxy buttons and the Exchange menu entries are enabled, and
                // mail enabling is switched off. eMailDel and the two Exchange checkboxes are not
                // set in this branch, so they keep their previous state.
                proxyDel.Enabled = true;
                proxyEdit.Enabled = true;
                proxyMain.Enabled = true;
                proxyNeu.Enabled = true;
                eMailAkt.Enabled = false;
                adresslist.Enabled = true;
                exchProps.Enabled = true;

            }
            // When Basis.groupExchange is false this overrides both branches above, and it also
            // locks the mail field.
            if (!Basis.groupExchange)
            {
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
                eMailDel.Enabled = false;
                adresslist.Enabled = false;
                exchProps.Enabled = false;
                msExchHideFromAddressLists.Enabled = false;
                msExchPoliciesExcluded.Enabled = false;
                mailNickname.Enabled = false;
                mail.Enabled = false;
            }
            // Copies the member DNs first, then looks each one up in the global catalog; a member
            // that can't be read is skipped by the empty catch.
            int count = user.Properties["member"].Count;
            string[] dataMembers = new string[count];

            for (int i = 0; i < count; i++)
            {
                dataMembers[i] = (string)user.Properties["member"][i];
            }
            myGroupType = 0;
            for (int i = 0; i < count; i++)
            {
                try
                {
                    DirectoryEntry M = cyleZo.DireGC(dataMembers[i]);
                    // The last value of objectClass is taken as the object's class. Only members
                    // whose last class is "group" supply a groupType; all others count as 0.
                    if (((string)M.Properties["objectclass"][(M.Properties["objectclass"].Count - 1)]) != "group")
                    {
                        myGroupType = 0;
                    }
                    else
                    {
                        myGroupType = (int)M.Properties["grouptype"].Value;
                    }
                    // Any member group with bit 4 set rules out Global and Universal for this
                    // group; with no such member, the radios keep the states set above.
                    if ((myGroupType & 4) > 0)
                    {
                        Global.Enabled = false;
                        Universal.Enabled = false;
                    }
                }
                catch (Exception) { }
            }
            // Without a resolved manager name the checkbox stays disabled; otherwise manageDELGet
            // may tick it from the ACL.
            if (managedByOut.Text.Length == 0)
            {
                managerCanEdit.Enabled = false;
            }
            else
            {
                manageDELGet();
            }
            // set tags for stracking changes
            foreach (object ctl in cyleZo.GetControls(this))
            {
                // Each tracked control keeps its loaded value in Tag and runs CheckChanges through
                // displayName_Validated on every change.
                if ((ctl is TextBox))
                {
                    (ctl as TextBox).Tag = (ctl as TextBox).Text;
                    (ctl as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if ((ctl is CheckBox))
                {
                    (ctl as CheckBox).Tag = (ctl as CheckBox).Checked;
                    (ctl as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if ((ctl is RadioButton))
                {
                    (ctl as RadioButton).Tag = (ctl as RadioButton).Checked;
                    (ctl as RadioButton).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if ((ctl is ComboBox))
                {
                    (ctl as ComboBox).Tag = (ctl as ComboBox).Text;
                    (ctl as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
            }
            managedByLoaded = managedBy.Text;
        }

        #endregion


        #region "Button/"

        /// <summary>
        /// With no pending change the form just closes, unless its owner is frmNewGroup, which is
        /// recognised by the owner's ToString text. In that case it falls through to the else
        /// branch below, which closes both the owner and this form. Pending changes go through
        /// WriteChanges, manageDELSet and FillDSnew. If Basis.Fehler is set afterwards, the form
        /// stays open.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (!übernehmen.Enabled && !((this).Owner).ToString().Contains("frmNewGroup"))
            {
                Close();
                return;
            }
            // The direct cast requires Basis_groupEdit to be present in the session as a bool; a
            // denied user with pending changes is warned and the form stays open.
            if ((!((bool)Session["Basis_groupEdit"])) & übernehmen.Enabled)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (übernehmen.Enabled)
            {
                cyleZo.WriteChanges(user, this);
                manageDELSet();
                cyleZo.FillDSnew(user);
            }
            else
            {
                if (((this).Owner).ToString().Contains("frmNewGroup"))
                {
                   (this).Owner.Close();
                }
                Close();
                return;
            }
            if (Basis.Fehler)
            {
                return;
            }
            if (((this).Owner).ToString().Contains("frmNewGroup"))
            {
                (this).Owner.Close();
            }
            Close();
        }

        private void Objekteigenschaften_Click(object sender, EventArgs e)
        {
            frmEditAttr myEditAtt = new frmEditAttr(DN.Text);
            myEditAtt.ShowDialog();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            frmObject myObject = new frmObject(DN.Text);
            myObject.ShowDialog();
        }

        private void Gruppen_Click_1(object sender, EventArgs e)
        {
            // Convert.ToBoolean turns a missing session entry into false, so an absent right
            // denies access.
            if (!Convert.ToBoolean(Session["Basis_groupMemberOf"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                return;
            }
            frmgroups myGroups = new frmgroups(DN.Text);
            myGroups.ShowDialog();
        }

        private void BenutzerdefinierteAttribute_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(Session["Basis_groupAttr"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                return;
            }
            frmEditAttr myEditAtt = new frmEditAttr(DN.Text);
            myEditAtt.ShowDialog();
        }

        /// <summary>
        /// Asks for confirmation only when übernehmen is enabled. Cancel keeps the form open, and a
        /// parent frmNewGroup is closed together with this form.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult idok = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                if (idok == DialogResult.Cancel)
                {
                    return;
                }
            }
            if (((this).Owner).ToString().Contains("frmNewGroup"))
            {
                (this).Owner.Close();
            }
            Close();
        }

        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }

        /// <summary>
        /// Enables übernehmen as soon as any tracked control differs from the value FormLoad stored
        /// in its Tag. It only ever switches the flag on, so reverting a field by hand leaves it on
        /// until übernehmen_Click clears it after a write without Basis.Fehler.
        /// </summary>
        private void CheckChanges()
        {

            foreach (object ctl in cyleZo.GetControls(this))
            {
                if ((ctl is TextBox))
                {
                    if ((ctl as TextBox).Text != (string)(ctl as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if ((ctl is CheckBox))
                {
                    if ((ctl as CheckBox).Checked != (bool)(ctl as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if ((ctl is ComboBox))
                {
                    if ((ctl as ComboBox).Text != (string)(ctl as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if ((ctl is RadioButton))
                {
                    if ((ctl as RadioButton).Checked != (bool)(ctl as RadioButton).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {
        }

        private void Member_Click(object sender, EventArgs e)
        {
            // Same session-right pattern as Gruppen_Click_1, using Basis_groupMembers.
            if (!Convert.ToBoolean(Session["Basis_groupMembers"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                return;
            }
            frmMembers myMemeber = new frmMembers(DN.Text);
            myMemeber.ShowDialog();
        }

        /// <summary>
        /// Writes pending edits without closing the form. Unlike OK_Click, it reloads afterwards so
        /// the Tags match the written values. When Basis.Fehler reports a failure, übernehmen stays
        /// enabled so the user can try again.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            if (!(bool)Session["Basis_groupEdit"])
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                übernehmen.Enabled = false;
                return;
            }
            cyleZo.WriteChanges(user, this);
            // Runs before FormLoad, which resets the Tag that manageDELSet compares with and
            // reads managerCanEdit back from the ACL.
            manageDELSet();
            FormLoad();
            // FillDS runs after the reload; OK_Click calls FillDSnew instead.
            cyleZo.FillDS(user);
            if (Basis.Fehler)
            {
                übernehmen.Enabled = true;
            }
            else übernehmen.Enabled = false;
        }

        private void Security_Validated(object sender, EventArgs e)
        {
        }

        private void Distribution_Validated(object sender, EventArgs e)
        {
        }

        private void Global_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Objekteigenschaften_Click_1(object sender, EventArgs e)
        {
            frmObject myObject = new frmObject(DN.Text);
            myObject.ShowDialog();
        }

        /// <summary>
        /// Both CellContentClick and CellDoubleClick are wired here, so either a click on cell
        /// content or a double click opens the proxy editor.
        /// </summary>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            cyleZo.editProxy(this);
        }

        private void proxyNeu_Click(object sender, EventArgs e)
        {
            cyleZo.newProxy(this);
        }

        private void proxyEdit_Click(object sender, EventArgs e)
        {
            cyleZo.editProxy(this);
        }

        private void proxyDel_Click(object sender, EventArgs e)
        {
            cyleZo.delProxy(this);
        }

        private void proxyMain_Click(object sender, EventArgs e)
        {
            cyleZo.mainProxy(this);
        }

        /// <summary>
        /// Creates a fresh DirectoryEntry instead of reusing user, so values cached by the old
        /// entry are not shown again; FormLoad then rebuilds the controls and their Tags.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult idok = MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                if (idok == DialogResult.Cancel)
                {
                    return;
                }
            }
            user = cyleZo.Dire(DN.Text);
            FormLoad();
        }

        private void frmEditGroup_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape, which closes the form after the same discard prompt as
            // Refresh. F5 reuses Refresh_Click, which reads neither argument, hence the nulls.
            if (e.KeyValue == 27)
            {
                if (übernehmen.Enabled)
                {
                    DialogResult idok = MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.RequestCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation, new EventHandler(MessageClose));
                    if (idok == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                Close();
            }
            if (e.KeyData == Keys.F5)
            {
                Object sender2 = null;
                EventArgs e2 = null;
                Refresh_Click(sender2, e2);
            }
        }


        #endregion

        #region "ManagedBy"

        // Manager
        private void Select_Click(object sender, EventArgs e)
        {
            // Opens the object picker with this form as its third argument. SelManager_DoWork is
            // the public method that applies a picked DN, an empty string or "Delete".
            frmSelObj frm = new frmSelObj("STD", true, this);
            frm.ShowDialog();
        }

        /// <summary>
        /// "Delete" removes the manager and unticks and locks managerCanEdit. An empty string
        /// blanks both manager fields and returns at once. Any other value is taken as a DN, stored
        /// in managedBy and resolved to a display name through the global catalog. A DN that
        /// differs from the loaded one marks the form dirty and unlocks the checkbox: with A
        /// loaded, picking B does this, while picking A again changes nothing here.
        /// </summary>
        public void SelManager_DoWork(string Tag)
        {
            if (Tag == "Delete")
            {
                managedBy.Text = "";
                managedByOut.Text = "";
                managerCanEdit.Checked = false;
                managerCanEdit.Enabled = false;

            }
            else
            {
                if (Tag == "")
                {
                    managedBy.Text = "";
                    managedByOut.Text = "";
                    return;
                }
                managedBy.Text = Tag;
                DirectoryEntry eDir;
                eDir = cyleZo.DireGC(Tag);
                managedByOut.Text = eDir.Properties["Name"].Value.ToString();
            }
            if (managedBy.Text.Length > 0)
            {
                if (managedBy.Text != managedBy.Tag.ToString())
                {
                    toolTip1.SetToolTip(managedByOut, managedBy.Text);
                    übernehmen.Enabled = true;
                    managerCanEdit.Enabled = true;
                }
            }
            {
                // Reached on every path except the empty string, including "Delete": without a
                // display name the checkbox is locked.
                if (managedByOut.Text.Length == 0)
                {
                    managerCanEdit.Enabled = false;
                }
            }
        }

        #endregion

        #region "mail"

        private void eMailAkToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mail enabling requires version 2 or later from cyleZo.CheckPowerShellVersion and the
            // Universal scope.
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
                return;
            }

            if (!Universal.Checked)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintOnlyUni, Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
                return;
            }

                // The alias offered in frmEditAlias is the current mailNickname or, if that is
                // empty, the sam account name.
                string sAlias = "";
            if (mailNickname.Text.Length > 0)
            {
                sAlias = mailNickname.Text;
            }
            else
            {
                sAlias = sam.Text;
            }
            frmEditAlias newAlias = new frmEditAlias(sAlias, this);
            newAlias.ShowDialog();
        }

        /// <summary>
        /// Takes the alias to use; null shows a hint and does nothing. mailEnableGroup is tried
        /// first, and only a "failed" result takes the branch below, which writes the Exchange
        /// attributes directly. On both paths the method then logs, unlocks the Exchange controls,
        /// commits the alias and waits for proxyAddresses before filling the grid.
        /// </summary>
        public void eMailGroupDoWork(string Tag)
        {
            if (Tag == null)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNoAlias, Windowsapplication3.Resource.HintCaption, new EventHandler(MessageClose));
                return;
            }
            mailNickname.Text = Tag;
            Basis.Alias = Tag;
            string sRC;
            sRC = cyleZo.mailEnableGroup(user);
            if (sRC == "failed")
            {
                // Fallback path. It sets the alias, and for Exchange schema "2007" or "2010" also
                // msExchRecipientDisplayType, then derives legacyExchangeDN from an administrative
                // group.
                user.Properties["mailNickname"].Value = Basis.Alias;
                mailNickname.Text = Basis.Alias;
	            if ((cyleZo.getExchangeSchema() == "2007") || (cyleZo.getExchangeSchema() == "2010"))
                {
                    user.Properties["msExchRecipientDisplayType"].Value = 1073741833;
                }
                DirectoryEntry rootDSE = cyleZo.Dire("RootDSE");
                string configurationNamingContext = (string)rootDSE.Properties["configurationNamingContext"].Value;
                // The search root is the Exchange services container under the configuration
                // naming context read from RootDSE.
                configurationNamingContext = "CN=Microsoft Exchange, CN=Services," + configurationNamingContext;
                DirectorySearcher srch = new DirectorySearcher();
                DirectoryEntry root = cyleZo.Dire(configurationNamingContext);

                srch.SearchRoot = root;
                SortOption sort = new SortOption("CN", SortDirection.Ascending);
                srch.Sort = sort;
                srch.CacheResults = false;
                srch.PropertiesToLoad.Clear();
                srch.PropertiesToLoad.Add("distinguishedName");
                srch.PropertiesToLoad.Add("cn");
                srch.PropertiesToLoad.Add("canonicalname");
                srch.PropertiesToLoad.Add("legacyExchangeDN");

                srch.SearchScope = SearchScope.Subtree;
                srch.PageSize = 1000;
                srch.Filter = "(objectClass=msExchAdminGroup)";
                // Results are sorted by CN and only the first is used, so the admin group whose CN
                // sorts lowest supplies the prefix. With no result, Basis.AdminGroup keeps
                // whatever value it already had.
                foreach (SearchResult result1 in srch.FindAll())
                {
                    Basis.AdminGroup = result1.Properties["legacyExchangeDN"][0].ToString();
                    break;
                }


                // The candidate is the admin group's legacyExchangeDN plus "/cn=" and the alias;
                // for example, X with alias sales gives X/cn=sales. The value returned by existLDN
                // is what gets stored.
                string myLDN = cyleZo.existLDN(Basis.AdminGroup + "/cn=" + Basis.Alias);
                user.Properties["legacyExchangeDN"].Value = myLDN;
                try
                {
                    // The first commit happens before RUS and ALists are called; if it fails, the
                    // method stops before any logging or change to the controls.
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                    return;
                }
                cyleZo.RUS(user);
                cyleZo.ALists(user);
                // The address is taken from Basis.mail, which is then reset to empty so a later
                // call starts without it.
                mail.Text = Basis.mail;
                Basis.mail = "";
                user.Properties["mail"].Value = mail.Text;
                user.Properties["reportToOriginator"].Value = true;

                try
                {
                    user.CommitChanges();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                    return;
                }
                MessageBox.Show(Windowsapplication3.Resource.HintMailContactAD, Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
            }
            else
            {
                // On success only the cached mail value is reloaded, so the mail field below shows
                // what the directory now holds.
                user.RefreshCache(new string[] { "mail" });
            }
            cyleZo.logchange((Session["Basis_ActUser"]).ToString(), groupName, DN.Text, "", "", "", "mail enabled", "group");
            proxyDel.Enabled = true;
            proxyEdit.Enabled = true;
            proxyMain.Enabled = true;
            proxyNeu.Enabled = true;
            eMailAkt.Enabled = false;
            eMailDel.Enabled = true;
            adresslist.Enabled = true;
            exchProps.Enabled = true;
            msExchHideFromAddressLists.Enabled = true;
            msExchPoliciesExcluded.Enabled = true;
            mailNickname.Enabled = true;
            if (user.Properties["mail"].Value != null)
            {
                mail.Text = user.Properties["mail"].Value.ToString();
            }
            // Commits the alias from the text box on both paths.
            user.Properties["mailnickname"].Value = mailNickname.Text;
            user.CommitChanges();
            int fCount = 0;
            // Polls for proxyAddresses at most 20 times, 100 ms apart, so about 2 seconds in
            // total. It then fills the grid with whatever is present, which may be nothing.
            while (user.Properties["proxyAddresses"].Count == 0)
            {
                user.RefreshCache(new string[] { "proxyAddresses" });

                Thread.Sleep(100);
                fCount++;
                if (fCount == 20)
                {
                    break;
                }
            }
            cyleZo.FillProxy(user, this);
        }

        private void eMailEntfernenToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Requires PowerShell 2 and the Basis_groupExchange session right. The dialog's result
            // is handled in DelEmail, which is registered as its close handler.
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
                return;
            }

            if (!Convert.ToBoolean(Session["Basis_groupExchange"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                return;
            }
            
            DialogResult idok = MessageBox.Show(Windowsapplication3.Resource.HintRemoveExchQ, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, new EventHandler(DelEmail));
        }

        private void DelEmail(object sender, EventArgs e)
        {

            // Runs when the confirmation dialog closes; sender is that dialog, and Cancel leaves
            // everything as it is.
            if (((Form)sender).DialogResult == DialogResult.Cancel)
            {
                return;
            }
            string sRC = cyleZo.mailDisableGroupDoWork(user);
            DelMail = true;
            // On "success" only local state is cleared: the alias, myArr and the grid rows. Rows
            // are removed from the last index down, so each removal leaves the lower indices still
            // to be visited unchanged.
            if (sRC == "success")
            {
                mailNickname.Enabled = false;
                mailNickname.Text = "";
                Array.Clear(myArr, 0, myArr.Length);
                for (int i = (dataGridView1.Rows.Count - 1); i >= 0; i--)
                {
                    dataGridView1.Rows.RemoveAt(i);
                }
            }
            else
            {
                // Otherwise the Exchange attributes, including displayName and proxyaddresses, are
                // cleared directly; the two recipient attributes are cleared only for schema
                // "2007" or "2010". A failed commit shows an error and returns before the log
                // entry and the reload.
                mailNickname.Enabled = false;
                mailNickname.Text = "";
                user.Properties["mailNickname"].Clear();
                user.Properties["mail"].Clear();
                user.Properties["displayName"].Clear();
                user.Properties["showinaddressbook"].Clear();
                if ((cyleZo.getExchangeSchema() == "2007") || (cyleZo.getExchangeSchema() == "2010"))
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
                catch (Exception)
                {
                    MessageBox.Show(Windowsapplication3.Resource.ErrorDeleteExch, Windowsapplication3.Resource.ErrorMessage, new EventHandler(MessageClose));
                    return;
                }
            }
            mailNickname.Text = "";
            cyleZo.logchange((Session["Basis_ActUser"]).ToString(), groupName, DN.Text, "", "", "", "mail disabled", "group");
            proxyDel.Enabled = false;
            proxyEdit.Enabled = false;
            proxyMain.Enabled = false;
            proxyNeu.Enabled = false;
            eMailAkt.Enabled = true;
            eMailDel.Enabled = false;
            adresslist.Enabled = false;
            exchProps.Enabled = false;
            msExchHideFromAddressLists.Enabled = false;
            msExchPoliciesExcluded.Enabled = false;
            mailNickname.Enabled = false;
            // Drops all cached values, so FormLoad reads the group as the directory now holds it.
            user.RefreshCache();
            FormLoad();
            MessageBox.Show(Windowsapplication3.Resource.HintRemoveExch, Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
            DelMail = false;
        }

        private void adresslist_Click(object sender, EventArgs e)
        {
            frmShowAddresslists myFrm = new frmShowAddresslists(DN.Text);
            myFrm.ShowDialog();
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is expected as ADOplus.chm in the web application's physical root. A
            // failure is shown with the inner exception's text when there is one.
            string path = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, path + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        private void exchProps_Click(object sender, EventArgs e)
        {
            frmEditExchangGroup frmEditExGroup = new frmEditExchangGroup(DN.Text);
            frmEditExGroup.ShowDialog();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // Deletion is refused without Basis_groupDel, for objects with isCriticalSystemObject
            // set, and while Basis.GetCache is false; a missing isCriticalSystemObject counts as
            // false. The delete itself runs in DelUser once the confirmation dialog closes.
            if (!Convert.ToBoolean(Session["Basis_groupDel"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                return;
            }
            bool criticalSystemobject = false;
            if (user.Properties["iscriticalSystemobject"].Value != null)
            {
                criticalSystemobject = (bool)user.Properties["iscriticalSystemobject"].Value;
            }
            else
            {
                criticalSystemobject = false;
            }
            if (criticalSystemobject)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintIsCritical, Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
                return;
            }
            if (!Basis.GetCache)
            {
                MessageBox.Show(Windowsapplication3.Resource.waitcache, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
                return;
            }
            DialogResult idok = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, new EventHandler(DelUser));
        }

        private void DelUser(object sender, EventArgs e)
        {
            // DeleteTree removes the group together with any child objects; if it fails, nothing
            // else changes. Next, Rows.Find, which relies on the table's primary key, looks up the
            // group's row in Basis.ds1.ADO by DN and deletes it. The selected grid row is removed
            // when the grid's DataSource is not "dv". The form closes only after both steps and
            // the log entry.
            if (((Form)sender).DialogResult == DialogResult.Cancel)
            {
                return;
            }
            Basis.ds1.ADO.DefaultView.Sort = "distinguishedName";
            try
            {
                user.DeleteTree();
                user.CommitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, new EventHandler(MessageClose));
                return;
            }
            try
            {
                DataRow aoten = Basis.ds1.ADO.Rows.Find(DN.Text);
                aoten.Delete();
                if (dataGridView1.DataSource != "dv")
                {
                    if (dataGridView1.SelectedRows.Count > 0)
                    {
                        dataGridView1.Rows.RemoveAt(dataGridView1.SelectedRows[0].Index);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error, new EventHandler(MessageClose));
                return;
            }
            cyleZo.logchange((Session["Basis_ActUser"]).ToString(), groupName, DN.Text, "", "", "", "group deleted", "group");
            Close();
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void ExchangeTasks_Click(object sender, EventArgs e)
        {
            // Without Basis_groupExchange the drop-down is hidden again before the warning is
            // shown.
            if (!Convert.ToBoolean(Session["Basis_groupExchange"]))
            {
                ExchangeTasks.HideDropDown();
                MessageBox.Show(Windowsapplication3.Resource.ErrorNotAuthorized, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));

            }
        }

        private void statusStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void sam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Normalizes the name through cyleZo.CheckSAMGroup, then cuts anything beyond 255
            // characters; for example, a 300-character result keeps its first 255, and the user is
            // warned.
            sam.Text = cyleZo.CheckSAMGroup(sam.Text);
            if (sam.Text.Length > 255)
            {
                sam.Text = sam.Text.Substring(0, 255);
                MessageBox.Show(Windowsapplication3.Resource.SAMShortened, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
            }
        }

        #endregion

        #region "Manage DEL"

        /// <summary>
        /// Reads the DACL fresh and ticks managerCanEdit when an entry whose ObjectType is the GUID
        /// manageDELSet uses belongs to the current manager, comparing DNs in upper case. The
        /// entry's rights and its allow or deny type are not checked. The method only ever ticks
        /// the box, and a trustee that can't be resolved ends the scan without ticking.
        /// </summary>
        private void manageDELGet()
        {
            ActiveDs.AccessControlEntry ace = new ActiveDs.AccessControlEntryClass();

            // RefreshCache makes ntSecurityDescriptor come from the directory rather than from an
            // older cached copy.
            user.RefreshCache();
            ADSD = (IADsSecurityDescriptor)user.Properties["ntSecurityDescriptor"].Value;
            SD2 = user.ObjectSecurity;
            AL = (IADsAccessControlList)ADSD.DiscretionaryAcl;
            try
            {
                foreach (ActiveDs.AccessControlEntry a in AL)
                {
                    string myObjID = cyleZo.GetDisplayfromTrustee(a.Trustee)[0];
                    string myObjName = cyleZo.GetDisplayfromTrustee(a.Trustee)[1];

                    if (a.ObjectType == "{BF9679C0-0DE6-11D0-A285-00AA003049E2}")
                    {
                        try
                        {
                            if (cyleZo.GetDNfromTrustee(a.Trustee).ToUpper() == managedBy.Text.ToUpper())
                            {
                                managerCanEdit.Checked = true;
                                return;
                            }
                        }
                        catch (Exception) { return; }
                    }
                }
            }
            finally { }

        }

        /// <summary>
        /// Adds a WriteProperty allow rule on the member attribute for the chosen manager's SID, or
        /// removes the one of the manager the form loaded. It does nothing when the checkbox equals
        /// its loaded Tag and a ticked box keeps its manager. The rule must match the existing ACE
        /// exactly, or RemoveAccessRule leaves it in place.
        /// </summary>
        private void manageDELSet()
        {
            try
            {
                // Returns when the box equals its loaded state, unless it is ticked and the
                // manager changed. For example, loaded ticked for A, still ticked, and the manager
                // now B: the method continues and moves the rule to B.
                if (((bool)(managerCanEdit.Tag)) == managerCanEdit.Checked && (!managerCanEdit.Checked || managedBy.Text == managedByLoaded))
                {
                    return;
                }
                System.Guid attributeGuid = new Guid("{BF9679C0-0DE6-11D0-A285-00AA003049E2}");
                // Limits the ObjectSecurity read and the commit to the DACL.
                user.Options.SecurityMasks = SecurityMasks.Dacl;
                System.DirectoryServices.ActiveDirectorySecurity sd = user.ObjectSecurity;
                byte[] SIDArray = new byte[28];
                // A ticked box uses the current manager's SID; an unticked one uses the loaded
                // manager's, because that is whose rule exists.
                DirectoryEntry Dire = cyleZo.DireGC(managerCanEdit.Checked ? managedBy.Text : managedByLoaded);
                SIDArray = (byte[])Dire.Properties["objectSID"].Value;
                SecurityIdentifier ownerSID = new SecurityIdentifier(SIDArray, 0);

                ActiveDirectoryAccessRule ace = new ActiveDirectoryAccessRule(ownerSID, ActiveDirectoryRights.WriteProperty, System.Security.AccessControl.AccessControlType.Allow, attributeGuid);
                if (managerCanEdit.Checked)
                {
                    // With Tag false only this add happens; for example, newly ticking the box for
                    // A adds A's rule.
                    sd.AddAccessRule(ace);
                    // A replaced manager loses the rule.
                    if ((bool)managerCanEdit.Tag)
                    {
                        // Reached only when the manager changed, since the first check returns for
                        // an unchanged one. The removed rule is built with the same rights, type
                        // and GUID as the added one.
                        sd.RemoveAccessRule(new ActiveDirectoryAccessRule(new SecurityIdentifier((byte[])cyleZo.DireGC(managedByLoaded).Properties["objectSID"].Value, 0), ActiveDirectoryRights.WriteProperty, System.Security.AccessControl.AccessControlType.Allow, attributeGuid));
                    }
                }
                else
                {
                    // Removes the loaded manager's rule, even when managedBy now names someone
                    // else or nobody.
                    sd.RemoveAccessRule(ace);
                }
                user.CommitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, new EventHandler(MessageClose));
                return;

            }
            // Logging happens only after a successful commit. The old and new values record the
            // unticked and ticked states, and the message carries the current managedBy text.
            if (managerCanEdit.Checked)
            {
                cyleZo.logchange((Session["Basis_ActUser"]).ToString(), groupName, DN.Text, "false", "true", "", "manager can edit membership:" + managedBy.Text, "group");
            }
            else
            {
                cyleZo.logchange((Session["Basis_ActUser"]).ToString(), groupName, DN.Text, "true", "false", "", "manager can edit membership:" + managedBy.Text, "group");
            }
        }

        #endregion 
        
        private void mailNickname_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void mailNickname_Enter(object sender, EventArgs e)
        {
            vorcheck = mailNickname.Text;
        }

        private void mailNickname_TextChanged(object sender, EventArgs e)
        {
            // Ignored while the field is disabled, as in DelEmail, which disables it before
            // blanking it.
            if (!mailNickname.Enabled)
            {
                return;
            }
            try
            {
                // The trimmed text goes through cyleZo.CheckAlias and the result replaces the
                // text. An empty result restores the value from when the field got focus and
                // warns, except while DelMail is set, when the alias is blanked instead. Any
                // exception leaves the text as it is.
                nachcheck = cyleZo.CheckAlias(mailNickname.Text.Trim());
                if (nachcheck.Length == 0 & !DelMail)
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintEmptyAlias, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning, new EventHandler(MessageClose));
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
            catch
            {
            }
        }

        /// <summary>
        /// Close callback for dialogs whose result needs no action; the OK branch is empty.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Designer"

        /// <summary>
        /// Creates and lays out every control, applies texts, sizes and tooltips from the form's
        /// resources, and wires the handlers above. The proxy grid is read-only, with single
        /// full-row selection and de-DE formatting. managedBy is hidden and disabled because it
        /// only carries the manager's DN, which the visible managedByOut label shows as a name.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditGroup));
            DataGridViewCellStyle typStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle adresseStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle gridIStyle = new DataGridViewCellStyle();
            toolStrip1 = new ToolStrip();
            OK = new ToolStripButton();
            toolStripSeparator7 = new ToolStripSeparator();
            übernehmen = new ToolStripButton();
            toolStripSeparator8 = new ToolStripSeparator();
            Abbrechen = new ToolStripButton();
            toolStripSeparator = new ToolStripSeparator();
            Member = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            Gruppen = new ToolStripButton();
            toolStripSeparator4 = new ToolStripSeparator();
            BenutzerdefinierteAttribute = new ToolStripButton();
            toolStripSeparator5 = new ToolStripSeparator();
            Objekteigenschaften = new ToolStripButton();
            toolStripSeparator9 = new ToolStripSeparator();
            ExchangeTasks = new ToolStripDropDownButton();
            eMailAkt = new ToolStripMenuItem();
            eMailDel = new ToolStripMenuItem();
            toolStripSeparator10 = new ToolStripSeparator();
            exchProps = new ToolStripMenuItem();
            adresslist = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            Refresh = new ToolStripButton();
            toolStripSeparator6 = new ToolStripSeparator();
            Delete = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            hilfeToolStripButton = new ToolStripButton();
            msExchPoliciesExcluded = new CheckBox();
            proxyMain = new Button();
            proxyDel = new Button();
            panel3 = new Panel();
            msExchHideFromAddressLists = new CheckBox();
            proxyEdit = new Button();
            proxyNeu = new Button();
            dataGridView1 = new DataGridView();
            Typ = new DataGridViewTextBoxColumn();
            Adresse = new DataGridViewTextBoxColumn();
            GridI = new DataGridViewTextBoxColumn();
            label27 = new Label();
            mailNickname = new TextBox();
            label26 = new Label();
            label10 = new Label();
            mail = new TextBox();
            label1 = new Label();
            displayName = new TextBox();
            sam = new TextBox();
            label16 = new Label();
            label2 = new Label();
            description = new TextBox();
            panel1 = new Panel();
            managerCanEdit = new CheckBox();
            managedByOut = new Label();
            Select = new Button();
            label3 = new Label();
            managedBy = new TextBox();
            panel2 = new Panel();
            grouptype = new GroupBox();
            Distribution = new RadioButton();
            Security = new RadioButton();
            grouparea = new GroupBox();
            Universal = new RadioButton();
            Global = new RadioButton();
            Local = new RadioButton();
            panel4 = new Panel();
            statusStrip2 = new StatusStrip();
            DN = new ToolStripStatusLabel();
            toolTip1 = new ToolTip(components);
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            grouptype.SuspendLayout();
            grouparea.SuspendLayout();
            panel4.SuspendLayout();
            SuspendLayout();
            // toolStrip1
            resources.ApplyResources(toolStrip1, "toolStrip1");
            toolStrip1.BackgroundImage = null;
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                OK,
                toolStripSeparator7,
                übernehmen,
                toolStripSeparator8,
                Abbrechen,
                toolStripSeparator,
                Member,
                toolStripSeparator3,
                Gruppen,
                toolStripSeparator4,
                BenutzerdefinierteAttribute,
                toolStripSeparator5,
                Objekteigenschaften,
                toolStripSeparator9,
                ExchangeTasks,
                toolStripSeparator2,
                Refresh,
                toolStripSeparator6,
                Delete,
                toolStripSeparator1,
                hilfeToolStripButton});
            toolStrip1.Name = "toolStrip1";
            toolTip1.SetToolTip(toolStrip1, resources.GetString("toolStrip1.ToolTip"));
            // OK
            resources.ApplyResources(OK, "OK");
            OK.BackgroundImage = null;
            OK.DisplayStyle = ToolStripItemDisplayStyle.Text;
            OK.Name = "OK";
            OK.Click += new EventHandler(OK_Click);
            // toolStripSeparator7
            resources.ApplyResources(toolStripSeparator7, "toolStripSeparator7");
            toolStripSeparator7.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator7.Name = "toolStripSeparator7";
            // übernehmen
            resources.ApplyResources(übernehmen, "übernehmen");
            übernehmen.BackgroundImage = null;
            übernehmen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            übernehmen.Name = "übernehmen";
            übernehmen.Click += new EventHandler(übernehmen_Click);
            // toolStripSeparator8
            resources.ApplyResources(toolStripSeparator8, "toolStripSeparator8");
            toolStripSeparator8.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator8.Name = "toolStripSeparator8";
            // Abbrechen
            resources.ApplyResources(Abbrechen, "Abbrechen");
            Abbrechen.BackgroundImage = null;
            Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            Abbrechen.Name = "Abbrechen";
            Abbrechen.Click += new EventHandler(Abbrechen_Click);
            // toolStripSeparator
            resources.ApplyResources(toolStripSeparator, "toolStripSeparator");
            toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator.Name = "toolStripSeparator";
            // Member
            resources.ApplyResources(Member, "Member");
            Member.BackgroundImage = null;
            Member.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Member.Name = "Member";
            Member.Click += new EventHandler(Member_Click);
            // toolStripSeparator3
            resources.ApplyResources(toolStripSeparator3, "toolStripSeparator3");
            toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator3.Name = "toolStripSeparator3";
            // Gruppen
            resources.ApplyResources(Gruppen, "Gruppen");
            Gruppen.BackgroundImage = null;
            Gruppen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Gruppen.Name = "Gruppen";
            Gruppen.Click += new EventHandler(Gruppen_Click_1);
            // toolStripSeparator4
            resources.ApplyResources(toolStripSeparator4, "toolStripSeparator4");
            toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator4.Name = "toolStripSeparator4";
            // BenutzerdefinierteAttribute
            resources.ApplyResources(BenutzerdefinierteAttribute, "BenutzerdefinierteAttribute");
            BenutzerdefinierteAttribute.BackgroundImage = null;
            BenutzerdefinierteAttribute.DisplayStyle = ToolStripItemDisplayStyle.Image;
            BenutzerdefinierteAttribute.Name = "BenutzerdefinierteAttribute";
            BenutzerdefinierteAttribute.Click += new EventHandler(BenutzerdefinierteAttribute_Click);
            // toolStripSeparator5
            resources.ApplyResources(toolStripSeparator5, "toolStripSeparator5");
            toolStripSeparator5.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator5.Name = "toolStripSeparator5";
            // Objekteigenschaften
            resources.ApplyResources(Objekteigenschaften, "Objekteigenschaften");
            Objekteigenschaften.BackgroundImage = null;
            Objekteigenschaften.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Objekteigenschaften.Name = "Objekteigenschaften";
            Objekteigenschaften.Click += new EventHandler(Objekteigenschaften_Click_1);
            // toolStripSeparator9
            resources.ApplyResources(toolStripSeparator9, "toolStripSeparator9");
            toolStripSeparator9.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator9.Name = "toolStripSeparator9";
            // ExchangeTasks
            resources.ApplyResources(ExchangeTasks, "ExchangeTasks");
            ExchangeTasks.BackgroundImage = null;
            ExchangeTasks.DisplayStyle = ToolStripItemDisplayStyle.Image;
            ExchangeTasks.DropDownItems.AddRange(new ToolStripItem[] {
                eMailAkt,
                eMailDel,
                toolStripSeparator10,
                exchProps,
                adresslist});
            ExchangeTasks.Name = "ExchangeTasks";
            ExchangeTasks.Click += new EventHandler(ExchangeTasks_Click);
            // eMailAkt
            resources.ApplyResources(eMailAkt, "eMailAkt");
            eMailAkt.BackgroundImage = null;
            eMailAkt.Name = "eMailAkt";
            eMailAkt.Padding = new Padding(0, 0, 0, 0);
            eMailAkt.ShortcutKeyDisplayString = null;
            eMailAkt.Click += new EventHandler(eMailAkToolStripMenuItem_Click);
            // eMailDel
            resources.ApplyResources(eMailDel, "eMailDel");
            eMailDel.BackgroundImage = null;
            eMailDel.Name = "eMailDel";
            eMailDel.Padding = new Padding(0, 0, 0, 0);
            eMailDel.ShortcutKeyDisplayString = null;
            eMailDel.Click += new EventHandler(eMailEntfernenToolStripMenuItem_Click);
            // toolStripSeparator10
            resources.ApplyResources(toolStripSeparator10, "toolStripSeparator10");
            toolStripSeparator10.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator10.Name = "toolStripSeparator10";
            // exchProps
            resources.ApplyResources(exchProps, "exchProps");
            exchProps.BackgroundImage = null;
            exchProps.Name = "exchProps";
            exchProps.Padding = new Padding(0, 0, 0, 0);
            exchProps.ShortcutKeyDisplayString = null;
            exchProps.Click += new EventHandler(exchProps_Click);
            // adresslist
            resources.ApplyResources(adresslist, "adresslist");
            adresslist.BackgroundImage = null;
            adresslist.Name = "adresslist";
            adresslist.Padding = new Padding(0, 0, 0, 0);
            adresslist.ShortcutKeyDisplayString = null;
            adresslist.Click += new EventHandler(adresslist_Click);
            // toolStripSeparator2
            resources.ApplyResources(toolStripSeparator2, "toolStripSeparator2");
            toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator2.Name = "toolStripSeparator2";
            // Refresh
            resources.ApplyResources(Refresh, "Refresh");
            Refresh.BackgroundImage = null;
            Refresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Refresh.Name = "Refresh";
            Refresh.Click += new EventHandler(Refresh_Click);
            // toolStripSeparator6
            resources.ApplyResources(toolStripSeparator6, "toolStripSeparator6");
            toolStripSeparator6.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator6.Name = "toolStripSeparator6";
            // Delete
            resources.ApplyResources(Delete, "Delete");
            Delete.BackgroundImage = null;
            Delete.DisplayStyle = ToolStripItemDisplayStyle.Image;
            Delete.Name = "Delete";
            Delete.Click += new EventHandler(Delete_Click);
            // toolStripSeparator1
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            toolStripSeparator1.Name = "toolStripSeparator1";
            // hilfeToolStripButton
            hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            resources.ApplyResources(hilfeToolStripButton, "hilfeToolStripButton");
            hilfeToolStripButton.BackgroundImage = null;
            hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            hilfeToolStripButton.Name = "hilfeToolStripButton";
            hilfeToolStripButton.Click += new EventHandler(hilfeToolStripButton_Click);
            // msExchPoliciesExcluded
            resources.ApplyResources(msExchPoliciesExcluded, "msExchPoliciesExcluded");
            msExchPoliciesExcluded.BackgroundImage = null;
            msExchPoliciesExcluded.Name = "msExchPoliciesExcluded";
            toolTip1.SetToolTip(msExchPoliciesExcluded, resources.GetString("msExchPoliciesExcluded.ToolTip"));
            msExchPoliciesExcluded.UseVisualStyleBackColor = true;
            // proxyMain
            resources.ApplyResources(proxyMain, "proxyMain");
            proxyMain.BackgroundImage = null;
            proxyMain.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            proxyMain.Name = "proxyMain";
            proxyMain.Tag = " ";
            toolTip1.SetToolTip(proxyMain, resources.GetString("proxyMain.ToolTip"));
            proxyMain.UseVisualStyleBackColor = true;
            proxyMain.Click += new EventHandler(proxyMain_Click);
            // proxyDel
            resources.ApplyResources(proxyDel, "proxyDel");
            proxyDel.BackgroundImage = null;
            proxyDel.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            proxyDel.Name = "proxyDel";
            toolTip1.SetToolTip(proxyDel, resources.GetString("proxyDel.ToolTip"));
            proxyDel.UseVisualStyleBackColor = true;
            proxyDel.Click += new EventHandler(proxyDel_Click);
            // panel3
            resources.ApplyResources(panel3, "panel3");
            panel3.BackgroundImage = null;
            panel3.BorderStyle = BorderStyle.Fixed3D;
            panel3.Controls.Add(msExchHideFromAddressLists);
            panel3.Controls.Add(msExchPoliciesExcluded);
            panel3.Controls.Add(proxyDel);
            panel3.Controls.Add(proxyEdit);
            panel3.Controls.Add(proxyMain);
            panel3.Controls.Add(proxyNeu);
            panel3.Controls.Add(dataGridView1);
            panel3.Controls.Add(label27);
            panel3.Controls.Add(mailNickname);
            panel3.Controls.Add(label26);
            panel3.Name = "panel3";
            toolTip1.SetToolTip(panel3, resources.GetString("panel3.ToolTip"));
            // msExchHideFromAddressLists
            resources.ApplyResources(msExchHideFromAddressLists, "msExchHideFromAddressLists");
            msExchHideFromAddressLists.BackgroundImage = null;
            msExchHideFromAddressLists.Name = "msExchHideFromAddressLists";
            toolTip1.SetToolTip(msExchHideFromAddressLists, resources.GetString("msExchHideFromAddressLists.ToolTip"));
            msExchHideFromAddressLists.UseVisualStyleBackColor = true;
            // proxyEdit
            resources.ApplyResources(proxyEdit, "proxyEdit");
            proxyEdit.BackgroundImage = null;
            proxyEdit.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            proxyEdit.Name = "proxyEdit";
            toolTip1.SetToolTip(proxyEdit, resources.GetString("proxyEdit.ToolTip"));
            proxyEdit.UseVisualStyleBackColor = true;
            proxyEdit.Click += new EventHandler(proxyEdit_Click);
            // proxyNeu
            resources.ApplyResources(proxyNeu, "proxyNeu");
            proxyNeu.BackgroundImage = null;
            proxyNeu.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            proxyNeu.Name = "proxyNeu";
            toolTip1.SetToolTip(proxyNeu, resources.GetString("proxyNeu.ToolTip"));
            proxyNeu.UseVisualStyleBackColor = true;
            proxyNeu.Click += new EventHandler(proxyNeu_Click);
            // dataGridView1
            resources.ApplyResources(dataGridView1, "dataGridView1");
            dataGridView1.AllowDrag = false;
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.BackgroundImage = null;
            dataGridView1.BorderStyle = BorderStyle.FixedSingle;
            dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                Typ,
                Adresse,
                GridI});
            dataGridView1.EditMode = DataGridViewEditMode.EditProgrammatically;
            dataGridView1.MultiSelect = false;
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.DefaultCellStyle.FormatProvider = new CultureInfo("de-DE");
            dataGridView1.RowTemplate.Height = 24;
            dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            toolTip1.SetToolTip(dataGridView1, resources.GetString("dataGridView1.ToolTip"));
            dataGridView1.CellDoubleClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            dataGridView1.CellContentClick += new DataGridViewCellEventHandler(dataGridView1_CellContentClick);
            // Typ
            typStyle.ForeColor = System.Drawing.Color.Black;
            typStyle.FormatProvider = new CultureInfo("de-DE");
            Typ.DefaultCellStyle = typStyle;
            resources.ApplyResources(Typ, "Typ");
            Typ.Name = "Typ";
            Typ.ReadOnly = true;
            // Adresse
            adresseStyle.ForeColor = System.Drawing.Color.Black;
            adresseStyle.FormatProvider = new CultureInfo("de-DE");
            Adresse.DefaultCellStyle = adresseStyle;
            Adresse.FillWeight = 250F;
            resources.ApplyResources(Adresse, "Adresse");
            Adresse.Name = "Adresse";
            Adresse.ReadOnly = true;
            // GridI
            GridI.DefaultCellStyle = gridIStyle;
            resources.ApplyResources(GridI, "GridI");
            GridI.Name = "GridI";
            GridI.ReadOnly = true;
            // label27
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            toolTip1.SetToolTip(label27, resources.GetString("label27.ToolTip"));
            label27.Click += new EventHandler(label27_Click);
            // mailNickname
            resources.ApplyResources(mailNickname, "mailNickname");
            mailNickname.AllowDrag = false;
            mailNickname.BackgroundImage = null;
            mailNickname.Name = "mailNickname";
            toolTip1.SetToolTip(mailNickname, resources.GetString("mailNickname.ToolTip"));
            mailNickname.Validating += new System.ComponentModel.CancelEventHandler(mailNickname_Validating);
            mailNickname.Enter += new EventHandler(mailNickname_Enter);
            mailNickname.TextChanged += new EventHandler(mailNickname_TextChanged);
            // label26
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            toolTip1.SetToolTip(label26, resources.GetString("label26.ToolTip"));
            // label10
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            toolTip1.SetToolTip(label10, resources.GetString("label10.ToolTip"));
            // mail
            resources.ApplyResources(mail, "mail");
            mail.AllowDrag = false;
            mail.BackgroundImage = null;
            mail.Name = "mail";
            toolTip1.SetToolTip(mail, resources.GetString("mail.ToolTip"));
            // label1
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            toolTip1.SetToolTip(label1, resources.GetString("label1.ToolTip"));
            label1.Click += new EventHandler(label1_Click);
            // displayName
            resources.ApplyResources(displayName, "displayName");
            displayName.AllowDrag = false;
            displayName.BackgroundImage = null;
            displayName.Name = "displayName";
            toolTip1.SetToolTip(displayName, resources.GetString("displayName.ToolTip"));
            // sam
            resources.ApplyResources(sam, "sam");
            sam.AllowDrag = false;
            sam.BackgroundImage = null;
            sam.Name = "sam";
            toolTip1.SetToolTip(sam, resources.GetString("sam.ToolTip"));
            sam.Validating += new System.ComponentModel.CancelEventHandler(sam_Validating);
            // label16
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            toolTip1.SetToolTip(label16, resources.GetString("label16.ToolTip"));
            // label2
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            toolTip1.SetToolTip(label2, resources.GetString("label2.ToolTip"));
            // description
            resources.ApplyResources(description, "description");
            description.AllowDrag = false;
            description.BackgroundImage = null;
            description.Name = "description";
            toolTip1.SetToolTip(description, resources.GetString("description.ToolTip"));
            // panel1
            resources.ApplyResources(panel1, "panel1");
            panel1.BackgroundImage = null;
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(managerCanEdit);
            panel1.Controls.Add(managedByOut);
            panel1.Controls.Add(Select);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(managedBy);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(description);
            panel1.Controls.Add(sam);
            panel1.Controls.Add(mail);
            panel1.Controls.Add(displayName);
            panel1.Controls.Add(panel3);
            panel1.Controls.Add(panel4);
            panel1.Name = "panel1";
            toolTip1.SetToolTip(panel1, resources.GetString("panel1.ToolTip"));
            // managerCanEdit
            resources.ApplyResources(managerCanEdit, "managerCanEdit");
            managerCanEdit.BackgroundImage = null;
            managerCanEdit.Name = "managerCanEdit";
            toolTip1.SetToolTip(managerCanEdit, resources.GetString("managerCanEdit.ToolTip"));
            managerCanEdit.UseVisualStyleBackColor = true;
            // managedByOut
            resources.ApplyResources(managedByOut, "managedByOut");
            managedByOut.BorderStyle = BorderStyle.Fixed3D;
            managedByOut.Name = "managedByOut";
            toolTip1.SetToolTip(managedByOut, resources.GetString("managedByOut.ToolTip"));
            // Select
            resources.ApplyResources(Select, "Select");
            Select.BackgroundImage = null;
            Select.Name = "Select";
            toolTip1.SetToolTip(Select, resources.GetString("Select.ToolTip"));
            Select.UseVisualStyleBackColor = true;
            Select.Click += new EventHandler(Select_Click);
            // label3
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
            toolTip1.SetToolTip(label3, resources.GetString("label3.ToolTip"));
            // managedBy
            resources.ApplyResources(managedBy, "managedBy");
            managedBy.AllowDrag = false;
            managedBy.BackgroundImage = null;
            managedBy.Enabled = false;
            managedBy.Name = "managedBy";
            toolTip1.SetToolTip(managedBy, resources.GetString("managedBy.ToolTip"));
            managedBy.Visible = false;
            // panel2
            resources.ApplyResources(panel2, "panel2");
            panel2.BackgroundImage = null;
            panel2.BorderStyle = BorderStyle.Fixed3D;
            panel2.Controls.Add(grouptype);
            panel2.Controls.Add(grouparea);
            panel2.Name = "panel2";
            toolTip1.SetToolTip(panel2, resources.GetString("panel2.ToolTip"));
            // grouptype
            resources.ApplyResources(grouptype, "grouptype");
            grouptype.BackgroundImage = null;
            grouptype.Controls.Add(Distribution);
            grouptype.Controls.Add(Security);
            grouptype.FlatStyle = FlatStyle.Flat;
            grouptype.Name = "grouptype";
            grouptype.TabStop = false;
            toolTip1.SetToolTip(grouptype, resources.GetString("grouptype.ToolTip"));
            grouptype.Enter += new EventHandler(groupBox1_Enter);
            // Distribution
            resources.ApplyResources(Distribution, "Distribution");
            Distribution.BackgroundImage = null;
            Distribution.Name = "Distribution";
            toolTip1.SetToolTip(Distribution, resources.GetString("Distribution.ToolTip"));
            Distribution.UseVisualStyleBackColor = true;
            Distribution.Validated += new EventHandler(Distribution_Validated);
            // Security
            resources.ApplyResources(Security, "Security");
            Security.BackgroundImage = null;
            Security.Name = "Security";
            toolTip1.SetToolTip(Security, resources.GetString("Security.ToolTip"));
            Security.UseVisualStyleBackColor = true;
            Security.Validated += new EventHandler(Security_Validated);
            // grouparea
            resources.ApplyResources(grouparea, "grouparea");
            grouparea.BackgroundImage = null;
            grouparea.Controls.Add(Universal);
            grouparea.Controls.Add(Global);
            grouparea.Controls.Add(Local);
            grouparea.FlatStyle = FlatStyle.Flat;
            grouparea.Name = "grouparea";
            grouparea.TabStop = false;
            toolTip1.SetToolTip(grouparea, resources.GetString("grouparea.ToolTip"));
            // Universal
            resources.ApplyResources(Universal, "Universal");
            Universal.BackgroundImage = null;
            Universal.Name = "Universal";
            toolTip1.SetToolTip(Universal, resources.GetString("Universal.ToolTip"));
            Universal.UseVisualStyleBackColor = true;
            // Global
            resources.ApplyResources(Global, "Global");
            Global.BackgroundImage = null;
            Global.Name = "Global";
            toolTip1.SetToolTip(Global, resources.GetString("Global.ToolTip"));
            Global.UseVisualStyleBackColor = true;
            Global.CheckedChanged += new EventHandler(Global_CheckedChanged);
            // Local
            resources.ApplyResources(Local, "Local");
            Local.BackgroundImage = null;
            Local.Name = "Local";
            toolTip1.SetToolTip(Local, resources.GetString("Local.ToolTip"));
            Local.UseVisualStyleBackColor = true;
            // panel4
            resources.ApplyResources(panel4, "panel4");
            panel4.BackgroundImage = null;
            panel4.BorderStyle = BorderStyle.Fixed3D;
            panel4.Controls.Add(label1);
            panel4.Controls.Add(label16);
            panel4.Controls.Add(label10);
            panel4.Controls.Add(label2);
            panel4.Name = "panel4";
            toolTip1.SetToolTip(panel4, resources.GetString("panel4.ToolTip"));
            // statusStrip2
            resources.ApplyResources(statusStrip2, "statusStrip2");
            statusStrip2.BackgroundImage = null;
            statusStrip2.Dock = DockStyle.Bottom;
            statusStrip2.DockPadding.Left = 1;
            statusStrip2.DockPadding.Right = 14;
            statusStrip2.Items.AddRange(new ToolStripItem[] {
                DN});
            statusStrip2.Name = "statusStrip2";
            toolTip1.SetToolTip(statusStrip2, resources.GetString("statusStrip2.ToolTip"));
            statusStrip2.ItemClicked += new ToolStripItemClickedEventHandler(statusStrip2_ItemClicked);
            // DN
            resources.ApplyResources(DN, "DN");
            DN.BackgroundImage = null;
            DN.BorderSides = ToolStripStatusLabelBorderSides.All;
            DN.Margin = new Padding(0, 1, 0, 2);
            DN.Name = "DN";
            // frmEditGroup
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            Controls.Add(statusStrip2);
            Controls.Add(panel1);
            Controls.Add(toolStrip1);
            Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            Load += new EventHandler(frmEditGroup_Load);
            panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            panel1.ResumeLayout(false);
            panel2.ResumeLayout(false);
            grouptype.ResumeLayout(false);
            grouparea.ResumeLayout(false);
            panel4.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
