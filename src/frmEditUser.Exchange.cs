/*
 * Handles the mail buttons and other extra buttons of the user editing form. They work on the
 * form's shared directory entry `user` and on the proxy address table, which is held both in the
 * myArr array and in dataGridView1. Most actions first check a permission flag in Session, a
 * PowerShell version of at least 2, or a Basis schema number, and stop with a message box when the
 * check fails. Enabling mail has two steps: eMailActivate_Click builds an alias and opens an alias
 * dialog, and the public eMailActivate_DoWork writes the attributes and switches the controls.
 * Mail deactivation and pool removal ask for confirmation first, then act in the DeActEmail and
 * DelLyncUser callbacks, which read DialogResult from the closed dialog.
 */
using System;
using System.ComponentModel;
using Gizmox.WebGUI.Forms;
using System.Resources;
using System.IO;

using System.Security;
using System.Security.Cryptography;

using System.DirectoryServices;
using System.Net.Security;


namespace WindowsApplication3 
{
	public partial class frmEditUser : Form
	{

        /// <summary>
        /// Opens one of two calendar dialogs, but only when the PowerShell check passes and
        /// ExVersion equals "2010". Otherwise an information box names the requirement that is
        /// missing.
        /// </summary>
        private void calenderar2010_Click(object sender, EventArgs e)
        {
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information);
                return;
            }
            if (ExVersion == "2010")
            {
                // RTD equal to "Room" or "Equipment" selects the resource calendar dialog. Any
                // other value, including an empty one, selects the user calendar dialog. Both
                // dialogs receive DN.Text.
                if (RTD == "Room" | RTD == "Equipment")
                {
                    frmCalendarResource calendar = new frmCalendarResource(DN.Text);
                    calendar.ShowDialog();
                }
                else
                {
                    frmCalendarUser calendar = new frmCalendarUser(DN.Text);
                    calendar.ShowDialog();
                }
            }
            else
            {
                MessageBox.Show(Windowsapplication3.Resource.Exchange2010, Windowsapplication3.Resource.Information);
            }
        }

        /// <summary>
        /// Lets the user create or edit the target address through a dialog, then keeps mail, the
        /// proxy grid and myArr in step with the new value. The dialog's Tag, read after it closes,
        /// carries the result. An empty Tag leaves everything unchanged.
        /// </summary>
        private void targetSelect_Click(object sender, System.EventArgs e)
        {
            // Keeps the previous text, which is needed below both to find the old entry in myArr
            // and to detect whether anything changed.
            string vorher = targetAddress.Text;
            string tag="";
            // An empty box opens the creation dialog. Otherwise the edit dialog receives the
            // current text.
            if (targetAddress.Text.Length == 0)
            {
                frmNewTargetaddress frmNewTargetaddress = new frmNewTargetaddress(this);
                frmNewTargetaddress.ShowDialog();
                tag = frmNewTargetaddress.Tag.ToString();
            }
            else
            {
                frmEditTargetAddress frmEditTargetaddress = new frmEditTargetAddress(targetAddress.Text,this);
                frmEditTargetaddress.ShowDialog();
                tag = frmEditTargetaddress.Tag.ToString();
            }
            if (tag.Length > 0)
            {
                this.targetAddress.Text = tag;
                string prefix = "";
                string value = "";
                // Values have the form prefix:value and are split at the first colon. Example: old
                // "SMTP:a" gives prefix "SMTP" and value "a", and new "smtp:b" gives prefix2
                // "smtp" and value2 "b".
                int pos = vorher.IndexOf(":");
                if (vorher != null & vorher != "")
                {
                    prefix = vorher.Substring(0, pos);
                    value = vorher.Substring(pos + 1, vorher.Length - 1 - pos);
                }

                int pos2 = targetAddress.Text.IndexOf(":");
                string prefix2 = targetAddress.Text.Substring(0, pos2);
                string value2 = targetAddress.Text.Substring(pos2 + 1, targetAddress.Text.Length - 1 - pos2);
                // The prefix test ignores case, so "smtp:b" also sets mail to "b".
                if (prefix2.ToUpper()=="SMTP")
                {
                    mail.Text = value2;
                }
                // This comparison ignores case. Changing "SMTP:a" to "smtp:a" counts as no change
                // and leaves the grid and myArr as they were, even though the box, and mail for an
                // SMTP prefix, were already updated above.
                if (vorher.ToLower()!=targetAddress.Text.ToLower())
                {
                    übernehmen.Enabled=true;
                    // When the grid already has rows, the old entry is looked up and replaced
                    // instead of adding a new one.
                    if (dataGridView1.RowCount > 0)
                    {
                        // Scans the first 63 rows of myArr for the old value in column 1. The
                        // first match gets the new value and the mark "W" in column 2, and the
                        // grid's current row shows the new address. Setting dataGridView1.Tag to
                        // true flags the grid as changed.
                        for (int i = 0; i < 63; i++)
                        {
                            if (value == myArr[i, 1])
                            {
                                myArr[i, 1] = value2;
                                myArr[i, 2] = "W";
                                dataGridView1.CurrentRow.Cells["Adresse"].Value = value2;
                                dataGridView1.Refresh();
                                dataGridView1.Tag = true;
                                übernehmen.Enabled=true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        // With an empty grid there is no old entry to replace. The address goes
                        // into row 0 of myArr with the mark "N" and is added as the first grid
                        // row.
                        myArr[0, 0] = prefix2;
                        myArr[0, 1] = value2;
                        myArr[0, 2] = "N";
                        dataGridView1.Rows.Add(prefix2, value2);
                        dataGridView1.Refresh();
                        dataGridView1.Tag = true;
                        übernehmen.Enabled=true;
                    }
                }

            }
        }

        /// <summary>
        /// Opens the group mail properties dialog on DN.Text. Nothing on this form is refreshed
        /// afterwards.
        /// </summary>
        private void eMailProperties_Click(object sender, System.EventArgs e)
        {
            frmEditExchangGroup frmEditMaileigenschaften = new frmEditExchangGroup(DN.Text);
            frmEditMaileigenschaften.ShowDialog();

        }

        /// <summary>
        /// Builds a proposed alias and passes it to the alias dialog together with this form.
        /// mailExt is set to true before the PowerShell check, so it stays set even when that check
        /// stops the method.
        /// </summary>
        private void eMailActivate_Click(object sender, System.EventArgs e)
        {
            mailExt=true;
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information,new EventHandler(MessageClose));
                return;
            }
            if (Basis.Demo)
            {
            }

            // The alias is the existing mail nickname or, if that is empty, givenName and sn
            // joined by a dot. One leading dot and one trailing dot are removed. givenName "A"
            // with an empty sn gives "A.", then "A". If both names are empty, "." becomes the
            // empty string.
            string Alias = "";
            if (mailNickname.Text.Length > 0)
            {
                Alias = mailNickname.Text;
            }
            else
            {
                Alias = givenName.Text + "." + sn.Text;
            }
            if (Alias.StartsWith("."))
            {
                Alias = Alias.Substring(1, Alias.Length - 1);
            }
            if (Alias.EndsWith("."))
            {
                Alias = Alias.Substring(0, Alias.Length - 1);
            }

            frmEditAlias frmAlias = new frmEditAlias(Alias, this);
            frmAlias.ShowDialog();
        }
        /// <summary>
        /// Mail-enables the user with the given target address. The string returned by
        /// cyleZo.mailEnableUser selects the path: on "failed" the attributes are written directly
        /// through the directory entry, and any other result skips that block. Unless a commit
        /// fails and returns early, the method then switches the controls to the mail-enabled
        /// state, logs the change and reloads the proxy list.
        /// </summary>
        public void eMailActivate_DoWork(string Target)
        {
            targetAddress.Text = Target;
            string oberg = cyleZo.mailEnableUser(user, mailNickname.Text, Target);
            if (oberg == "failed")
            {
                // Saves pending changes first. The form fields are then reset, and the mail
                // attributes are set from Basis.Alias and the names.
                user.CommitChanges();
                // Reset all possible attribute values
                mailNickname.Text = "";
                displayName.Text = "";
                user.Properties["mailNickname"].Value = Basis.Alias;
                mailNickname.Text = Basis.Alias;

                // displayName was just cleared, so this test depends only on the name boxes. sn
                // "B" and givenName "A" give "B, A", which is written to the entry and to the box.
                if (displayName.Text.Length == 0 & (sn.Text.Length > 0 | givenName.Text.Length > 0))
                {
                    string DisplayName = sn.Text + ", " + givenName.Text;
                    DisplayName = DisplayName.Trim();
                    if (DisplayName.Length > 0)
                    {
                        user.Properties["displayName"].Value = DisplayName;
                        displayName.Text = DisplayName;
                    }
                }

                // The two recipient type values are written only when Basis.ExchangeSchemaNumber
                // is at least 10637.
                if (!(Basis.ExchangeSchemaNumber < 10637))
                {
                    user.Properties["msExchRecipientTypeDetails"].Value = 128;
                    user.Properties["msExchRecipientDisplayType"].Value = 6;

                    // ------ ENABLE EXCHANGE 2010 MAIL USER ------
                }
                // A target starting with "SMTP" in any case is also appended in full to
                // proxyaddresses. Its first five characters are dropped to form the mail value, so
                // "SMTP:a" gives "a".
                if (Target.ToUpper().StartsWith("SMTP"))
                {
                    mail.Text = Target.Substring(5);

                    user.Properties["proxyaddresses"].AddRange(new Object[] { Target });
                }
                // target Address
                user.Properties["targetaddress"].Value = Target;

                // Reads the configuration naming context from RootDSE, then searches the services
                // container beneath it for admin group objects, sorted by CN.
                DirectoryEntry RootDirDSA = cyleZo.Dire("RootDSE");
                string Config = (string)RootDirDSA.Properties["configurationNamingContext"].Value;
                Config = "CN=Microsoft Exchange, CN=Services," + Config;

                DirectorySearcher objSearch = new DirectorySearcher();
                DirectoryEntry DEntry = cyleZo.Dire(Config);
                objSearch.SearchRoot = DEntry;
                SortOption sortOp = new SortOption("CN", SortDirection.Ascending);
                objSearch.Sort = sortOp;
                objSearch.CacheResults = false;
                objSearch.PropertiesToLoad.Clear();
                objSearch.PropertiesToLoad.Add("distinguishedName");
                objSearch.PropertiesToLoad.Add("cn");
                objSearch.PropertiesToLoad.Add("canonicalname");
                objSearch.PropertiesToLoad.Add("legacyExchangeDN");

                // Scope is fixed at 1, so the search always covers the whole subtree.
                Int32 Scope = 1;
                if (Scope == 0)
                {
                    objSearch.SearchScope = SearchScope.OneLevel;
                }
                else
                {
                    objSearch.SearchScope = SearchScope.Subtree;
                }

                objSearch.PageSize = 1000;
                objSearch.Filter = "(objectClass=msExchAdminGroup)";
                int zeile = 0;
                // Only the first sorted result is used, and its legacyExchangeDN becomes
                // Basis.AdminGroup. With no result, Basis.AdminGroup keeps its earlier value.
                SearchResultCollection results = objSearch.FindAll();
                foreach (SearchResult result in results)
                {
                    Basis.AdminGroup = result.Properties["legacyExchangeDN"][0].ToString();
                    break;
                }
                // The candidate legacy DN is the admin group plus "/cn=" plus Basis.Alias. The
                // value that cyleZo.existLDN returns is the one stored.
                string legacy = cyleZo.existLDN(Basis.AdminGroup + "/cn=" + Basis.Alias);
                user.Properties["legacyExchangeDN"].Value = legacy;

                // The first commit stores the attributes before cyleZo.RUS and cyleZo.ALists
                // receive the entry, and the second commit stores what those calls add. If either
                // commit fails, the error is shown and the method returns, skipping the control
                // changes, the log entry and the proxy reload below.
                try
                {
                    user.CommitChanges();
                }
                catch (System.Exception err)
                {
                    MessageBox.Show(err.Message, Windowsapplication3.Resource.ErrorCaption,new EventHandler(MessageClose));
                    return;
                }
                cyleZo.RUS(user);
                cyleZo.ALists(user);
                try
                {
                    user.CommitChanges();
                }
                catch (System.Exception err)
                {
                    MessageBox.Show(err.Message, Windowsapplication3.Resource.ErrorCaption,new EventHandler(MessageClose));
                    return;
                }

                MessageBox.Show(Windowsapplication3.Resource.HintMailContactAD, Windowsapplication3.Resource.Information,new EventHandler(MessageClose));

                user.CommitChanges();
            }

            //ADDITIONAL NOT CONDITINAL ON FAIL OR SUCCEED
            targetAddress.Visible = true;
            // Shows the target address controls and hides the database and archive controls.
            // Activation and mailbox creation are disabled; deactivation, properties and the
            // address list buttons are enabled.
            targetLabel.Visible = true;
            targetSelect.Visible = true;
            targetAddress.Enabled = true;
            targetLabel.Enabled = true;
            targetSelect.Enabled = true;
            homeMDB.Visible = false;
            mdbLabel.Visible = false;
            msExchArchiveDatabaseLink.Visible = false;
            Archivelabel.Visible = false;
            eMailActivate.Enabled = false;
            MailboxCreate.Enabled = false;
            eMailProperties.Enabled = true;
            eMailDeactivate.Enabled = true;
            MailBoxaddresslists.Enabled = true;
            abwesenheitsassistent.Enabled = false;
            // The log entry names the acting user from Session["Basis_ActUser"], the entry's name
            // and DN.Text.
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["name"].Value.ToString(), DN.Text, "", "", "", "mail enabled", "user");
            // Reloads the entry so later reads see the values just committed.
            user.RefreshCache();

            proxyDel.Enabled = true;
            proxyEdit.Enabled = true;
            proxyMain.Enabled = true;
            proxyNeu.Enabled = true;

            targetSelect.Enabled = true;
            eMailActivate.Enabled = false;
            eMailDeactivate.Enabled = true;
            eMailProperties.Enabled = true;
            MailboxCreate.Enabled = false;
            MailBoxaddresslists.Enabled = true;
            
            msExchHideFromAddressLists.Enabled = true;
            msExchPoliciesExcluded.Enabled = true;

            mailNickname.Enabled = true;
            
            // Polls proxyAddresses up to 10 times, 100 ms apart, so the wait lasts about one
            // second at most. cyleZo.FillProxy then fills the grid from whatever is present at
            // that point.
            int timer = 0;
            // Exchange 2010
            while (user.Properties["proxyAddresses"].Count == 0)
            {
                user.RefreshCache(new string[] { "proxyAddresses" });
                System.Threading.Thread.Sleep(100);
                timer = timer + 1;
                if (timer == 10)
                {
                    break;
                }
            }
            cyleZo.FillProxy(user,this);
        }

        private void mailNickname_TextChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Checks the PowerShell version and the Session["Basis_userExchange"] permission, then
        /// asks for confirmation. The value returned by MessageBox.Show is not used; the choice is
        /// handled in DeActEmail, which receives the closed dialog.
        /// </summary>
        private void eMailDeactivate_Click(object sender, System.EventArgs e)
        {
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information,new EventHandler(MessageClose));
                return;
            }
            if (Basis.Demo)
            {
            }

            if (!Convert.ToBoolean(Session["Basis_userExchange"]))
            { 
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information,MessageBoxButtons.OK,MessageBoxIcon.None,new EventHandler(MessageClose));
                return;
            }

            DialogResult result = MessageBox.Show(Windowsapplication3.Resource.HintRemoveExchQ, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.None,new EventHandler(DeActEmail));

        }

        /// <summary>
        /// Removes mail from the user and returns the form to the state of a user without mail.
        /// Cancel stops here.
        /// </summary>
        private void DeActEmail(object sender, System.EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.Cancel)
                return;

            // The string returned by cyleZo.mailDisableUserDoWork selects the path. Any result
            // other than "success" clears the attributes directly on the entry.
            string oberg = cyleZo.mailDisableUserDoWork(user);

            if (oberg == "success")
            {
                // Reset all possible attribute values
                mailNickname.Text = "";
                displayName.Text = "";
                // Array.Clear sets every cell of myArr to null. Grid rows are removed from last to
                // first so that each index is still valid when its row is removed.
                Array.Clear(myArr, 0, myArr.Length);
                for (int j = dataGridView1.Rows.Count - 1; j >= 0; j--)
                {
                    dataGridView1.Rows.RemoveAt(j);
                }
            }
            else // clear the Exchange attributes directly in Active Directory
            {
                // Reset all possible attribute values
                mailNickname.Text = "";
                displayName.Text = "";
                targetAddress.Text = "";
                mail.Text = "";

                user.Properties["mailNickname"].Clear();
                user.Properties["targetAddress"].Clear();
                user.Properties["mail"].Clear();
                user.Properties["displayName"].Clear();
                user.Properties["showinaddressbook"].Clear();

                // The recipient type attributes are cleared under the same schema number test used
                // when enabling.
                if (!(Basis.ExchangeSchemaNumber < 10637))
                {
                    user.Properties["msExchRecipientTypeDetails"].Clear();
                    user.Properties["msExchRecipientDisplayType"].Clear();
                }

                user.Properties["proxyaddresses"].Clear();
                user.Properties["legacyExchangeDN"].Clear();

                // Commit changes
                try
                {
                    // If this commit fails, an error box is shown and the method returns before
                    // any control is changed.
                    user.CommitChanges();
                }
                catch (System.Exception)
                {
                    MessageBox.Show(Windowsapplication3.Resource.ErrorDeleteExch, Windowsapplication3.Resource.ErrorMessage,new EventHandler(MessageClose));
                    return;
                }
                // Reset all possible attribute values
                mailNickname.Text = "";
                displayName.Text = "";
                Array.Clear(myArr, 0, myArr.Length);
                for (int j = dataGridView1.Rows.Count - 1; j >= 0; j--)
                {
                    dataGridView1.Rows.RemoveAt(j);
                }
            }
            // Both paths end here. Proxy editing, target selection and the mail buttons are
            // disabled, and activation and mailbox creation are enabled.
            mailNickname.Text = "";
            targetAddress.Text = "";

            proxyDel.Enabled = false;
            proxyEdit.Enabled = false;
            proxyMain.Enabled = false;
            proxyNeu.Enabled = false;

            targetSelect.Enabled = false;
            eMailProperties.Enabled = false;
            eMailDeactivate.Enabled = false;
            eMailActivate.Enabled = true;
            MailBoxaddresslists.Enabled = false;
            MailboxCreate.Enabled = true;

            msExchHideFromAddressLists.Enabled = false;
            msExchPoliciesExcluded.Enabled = false;

            mailNickname.Enabled = false;

            // Refresh
            user.RefreshCache(new string[] { "mail" });
            user.RefreshCache(new string[] { "targetAddress" });
            user.RefreshCache(new string[] { "legacyExchangeDN" });

            // Hides the target controls and shows the database and archive controls again, the
            // reverse of what eMailActivate_DoWork sets.
            targetAddress.Visible = false;
            targetLabel.Visible = false;
            targetSelect.Visible = false;
            targetAddress.Enabled = false;
            targetLabel.Enabled = false;
            targetSelect.Enabled = false;
            homeMDB.Visible = true;
            mdbLabel.Visible = true;

            msExchArchiveDatabaseLink.Visible = true;
            Archivelabel.Visible = true;

            // After the full cache refresh, FormLoad and cyleZo.FillDSnew rebuild the form from
            // the updated entry. The result is then reported and logged with the entry's Name and
            // distinguishedName.
            user.RefreshCache();

            FormLoad();
            cyleZo.FillDSnew(user);

            MessageBox.Show(Windowsapplication3.Resource.HintRemoveExch, Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), (string)user.Properties["Name"].Value, (string)user.Properties["distinguishedName"].Value, "", "", "", "mail disabled", "user");

        }

        /// <summary>
        /// Opens the delegates dialog on the current entry.
        /// </summary>
        private void editDelegate_Click(object sender, System.EventArgs e)
        {
            frmEditDelegates delegieren = new frmEditDelegates(user );
            delegieren.ShowDialog();
        }

        /// <summary>
        /// Stores the nickname in vorcheck as it was when the field received focus.
        /// </summary>
        private void mailNickname_Enter(object sender, System.EventArgs e)
        {
            vorcheck = mailNickname.Text;
        }

        /// <summary>
        /// Export and import both require Basis.ExchangeSchemaNumber to be at least 14726. Below
        /// that, an information box is shown instead of the dialog.
        /// </summary>
        private void exchMBExport_Click(object sender, System.EventArgs e)
        {
            if (Basis.ExchangeSchemaNumber < 14726)
            {
                MessageBox.Show(Windowsapplication3.Resource.Exchange2010SP1, Windowsapplication3.Resource.Information,new EventHandler(MessageClose));
                return;
            }
            frmExportMB frmExportMB = new frmExportMB(user);
            frmExportMB.ShowDialog();
        }

        private void exchMBImport_Click(object sender, System.EventArgs e)
        {
            if (Basis.ExchangeSchemaNumber < 14726)
            {
                MessageBox.Show(Windowsapplication3.Resource.Exchange2010SP1,Windowsapplication3.Resource.Information, new EventHandler(MessageClose));
                return;
            }
            frmImportMB frmImportMB = new frmImportMB(user);
            frmImportMB.ShowDialog();
        }

        /// <summary>
        /// Requires PowerShell 2 and a schema number of at least 14622. In demo mode a wait dialog
        /// is shown before the move dialog.
        /// </summary>
        private void moveRequest_Click(object sender, System.EventArgs e)
        {
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information,new EventHandler(MessageClose));
                return;
            }
            if (!(Basis.ExchangeSchemaNumber < 14622))
            {
                if (Basis.Demo)
                {
                    frmDemoWait frmDemoWait = new frmDemoWait();
                    frmDemoWait.ShowDialog();
                }
                frmMoveRequest frmMoveRequest = new frmMoveRequest();
                frmMoveRequest.ShowDialog();
            }
            else
            {
                MessageBox.Show(Windowsapplication3.Resource.Exchange2010, Windowsapplication3.Resource.Information, new EventHandler(MessageClose)); return;
            }
        }

        private void label22_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Limits the text to 16 characters, so an 18-character entry keeps only its first 16.
        /// Assigning Text raises this event again, but the length is then 16 and nothing more
        /// changes.
        /// </summary>
        private void employeeID_TextChanged(object sender, EventArgs e)
        {

            if (employeeID.Text.Length > 16)
            {
                employeeID.Text = employeeID.Text.Substring(0, 16);
            }
        }

        /// <summary>
        /// Opens the certificates dialog only when Session["Basis_userCert"] converts to true.
        /// </summary>
        private void editCert_Click(object sender, EventArgs e)
        {
             if (!Convert.ToBoolean(Session["Basis_userCert"]))
             {
                 MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.None, new EventHandler(MessageClose));
                return;
                }
                frmCertificates frmCertificates = new frmCertificates(user);
                frmCertificates.ShowDialog();
        }

        /// <summary>
        /// The five phone buttons each open the multi-value editor on `user` for one attribute:
        /// otherTelephone, otherHomePhone, otherFacsimileTelephoneNumber, otherMobile and
        /// otherIpPhone.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            frmEditMultiValue frmEditMultiValue = new frmEditMultiValue(user, "otherTelephone");
            frmEditMultiValue.ShowDialog();
        }

        private void button3_Click(object sender, EventArgs e)
        {
            frmEditMultiValue frmEditMultiValue = new frmEditMultiValue(user, "otherHomePhone");
            frmEditMultiValue.ShowDialog();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            frmEditMultiValue frmEditMultiValue = new frmEditMultiValue(user, "otherFacsimileTelephoneNumber");
            frmEditMultiValue.ShowDialog();
        }

        private void button5_Click(object sender, EventArgs e)
        {
            frmEditMultiValue frmEditMultiValue = new frmEditMultiValue(user, "otherMobile");
            frmEditMultiValue.ShowDialog();
        }

        private void button6_Click(object sender, EventArgs e)
        {
            frmEditMultiValue frmEditMultiValue = new frmEditMultiValue(user, "otherIpPhone");
            frmEditMultiValue.ShowDialog();
        }

        /// <summary>
        /// Opens the custom attribute dialog on the current entry.
        /// </summary>
        private void CustomForm_Click_1(object sender, EventArgs e)
        {
            frmEditCustomAttributes frmEditCustomAttributes = new frmEditCustomAttributes(user);
            frmEditCustomAttributes.ShowDialog();
        }

        /// <summary>
        /// Requires Session["Basis_LyncNew"] before opening the creation dialog. The menu state is
        /// not refreshed here.
        /// </summary>
        private void LyncNew_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(Session["Basis_LyncNew"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.None, new EventHandler(MessageClose));
                return;
            }
            frmNewLyncUser newLyncUser = new frmNewLyncUser(user);
            newLyncUser.ShowDialog();
        }
        /// <summary>
        /// The user counts as enabled when cyleZo.GetLyncPoolServer returns anything other than
        /// "unknown". In that case only edit and delete are enabled; otherwise only the enable item
        /// is.
        /// </summary>
        public void LyncMenuStatus()
        {
            // get poolserver
            if (cyleZo.GetLyncPoolServer(user) != "unknown")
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
        /// <summary>
        /// After the edit dialog closes, the pool is read again and the menu is set by the same
        /// rule as in LyncMenuStatus.
        /// </summary>
        private void lyncBearbeiten_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(Session["Basis_LyncEdit"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.None, new EventHandler(MessageClose));
                return;
            }
            frmEditLyncUser frmEditLyncUser = new frmEditLyncUser(user);
            frmEditLyncUser.ShowDialog();

            if (cyleZo.GetLyncPoolServer(user) != "unknown")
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

        /// <summary>
        /// Requires Session["Basis_LyncDel"]. The deletion itself happens in DelLyncUser once the
        /// confirmation dialog closes.
        /// </summary>
        private void LyncDelete_Click(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(Session["Basis_LyncDel"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.None, new EventHandler(MessageClose));
                return;
            }
            DialogResult result = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.None,new EventHandler(DelLyncUser));          
        }
        /// <summary>
        /// Runs Disable-CSUser for the user, then updates the menu. Cancel stops here.
        /// </summary>
        private void DelLyncUser(object sender, System.EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.Cancel)
                return;

            // get poolserver
            string Pool = cyleZo.GetLyncPoolServer(user);

            global::System.Management.Automation.Runspaces.Runspace Runspace;
            // The runspace is fetched, passed to cyleZo.LyncRunCheck, then fetched again, so the
            // command uses the runspace as it is after the check.
            Runspace = cyleZo.GetLyncRunspace();
            cyleZo.LyncRunCheck(Runspace);
            Runspace = cyleZo.GetLyncRunspace();

            try
            {
                global::System.Management.Automation.PowerShell PowerShellInstance = global::System.Management.Automation.PowerShell.Create();
                global::System.Management.Automation.PSCommand psc = new global::System.Management.Automation.PSCommand();
                // The command targets Basis.DC as domain controller and DN.Text as identity.
                psc.AddCommand("Disable-CSUser");
                psc.AddParameter("DomainController", Basis.DC);
                psc.AddParameter("Identity", DN.Text);
                PowerShellInstance.Commands = psc;
                PowerShellInstance.Runspace = Runspace;
                // Invoke the Transaction
                foreach (global::System.Management.Automation.PSObject result in PowerShellInstance.Invoke()) { }

                // Output objects are discarded. Each entry in the error stream is shown in its own
                // box, and these errors do not stop the menu update below. An exception instead
                // shows its message and returns before that update.
                foreach (global::System.Management.Automation.ErrorRecord error in PowerShellInstance.Streams.Error)
                {
                    MessageBox.Show(error.Exception.Message, Windowsapplication3.Resource.ErrorCaption,new EventHandler(MessageClose));
                }
                PowerShellInstance.Dispose();
                PowerShellInstance = null;
            }
            catch (System.Exception err)
            {
                MessageBox.Show(err.Message, Windowsapplication3.Resource.ErrorCaption,new EventHandler(MessageClose));
                return;
            }
            finally
            {
            }
            // Reads the pool server again so the menu reflects the outcome of the command.
            if (cyleZo.GetLyncPoolServer(user) != "unknown")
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

        /// <summary>
        /// A double-click on any cell passes the whole form to cyleZo.editProxy.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            cyleZo.editProxy(this);
        }

        /// <summary>
        /// In demo mode the wait dialog appears before the PowerShell check, so it is shown even
        /// when that check then stops the method.
        /// </summary>
        private void abwesenheitsassistent_Click(object sender, System.EventArgs e)
        {
            if (Basis.Demo)
            {
                frmDemoWait frmDemoWait = new frmDemoWait();
                frmDemoWait.ShowDialog();
            }
            if (cyleZo.CheckPowerShellVersion() < 2)
            {
                MessageBox.Show(Windowsapplication3.Resource.PowerShell2, Windowsapplication3.Resource.Information,new EventHandler(MessageClose));
                return;
            }

            frmOutOfOffice frmOutOfOffice = new frmOutOfOffice(user);
            frmOutOfOffice.ShowDialog();
        }
        /// <summary>
        /// Close callback passed to the informational boxes; it receives the closed dialog as
        /// sender.
        /// </summary>
        private void MessageClose(object sender, System.EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }
        }
	}
}
