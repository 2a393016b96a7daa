/*
 * Shows and edits the account-control settings of one directory user, whose distinguished name is
 * passed to the constructor and kept in the status-strip label. On load, the entry is read through
 * cyleZo.Dire. Its timestamps are shown as text, the expiry date goes into the picker, and the
 * flag check boxes are set from userAccountControl and from the computed attribute. Each editable
 * control's value is then stored in its Tag. CheckChanges compares the controls against those Tags
 * to enable the apply button, and übernehmen_Click turns the differing controls into attribute
 * writes, commits them and logs them through cyleZo.
 */
using System;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Management;
using System.Management.Automation;
using System.Security;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

using System.Web;
using WindowsApplication3;
using System.Resources;
using TSUSEREXLib;

namespace WindowsApplication3
{
    public partial class frmADUserFlags : Form
    {
        public System.DateTime expire2;
        /// <summary>
        /// Last value of the entry's objectclass, set on load and passed as the object type of
        /// every log entry.
        /// </summary>
        public string objecttype;
        /// <summary>
        /// Bit values of userAccountControl and of the computed control attribute; a check ANDs a
        /// value with one member and tests for a non-zero result, a change ORs the bit in or ANDs
        /// with its complement.
        /// </summary>
        public enum AdsUserFlags
        {
            Script = 1,
            AccountDisabled = 2,
            HomeDirectoryRequired = 8,
            AccountLockedOut = 16,
            PasswordNotRequired = 32,
            PasswordCannotChange = 64,
            EncryptedTextPasswordAllowed = 128,
            TempDuplicateAccount = 256,
            NormalAccount = 512,
            InterDomainTrustAccount = 2048,
            WorkstationTrustAccount = 4096,
            ServerTrustAccount = 8192,
            PasswordDoesNotExpire = 65536,
            MnsLogonAccount = 131072,
            SmartCardRequired = 262144,
            TrustedForDelegation = 524288,
            AccountNotDelegated = 1048576,
            UseDesKeyOnly = 2097152,
            DontRequirePreauth = 4194304,
            PasswordExpired = 8388608,
            TrustedToAuthenticateForDelegation = 16777216,
            NoAuthDataRequired = 33554432
        };

        /// <summary>
        /// userAccountControl as read on load; übernehmen_Click edits this copy and writes the
        /// whole value back, so bits that have no check box are kept as read.
        /// </summary>
        public AdsUserFlags userFlags;
        /// <summary>
        /// Computed control value; stays at the enum default of zero when the attribute comes back
        /// null.
        /// </summary>
        public AdsUserFlags userFlags1;
        /// <summary>
        /// The DN is kept in the status label instead of a field; Load and übernehmen_Click read it
        /// back from there.
        /// </summary>
        public frmADUserFlags(string userdn)
        {
            InitializeComponent();
            distinguishedName.Text = userdn;
        }
        /// <summary>
        /// Set by each apply to a newly opened entry; OK_Click passes it to FillDS afterwards.
        /// </summary>
        System.DirectoryServices.DirectoryEntry user;


