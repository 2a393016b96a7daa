/*
 * Backs a form for editing one directory user. It loads the entry by its distinguished name, shows
 * its fields, and enables or disables toolbar actions based on the user's mailbox, forwarding
 * target and Lync state. Form3_Load binds the entry and runs FormLoad, which sets the title and
 * icon from the recipient type, lets cyleZo.LoadForm fill the controls, and records each text,
 * check and combo value in its Tag. Edits run CheckChanges, which enables the apply button
 * übernehmen once any value differs from its Tag; apply, OK and cancel treat that button's state
 * as the pending-changes flag. Writes go through cyleZo.WriteChanges after a SAM name check, and
 * five of the six sub-dialog handlers first test a Session permission flag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Resources;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using ActiveDs;
namespace WindowsApplication3
{
    public partial class frmEditUser : Form
    {
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A 64 by 4 string table exposed publicly on the form; nothing in this file reads or
        /// writes it.
        /// </summary>
        public string[,] myArr = new string[64, 4];
        /// <summary>
        /// Recipient type label set by FormLoad: "Room", "Shared", "Equipment", "Regular" or
        /// "Linked". It stays at its last value when the type is 8, unknown or absent.
        /// </summary>
        public string RTD = "";
        /// <summary>
        /// Set to "2010" in Form3_Load when the mailbox database's owning server reports a
        /// serialNumber with the prefix tested there; otherwise it stays empty.
        /// </summary>
        public string ExVersion = "";

        /// <summary>
        /// strDN is the distinguished name of the user to edit; every later lookup and every
        /// sub-dialog works from DN.Text.
        /// </summary>
        public frmEditUser(string strDN)
        {
            InitializeComponent();
            // DN is created by InitializeComponent, so the text can only be assigned after that
            // call.
            DN.Text = strDN;
        }

        private void Form3_Load(object sender, EventArgs e)
        {
            // Clears the shared error flag so that OK_Click and übernehmen_Click only see errors
            // raised during this form's writes.
            Basis.Fehler = false;
            // The entry stored in user is the object that FormLoad reads and that all write paths
            // update.
            user = cyleZo.Dire(DN.Text);
            userName = (string)user.Properties["Name"].Value;
            // Basis.custom decides whether the custom-form button and its separator are shown.
            if (Basis.custom)
            {
                this.CustomForm.Visible = true;
                toolStripSeparator21.Visible = true;
            }
            else
            {
                this.CustomForm.Visible = false;
                toolStripSeparator21.Visible = false;
            }

            // Country names are added before FormLoad, which fills the fields and then tags each
            // combo's current text as its original value.
            foreach(string country in cyleZo.GetCountryList())
            {
                co.Items.Add(country);
            }
            FormLoad();

            // A non-empty targetAddress switches the form to the forwarding layout. This block
            // runs after FormLoad, so its enable states override the ones FormLoad set, for
            // example eMailDeactivate and eMailProperties are turned back on here.
            if (targetAddress.Text.Length > 0)
            {
                targetAddress.Visible = true;
                targetLabel.Visible = true;
                targetSelect.Visible = true;
                targetAddress.Enabled = true;
                targetLabel.Enabled = true;
                targetSelect.Enabled = true;
                homeMDB.Visible = false;
                msExchArchiveDatabaseLink.Visible = false;
                Archivelabel.Visible = false;
                mdbLabel.Visible = false;
                eMailActivate.Enabled = false;
                MailboxCreate.Enabled = false;
                eMailDeactivate.Enabled = true;
                eMailProperties.Enabled = true;

                this.exchMBExport.Enabled = false;
                this.exchMBImport.Enabled = false;
                this.abwesenheitsassistent.Enabled = false;
            }

            // Walks from the mailbox database to its owning server and checks that server's
            // serialNumber. Any failure along the way, such as a missing property or an
            // unreachable entry, is swallowed, leaving ExVersion empty and mailboxType as FormLoad
            // set it.
            if (homeMDB.Text.Length > 0)
            {
                try
                {
                    DirectoryEntry obMBDB = cyleZo.Dire(homeMDB.Text);
                    DirectoryEntry obMBAS = cyleZo.Dire(obMBDB.Properties["msExchOwningServer"][0].ToString());
                    if (obMBAS.Properties["serialNumber"].Value.ToString().StartsWith("Version 1"))
                    {
                        this.ExVersion = "2010";
                        // Runs after FormLoad, so this can re-enable mailboxType even for a type-8
                        // mailbox that FormLoad disabled.
                        this.mailboxType.Enabled = true;
                    }
                }
                catch (Exception)
                {
                }
            }
            // Enable/Disable Lync Buttons
            if (cyleZo.GetLyncInstalled())
            {
                // Exactly one side is enabled: activation when the user is not on a pool server,
                // and edit plus delete when the user is. With Lync not installed, all three are
                // disabled.
                if (cyleZo.GetLyncPoolServerUser(user))
                {
                    lyncAktivieren.Enabled = false;
                    lyncBearbeiten.Enabled = true;
                    lyncDelete.Enabled = true;
                }
                else
                {
                    lyncAktivieren.Enabled = true;
                    lyncBearbeiten.Enabled = false;
                    lyncDelete.Enabled = false;
                }
            }
            else
            {
                lyncAktivieren.Enabled = false;
                lyncBearbeiten.Enabled = false;
                lyncDelete.Enabled = false;
            }
        }

        /// <summary>
        /// Fills the form from user and sets control states. It is called on load and again after
        /// each apply, so everything it sets is recomputed against the freshly written entry, while
        /// the states set only in Form3_Load are not.
        /// </summary>
        private void FormLoad()
        {
            if (user.Properties["msexchRecipientTypeDetails"].Value != null)
            {
                IADsLargeInteger val;
                // The attribute arrives as a COM large integer, and only its low 32 bits are
                // compared. For example, a value of 16 yields LowPart 16, which selects the room
                // branch.
                val = (IADsLargeInteger)user.Properties["msexchRecipientTypeDetails"].Value;

                Int32 type; type = val.LowPart;
                if (type == 16)
                {
                    this.Icon = (ResourceHandle)Basis.Room;
                    this.Text = global::Windowsapplication3.Resource.Room + "   -   " + userName;
                    RTD = "Room";
                }
                if (type == 4)
                {
                    this.Icon = (ResourceHandle)Basis.Shared;
                    this.Text = global::Windowsapplication3.Resource.Shared + "   -   " + userName;
                    RTD = "Shared";
                }
                if (type == 32)
                {
                    this.Icon = (ResourceHandle)Basis.Equio2;
                    this.Text = global::Windowsapplication3.Resource.Equipment + "   -   " + userName;
                    RTD = "Equipment";
                }
                if (type == 1)
                {
                    this.Icon = (ResourceHandle)Basis.MBUser;
                    this.Text = global::Windowsapplication3.Resource.MBUser + "   -   " + userName;
                    RTD = "Regular";
                }
                if (type == 2)
                {
                    this.Icon = (ResourceHandle)Basis.LinkedMB;
                    this.Text = global::Windowsapplication3.Resource.Linked + "   -   " + userName;
                    RTD = "Linked";
                }
                // Type 8 gets its own icon but the regular title text, leaves RTD unchanged, and
                // locks mailboxType.
                if (type == 8)
                {
                    this.Icon = (ResourceHandle)Basis.LegacyMB;
                    this.Text = global::Windowsapplication3.Resource.MBUser + "   -   " + userName;
                    this.mailboxType.Enabled = false;
                }
            }
            else
            {
                // With no recipient type attribute, only the title is set; the icon and RTD keep
                // their previous values.
                this.Text = global::Windowsapplication3.Resource.MBUser + "   -   " + userName;
            }
                
            // Emptying the grid first means a repeated FormLoad rebuilds it from the entry rather
            // than adding to the rows of the earlier load.
            dataGridView1.RowCount = 0;
            cyleZo.LoadForm(user,this);
            // Rows are sorted by the Typ column and the first one is selected, but only when
            // LoadForm produced at least one row.
            dataGridView1.Sort(this.Typ, ListSortDirection.Ascending);
            if (dataGridView1.RowCount > 0)
            {
                dataGridView1.Rows[0].Selected = true;
            }

            // manager holds a DN. Its Name is looked up through DireGC for display, and the full
            // DN stays visible as the tooltip.
            if (manager.Text.Length > 0)
            {
                DirectoryEntry dirmanager = cyleZo.DireGC(manager.Text);
                managerOut.Text = dirmanager.Properties["Name"].Value.ToString();
                toolTip1.SetToolTip(managerOut, manager.Text);
            }
            toolTip1.SetToolTip(homeMDB, homeMDB.Text);
            // A mailbox database means the user already has a mailbox, so the create and activate
            // actions are locked. The else branch locks every mailbox-specific action and offers
            // creation or activation instead.
            if (homeMDB.Text.Length > 0)
            {
                this.MailboxCreate.Enabled = false;
                this.eMailActivate.Enabled = false;
                this.eMailDeactivate.Enabled = false;
                this.eMailProperties.Enabled = false;
                this.abwesenheitsassistent.Enabled = true;
                if (user.Properties["msexchRecipientTypeDetails"].Value == null)
                {
                    this.mailboxType.Enabled = false;
                }
            }
            else
            {
                this.MailboxMove.Enabled = false;
                this.MailboxDelete.Enabled = false;
                this.MailboxProps.Enabled = false;
                this.MailboxRights.Enabled = false;
                this.mailboxProtokolle.Enabled = false;
                this.MailBoxaddresslists.Enabled = false;
                this.mailboxStatistik.Enabled = false;
                this.mailboxType.Enabled = false;
                this.calenderar2010.Enabled = false;
                this.msExchHideFromAddressLists.Enabled = false;
                this.msExchPoliciesExcluded.Enabled = false;
                this.mailNickname.Enabled = false;
                this.editDelegate.Enabled = false;
                this.abwesenheitsassistent.Enabled = false;
                this.eMailActivate.Enabled = true;
                this.MailboxCreate.Enabled = true;
                this.eMailActivate.Enabled = true;
                this.eMailDeactivate.Enabled = false;
                this.eMailProperties.Enabled = false;
                this.exchMBExport.Enabled = false;
                this.exchMBImport.Enabled = false;
            }

            // Proxy address buttons follow mailNickname: an empty alias disables all four.
            if (mailNickname.Text.Length == 0)
            {
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
            }
            else
            {
                proxyDel.Enabled = true;
                proxyEdit.Enabled = true;
                proxyMain.Enabled = true;
                proxyNeu.Enabled = true;
            }
            // Forwarding users keep address-list, alias and hiding options but cannot create a
            // mailbox, edit delegates or use the absence assistant.
            if (targetAddress.Text.Length > 0)
            {
                this.eMailActivate.Enabled = false;
                this.MailboxCreate.Enabled = false;
                this.MailBoxaddresslists.Enabled = true;
                mailNickname.Enabled = true;
                editDelegate.Enabled = false;
                msExchHideFromAddressLists.Enabled = true;
                msExchPoliciesExcluded.Enabled = true;
                abwesenheitsassistent.Enabled = false;
            }
            // This check runs after the mailbox and forwarding checks, so lacking Exchange rights
            // disables the proxy, alias and mail controls whatever those earlier steps decided.
            if (!Basis.userExchange)
            {
                proxyDel.Enabled = false;
                proxyEdit.Enabled = false;
                proxyMain.Enabled = false;
                proxyNeu.Enabled = false;
                mailNickname.Enabled = false;
                mail.Enabled = false;
            }

            // Tag alle Felder mit dem original-Wert
            foreach (Control c in GetControls(this))
            {
                // FormLoad runs again after every apply, and each run subscribes these handlers
                // again, so after n loads a single edit calls displayName_Validated n times. The
                // Tag is set before subscribing because CheckChanges casts it to string or bool.
                if (c is TextBox)
                {
                    (c as TextBox).Tag = (c as TextBox).Text;
                    (c as TextBox).TextChanged += new EventHandler(this.displayName_Validated);
                }
                if (c is CheckBox)
                {
                    (c as CheckBox).Tag = (c as CheckBox).Checked;
                    (c as CheckBox).CheckedChanged += new EventHandler(this.displayName_Validated);
                }
                if (c is ComboBox)
                {
                    (c as ComboBox).Tag = (c as ComboBox).Text;
                    (c as ComboBox).TextChanged += new EventHandler(this.displayName_Validated);
                }
            }
            // The single | evaluates both tests. homeDrive is only usable when homeDirectory
            // starts with two backslashes; for example, "\\srv\home" keeps it enabled, while
            // "D:\home" or an empty box disables it.
            if (homeDirectory.Text.Length == 0 | !homeDirectory.Text.StartsWith("\\\\"))
            {
                this.homeDrive.Enabled = false;
            }
        }
        private void Form3_Layout(object sender, LayoutEventArgs e)
        {
        }

        /// <summary>
        /// A disabled apply button means nothing is pending, so the form simply closes, unless it
        /// was opened from a new-user form, detected by the owner's ToString text. In that case the
        /// write and close path below runs.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (!übernehmen.Enabled && !Owner.ToString().Contains("frmNewUser"))
            {
                Close();
            }
            else
            {
                // Denies only when there are pending changes and the session lacks user-edit
                // rights; the single & evaluates both operands.
                if ((bool)Session["Basis_userEdit"] == false & übernehmen.Enabled == true)
                {
                    MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                }
                else
                {
                    if (übernehmen.Enabled == true)
                    {
                        // The name is passed through CheckSAM and written back into the box. Only
                        // a name that differs from its loaded Tag is checked with existSAM, whose
                        // non-empty result both blocks the write and starts the message.
                        sam.Text = cyleZo.CheckSAM(sam.Text);
                        if (sam.Tag.ToString() != sam.Text)
                        {
                            if (cyleZo.existSAM(sam.Text).Length != 0)
                            {
                                MessageBox.Show(cyleZo.existSAM(sam.Text) + Windowsapplication3.Resource.HintObjectExistsSAM, Windowsapplication3.Resource.Information);
                                sam.Focus();
                                return;
                            }
                        }
                        cyleZo.WriteChanges(user, this);
                        // FillDSnew runs only on this OK path; apply and the private WriteChanges
                        // write without it.
                        cyleZo.FillDSnew(user);
                    }
                    // A write error keeps this form and its owner open so the user can correct the
                    // input.
                    if (Basis.Fehler)
                    {
                        return;
                    }
                    // When opened from a new-user form, that owner is closed first, then this
                    // form.
                    if (Owner.ToString().Contains("frmNewUser"))
                    {
                        Owner.Close();
                    }
                    Close();
                }
            }
        }

        /// <summary>
        /// Performs the same SAM check and write as the OK and apply paths, without FillDSnew, a
        /// reload or any closing.
        /// </summary>
        private void WriteChanges()
        {
            sam.Text = cyleZo.CheckSAM(sam.Text);
            if (sam.Tag.ToString() != sam.Text)
            {
                if (cyleZo.existSAM(sam.Text).Length != 0)
                {
                    MessageBox.Show(cyleZo.existSAM(sam.Text) + Windowsapplication3.Resource.HintObjectExistsSAM, Windowsapplication3.Resource.Information);
                    sam.Focus();
                    return;
                }
            }
            cyleZo.WriteChanges(user,this);
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void Stadt_TextChanged(object sender, EventArgs e)
        {
        }

        private void label14_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        private void textBox2_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void label13_Click(object sender, EventArgs e)
        {

        }

        private void textBox3_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void textBox4_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void label2_Click_1(object sender, EventArgs e)
        {

        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }


        #region Änderungsabfrage
        /// <summary>
        /// The handlers in this region are empty; change tracking runs through
        /// displayName_Validated, which FormLoad subscribes to every text, check and combo control.
        /// </summary>
        private void displayName_ModifiedChanged(object sender, System.EventArgs e)
        {
            
        }

        private void displayName_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        private void textBox10_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        private void label32_Click(object sender, System.EventArgs e)
        {
            
        }

        private void textBox11_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        private void streetAddress_TextChanged(object sender, System.EventArgs e)
        {
            
        }

        private void displayName_Leave(object sender, System.EventArgs e)
        {
            
        }
        #endregion
        /// <summary>
        /// Shared TextChanged/CheckedChanged handler that re-scans the whole form on every edit.
        /// </summary>
        private void displayName_Validated(object sender, System.EventArgs e)
        {
            CheckChanges();
        }
        /// <summary>
        /// Compares each control with the value stored in its Tag and only ever turns übernehmen
        /// on, never off. For example, editing a Tag of "Anna" to "Anne" enables apply, and typing
        /// "Anna" back leaves it enabled until the next reload retags the controls.
        /// </summary>
        private void CheckChanges()
        {
            foreach (Control c in GetControls(this))
            {
                if (c is TextBox)
                {
                    if ((c as TextBox).Text != (string)(c as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is CheckBox)
                {
                    // The CheckBox Tag holds a boxed bool, and the TextBox and ComboBox Tags hold
                    // strings, matching how FormLoad stored them.
                    if ((c as CheckBox).Checked != (bool)(c as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }

                if (c is ComboBox)
                {
                    if ((c as ComboBox).Text != (string)(c as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }

            }
        }

        /// <summary>
        /// Returns every descendant of ctrl but not ctrl itself. A child's own subtree is added
        /// before ctrl's direct children, so a panel's inner controls appear ahead of the panel.
        /// </summary>
        private ArrayList GetControls(Control ctrl)
        {
            ArrayList c1 = new ArrayList();
            if (ctrl.HasChildren)
            {
                Control c;
                foreach (Control c_loopVariable in ctrl.Controls)
                {
                    c = c_loopVariable;
                    c1.AddRange(GetControls(c));
                }
            }
            // Adds the direct children after their subtrees; a control without children
            // contributes an empty list.
            c1.AddRange(ctrl.Controls);
            return c1;
        }

        /// <summary>
        /// Pending changes, signalled by an enabled apply button, require confirmation; choosing
        /// Cancel keeps the form open with its edits.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult result = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            // As in OK_Click, a new-user owner is closed together with this form.
            if (Owner.ToString().Contains("frmNewUser"))
            {
                Owner.Close();
            }
            Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            // The button is disabled after a denial, and the next edit enables it again through
            // CheckChanges.
            if ((bool)Session["Basis_userEdit"] == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK,MessageBoxIcon.Warning);
                übernehmen.Enabled = false;
            }
            else
            {
                // Same SAM normalization and existence check as OK_Click; a clash returns before
                // anything is written.
                sam.Text = cyleZo.CheckSAM(sam.Text);
                if (sam.Tag.ToString() != sam.Text)
                {
                    if (cyleZo.existSAM(sam.Text).Length != 0)
                    {
                        MessageBox.Show(cyleZo.existSAM(sam.Text) + Windowsapplication3.Resource.HintObjectExistsSAM, Windowsapplication3.Resource.Information);
                        sam.Focus();
                        return;
                    }
                }
                cyleZo.WriteChanges(user, this);
                // Reloading after the write re-reads the entry and retags all controls, so the
                // written values become the new baseline for CheckChanges.
                FormLoad();
                // On error the button stays enabled so the same changes can be applied again; on
                // success no changes remain pending.
                if (Basis.Fehler)
                {
                    übernehmen.Enabled = true;
                }
                else
                    übernehmen.Enabled = false;
            }
        }

        private void mail2_TextChanged(object sender, EventArgs e)
        {

        }

        private void UPN1_TextChanged(object sender, EventArgs e)
        {

        }

        private void proxyAddresses_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void textBox9_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void FaxsimileTelephoneNumber_TextChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The four proxy handlers pass the whole form to cyleZo, which works on its controls
        /// directly.
        /// </summary>
        private void proxyNeu_Click(object sender, EventArgs e)
        {
            cyleZo.newProxy(this);
        }

        private void proxyEdit_Click(object sender, EventArgs e)
        {
            cyleZo.editProxy(this);
        }

        private void listBox2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void proxyDel_Click(object sender, EventArgs e)
        {
            cyleZo.delProxy(this);
        }

        private void proxyMain_Click(object sender, EventArgs e)
        {
            cyleZo.mainProxy(this);
        }

        private void UPN2_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        private void sAMAccountname_TextChanged(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged_2(object sender, EventArgs e)
        {

        }

        private void mDBOverQuotaLimit_TextChanged(object sender, EventArgs e)
        {

        }



        private void msExchHideFromAddresslists_CheckedChanged(object sender, System.EventArgs e)
        {

        }

        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }


        private void label23_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Swallows printable non-digit keys and lets control characters (codes up to 31, such as
        /// backspace) through. For example, 'a' (97) is blocked, while '5' and backspace reach the
        /// box.
        /// </summary>
        private void mDBStorageQuota_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar > 31) && (e.KeyChar < '0' || e.KeyChar > '9'))
            {
                e.Handled = true;
            }
        }

        private void displayName_Validated_1(object sender, EventArgs e)
        {

        }

        private void policiesExcluded_ControlAdded(object sender, ControlEventArgs e)
        {
            
        }


        /// <summary>
        /// Convert.ToBoolean turns a missing Session entry (null) into false, so an unset flag
        /// counts as a denial here and in the handlers below.
        /// </summary>
        private void KontoeigenschaftenFlags_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(Session["Basis_userLock"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmADUserFlags frmADuser = new frmADUserFlags(DN.Text);
                frmADuser.ShowDialog();
            }
        }

        /// <summary>
        /// Uses the same Session flag and opens the same attribute editor as
        /// BenutzerdefinierteAttribute_Click.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(Session["Basis_userAttr"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmEditAttr frmADuser = new frmEditAttr(DN.Text);
                frmADuser.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the object dialog with no Session permission check.
        /// </summary>
        private void toolStripButton1_Click_1(object sender, EventArgs e)
        {
            frmObject frmADuser = new frmObject(DN.Text);
            frmADuser.ShowDialog();
        }

        private void toolStripUhr_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(Session["Basis_userTime"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmlogonTime frmLogonTime = new frmlogonTime(DN.Text);
                frmLogonTime.ShowDialog();
            }
        }

        /// <summary>
        /// Group membership editing is gated by its own Session flag, separate from the attribute
        /// and time flags.
        /// </summary>
        private void Gruppen_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(Session["Basis_userMember"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmgroups Frmgruppen = new frmgroups(DN.Text);
                Frmgruppen.ShowDialog();
            }
        }

        private void BenutzerdefinierteAttribute_Click(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(Session["Basis_userAttr"]) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                frmEditAttr frmADcu = new frmEditAttr(DN.Text);
                frmADcu.ShowDialog();
            }
        }
    }
}
