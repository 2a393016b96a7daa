/*
 * Edits the Exchange-related directory attributes of one object, identified by the distinguished
 * name passed to the constructor and shown in the status label. Load fetches the DirectoryEntry,
 * lets cyleZo.LoadForm fill the controls and sets which inputs are enabled from the default
 * checkboxes. It then records every input's value in its Tag as a change baseline. Later edits run
 * CheckChanges, which turns on the übernehmen button, and that button's Enabled state serves as
 * the form's unsaved-changes flag for cancel and OK. The public *_Do methods take a chosen
 * distinguished name into the grids or the alternate-recipient field, and the toolbar buttons open
 * further dialogs for the same entry after checking its mailbox database, PowerShell or Exchange
 * version.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using Windowsapplication3;
 
namespace WindowsApplication3
{
    public partial class frmEditExchange : Form
    {
        /// <summary>
        /// The entry being edited. It is set only in Load, so every handler that reads it relies on
        /// Load having run first.
        /// </summary>
        DirectoryEntry user;
        /// <summary>
        /// Each selection button sets this just before it opens frmSelObj with this form: "SelRec",
        /// "dGVAuth" or "sendOnDel". It is public, so code holding the form can see which selection
        /// is pending.
        /// </summary>
        public string dataGrid = "";
        private void frmEditExchange_Load(object sender, EventArgs e)
        {
 
   
            // DN.Text was set by the constructor, so the lookup uses the distinguished name passed
            // in; the entry's Name is then appended to the window title.
            user = cyleZo.Dire(DN.Text);
            this.Text = this.Text + "   -   " + user.Properties["Name"].Value;
            // LoadForm receives both the entry and the form and fills the controls, so it must run
            // before the checks below read them.
            cyleZo.LoadForm(user, this);
            // Mirrors mDBUseDefaults_Click: the three quota boxes are editable only while the
            // database defaults are not used.
            if (mDBUseDefaults.Checked)
            {
                this.mDBOverHardQuotaLimit.Enabled = false;
                this.mDBStorageQuota.Enabled = false;
                this.mDBOverQuotaLimit.Enabled = false;
            }
            else
                {
                this.mDBOverHardQuotaLimit.Enabled = true;
                this.mDBStorageQuota.Enabled = true;
                this.mDBOverQuotaLimit.Enabled = true;
            }
            // An empty limit means no value of its own is set, so the matching default checkbox is
            // ticked and the box is locked. RecDef pairs with submissionContLength, SendDef with
            // delivContLength and RecipDef with msExchRecipLimit, the same pairs their Click
            // handlers use.
            if (submissionContLength.Text == null | submissionContLength.Text.Length == 0)
            {
                RecDef.Checked = true;
                submissionContLength.Enabled = false;
            }
            if (delivContLength.Text == null | delivContLength.Text.Length == 0)
            {
                SendDef.Checked = true ;
                delivContLength.Enabled = false;
            }
            if (msExchRecipLimit.Text == null | msExchRecipLimit.Text.Length == 0)
            {
                RecipDef.Checked = true;
                msExchRecipLimit.Enabled = false;
            }
          
            // With no rows in the authorization grid the form starts in the FromAll state, with
            // both radio buttons and the Select and Delete buttons disabled, as FromAll_Click does
            // when the box is ticked.
            if ( dGVAuth.RowCount == 0)
            {
                FromAll.Checked = true; ;
                fromfalse.Enabled = false;
                fromtrue.Enabled = false;
                this.Select.Enabled = false;
                this.Delete.Enabled = false;
            }
            // altrecipient holds a distinguished name and is hidden. The visible label altrecip
            // gets the object's Name through cyleZo.DireGC and shows the DN as its tooltip.
            // deliverandredirect is enabled only while an alternate recipient is set.
            if (altrecipient.Text.Length > 0)
            {
                DirectoryEntry altrec = cyleZo.DireGC(altrecipient.Text);
                altrecip.Text = altrec.Properties["Name"].Value.ToString();
                toolTip1.SetToolTip(altrecip, altrecipient.Text);
                this.deliverandredirect.Enabled = true;
            }
            if (altrecipient.Text.Length == 0)
            {
                altrecip.Text = "";
                this.deliverandredirect.Enabled = false;
            }
            // This step only disables. When useDelDef is unchecked, the two controls keep their
            // designer state.
            if (useDelDef.Checked)
            {
                this.garbageCollPeriod.Enabled = false;
                this.deletedItemFlags.Enabled = false;
            }
             
            // Sorts both grids by their name columns (CName and CName1) before the baselines are
            // taken.
            dGVAuth.Sort(CName, ListSortDirection.Ascending);
            dGVSendOnBehalf.Sort(CName1, ListSortDirection.Ascending);
            #region event handler fürs Change der Fenster
            // Each input's current value is stored in its Tag as the baseline for CheckChanges(). This
            // happens after LoadForm and the default toggles above, so those values count as
            // unchanged. The handlers are attached only now, so setting controls during load does
            // not raise them.
            foreach ( Control Ctrl in GetControls(this))
            {
                if (Ctrl is TextBox)
                {
                    (Ctrl as TextBox).Tag = (Ctrl as TextBox).Text;
                    (Ctrl as TextBox).TextChanged += new System.EventHandler(displayName_Validated);
                }
                if (Ctrl is CheckBox)
                {
                    (Ctrl as CheckBox).Tag = (Ctrl as CheckBox).Checked;
                    (Ctrl as CheckBox).CheckedChanged += new System.EventHandler(displayName_Validated);
                }
                if (Ctrl is ComboBox)
                {
                    (Ctrl as ComboBox).Tag = (Ctrl as ComboBox).Text;
                    (Ctrl as ComboBox).TextChanged += new System.EventHandler(displayName_Validated);
                }
                if (Ctrl is RadioButton)
                {
                    (Ctrl as RadioButton).Tag = (Ctrl as RadioButton).Checked;
                    (Ctrl as RadioButton).CheckedChanged += new System.EventHandler(displayName_Validated);
                }
                // Grids get a false Tag instead of a value baseline, and CheckChanges skips them.
                // Only sendOnSel_Do and sendOnDel_Click set dGVSendOnBehalf.Tag to true.
                if (Ctrl is DataGridView)
                {
                    (Ctrl as DataGridView).Tag = false;
                }

            }
            #endregion 
        }
        #region handler change
        /// <summary>
        /// Shared handler for every TextChanged and CheckedChanged event attached in Load, whatever
        /// the control.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }
        /// <summary>
        /// Compares each control's current value with the baseline in its Tag and enables
        /// übernehmen on any difference. It never disables the button, so reverting an edit by hand
        /// leaves it on. The casts depend on Load having given every such control a Tag of the
        /// matching type.
        /// </summary>
        private void CheckChanges()
        {
            foreach (Control Ctrl in GetControls(this))
            {
                if (Ctrl is TextBox)
                {
                    if ((Ctrl as TextBox).Text != (string)(Ctrl as TextBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (Ctrl is CheckBox)
                {
                    if ((Ctrl as CheckBox).Checked != (bool)((Ctrl as CheckBox).Tag))
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (Ctrl is ComboBox)
                {
                    if ((Ctrl as ComboBox).Text != (string)(Ctrl as ComboBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (Ctrl is RadioButton)
                {
                    if ((Ctrl as RadioButton).Checked != (bool)(Ctrl as RadioButton).Tag )
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
               
            }
        }
        #endregion
        /// <summary>
        /// InitializeComponent must run first because it creates the DN label; Load later reads the
        /// distinguished name back from that label.
        /// </summary>
        public frmEditExchange(string strDN)
        {
            InitializeComponent();
            DN.Text = strDN;
        }

        /// <summary>
        /// Returns every descendant of ctrl exactly once, but not ctrl itself. For each child it
        /// first collects that child's subtree, then appends ctrl's direct children. For this form,
        /// the contents of groupBox5, groupBox3 and the other groups therefore come before the
        /// groups themselves, statusStrip2 and toolStrip1.
        /// </summary>
        private List<Control> GetControls(Control ctrl)
        {
            List<Control> subCtrls = new List<Control>();
            if (ctrl.HasChildren)
            {
                foreach (Control subCtrl in ctrl.Controls)
                    subCtrls.AddRange(GetControls(subCtrl));
            }

            subCtrls.AddRange(ctrl.Controls.Cast<Control>().ToList());
            return subCtrls;
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
       
            // übernehmen.Enabled stands for unsaved changes. Only then is the user asked, and
            // Cancel keeps the form open.
            if (übernehmen.Enabled == true)
            {
                DialogResult result = MessageBox.Show(Resource.HintLooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Information);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
          
            this.Close();
        }
       
        private void OK_Click(object sender, EventArgs e)
        {
            // Without Basis.userExchange and with pending changes, the form closes without writing
            // anything. Otherwise WriteChanges runs, then FillDSnew, and the form stays open if
            // Basis.Fehler is set afterwards.
            if (!Basis.userExchange & übernehmen.Enabled == true)
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Close();
                return;
            }
            cyleZo.WriteChanges(user, this);
            cyleZo.FillDSnew(user);
            if (Basis.Fehler == true)
            {
                return;
            }
            else this.Close();
        }
        private void übernehmen_Click(object sender, EventArgs e)
        {
            // Without the right, nothing is written and the button stays enabled. After a write
            // that leaves Basis.Fehler unset the button is disabled, but the Tag baselines keep
            // their load-time values, so the next CheckChanges still compares against the state at
            // load.
            if (!Basis.userExchange)
            {
                MessageBox.Show(Resource.Deny, Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            cyleZo.WriteChanges(user, this);
            if (Basis.Fehler == true)
            {
                return;
            }
            else  übernehmen.Enabled = false;

            }

        private void SelRec1_Click(object sender, EventArgs e)
        {
            // Passes "STD" and true to frmSelObj, unlike the grid selections, which pass false.
            dataGrid = "SelRec";
             frmSelObj frm = new frmSelObj("STD", true, this);
            frm.ShowDialog();
        }
        /// <summary>
        /// Tag is a distinguished name, "Delete" to clear the alternate recipient, or empty for no
        /// choice. An empty Tag only disables deliverandredirect and keeps the current value. For a
        /// DN, the label is refreshed through cyleZo.DireGC, and if the DN differs from the
        /// load-time baseline, übernehmen and deliverandredirect are enabled. After "Delete" the
        /// text is empty, so the final check does nothing, but clearing the text raises TextChanged
        /// and CheckChanges still flags it.
        /// </summary>
        public void SelRec1_Do(string Tag)
        {


            if (Tag == "Delete")
            {
                altrecipient.Text = "";
                altrecip.Text = "";
                this.deliverandredirect.Enabled = false;
            }
            else
            {
                if (Tag == "")
                {
                    this.deliverandredirect.Enabled = false;

                    return;
                }

                altrecipient.Text = Tag;
                DirectoryEntry altrec = cyleZo.DireGC(Tag);
                altrecip.Text = altrec.Properties["Name"].Value.ToString();
            }
            if (altrecipient.Text.Length > 0)
            {
                if (altrecipient.Text != altrecipient.Tag.ToString())
                {
                    übernehmen.Enabled = true;
                    this.deliverandredirect.Enabled = true;
                }
            }
             
        }
        private void Select_Click(object sender, EventArgs e)
        {
            // Marks a selection for the authorization grid.
            dataGrid = "dGVAuth";
            frmSelObj frm = new frmSelObj("STD", false, this);
            frm.ShowDialog();
            

        }
     /// <summary>
     /// Adds the DN in Tag to dGVAuth unless a row with the same distinguishedName already exists.
     /// Such a row is only made visible again, and übernehmen is left as it was. A new row gets a
     /// null icon cell, which dGVAuth_CellFormatting fills from the object class in column 3. An
     /// empty Tag adds nothing.
     /// </summary>
     public void   dGVAuth_Do( string Tag)
        {
string dn = Tag;


            for ( int i = 0; i < dGVAuth.RowCount; i++)
            {
                if ( dGVAuth.Rows[i].Cells["distinguishedName"].Value.ToString() == dn)
                {
                    if (!( dGVAuth.Rows[i].Visible ))
                    {
                        dGVAuth.Rows[i].Visible =  true; 
                    }

                    return;
                }
            }
            if ( dn .Length > 0)
            {
                dGVAuth.Rows.Add(null, cyleZo.GetName(dn), dn, cyleZo.GetObjectClass(dn));
                übernehmen.Enabled = true; 

            }
             
        }

        /// <summary>
        /// Removes the current row. When the grid becomes empty, FromAll is ticked and the radio
        /// buttons are disabled.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (dGVAuth.RowCount > 0)
            {
                dGVAuth.Rows.Remove(dGVAuth.CurrentRow);
                if (dGVAuth.RowCount == 0)
                {
                   FromAll.Checked = true;
                    this.fromtrue.Enabled = false;
                    this.fromfalse.Enabled = false;
                }
                übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// Ticking RecDef clears submissionContLength and locks it, so no value of its own remains;
        /// setting Text raises TextChanged, so CheckChanges sees the change. Unticking only unlocks
        /// the box and leaves it empty.
        /// </summary>
        private void RecDef_Click_1(object sender, EventArgs e)
        {
            if (RecDef.Checked == true)
            {
                submissionContLength.Enabled = false;
                submissionContLength.Text = null;
            }
            else
            {
                submissionContLength.Enabled = true;
            }
        }

        /// <summary>
        /// Same pattern as RecDef_Click_1, applied to delivContLength.
        /// </summary>
        private void SendDef_Click_1(object sender, EventArgs e)
        {
            if (SendDef.Checked == true)
            {   delivContLength.Enabled = false;
                delivContLength.Text = null;
            }
            else
            {
                delivContLength.Enabled = true;
            }
        }

        private void RecipDef_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same pattern as RecDef_Click_1, applied to msExchRecipLimit.
        /// </summary>
        private void RecipDef_Click_1(object sender, EventArgs e)
        {
            if (RecipDef.Checked == true)
            {
                msExchRecipLimit.Enabled = false;
                msExchRecipLimit.Text = null;
            }
            else
            {
                msExchRecipLimit.Enabled = true;
            }
        }

        /// <summary>
        /// Only the enabled state changes. Unlike the limit checkboxes, the quota boxes keep their
        /// text when they are locked.
        /// </summary>
        private void mDBUseDefaults_Click(object sender, EventArgs e)
        {
            if (mDBUseDefaults.Checked)
            {
                this.mDBOverHardQuotaLimit.Enabled = false;
                this.mDBStorageQuota.Enabled = false;
                this.mDBOverQuotaLimit.Enabled = false;
            }
            else
            {
                this.mDBOverHardQuotaLimit.Enabled = true;
                this.mDBStorageQuota.Enabled = true;
                this.mDBOverQuotaLimit.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the icon in column 0 for data rows only (RowIndex -1 is the header), based on the
        /// objectClass text in column 3. "group" gives Basis.Group, "contact" gives Basis.Contact
        /// and "organizationalUnit" gives Basis.Orgunit. A null value, a non-string value or any
        /// other class gives Basis.objectico.
        /// </summary>
        private void dGVAuth_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
              
                int uac = 0;
                string objCl  = dGVAuth[3, e.RowIndex].Value as String;
                if (dGVAuth[3, e.RowIndex].Value != null)
                   { if (objCl == null)
                    {
                        e.Value = Basis.objectico;
                        return;
                    }
                   }
                    int ADC_ACCOUNTDISABLE = 0x0002;
                     
                        switch (objCl)
                    {
                        case "user":
                            if ((uac & ADC_ACCOUNTDISABLE) > 0)
                            {
                                e.Value = Basis.Disuser;
                                break;
                            }
                              e.Value = Basis.Person;
                            break;
                        case "group":
                            e.Value = Basis.Group;
                            break;
                        case "contact":
                            e.Value = Basis.Contact;
                            break;
                        case "organizationalUnit":
                            e.Value = Basis.Orgunit;
                            break;
                        default:
                            e.Value = Basis.objectico;
                            break;

                    }
              
            }
         }

        /// <summary>
        /// Ticked: the grid is emptied by setting RowCount to 0 and its controls are disabled.
        /// Unticked: the controls are enabled again and fromtrue is selected, so one of the two
        /// radio buttons is set afterwards.
        /// </summary>
        private void FromAll_Click(object sender, EventArgs e)
        {
            if (FromAll.Checked == true)
            {
                this.fromfalse.Enabled = false;
                this.fromtrue.Enabled = false;
                this.Select.Enabled = false;
                this.Delete.Enabled = false;
                dGVAuth.RowCount = 0;
            }
            else
             {
                this.fromfalse.Enabled = true ;
                this.fromtrue.Enabled = true ;
                fromtrue.Checked = true; 
                 this.Select.Enabled = true;
                 this.Delete.Enabled = true; 
            }
        }

      
        private void deletedItemFlags_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// useDelDef switches the retention period box and deletedItemFlags between locked and
        /// editable, the same check Load makes.
        /// </summary>
        private void useDelDef_Click(object sender, EventArgs e)
        {
           
            if (useDelDef.Checked)
            {
                this.garbageCollPeriod.Enabled = false;
                this.deletedItemFlags.Enabled = false;
            }
            else
            {
                this.garbageCollPeriod.Enabled = true;
                this.deletedItemFlags.Enabled = true;
            }
        }

        /// <summary>
        /// Accepts only '0' to '9' (character codes 48 to 57). Any other key character is replaced
        /// with (char)Keys.None, which is code 0. For example, '5' (53) passes and '-' (45) is
        /// replaced. The same filter is repeated for each numeric box below.
        /// </summary>
        private void mDBStorageQuota_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void mDBOverQuotaLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void mDBOverHardQuotaLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void garbageCollPeriod_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void submissionContLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void delivContLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void msExchRecipLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (Convert.ToInt16(e.KeyChar) < 48 || Convert.ToInt16(e.KeyChar) > 57)
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        /// <summary>
        /// Looks for ADOplus.chm in the web application's physical root. A failure to open it is
        /// shown using the inner exception's text when there is one.
        /// </summary>
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string path = System.Web.HttpContext.Current.Request.PhysicalApplicationPath ;
            try
            {
                Help.ShowHelp(this, path + @"ADOplus.chm", HelpNavigator.TableOfContents);

            }
            catch (Exception ex)
            {
                MessageBox.Show((ex.InnerException ?? ex).ToString());

            }
        }

        private void sendOnSel_Click(object sender, EventArgs e)
        {
            // "sendOnDel" marks a selection for dGVSendOnBehalf; frmSelObj gets "MUser" instead of
            // "STD".
            dataGrid = "sendOnDel";
            frmSelObj frm = new frmSelObj("MUser", false, this);
            frm.ShowDialog();
        }
        /// <summary>
        /// Same duplicate check and add as dGVAuth_Do, but on dGVSendOnBehalf through the
        /// distinguishedName1 column. It also sets the grid's Tag to true when a row is added.
        /// </summary>
        public void sendOnSel_Do(string Tag)
        {
            string dn = Tag;


            for (int i = 0; i < dGVSendOnBehalf.RowCount; i++)
            {
                if (dGVSendOnBehalf.Rows[i].Cells["distinguishedName1"].Value.ToString() == dn)
                {
                    if (!(dGVSendOnBehalf.Rows[i].Visible))
                    {
                        dGVSendOnBehalf.Rows[i].Visible = true;
                    }

                    return;
                }
            }
            if (dn.Length > 0)
            {
                dGVSendOnBehalf.Rows.Add(null, cyleZo.GetName(dn), dn, cyleZo.GetObjectClass(dn));
                dGVSendOnBehalf.Tag = true;
                übernehmen.Enabled = true;

            }

        }

        /// <summary>
        /// Removes the current row and marks the grid as changed through its Tag and übernehmen.
        /// </summary>
        private void sendOnDel_Click(object sender, EventArgs e)
        {
            if (dGVSendOnBehalf.RowCount > 0)
            {
                dGVSendOnBehalf.Rows.Remove(dGVSendOnBehalf.CurrentRow);
                dGVSendOnBehalf.Tag = true;
                übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// Same icon mapping as dGVAuth_CellFormatting, read from column 3 of dGVSendOnBehalf.
        /// </summary>
        private void dGVSendOnBehalf_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {

                int uac = 0;
                string objCl = dGVSendOnBehalf[3, e.RowIndex].Value as String;
                if (dGVSendOnBehalf[3, e.RowIndex].Value != null)
                {
                    if (objCl == null)
                    {
                        e.Value = Basis.objectico;
                        return;
                    }
                }
                    int ADC_ACCOUNTDISABLE = 0x0002;

                    switch (objCl)
                    {
                        case "user":
                            if ((uac & ADC_ACCOUNTDISABLE) > 0)
                            {
                                e.Value = Basis.Disuser;
                                break;
                            }
                            e.Value = Basis.Person;
                            break;
                        case "group":
                            e.Value = Basis.Group;
                            break;
                        case "contact":
                            e.Value = Basis.Contact;
                            break;
                        case "organizationalUnit":
                            e.Value = Basis.Orgunit;
                            break;
                        default:
                            e.Value = Basis.objectico;
                            break;

                    }

            }
        }

        /// <summary>
        /// Requires a PowerShell version of 2 or higher from cyleZo.CheckPowerShellVersion. It
        /// follows the entry's homeMDB to the database entry, then that entry's first
        /// msExchOwningServer value to the server entry. frmArchive opens only when the server's
        /// serialNumber starts with "Version 14". Any exception during the lookup, such as from a
        /// missing attribute, shows its message and stops.
        /// </summary>
        private void EditArchive_Click(object sender, EventArgs e)
        {
            string ExchPFver = "";
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information);
                return; 
            }
            try
            {
                DirectoryEntry db = cyleZo.Dire(user.Properties["homeMDB"].Value.ToString());
                DirectoryEntry exch = cyleZo.Dire(db.Properties["msExchOwningServer"][0].ToString());
                if (exch.Properties["serialNumber"].Value.ToString().StartsWith("Version 14"))
                {
                    ExchPFver = "2010";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resource.ErrorCaption);
                return;
            }
            if (ExchPFver == "2010")
            {
                frmArchive frmA = new frmArchive(DN.Text);
                frmA.ShowDialog();
            }
            else
            {
                MessageBox.Show(Resource.Exchange2010, Resource.Information);

            }
        }

        /// <summary>
        /// The homemdb DN is upper-cased before the test, so "CN=DATABASES" matches in any case.
        /// Only then does the policy dialog open.
        /// </summary>
        private void Policies_Click(object sender, EventArgs e)
        {
            string strServer = user.Properties["homemdb"].Value.ToString();
            if (strServer.ToUpper().Contains("CN=DATABASES"))
            {
                frmEditPolicysMB frm = new frmEditPolicysMB(user);
                frm.ShowDialog();
            }
            else
            {
                MessageBox.Show(Resource.Exchange2010, Resource.Information);

            }
        }

        private void RecDef_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Uses the same homemdb test as Policies_Click and passes the entry's distinguishedName to
        /// the dumpster dialog.
        /// </summary>
        private void editDumpster_Click(object sender, EventArgs e)
        {
            string strServer = user.Properties["homemdb"].Value.ToString();
            string dn = user.Properties["distinguishedName"].Value.ToString();
            if (strServer.ToUpper().Contains("CN=DATABASES"))
            {
                frmEditDumpster2 frm = new frmEditDumpster2(dn);
                frm.ShowDialog();
            }
             
            else
            {
                MessageBox.Show(Resource.Exchange2010, Resource.Information);

            }
        }

        /// <summary>
        /// The non-short-circuit | calls getExchange2010SPVersion three times. A result ending in
        /// "1", "2" or "3" opens frmAutoMappedBL.
        /// </summary>
        private void AutoMap1_Click(object sender, EventArgs e)
        {
            if (cyleZo.getExchange2010SPVersion().EndsWith("2") | cyleZo.getExchange2010SPVersion().EndsWith("3") | cyleZo.getExchange2010SPVersion().EndsWith("1"))
            {
                frmAutoMappedBL frm = new frmAutoMappedBL(user);
                frm.ShowDialog();
            }
            else MessageBox.Show(Resource.Exchange2010SP1, Resource.Information);

        }

        private void updateRecipient_Click(object sender, EventArgs e)
        {
            // Runs only if msexchRecipientDisplayType is set. A wait cursor is shown around
            // cyleZo.updateRecipient, which gets an empty second argument.
            if (user.Properties["msexchRecipientDisplayType"].Value != null)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                this.Cursor = Cursors.WaitCursor;
                cyleZo.updateRecipient(dn, "");
                this.Cursor = Cursors.Default;
            }
            else MessageBox.Show(Resource.Exchange2010SP1, Resource.Information);
        }

        /// <summary>
        /// Same PowerShell check and server lookup as EditArchive_Click, but any serialNumber
        /// starting with "Version 1" sets ExchPFver.
        /// </summary>
        private void  UM_Click(object sender, EventArgs e)
        {
            string ExchPFver = "";
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Resource.PowerShell2, Resource.Information);
                return;
            }
            try
            {
                DirectoryEntry db = cyleZo.Dire(user.Properties["homeMDB"].Value.ToString());
                DirectoryEntry exch = cyleZo.Dire(db.Properties["msExchOwningServer"][0].ToString());
                if (exch.Properties["serialNumber"].Value.ToString().StartsWith("Version 1"))
                {
                    ExchPFver = "2010";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resource.ErrorCaption);
                return;
            }
            // Reloads the cached entry so msExchUMEnabledFlags reflects the directory now. A null
            // value opens frmEnableUM, otherwise frmEditUM, and the attribute is reloaded after
            // either dialog closes.
            user.RefreshCache();
            if (ExchPFver == "2010")
            {
                if ( user.Properties["msExchUMEnabledFlags"].Value == null)   {
                    frmEnableUM frmin = new frmEnableUM(user);
                    frmin.ShowDialog();
                    user.RefreshCache(new string[] { "msExchUMEnabledFlags" });
                }
                else
                {
                frmEditUM frmE = new frmEditUM(user);
                frmE.ShowDialog();
                user.RefreshCache(new string[] { "msExchUMEnabledFlags" });
                }
            }
            else
            {
                MessageBox.Show(Resource.Exchange2010, Resource.Information);

            }
        }
    }
}