        private void frmADUserFlags_Load(object sender, EventArgs e)
        {
            // Each read below casts or converts Value directly, so an attribute absent from the
            // entry ends the load with an exception.
            System.DirectoryServices.DirectoryEntry de = cyleZo.Dire(distinguishedName.Text);
            this.Text = this.Text + ": " + de.Properties["Name"].Value.ToString();
            int objc = de.Properties["objectclass"].Count;
            // objectclass is multi-valued and the last value is taken, e.g. with a count of 3
            // index 2 is read.
            this.objecttype = (string)de.Properties["objectclass"][objc - 1];
            übernehmen.Enabled = false;
            // Lower bound for the picker when the stored expiry lies before it.
            DateTime minactivedate = new DateTime(631452984963219664);
            // cyleZo.IADSDatetoDTS turns each large-integer timestamp into display text; these
            // text boxes are disabled in the designer, so they only show values.
            ActiveDs.IADsLargeInteger laston = (ActiveDs.IADsLargeInteger)de.Properties["lastlogon"].Value;
            lastlogin.Text = cyleZo.IADSDatetoDTS(laston);
            ActiveDs.IADsLargeInteger lastoff = (ActiveDs.IADsLargeInteger)de.Properties["lastlogoff"].Value;
            lastlogoff.Text = cyleZo.IADSDatetoDTS(lastoff);
            ActiveDs.IADsLargeInteger bad = (ActiveDs.IADsLargeInteger)de.Properties["badPasswordTime"].Value;
            badPasswordTime.Text = cyleZo.IADSDatetoDTS(bad);
            ActiveDs.IADsLargeInteger pwdlset = (ActiveDs.IADsLargeInteger)de.Properties["pwdLastSet"].Value;
            pwdLastSet.Text = cyleZo.IADSDatetoDTS(pwdlset);
            ActiveDs.IADsLargeInteger lockout = (ActiveDs.IADsLargeInteger)de.Properties["lockoutTime"].Value;
            lockoutTime.Text = cyleZo.IADSDatetoDTS(lockout);

            ActiveDs.IADsLargeInteger expires = (ActiveDs.IADsLargeInteger)de.Properties["accountexpires"].Value;
            // The positive maximum and zero both mean the account never expires; then the box is
            // unchecked and the picker disabled but preset one month ahead, so checking the box
            // offers a date.
            if (expires.HighPart == Int32.MaxValue & expires.LowPart == -1 || expires.HighPart == 0 & expires.LowPart == 0)
            {
                DateTime expire1 = System.DateTime.Now.AddMonths(1);
                dateTimePicker1.Value = expire1;
                dateTimePicker1.Enabled = false;
                cbablauf.Checked = false;
            }
            else
            {
                // The uint cast stops a negative LowPart from sign-extending over the high half:
                // HighPart 1, LowPart -1 gives 4294967296 | 4294967295 = 8589934591. The value
                // counts 100-nanosecond units from 1601 while DateTime counts from year 1, hence
                // AddYears(1600); AddDays(-1) then shows the day before the stored point.
                DateTime expire2 = new DateTime((((Int64)expires.HighPart) << 32) | (uint)expires.LowPart);
                expire2 = expire2.AddYears(1600);
                expire2 = expire2.AddDays(-1);
                cbablauf.Checked = true;
                // Earlier dates are replaced by minactivedate, so the picker never shows a value
                // before it.
                if (expire2 > minactivedate)
                {
                    dateTimePicker1.Value = expire2;
                }
                else
                { dateTimePicker1.Value = minactivedate; }

            }
            // Kept as the base value that übernehmen_Click sets and clears bits in.
            userFlags = (AdsUserFlags)de.Properties["userAccountControl"].Value;
            name.Text = (string)de.Properties["name"].Value;
            // Any non-zero AND means the bit is set, e.g. 514 & 2 = 2 checks the box.
            if ((userFlags & AdsUserFlags.AccountDisabled) > 0)
            {
                AccountDisabled.Checked = true;
            }
            else
            {
                AccountDisabled.Checked = false;
            }

            string attrib = "msDS-User-Account-Control-Computed";
            // The computed attribute is filled only after a RefreshCache that names it; if it is
            // still null, val stays 0 and both lockout and password-expired read as off.
            de.RefreshCache(new string[] { "msDS-User-Account-Control-Computed" });
            int val = 0;
            if (de.Properties[attrib].Value != null)
            {
                val = (int)de.Properties[attrib].Value;
                this.userFlags1 = (AdsUserFlags)de.Properties[attrib].Value;
            }
            // 0x10 is the AccountLockedOut bit (16). The box is enabled only while the account is
            // locked, so the user can only clear it, which is the one change übernehmen_Click
            // makes for it.
            if (Convert.ToBoolean(val & 0x00000010))
            {
                AccountLockedOut.Checked = true;
                AccountLockedOut.Enabled = true;
            }
            else
            {
                AccountLockedOut.Checked = false;
                AccountLockedOut.Enabled = false;
            }

            if ((userFlags & AdsUserFlags.PasswordDoesNotExpire) > 0)
            {
                PasswordDoesNotExpire.Checked = true;
            }
            else
            {
                PasswordDoesNotExpire.Checked = false;
            }
            if ((userFlags & AdsUserFlags.PasswordCannotChange) > 0)
            {
                PasswordCannotChange.Checked = true;
            }
            else
            {
                PasswordCannotChange.Checked = false;
            }
            // Password expiry is read from the computed value, not from userAccountControl.
            if (((AdsUserFlags)val & AdsUserFlags.PasswordExpired) > 0)
            {
                PasswordExpired.Checked = true;
            }
            else
            {
                PasswordExpired.Checked = false;
            }

            if ((userFlags & AdsUserFlags.PasswordNotRequired) > 0)
            {
                PasswordNotRequired.Checked = true;
            }
            else
            {
                PasswordNotRequired.Checked = false;
            }

            übernehmen.Enabled = false;
            // Each editable control's initial value is stored in its Tag and every change calls
            // CheckChanges, which compares current values to the Tags to enable the apply button;
            // übernehmen_Click relies on these Tags holding the last saved state.
            foreach (object c in cyleZo.GetControls(this))
            {
                // CheckChanges casts each Tag back to the type stored here, so a control's kind
                // and the Tag's type must keep matching.
                if (c is TextBox)
                {
                    (c as TextBox).Tag = (c as TextBox).Text;
                    (c as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if (c is CheckBox)
                {
                    (c as CheckBox).Tag = (c as CheckBox).Checked;
                    (c as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (c is ComboBox)
                {

                    (c as ComboBox).Tag = (c as ComboBox).Text;
                    (c as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }

                if (c is DateTimePicker)
                {
                    (c as DateTimePicker).Tag = (c as DateTimePicker).Value;
                    (c as DateTimePicker).ValueChanged += new EventHandler(displayName_Validated);
                }
            }
        }

        /// <summary>
        /// Applies only the controls whose value differs from its Tag, builds the new
        /// userAccountControl value, commits everything in a single CommitChanges call and then
        /// writes one audit entry per change.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            // A new entry is opened on each apply; all property writes below gather on it until
            // CommitChanges.
            user = cyleZo.Dire(distinguishedName.Text);
            string cn = name.Text.ToString();
            // What the apply below changes in the form is kept, so that a failed commit leaves
            // every change pending; the log entries wait in the buffer for the commit.
            System.Collections.ArrayList controls = cyleZo.GetControls(this), tags = new System.Collections.ArrayList();
            foreach (object c in controls) tags.Add(c is Control ? (c as Control).Tag : null);
            AdsUserFlags flags = userFlags;
            DateTime picked = dateTimePicker1.Value;
            // Empties cyleZo's log buffer before this apply's logchangea calls add to it.
            cyleZo.clearlog();
            // Each block compares a box with its Tag from load or the last apply, updates the Tag,
            // sets or clears one bit in userFlags and logs old and new values as strings.
            if ((bool)AccountDisabled.Tag != this.AccountDisabled.Checked)
            {
                this.AccountDisabled.Tag = AccountDisabled.Checked;

                if (AccountDisabled.Checked)
                {
                    userFlags = userFlags | AdsUserFlags.AccountDisabled;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), AccountDisabled.Name.ToString(), "false", "true", "", objecttype);

                }

                else
                {
                    userFlags = userFlags & ~AdsUserFlags.AccountDisabled;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), AccountDisabled.Name.ToString(), "true", "false", "", objecttype);
                }

            }
            // This box can only go from checked to unchecked, so the change always unlocks;
            // writing 0 to LockoutTime clears the lock.
            if ((bool)AccountLockedOut.Tag != this.AccountLockedOut.Checked)
            {
                {
                    userFlags1 = userFlags1 & ~AdsUserFlags.AccountLockedOut;
                    user.Properties["LockoutTime"].Value = 0;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), AccountLockedOut.Name.ToString(), "true", "false", "", objecttype);
                }
            }
            if ((bool)PasswordDoesNotExpire.Tag != this.PasswordDoesNotExpire.Checked)
            {
                this.PasswordDoesNotExpire.Tag = PasswordDoesNotExpire.Checked;


                if (PasswordDoesNotExpire.Checked)
                {
                    userFlags = userFlags | AdsUserFlags.PasswordDoesNotExpire;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), PasswordDoesNotExpire.Name.ToString(), "false", "true", "", objecttype);
                }
                else
                {
                    userFlags = userFlags & ~AdsUserFlags.PasswordDoesNotExpire;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), PasswordDoesNotExpire.Name.ToString(), "true", "false", "", objecttype);
                }
            }

            // pwdLastSet 0 makes the user change the password at next logon; -1 sets it to the
            // current time, which lifts that requirement.
            if ((bool)PasswordExpired.Tag != this.PasswordExpired.Checked)
            {
                this.PasswordExpired.Tag = PasswordExpired.Checked;

                if (PasswordExpired.Checked)
                {
                    userFlags = userFlags | AdsUserFlags.PasswordExpired;
                    user.Properties["pwdLastSet"].Value = 0;
                }
                else
                {
                    userFlags = userFlags & ~AdsUserFlags.PasswordExpired;
                    user.Properties["pwdLastSet"].Value = -1;
                }
                // This entry records the old and new values of PasswordExpired.
                cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "PasswordExpired", (!PasswordExpired.Checked).ToString(), PasswordExpired.Checked.ToString(), "", objecttype);
            }

            if ((bool)PasswordNotRequired.Tag != this.PasswordNotRequired.Checked)
            {
                this.PasswordNotRequired.Tag = PasswordNotRequired.Checked;


                if (PasswordNotRequired.Checked)
                {
                    userFlags = userFlags | AdsUserFlags.PasswordNotRequired;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "PasswordNotRequired", "false", "true", "", objecttype);
                }
                else
                {
                    userFlags = userFlags & ~AdsUserFlags.PasswordNotRequired;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "PasswordNotRequired", "true", "false", "", objecttype);
                }
            }

            if ((bool)PasswordCannotChange.Tag != this.PasswordCannotChange.Checked)
            {
                this.PasswordCannotChange.Tag = PasswordCannotChange.Checked;


                if (PasswordCannotChange.Checked)
                {
                    userFlags = userFlags | AdsUserFlags.PasswordCannotChange;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "PasswordCannotChange", "false", "true", "", objecttype);
                }
                else
                {
                    userFlags = userFlags & ~AdsUserFlags.PasswordCannotChange;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "PasswordCannotChange", "true", "false", "", objecttype);
                }
            }

            // Turning expiry on stores the picked date plus two days and sets the picker's Tag to
            // it, so the date block below sees no difference and neither writes nor logs a second
            // time.
            if ((bool)cbablauf.Tag != this.cbablauf.Checked)
            {
                this.cbablauf.Tag = cbablauf.Checked;
                if (cbablauf.Checked)
                {
                    dateTimePicker1.Value = dateTimePicker1.Value.AddDays(2);
                    this.dateTimePicker1.Tag = dateTimePicker1.Value;
                    Type oType1 = user.NativeObject.GetType();
                    Object oComObj1 = user.NativeObject;
                    // Set through reflection on the native ADSI object, with the date passed as a
                    // short date string in the current culture.
                    oType1.InvokeMember("AccountExpirationDate",
                                       System.Reflection.BindingFlags.SetProperty,
                                      null, oComObj1, new Object[] { dateTimePicker1.Value.ToShortDateString() });
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "AccountExpires", "false", "true", "", objecttype);
                }
                else
                {
                    // 0 is one of the two never-expires values the load check recognizes.
                    user.Properties["accountexpires"].Value = 0;
                    cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "AccountExpires", "true", "false", "", objecttype);
                }
            }

            // Finds a difference only when the expiry box was not toggled in this apply; the same
            // two-day shift applies, e.g. picking 10 March stores 12 March, and the picker itself
            // moves to the shifted date.
            if (dateTimePicker1.Value != (System.DateTime)this.dateTimePicker1.Tag)
            {
                dateTimePicker1.Value = dateTimePicker1.Value.AddDays(2);
                this.dateTimePicker1.Tag = dateTimePicker1.Value;
                Type oType1 = user.NativeObject.GetType();
                Object oComObj1 = user.NativeObject;
                oType1.InvokeMember("AccountExpirationDate",
                                   System.Reflection.BindingFlags.SetProperty,
                                  null, oComObj1, new Object[] { dateTimePicker1.Value.ToShortDateString() });
                cyleZo.logchangea(Session["Basis_ActUser"].ToString(), cn, user.Properties["distinguishedName"].Value.ToString(), "AccountExpires", "", dateTimePicker1.Value.ToString(), "", objecttype);
            }
            // The edited flag value is written once, after all bit changes above.
            user.Properties["userAccountControl"].Value = userFlags;
            übernehmen.Enabled = false;
            // A failed commit is shown to the user, and the Tags, flags and date updated above are
            // set back, so the changes stay pending and nothing is logged.
            try
            {
                user.CommitChanges();
                cyleZo.getlogArray();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message + " " + Windowsapplication3.Resource.HintNoPass, Windowsapplication3.Resource.ErrorCaption);
                for (int i = 0; i < controls.Count; i++) if (controls[i] is Control) (controls[i] as Control).Tag = tags[i];
                userFlags = flags;
                // Setting the picker back raises ValueChanged, so CheckChanges runs again.
                dateTimePicker1.Value = picked;
                übernehmen.Enabled = true;
            }
            // FillDS receives the entry whether the commit succeeded or failed.
            cyleZo.FillDS(user);
        }

        private void AccountDisabled_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shared handler for every tracked control, attached in the load handler.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }
        /// <summary>
        /// Only ever enables the apply button and never disables it, so once a value differs the
        /// button stays on until übernehmen_Click runs, even if the user sets the value back.
        /// </summary>
        void CheckChanges()
        {
            foreach (object c in cyleZo.GetControls(this))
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

                if (c is DateTimePicker)
                {
                    if ((c as DateTimePicker).Value != (System.DateTime)(c as DateTimePicker).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // user is set only by übernehmen_Click, which is why FillDS is called inside this
            // branch.
            if (übernehmen.Enabled == true)
            {
                übernehmen_Click(sender, e);
                cyleZo.FillDS(user);
            }
            this.Close();
        }

        /// <summary>
        /// Closes without writing; changes not yet applied are dropped.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Keeps the picker usable only while expiry is on; displayName_Validated also runs on the
        /// same change.
        /// </summary>
        private void cbablauf_CheckedChanged(object sender, EventArgs e)
        {
            if (cbablauf.Checked == true)
            {
                dateTimePicker1.Enabled = true;
            }
            else
            {
                dateTimePicker1.Enabled = false;
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked for in the web application's physical root folder.
            string s = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                // A failure is shown as the full text of the inner exception when there is one,
                // else of the exception itself.
                Help.ShowHelp(this, s + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex) { MessageBox.Show((ex.InnerException ?? ex).ToString() ); }
           
        }
    }
}
