/*
 * Edits a directory object's mail settings in a web form. The constructor puts the distinguished
 * name in the status label DN, and Load binds the DirectoryEntry user from it. Load then passes
 * user and the form to cyleZo.LoadForm, sets default control states and stores each control's
 * loaded value in its Tag. Every later change to a text box, check box, combo box or radio button
 * runs CheckChanges, which enables the übernehmen button. That button writes through
 * cyleZo.WriteChanges and keeps the form open; OK writes, calls FillDS and closes unless
 * Basis.Fehler is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3 {
    public partial class frmEditExchangGroup : Form {
        /// <summary>
        /// DN.Text must be set here, before Load runs, because Load reads the distinguished name
        /// back from this label to bind user.
        /// </summary>
        public frmEditExchangGroup(string strDN) {
            InitializeComponent();
            DN.Text = strDN;
        }

        private void statusStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {

        }

        private void frmEditExchangeGroup_Load(object sender, EventArgs e) {
            // user is held in a field because the write, refresh and recipient-update handlers all
            // reuse this entry.
            user = cyleZo.Dire(DN.Text);
            this.Text = this.Text + "   -   " + (string)user.Properties["Name"].Value;
            cyleZo.LoadForm(user, this);

            // Takes the last value of the multi-valued objectClass attribute. For example, if it
            // is "contact" or "user", groupBox3 is hidden.
            string objectClass = user.Properties["objectClass"][user.Properties["objectClass"].Count-1].ToString();
            if (objectClass == "contact" | objectClass == "user"){
                groupBox3.Visible = false;
            }

            // If loading checked neither report option, radioNoDr is checked so that exactly one
            // of the three radio buttons is selected.
            if (!ReportToOriginator.Checked & !ReportToOwner.Checked) {
                radioNoDr.Checked = true;

            }
            // An empty length box means no explicit limit. RecDef is checked and the box is
            // locked, matching the state RecDef_Click produces.
            if (delivContLength.Text == null | delivContLength.Text.Length == 0) {
                RecDef.Checked = true;
                delivContLength.Enabled = false;
            }
            // With no listed senders, the form starts in the FromAll state: the two radio buttons
            // and both grid buttons are disabled, as FromAll_Click does.
            if (dGVAuth.RowCount == 0) {
                FromAll.Checked = true;
                fromfalse.Enabled = false;
                fromtrue.Enabled = false;
                Select.Enabled = false;
                Delete.Enabled = false;
            }
            // Sorting by name happens before the snapshot loop, so the order of the rows never
            // counts as a change.
            dGVAuth.Sort(CName, ListSortDirection.Ascending);
          
            // Each editable control's Tag takes its loaded value here, and CheckChanges compares against
            // it. This must run after LoadForm and the default toggles above, or those defaults
            // would count as user changes.
            foreach (object obj in GetControls(this)) {
                if (obj is TextBox) {
                    (obj as TextBox).Tag = (obj as TextBox).Text;
                      (obj as TextBox).TextChanged+=new EventHandler(displayName_Validated);
                }
                if (obj is CheckBox) {
                    (obj as CheckBox).Tag = (obj as CheckBox).Checked;
                    (obj as CheckBox).CheckedChanged +=new EventHandler(displayName_Validated);
                }
                if (obj is ComboBox) {
                    (obj as ComboBox).Tag = (obj as ComboBox).Text;
                    (obj as ComboBox).TextChanged+=new EventHandler(displayName_Validated);
                }
                if (obj is RadioButton) {
                    (obj as RadioButton).Tag = (obj as RadioButton).Checked;
                    (obj as RadioButton).CheckedChanged+=new EventHandler(displayName_Validated);
                }
                // The grid's Tag is not compared in CheckChanges. Grid edits enable übernehmen
                // directly in dGVAuth_Do and delUser.
                if (obj is DataGridView) {
                    (obj as DataGridView).Tag = false;
                }
            }

        }

        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }

        /// <summary>
        /// Only ever enables übernehmen and never disables it. After any differing edit, reverting
        /// the control leaves the button on until a write succeeds or the form closes.
        /// </summary>
        private void CheckChanges() {
            foreach (object obj in GetControls(this)) {
                if (obj is TextBox) {
                    if ((obj as TextBox).Text != (string)(obj as TextBox).Tag) {
                        übernehmen.Enabled = true;
                    }
                }
                if (obj is CheckBox) {
                    if(!((obj as CheckBox).Checked == (bool)(obj as CheckBox).Tag)){
                        übernehmen.Enabled = true;
                    }
                }
                if (obj is ComboBox) {
                    if ((obj as ComboBox).Text != (string)(obj as ComboBox).Tag) {
                        übernehmen.Enabled = true;
                    }
                }
                if (obj is RadioButton) {
                    if (!((obj as RadioButton).Checked == (bool)(obj as RadioButton).Tag)) {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Returns every descendant of ctrl, nested group boxes included, so controls inside
        /// groupBox4 are also snapshotted and compared.
        /// </summary>
        private ArrayList GetControls(Control ctrl) {
            ArrayList controlCollection = new ArrayList();
            if (ctrl.HasChildren) {
                foreach (Control c in ctrl.Controls) {
                    controlCollection.AddRange(GetControls(c));
                }
            }
            // For each level, the recursion supplies the grandchildren and this line adds the
            // direct children, so each descendant appears once. For a control without children the
            // list is empty.
            controlCollection.AddRange(ctrl.Controls);
            return controlCollection;
        }

        private void Abbrechen_Click(object sender, EventArgs e) {
            // übernehmen being enabled serves as the unsaved-changes flag. Choosing Cancel in the
            // prompt keeps the form open.
            if(übernehmen.Enabled){
                DialogResult result = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges,
                                                    Windowsapplication3.Resource.Information,
                                                    MessageBoxButtons.OKCancel,
                                                    MessageBoxIcon.Question);
                if (result == DialogResult.Cancel) {
                    return;
                }
            }
            this.Close();
        }

        private void OK_Click(object sender, EventArgs e) {
            // When Basis.groupExchange is false, the Deny message is shown and the form closes
            // without writing.
            if (!Basis.groupExchange & (übernehmen.Enabled = true)) {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Question);
                this.Close();
                return;
            }
            cyleZo.WriteChanges(user, this);
            cyleZo.FillDS(user);
            // If Basis.Fehler is set after writing, the form stays open so the user can see and
            // correct the data.
            if (Basis.Fehler) {
            } else this.Close();
                        
        }
 
        private void Select_Click(object sender, EventArgs e) {
            // The selection dialog gets this form as an argument; dGVAuth_Do is the public entry
            // for adding a chosen distinguished name.
            frmSelObj f = new frmSelObj("STD", false, this);
            f.ShowDialog();
        }

        public void dGVAuth_Do(string selected) {
            for (int i = 0; i < dGVAuth.RowCount; i++) {
                // Compares against the distinguishedName column. A hidden matching row is shown
                // again; a visible match is left as is, so no duplicate row is added.
                if (dGVAuth.Rows[i].Cells["distinguishedName"].Value.ToString() == selected) {
                    if (!dGVAuth.Rows[i].Visible) { dGVAuth.Rows[i].Visible = true; }
                    else { return; }
                    return;
                }
            }
            // An empty selection adds nothing. Otherwise a row is added with a null icon cell,
            // which CellFormatting fills from the object class.
            if (selected.Length != 0) {
                dGVAuth.Rows.Add(null, cyleZo.GetName(selected), selected, cyleZo.GetObjectClass(selected));
                übernehmen.Enabled = true;
            }
        }

        private void FromAll_Click(object sender, EventArgs e) {
            if (FromAll.Checked) {
                fromfalse.Enabled = false;
                fromtrue.Enabled = false;
                Select.Enabled = false;
                Delete.Enabled = false;
                // Setting RowCount to 0 clears every listed sender, so checking FromAll discards
                // the list.
                dGVAuth.RowCount = 0;
            } else {
                fromfalse.Enabled = true;
                fromtrue.Enabled = true;
                // Unchecking FromAll selects fromtrue, so one of the two radio buttons is always
                // chosen when the list is in use.
                fromtrue.Checked = true;
                Select.Enabled = true;
                Delete.Enabled = true;                
            }
           
        }

        private void dGVAuth_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
                // Only cells in the icon column (index 0) of data rows are formatted; the header
                // row has index -1.
                if (e.ColumnIndex == 0 && e.RowIndex >= 0) {
                    int userAccountControl=0;
                    // Column 3 holds the object class, which decides the icon. Unknown classes get
                    // Basis.objectico.
                    string strObjKlasse = (string)dGVAuth[3, e.RowIndex].Value;
                    int ACCOUNTDISABLE = 0x0002;
                    switch (strObjKlasse) {
                        case "user": e.Value = ((userAccountControl & ACCOUNTDISABLE) > 0) ? Basis.Disuser : Basis.Person; break;
                        case "group": e.Value = Basis.Group; break;
                        case "contact": e.Value = Basis.Contact; break;
                        case "organizationalUnit": e.Value = Basis.Orgunit; break;
                        default: e.Value = Basis.objectico; break;

                    }
                          
                }              
                        
             
        }

        /// <summary>
        /// Checking RecDef clears the length so that no value is kept; unchecking only unlocks the
        /// box for input.
        /// </summary>
        private void RecDef_Click(object sender, EventArgs e) {
            if (RecDef.Checked) {
                delivContLength.Enabled = false;
                delivContLength.Text = null;
            } else {
                delivContLength.Enabled = true;
            }
        }

        private void übernehmen_Click(object sender, EventArgs e) {
            if (!Basis.groupExchange) {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information,MessageBoxButtons.OK, MessageBoxIcon.Question);
                übernehmen.Enabled = false;
                return;
            }
            cyleZo.WriteChanges(user, this);
            // On a write error übernehmen stays enabled, so the changes still count as unsaved and
            // can be retried.
            if (Basis.Fehler) {
                return;
            }
            übernehmen.Enabled = false;
                    
        }

        private void Delete_Click(object sender, EventArgs e) {
            if (!(dGVAuth.RowCount < 0) & !(dGVAuth.CurrentRow == null)) {
                if (dGVAuth.CurrentRow.Visible) {
                    // The Yes/No answer is handled in delUser, which is passed as the handler for
                    // the box's closing.
                    DialogResult result = MessageBox.Show(Windowsapplication3.Resource.LöschenMBights,
                                                      Windowsapplication3.Resource.MBoxTite,
                                                      MessageBoxButtons.YesNo, delUser);
                }
            }
        }

        /// <summary>
        /// sender is the message box form, and its DialogResult carries the user's answer.
        /// </summary>
        private void delUser(object sender, EventArgs e){
            Form formsender = ((Form)sender);
            DialogResult result = formsender.DialogResult;
            if (result == DialogResult.Yes){
                dGVAuth.Rows.Remove(dGVAuth.CurrentRow);
                    // Removing the last row returns to the FromAll state, as on load with an empty
                    // list.
                    if (dGVAuth.RowCount == 0) {
                        FromAll.Checked = true;
                        fromtrue.Enabled = false;
                        fromfalse.Enabled = false;
                    }
                    übernehmen.Enabled = true;

            }
        }

        private void delivContLength_KeyPress(object sender, KeyPressEventArgs e) {
            // Only keys 48 to 57, the digits '0' to '9', pass through. Any other key, for example
            // 'a' (97), is replaced by character 0 and so is not entered.
            if (Convert.ToInt16(e.KeyChar) < 48 | Convert.ToInt16(e.KeyChar) > 57) {
                e.KeyChar = Convert.ToChar(0);
            }
        }

        private void Hilfe_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root folder.
            string p = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            
            try
            {
                Help.ShowHelp(this, p + @"ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (System.Exception m)
            {
                // Shows the inner exception when there is one, since it usually holds the real
                // cause.
                MessageBox.Show((m.InnerException ?? m).ToString());
            }
        }
        private void Delete_CausesValidationChanged(object sender, EventArgs e)
        {

        }

        private void UpdateRecipient_Click(object sender, EventArgs e)
        {
            // Updating is only offered when msexchRecipientDisplayType has a value; otherwise the
            // Exchange2010SP1 message is shown.
            if (user.Properties["msexchRecipientDisplayType"].Value != null)
            {
                string dn = user.Properties["distinguishedName"].Value.ToString();
                this.Cursor = Cursors.WaitCursor;
                cyleZo.updateRecipient(dn, "");
                this.Cursor = Cursors.Default;
            }
            else
            {
                MessageBox.Show(Windowsapplication3.Resource.Exchange2010SP1, Windowsapplication3.Resource.Information);
            }
            
        }
    }
}
