/*
 * Lets an operator view and change one delegate's folder permissions on another user's Exchange
 * mailbox through EWS, inside a Gizmox WebGUI form. The constructor keeps the mailbox owner's
 * DirectoryEntry and the delegate's distinguished name. Load finds the owner's mail server in
 * Active Directory, picks an Exchange 2007 SP1 or 2010 ExchangeService with credentials from the
 * session, and reads the delegate list. It then either fills the controls from the matching entry
 * or marks the delegate as new, stores each control's value in its Tag and hooks change handlers,
 * so CheckChanges can enable the Apply button (übernehmen). Apply builds a DelegateUser and calls
 * AddDelegates or UpdateDelegates, logs through cyleZo.logchange and refreshes the Tags on
 * success; OK applies pending changes before closing, and Cancel asks before discarding them.
 */
using System;
using System.Drawing;
using System.Web;
using System.Collections;
using System.ComponentModel;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Net;
using System.DirectoryServices;
using System.Collections.Generic;
using System.Security.Principal;
using System.Collections.ObjectModel;
using Microsoft.Exchange.WebServices.Data;
using System.Security.Cryptography.X509Certificates;
using System.Net.Security;
using Windowsapplication3;


namespace WindowsApplication3
{

    /// <summary>
    /// Dialog for one delegate of one mailbox. Its state lives in fields set by the constructor and
    /// by Load (service, userEmail, DeluserEmailAD, NewDel) and in the Tag of each input control,
    /// which holds the last loaded or saved value and serves as the baseline both for change
    /// detection and for the update path of Apply.
    /// </summary>
    public class frmDelOptions : Form 
    {

        /// <summary>
        /// userDN is the distinguished name of the delegate, loaded later through cyleZo.DireGC;
        /// userMB is the owner's entry whose homeMDB, mail, Name and distinguishedName properties
        /// are read. Neither argument is checked here, so a null userMB makes Load fail inside its
        /// first try block.
        /// </summary>
        public frmDelOptions(string userDN, DirectoryEntry userMB)
        {

            // Creates the controls and wires the Load handler; the two fields stored next are
            // first read when Load runs, after construction.
            InitializeComponent();
            userDName = userDN;
            user = userMB;
            
        }
        /// <summary>
        /// Runs once when the form loads. Each failure shows a message, resets the cursor and
        /// returns with Apply disabled; a failure after the service is chosen also opens the
        /// credentials form. The order is required: the server version must be known before the
        /// credentials are picked, and the controls must be filled before their Tags are taken.
        /// </summary>
        void frmDelOptions_Load(object sender, EventArgs e)
        {
            // The wait cursor is reset on every exit path below, on success and on failure alike.
            this.Cursor = Cursors.WaitCursor;
            // Apply stays disabled until CheckChanges finds a control that differs from its loaded Tag.
            übernehmen.Enabled = false;

            // ServerMin and the directory entries are assigned only inside the try; because the
            // catch returns, the compiler accepts reading ServerMin after it.
            string homeMdb = "";
            DirectoryEntry dirHomeMdb;
            DirectoryEntry ServerMB;
            string ServerMin;
            string ServerName;

            try
            {
                // Value is null when the attribute is missing, so ToString throws and the catch
                // below reports it; the same holds for every property read in this block.
                homeMdb = user.Properties["homeMDB"].Value.ToString();
                // homeMDB holds the distinguished name of the mailbox database, which cyleZo.Dire
                // turns into a DirectoryEntry.
                dirHomeMdb = cyleZo.Dire(homeMdb);

                // The first value of the database's msExchOwningServer names the server object;
                // indexing [0] throws when the attribute has no values, which also lands in the
                // catch.
                ServerMB = cyleZo.Dire(dirHomeMdb.Properties["msExchOwningServer"][0].ToString());
                // serialNumber is the version text tested below to choose the EWS schema and host.
                ServerMin = ServerMB.Properties["serialNumber"].Value.ToString();
                ServerName = ServerMB.Properties["Name"].Value.ToString();


            }
            catch (Exception err)
            {
                // MessageClose1 is the close callback: confirming this message with OK also closes
                // the dialog, so a failed lookup ends it.
                MessageBox.Show(err.Message, Resource.ErrorCaption, MessageClose1);
                this.Cursor = Cursors.Default;
                return;

            }
            // ServicePointManager is static, so the added certificate callback applies to every
            // HTTPS request made by the process, not only to this form's EWS calls.
            System.Net.ServicePointManager.ServerCertificateValidationCallback +=
              new System.Net.Security.RemoteCertificateValidationCallback(cyleZo.OnCheckSSLCert);


            // Both services are built up front; only the one matching the server version is kept
            // in the service field.
            ExchangeService service2007 = new ExchangeService(ExchangeVersion.Exchange2007_SP1);
            ExchangeService service2010 = new ExchangeService(ExchangeVersion.Exchange2010);


            // A serial beginning with "Version 8" selects the 2007 SP1 schema and the host from
            // cyleZo.getExchgange2007Server; the URL is that host followed by the fixed
            // /EWS/Exchange.asmx path.
            if (ServerMin.StartsWith("Version 8"))
            {
                service = service2007;
                System.Uri uriString = new System.Uri("Https://" + cyleZo.getExchgange2007Server() + "/EWS/Exchange.asmx");
                service.Url = uriString;
            }
            else if (ServerMin.StartsWith("Version 1"))
            {
                // Reached for any serial starting with "Version 1", for example "Version 14..." or
                // "Version 15...", because StartsWith compares only the prefix; this path uses the
                // 2010 schema and the host from cyleZo.getExchgange2010Server.
                service = service2010;
                System.Uri uriString = new System.Uri("Https://" + cyleZo.getExchgange2010Server() + "/EWS/Exchange.asmx");
                service.Url = uriString;
            }
            else
            {
                // Any other serial leaves the default service instance in place; the information
                // message closes the dialog through MessageClose1 when confirmed with OK.
                MessageBox.Show(Resource.HintNoDelegate, Resource.Information, MessageClose1);
                this.Cursor = Cursors.Default;
                return;

            }


            // Credentials come from session keys whose suffix is the version year; when none are
            // stored, all three stay empty.
            string User = "", Pass = "", Dom = "";

            // Seeding the user keys with empty strings lets ToString run below without a null
            // check; the domain and password keys go through Convert.ToString, which turns null
            // into an empty string.
            if (Session["Basis_User2007"] == null)
            {
                Session["Basis_User2007"] = "";
            }
            if (Session["Basis_User2010"] == null)
            {
                Session["Basis_User2010"] = "";
            }
            // RequestedServerVersion.ToString() gives the enum name, such as Exchange2007_SP1 or
            // Exchange2010, so the year substring selects the matching key set.
            if (service.RequestedServerVersion.ToString().Contains("2007") & Session["Basis_User2007"] != null)
            {
                 Dom = Convert.ToString(Session["Basis_Dom2007"]);
                 User = Session["Basis_User2007"].ToString();
                 Pass = Convert.ToString(Session["Basis_Pass2007"]);
            }
            if (service.RequestedServerVersion.ToString().Contains("2010") & Session["Basis_User2010"] != null)
            {
                 Dom = Convert.ToString(Session["Basis_Dom2010"]);
                 User = Session["Basis_User2010"].ToString();
                 Pass = Convert.ToString(Session["Basis_Pass2010"]);
            }

            // A stored user name leads to an explicit NetworkCredential with the stored password
            // and domain; an empty one falls back to the default credentials of the account the
            // process runs under.
            if (User.Length > 0)
            {
                service.Credentials = new System.Net.NetworkCredential(User, Pass, Dom);
            }
            else
            {
                service.UseDefaultCredentials = true; 
            }
            try
            {
                // userEmail is the owner's SMTP address and serves as the mailbox for every EWS
                // call in this form.
                userEmail = user.Properties["mail"].Value.ToString();

                string sidhist;
                // The delegate's entry is loaded through cyleZo.DireGC with the distinguished name
                // given to the constructor.
                DirectoryEntry dirsid = cyleZo.DireGC(userDName);
                // Appending the delegate's display name to the title shows whose rights the dialog
                // edits.
                this.Text += " " + dirsid.Properties["displayName"].Value.ToString();

                // DeluserEmailAD is the delegate address from Active Directory; it identifies the
                // delegate in the EWS list and becomes the DelegateUser that Apply sends.
                DeluserEmailAD = dirsid.Properties["mail"].Value.ToString();

                Byte[] ssid = new Byte[28];
                ssid = (Byte[])dirsid.Properties["objectSID"].Value;

                sidhist = (string)dirsid.Properties["objectclass"][dirsid.Properties["objectclass"].Count - 1];

                // The binary objectSID value is parsed from offset 0 into a SecurityIdentifier.
                DeluserEmailADSid = new SecurityIdentifier(ssid, 0);

                DeluserEmailADDisplay = dirsid.Properties["Displayname"].Value.ToString();

                if (DeluserEmail.Length > 0)
                {
                    this.Close();
                    this.Cursor = Cursors.Default;

                    return;
                }
            }
            catch (Exception errt)
            {
                // A missing attribute on either entry ends the load here with the message, and
                // Apply stays disabled.
                MessageBox.Show(errt.Message, Resource.ErrorCaption, MessageClose1);
                this.Cursor = Cursors.Default;
                return;

            }


            // Mailbox wraps the owner's address for the GetDelegates calls.
            Mailbox mb = new Mailbox(userEmail);



            DelegateInformation delMain;
            DelegateInformation delMain2;
            try
            {
                delMain = service.GetDelegates(mb, false);

                // Passing true asks for permissions as well, which the loop reads from delMain2; a
                // failure of either call goes to the catch at the end of Load, which opens
                // frmDelGetCred.
                delMain2 = service.GetDelegates(mb, true);


                int max = delMain2.DelegateUserResponses.Count;

                // NewDel starts true and is cleared only when a listed delegate matches
                // DeluserEmailAD; it later decides whether Apply adds the delegate or updates it.
                NewDel = true;

                for (int i = 0; i < max; i++)
                {
                    // When reading the address throws, the exception is ignored and DeluserEmail
                    // keeps the value from the previous entry for the comparison below.
                    try
                    {
                        DeluserEmail = delMain2.DelegateUserResponses[i].DelegateUser.UserId.PrimarySmtpAddress;
                    }
                    catch (Exception errt)
                    {

                    }

                    if (DeluserEmail.Trim().ToUpper() == DeluserEmailAD.Trim().ToUpper())
                    {
                        NewDel = false;


                        // The meeting-copy box starts disabled and unchecked for the matched
                        // delegate; the Author branch below enables it again, and the calendar
                        // combo's selection handler also sets it.
                        ReceiveCopiesOfMeetingMessages.Enabled = false;
                        ReceiveCopiesOfMeetingMessages.Checked = false;

                        // Level names map to combo items by position: None 0, Reviewer 1, Author
                        // 2, Editor 3, so Editor uses Items[3] although it is tested third. Any
                        // other level name leaves the combo as it was.
                        if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.CalendarFolderPermissionLevel.ToString() == "None")
                        {
                            CalendarFolderPermissionLevel.Text = CalendarFolderPermissionLevel.Items[0].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.CalendarFolderPermissionLevel.ToString() == "Reviewer")
                        {
                            CalendarFolderPermissionLevel.Text = CalendarFolderPermissionLevel.Items[1].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.CalendarFolderPermissionLevel.ToString() == "Editor")
                        {
                            CalendarFolderPermissionLevel.Text = CalendarFolderPermissionLevel.Items[3].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.CalendarFolderPermissionLevel.ToString() == "Author")
                        {
                            CalendarFolderPermissionLevel.Text = CalendarFolderPermissionLevel.Items[2].ToString();
                            ReceiveCopiesOfMeetingMessages.Enabled = true;
                        }


                        // Inbox, Contacts, Notes, Journal and Tasks repeat the calendar's
                        // name-to-index mapping; only the calendar touches the meeting-copy box.
                        if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.InboxFolderPermissionLevel.ToString() == "None")
                        {
                            InboxFolderPermissionLevel.Text = InboxFolderPermissionLevel.Items[0].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.InboxFolderPermissionLevel.ToString() == "Reviewer")
                        {
                            InboxFolderPermissionLevel.Text = InboxFolderPermissionLevel.Items[1].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.InboxFolderPermissionLevel.ToString() == "Editor")
                        {
                            InboxFolderPermissionLevel.Text = InboxFolderPermissionLevel.Items[3].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.InboxFolderPermissionLevel.ToString() == "Author")
                        {
                            InboxFolderPermissionLevel.Text = InboxFolderPermissionLevel.Items[2].ToString();
                        }


                        if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.ContactsFolderPermissionLevel.ToString() == "None")
                        {
                            ContactsFolderPermissionLevel.Text = ContactsFolderPermissionLevel.Items[0].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.ContactsFolderPermissionLevel.ToString() == "Reviewer")
                        {
                            ContactsFolderPermissionLevel.Text = ContactsFolderPermissionLevel.Items[1].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.ContactsFolderPermissionLevel.ToString() == "Editor")
                        {
                            ContactsFolderPermissionLevel.Text = ContactsFolderPermissionLevel.Items[3].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.ContactsFolderPermissionLevel.ToString() == "Author")
                        {
                            ContactsFolderPermissionLevel.Text = ContactsFolderPermissionLevel.Items[2].ToString();
                        }


                        if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.NotesFolderPermissionLevel.ToString() == "None")
                        {
                            NotesFolderPermissionLevel.Text = NotesFolderPermissionLevel.Items[0].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.NotesFolderPermissionLevel.ToString() == "Reviewer")
                        {
                            NotesFolderPermissionLevel.Text = NotesFolderPermissionLevel.Items[1].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.NotesFolderPermissionLevel.ToString() == "Editor")
                        {
                            NotesFolderPermissionLevel.Text = NotesFolderPermissionLevel.Items[3].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.NotesFolderPermissionLevel.ToString() == "Author")
                        {
                            NotesFolderPermissionLevel.Text = NotesFolderPermissionLevel.Items[2].ToString();
                        }

                        if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.JournalFolderPermissionLevel.ToString() == "None")
                        {
                            JournalFolderPermissionLevel.Text = JournalFolderPermissionLevel.Items[0].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.JournalFolderPermissionLevel.ToString() == "Reviewer")
                        {
                           JournalFolderPermissionLevel.Text = JournalFolderPermissionLevel.Items[1].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.JournalFolderPermissionLevel.ToString() == "Editor")
                        {
                            JournalFolderPermissionLevel.Text = JournalFolderPermissionLevel.Items[3].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.JournalFolderPermissionLevel.ToString() == "Author")
                        {
                            JournalFolderPermissionLevel.Text = JournalFolderPermissionLevel.Items[2].ToString();
                        }

                        if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.TasksFolderPermissionLevel.ToString() == "None")
                        {
                            TasksFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[0].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.TasksFolderPermissionLevel.ToString() == "Reviewer")
                        {
                            TasksFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[1].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.TasksFolderPermissionLevel.ToString() == "Editor")
                        {
                            TasksFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[3].ToString();
                        }
                        else if (delMain2.DelegateUserResponses[i].DelegateUser.Permissions.TasksFolderPermissionLevel.ToString() == "Author")
                        {
                            TasksFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[2].ToString();
                        }

                        // The box mirrors the delegate's flag; checking it raises its
                        // CheckedChanged handler, which unchecks SendToDelegateInsteadOfMe.
                        if (!delMain2.DelegateUserResponses[i].DelegateUser.ReceiveCopiesOfMeetingMessages)
                        {
                            ReceiveCopiesOfMeetingMessages.Checked = false;
                        }
                        else
                        {
                            ReceiveCopiesOfMeetingMessages.Checked = true;
                        }

                        // The scope is read from the delegate information as a whole, not from the
                        // delegate entry; checking the box also unchecks the meeting-copy box
                        // through SendToDelegateInsteadOfMe_CheckedChanged.
                        if (delMain2.MeetingRequestsDeliveryScope== MeetingRequestsDeliveryScope.DelegatesOnly)
                        { 
                            SendToDelegateInsteadOfMe.Checked = true;
                        }

                        // The private-items box mirrors the delegate's ViewPrivateItems flag.
                        if (!delMain2.DelegateUserResponses[i].DelegateUser.ViewPrivateItems)
                        {
                            ViewPrivateItems.Checked = false;
                        }
                        else
                        {
                            ViewPrivateItems.Checked = true;
                        }

                        // delStatusOld keeps the loaded scope as text: "DelegatesOnly", or
                        // "DelegatesAndMe" for every other scope value.
                        if (delMain2.MeetingRequestsDeliveryScope == MeetingRequestsDeliveryScope.DelegatesOnly)
                        {
                            delStatusOld = "DelegatesOnly";
                            SendToDelegateInsteadOfMe.Checked = true;
                        }
                        else
                        {
                            delStatusOld = "DelegatesAndMe";
                        }
                        // Only the first matching entry is used; the loop ends here with NewDel
                        // false.
                        break;



                    }


                }



                // Without a match all six combos start at "None". The text is taken from the Tasks
                // list, which works because the six lists hold the same items, and the check boxes
                // keep their unchecked designer state.
                if (NewDel)
                {
                    CalendarFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[0].ToString();
                    InboxFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[0].ToString();
                    ContactsFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[0].ToString();
                    NotesFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[0].ToString();
                    JournalFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[0].ToString();
                    TasksFolderPermissionLevel.Text = TasksFolderPermissionLevel.Items[0].ToString();

                }


                // This snapshots the loaded state into each control's Tag and only then hooks the
                // change handlers. The order matters: setting values above has already raised
                // events, and hooking first would compare against a Tag that is still unset. CheckChanges
                // casts Tag as string, bool or int, so the stored type must match the control
                // type.
                foreach (object c in cyleZo.GetControls(this))
                {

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
                        (c as ComboBox).Tag = (c as ComboBox).SelectedIndex;
                        (c as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                    }
                    if (c is DateTimePicker)
                    {
                        (c as DateTimePicker).Tag = (c as DateTimePicker).Value;
                        (c as DateTimePicker).ValueChanged += new EventHandler(displayName_Validated);
                    }


                }
                this.Cursor = Cursors.Default; 
            }
            catch (Exception err)
            {
                // Reached when GetDelegates, the delegate loop or the Tag step throws;
                // MessageClose takes no action when the message closes, so the dialog stays open.
                MessageBox.Show(err.Message, Resource.ErrorCaption, MessageClose);
                this.Cursor = Cursors.Default;
                // ver becomes the last year found in the requested version name: Exchange2007_SP1
                // gives "2007" and Exchange2010 gives "2010".
                string ver = "";
                if (service.RequestedServerVersion.ToString().Contains("2007"))
                {
                    ver = "2007";
                }
                if (service.RequestedServerVersion.ToString().Contains("2010"))
                {
                    ver = "2010";
                }
                if (service.RequestedServerVersion.ToString().Contains("2013"))
                {
                    ver = "2013";
                }
                // The credentials form receives the domain, user and password used for this
                // attempt, which are all empty when default credentials were used.
                frmDelGetCred frmDelG = new frmDelGetCred(Dom, User, Pass, ver);
                frmDelG.ShowDialog();

            }

        }

        /// <summary>
        /// Shared handler for every watched control, hooked in Load only after the Tags were set.
        /// </summary>
        void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();

        }

        /// <summary>
        /// Compares each text box, check box and combo box with its Tag and enables Apply whenever
        /// any of them differs. It never disables Apply, so changing a value back leaves the button
        /// on; only Load and Apply turn it off. Date pickers are not compared. Each Tag must hold
        /// the type stored at load, or the unboxing cast throws.
        /// </summary>
        void CheckChanges()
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
                    if ((c as CheckBox).Checked != (bool)(c as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is ComboBox)
                {
                    if ((c as ComboBox).SelectedIndex != (int)(c as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }
        /// <summary>
        /// Returns every descendant of ctrl but not ctrl itself, each once. For this form, the
        /// recursion into panel1 yields SendToDelegateInsteadOfMe first, and then the form's own
        /// direct children follow, including panel1 and toolStrip1.
        /// </summary>
        private ArrayList GetControls(Control ctrl)
        {
            ArrayList al = new ArrayList();

            if (ctrl.HasChildren)
            {
                foreach (Control childCtrl in ctrl.Controls)
                    al.AddRange(GetControls(childCtrl));
            }
            // The direct children are added after all deeper descendants, so nested controls come
            // first in the list.
            al.AddRange(ctrl.Controls);

            return al;
        }
        /// <summary>
        /// Stores the current value of each control in its Tag, with the same types as the load step.
        /// </summary>
        private void SetTags()
        {
            // Unlike Load, no handlers are hooked here, so every change handler stays attached
            // exactly once.
            foreach (Control c in GetControls(this))
            {
                if (c is TextBox)
                {
                    c.Tag = (c as TextBox).Text;
                }
                if (c is CheckBox)
                {
                    c.Tag = (c as CheckBox).Checked;
                }
                if (c is ComboBox)
                {
                    c.Tag = (c as ComboBox).SelectedIndex;
                }
                if (c is DateTimePicker)
                {
                    c.Tag = (c as DateTimePicker).Value;
                }
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

            

        }
        /// <summary>
        /// An enabled Apply button means unsaved changes, so the user is asked before closing;
        /// choosing Cancel in that prompt keeps the dialog open with its edits.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            
            
            if (übernehmen.Enabled)
            {
                DialogResult drs = MessageBox.Show(Resource.HintLooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, MessageClose);

                if (drs == DialogResult.Cancel)
                {
                    return;
                }

            }

            this.Close();

        }
        private void toolStrip1_DoubleClick(object sender, EventArgs e)
        {

        }
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is expected in the application's root folder on the server.
            String strHTO_Path = HttpContext.Current.Request.PhysicalApplicationPath; 

            try
            {
                Help.ShowHelp(this, strHTO_Path + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception err)
            {
                // Shows the inner exception when there is one, otherwise the exception itself, in
                // both cases as full text with the stack trace.
                MessageBox.Show((err.InnerException ?? err).ToString());
            }

        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only on an explicit Dispose call, not
            // during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

       


        /// <summary>
        /// Builds a DelegateUser for DeluserEmailAD and sends it. For a new delegate every control
        /// is mapped and AddDelegates is called; for a known one each value comes from its control
        /// when it differs from the Tag, with a log entry, and from the Tag otherwise, before
        /// UpdateDelegates is called. Errors set ErrorText, which OK_Click reads, and return before
        /// the Tags are refreshed.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            // The meeting-copy box is disabled first; the calendar selection below decides whether
            // it becomes enabled again.
            ReceiveCopiesOfMeetingMessages.Enabled = false;


            // del1 is a fresh DelegateUser, so any property this method does not set keeps the
            // library's default.
            DelegateUser del1 = new DelegateUser(DeluserEmailAD);
            // New delegate: all values come straight from the controls and no per-field log
            // entries are written.
            if (NewDel)
            {
                // SelectedIndex maps back to the level by position: 0 None, 1 Reviewer, 2 Author,
                // 3 Editor. An index of -1, no selection, matches none of the tests and leaves the
                // default level.
                if (CalendarFolderPermissionLevel.SelectedIndex == 0)
                {
                    del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                }
                if (CalendarFolderPermissionLevel.SelectedIndex == 1)
                {
                    del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                }
                // On this path only Editor enables the meeting-copy box again.
                if (CalendarFolderPermissionLevel.SelectedIndex == 3)
                {
                    del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    ReceiveCopiesOfMeetingMessages.Enabled = true;
                }
                if (CalendarFolderPermissionLevel.SelectedIndex == 2)
                {
                    del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                }

               



                if (InboxFolderPermissionLevel.SelectedIndex == 0)
                {
                    del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                }
                if (InboxFolderPermissionLevel.SelectedIndex == 1)
                {
                    del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                }
                if (InboxFolderPermissionLevel.SelectedIndex == 3)
                {
                    del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                }
                if (InboxFolderPermissionLevel.SelectedIndex == 2)
                {
                    del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                }


                if (ContactsFolderPermissionLevel.SelectedIndex == 0)
                {
                    del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                }
                if (ContactsFolderPermissionLevel.SelectedIndex == 1)
                {
                    del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                }
                if (ContactsFolderPermissionLevel.SelectedIndex == 3)
                {
                    del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                }
                if (ContactsFolderPermissionLevel.SelectedIndex == 2)
                {
                    del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                }

                if (NotesFolderPermissionLevel.SelectedIndex == 0)
                {
                    del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                }
                if (NotesFolderPermissionLevel.SelectedIndex == 1)
                {
                    del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                }
                if (NotesFolderPermissionLevel.SelectedIndex == 3)
                {
                    del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                }
                if (NotesFolderPermissionLevel.SelectedIndex == 2)
                {
                    del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                }

                if (JournalFolderPermissionLevel.SelectedIndex == 0)
                {
                    del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                }
                if (JournalFolderPermissionLevel.SelectedIndex == 1)
                {
                    del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                }
                if (JournalFolderPermissionLevel.SelectedIndex == 3)
                {
                    del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                }
                if (JournalFolderPermissionLevel.SelectedIndex == 2)
                {
                    del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                }

                if (TasksFolderPermissionLevel.SelectedIndex == 0)
                {
                    del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                }
                if (TasksFolderPermissionLevel.SelectedIndex == 1)
                {
                    del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                }
                if (TasksFolderPermissionLevel.SelectedIndex == 3)
                {
                    del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                }
                if (TasksFolderPermissionLevel.SelectedIndex == 2)
                {
                    del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                }


                // Both check boxes are copied into the request as they stand.
                if (!ReceiveCopiesOfMeetingMessages.Checked)
                {
                    del1.ReceiveCopiesOfMeetingMessages = false;
                }
                else
                {
                    del1.ReceiveCopiesOfMeetingMessages = true;
                }

                if (!ViewPrivateItems.Checked)
                {
                    del1.ViewPrivateItems = false;
                }
                else
                {
                    del1.ViewPrivateItems = true;
                }


                if (ReceiveCopiesOfMeetingMessages.Checked)
                {
                    del1.ReceiveCopiesOfMeetingMessages = true;
                }
                else
                {
                    del1.ReceiveCopiesOfMeetingMessages = false;
                }


                // Clearing ErrorText lets OK_Click see only the errors raised by this call.
                ErrorText = "";
                try
                {
                    Collection<DelegateUserResponse> udrResp;

                    // The scope travels with the add: DelegatesOnly when the box is checked,
                    // DelegatesAndMe otherwise.
                    if (SendToDelegateInsteadOfMe.Checked)
                        udrResp = service.AddDelegates(userEmail, MeetingRequestsDeliveryScope.DelegatesOnly, del1);
                    else
                        udrResp = service.AddDelegates(userEmail, MeetingRequestsDeliveryScope.DelegatesAndMe, del1);


                    // Only the first response is read, since exactly one DelegateUser was sent. A
                    // non-null but empty message returns without a dialog and leaves Apply
                    // enabled.
                    if (udrResp[0].ErrorMessage != null)
                    {
                        if (udrResp[0].ErrorMessage.Length > 0)
                        {
                            ErrorText = udrResp[0].ErrorMessage;
                            DialogResult drz = MessageBox.Show(udrResp[0].ErrorMessage, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);

                      

                        }
                        return;

                    }
                    else
                    {
                        // After success the delegate exists, so NewDel turns false and the next
                        // Apply takes the update path; SetTags makes the current values the new
                        // baseline.
                        übernehmen.Enabled = false;
                        // The log entry names the acting user from Session["Basis_ActUser"] and
                        // the owner's Name and distinguishedName; a missing session value makes
                        // ToString throw, which the ServiceResponseException catch does not
                        // handle.
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "publicdelegates", "", DeluserEmail, "publicdelegates added", "user");
                        NewDel = false;
                        SetTags();
                    }

                }
                catch (ServiceResponseException sre)
                {

                    // Errors other than ErrorInternalServerError are shown with the ErrorDelWrite
                    // prefix, stored in ErrorText and disable Apply. For ErrorInternalServerError
                    // nothing is shown, ErrorText stays empty and Apply stays enabled.
                    if (sre.ErrorCode.ToString() != "ErrorInternalServerError")
                    {
                        ErrorText = Resource.ErrorDelWrite + sre.Message;
                        DialogResult drz = MessageBox.Show(ErrorText, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);

                       
                        übernehmen.Enabled = false;
                        return;
                    }
                   
                    übernehmen.Enabled = true;
                    return;
                }




            }
            else
            {
                // Existing delegate. For each combo the Tag holds the index loaded or last saved,
                // and an unchanged combo is rebuilt from its Tag so that del1 still carries that
                // folder's level. Example: Tag 1 with SelectedIndex 3 sends Editor and logs "1" to
                // "3"; Tag 2 with SelectedIndex 2 sends Author from the Tag without a log entry.
                ErrorText = "";
                if (!(((int)CalendarFolderPermissionLevel.Tag) == CalendarFolderPermissionLevel.SelectedIndex))
                {
                    if (CalendarFolderPermissionLevel.SelectedIndex == 0)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (CalendarFolderPermissionLevel.SelectedIndex == 1)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (CalendarFolderPermissionLevel.SelectedIndex == 3)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (CalendarFolderPermissionLevel.SelectedIndex == 2)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                        // The Enabled state set here is overwritten by the calendar check further
                        // down, before the request is sent.
                        ReceiveCopiesOfMeetingMessages.Enabled = true;
                    }
                    // Calendar changes are logged with the kind "user", the other folders with
                    // "delegate"; old and new values are the combo indexes as text.
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "CalendarFolderPermissionLevel", Convert.ToString((int)CalendarFolderPermissionLevel.Tag), Convert.ToString(CalendarFolderPermissionLevel.SelectedIndex), DeluserEmail, "user");


                }
                else
                {
                    if (((int)CalendarFolderPermissionLevel.Tag) == 0)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (((int)CalendarFolderPermissionLevel.Tag) == 1)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (((int)CalendarFolderPermissionLevel.Tag) == 3)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (((int)CalendarFolderPermissionLevel.Tag) == 2)
                    {
                        del1.Permissions.CalendarFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                        ReceiveCopiesOfMeetingMessages.Enabled = true;
                    }

                }


                // Inbox, Contacts, Notes, Journal and Tasks follow the same changed-or-Tag pattern
                // as the calendar, each logging its own field name.
                if (!(((int)InboxFolderPermissionLevel.Tag) == InboxFolderPermissionLevel.SelectedIndex))
                {
                    if (InboxFolderPermissionLevel.SelectedIndex == 0)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (InboxFolderPermissionLevel.SelectedIndex == 1)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (InboxFolderPermissionLevel.SelectedIndex == 3)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (InboxFolderPermissionLevel.SelectedIndex == 2)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "InboxFolderPermissionLevel", Convert.ToString((int)InboxFolderPermissionLevel.Tag), Convert.ToString(InboxFolderPermissionLevel.SelectedIndex), DeluserEmail, "delegate");


                }
                else
                {
                    if (((int)InboxFolderPermissionLevel.Tag) == 0)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (((int)InboxFolderPermissionLevel.Tag) == 1)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (((int)InboxFolderPermissionLevel.Tag) == 3)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (((int)InboxFolderPermissionLevel.Tag) == 2)
                    {
                        del1.Permissions.InboxFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }

                }


                if (!(((int)ContactsFolderPermissionLevel.Tag) == ContactsFolderPermissionLevel.SelectedIndex))
                {
                    if (ContactsFolderPermissionLevel.SelectedIndex == 0)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (ContactsFolderPermissionLevel.SelectedIndex == 1)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (ContactsFolderPermissionLevel.SelectedIndex == 3)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (ContactsFolderPermissionLevel.SelectedIndex == 2)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "ContactsFolderPermissionLevel", Convert.ToString((int)ContactsFolderPermissionLevel.Tag), Convert.ToString(ContactsFolderPermissionLevel.SelectedIndex), DeluserEmail, "delegate");


                }
                else
                {
                    if (((int)ContactsFolderPermissionLevel.Tag) == 0)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (((int)ContactsFolderPermissionLevel.Tag) == 1)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (((int)ContactsFolderPermissionLevel.Tag) == 3)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (((int)ContactsFolderPermissionLevel.Tag) == 2)
                    {
                        del1.Permissions.ContactsFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                }


                if (!(((int)NotesFolderPermissionLevel.Tag) == NotesFolderPermissionLevel.SelectedIndex))
                {
                    if (NotesFolderPermissionLevel.SelectedIndex == 0)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (NotesFolderPermissionLevel.SelectedIndex == 1)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (NotesFolderPermissionLevel.SelectedIndex == 3)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (NotesFolderPermissionLevel.SelectedIndex == 2)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "NotesFolderPermissionLevel", Convert.ToString((int)NotesFolderPermissionLevel.Tag), Convert.ToString(NotesFolderPermissionLevel.SelectedIndex), DeluserEmail, "delegate");


                }
                else
                {
                    if (((int)NotesFolderPermissionLevel.Tag) == 0)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (((int)NotesFolderPermissionLevel.Tag) == 1)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (((int)NotesFolderPermissionLevel.Tag) == 3)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (((int)NotesFolderPermissionLevel.Tag) == 2)
                    {
                        del1.Permissions.NotesFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                }


                if (!(((int)JournalFolderPermissionLevel.Tag) == JournalFolderPermissionLevel.SelectedIndex))
                {
                    if (JournalFolderPermissionLevel.SelectedIndex == 0)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (JournalFolderPermissionLevel.SelectedIndex == 65535)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (JournalFolderPermissionLevel.SelectedIndex == 1)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (JournalFolderPermissionLevel.SelectedIndex == 3)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (JournalFolderPermissionLevel.SelectedIndex == 2)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "JournalFolderPermissionLevel", Convert.ToString((int)JournalFolderPermissionLevel.Tag), Convert.ToString(JournalFolderPermissionLevel.SelectedIndex), DeluserEmail, "delegate");


                }
                else
                {
                    if (((int)JournalFolderPermissionLevel.Tag) == 0)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (((int)JournalFolderPermissionLevel.Tag) == 1)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (((int)JournalFolderPermissionLevel.Tag) == 3)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (((int)JournalFolderPermissionLevel.Tag) == 2)
                    {
                        del1.Permissions.JournalFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }

                }


                if (!(((int)TasksFolderPermissionLevel.Tag) == TasksFolderPermissionLevel.SelectedIndex))
                {
                    if (TasksFolderPermissionLevel.SelectedIndex == 0)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (TasksFolderPermissionLevel.SelectedIndex == 1)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (TasksFolderPermissionLevel.SelectedIndex == 3)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (TasksFolderPermissionLevel.SelectedIndex == 2)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "TasksFolderPermissionLevel", Convert.ToString((int)TasksFolderPermissionLevel.Tag), Convert.ToString(TasksFolderPermissionLevel.SelectedIndex), DeluserEmail, "delegate");


                }
                else
                {
                    if (((int)TasksFolderPermissionLevel.Tag) == 0)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.None;
                    }
                    if (((int)TasksFolderPermissionLevel.Tag) == 1)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Reviewer;
                    }
                    if (((int)TasksFolderPermissionLevel.Tag) == 3)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Editor;
                    }
                    if (((int)TasksFolderPermissionLevel.Tag) == 2)
                    {
                        del1.Permissions.TasksFolderPermissionLevel = DelegateFolderPermissionLevel.Author;
                    }
                }


                // The meeting-copy flag follows the same pattern: a changed box is sent and logged
                // with "false" or "true" as the new value, and an unchanged one is sent from its
                // boolean Tag.
                if (!((bool)ReceiveCopiesOfMeetingMessages.Tag == ReceiveCopiesOfMeetingMessages.Checked))
                {
                    if (!ReceiveCopiesOfMeetingMessages.Checked)
                    {
                        del1.ReceiveCopiesOfMeetingMessages = false;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "ReceiveCopiesOfMeetingMessages", Convert.ToString((bool)ReceiveCopiesOfMeetingMessages.Tag), "false", DeluserEmail, "user");

                    }
                    else
                    {
                        del1.ReceiveCopiesOfMeetingMessages = true;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "ReceiveCopiesOfMeetingMessages", Convert.ToString((bool)ReceiveCopiesOfMeetingMessages.Tag), "true", DeluserEmail, "user");

                    }
                }
                else
                {
                    del1.ReceiveCopiesOfMeetingMessages = (bool)ReceiveCopiesOfMeetingMessages.Tag;
                }

                // This runs after del1's meeting-copy flag was set, so unchecking here changes the
                // dialog only, not this request; SetTags at the end then stores the unchecked
                // state. Calendar None, Reviewer or Author (indexes 0 to 2) disable the box, while
                // Editor (3) enables it.
                if (CalendarFolderPermissionLevel.SelectedIndex < 3)
                {
                    ReceiveCopiesOfMeetingMessages.Enabled = false;
                    ReceiveCopiesOfMeetingMessages.Checked = false;
                }
                else
                {
                    ReceiveCopiesOfMeetingMessages.Enabled = true;
                }

                // ViewPrivateItems follows the same changed-or-Tag pattern and is logged with the
                // kind "delegate".
                if (!((bool)ViewPrivateItems.Tag == ViewPrivateItems.Checked))
                {
                    if (!ViewPrivateItems.Checked)
                    {
                        del1.ViewPrivateItems = false;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "ViewPrivateItems", Convert.ToString((bool)ViewPrivateItems.Tag), "false", DeluserEmail, "delegate");

                    }
                    else
                    {
                        del1.ViewPrivateItems = true;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "ViewPrivateItems", Convert.ToString((bool)ViewPrivateItems.Tag), "true", DeluserEmail, "delegate");

                    }
                }
                else
                {
                    del1.ViewPrivateItems = (bool)ViewPrivateItems.Tag;
                }


                // Only ServiceResponseException is caught here; other exceptions propagate to the
                // caller.
                try
                {

                    Collection<DelegateUserResponse> udrResp;
                    // Every update sends the scope from the check box and writes a scope log entry
                    // with fixed old and new labels, whatever the loaded scope was; delStatusOld
                    // is updated only after a DelegatesAndMe update.
                    if (!SendToDelegateInsteadOfMe.Checked)
                    {
                        udrResp = service.UpdateDelegates(userEmail, MeetingRequestsDeliveryScope.DelegatesAndMe, del1);
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "MeetingRequestsDeliveryScope", "DelegatesOnly", "DelegatesAndMe", DeluserEmail, "delegate");
                        delStatusOld = "DelegatesAndMe";
                    }
                    else
                    {
                        // With DelegatesOnly the meeting-copy flag is forced off in the request,
                        // matching the check box handlers that keep the two options exclusive.
                        del1.ReceiveCopiesOfMeetingMessages = false;
                        udrResp = service.UpdateDelegates(userEmail, MeetingRequestsDeliveryScope.DelegatesOnly, del1);
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["Name"].Value.ToString(), user.Properties["distinguishedName"].Value.ToString(), "MeetingRequestsDeliveryScope", "DelegatesAndMe", "DelegatesOnly", DeluserEmail, "delegate");

                    }

                    // Any non-null message, empty or not, is shown and ends the call with Apply
                    // still enabled and the Tags unchanged, so the same edits can be applied
                    // again.
                    if (udrResp[0].ErrorMessage != null)
                    {
                        ErrorText = udrResp[0].ErrorMessage;
                        DialogResult drz = MessageBox.Show(udrResp[0].ErrorMessage, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);

                       

                        return;

                    }
                }
                catch (ServiceResponseException sre)
                {

                    // The same error split as for an add: a shown error disables Apply, while
                    // ErrorInternalServerError silently keeps it enabled with ErrorText empty.
                    if (sre.ErrorCode.ToString() != "ErrorInternalServerError")
                    {
                        ErrorText = Resource.ErrorDelWrite + sre.Message;
                        DialogResult drz = MessageBox.Show(ErrorText, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);

                        übernehmen.Enabled = false;
                        return;
                    }

                    übernehmen.Enabled = true;
                    return;
                }
                // Reached only after a response with no error message. Refreshing the Tags and
                // disabling Apply marks the dialog as saved for CheckChanges and for OK_Click.
                SetTags();
                übernehmen.Enabled = false;

            }


        }

        /// <summary>
        /// With Apply disabled there is nothing to save and the dialog closes at once. Otherwise
        /// Apply runs first, and the dialog closes only when it left ErrorText empty.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (!übernehmen.Enabled)
            {
                this.Close();
            }
            else
            {
               // übernehmen_Click resets ErrorText on both paths, so only an error from this
               // apply keeps the dialog open.
               übernehmen_Click(null, null);

                // A failed apply shows its error here as well and keeps the dialog open for
                // corrections.
                if (ErrorText.Length > 0)
                {
                    DialogResult drz2 = MessageBox.Show(ErrorText, Resource.ErrorCaption, MessageBoxButtons.OK, MessageClose);



                }
                else
                {
                    this.Close();
                }
            }

        }

        private void CalendarFolderPermissionLevel_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking the meeting-copy box clears the delegates-only box. Together with the handler
        /// below, this keeps at most one of the two checked; unchecking does nothing, so the
        /// handlers stop after one round instead of calling each other endlessly.
        /// </summary>
        private void ReceiveCopiesOfMeetingMessages_CheckedChanged(object sender, EventArgs e)
        {
            if (ReceiveCopiesOfMeetingMessages.Checked)
            {
                SendToDelegateInsteadOfMe.Checked = false;
            }
        }

        /// <summary>
        /// The mirror rule: choosing delivery to delegates only clears the meeting-copy box.
        /// </summary>
        private void SendToDelegateInsteadOfMe_CheckedChanged(object sender, EventArgs e)
        {
            if (SendToDelegateInsteadOfMe.Checked)
            {
                ReceiveCopiesOfMeetingMessages.Checked = false;
            }
        }

        /// <summary>
        /// Only Editor (index 3) allows the meeting-copy option. None, Reviewer, Author and no
        /// selection (-1) all fall below 3, which disables and unchecks the box and in turn raises
        /// its CheckedChanged handler.
        /// </summary>
        private void CalendarFolderPermissionLevel_SelectedValueChanged(object sender, EventArgs e)
        {
            if (CalendarFolderPermissionLevel.SelectedIndex < 3)
            {
                ReceiveCopiesOfMeetingMessages.Enabled = false;
                ReceiveCopiesOfMeetingMessages.Checked = false;
            }
            else
            {
                ReceiveCopiesOfMeetingMessages.Enabled = true;
            }
        }

        private void InboxFolderPermissionLevel_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Close callback passed to MessageBox.Show; sender is the message box form. It reads the
        /// result but takes no action, so the dialog stays open.
        /// </summary>
        private void MessageClose(Object sender, EventArgs e)
        {
            DialogResult dr1 = ((Form)sender).DialogResult;

            if (dr1 == DialogResult.OK)
            {
            }
        }
        /// <summary>
        /// Close callback for load failures: when the message box closes with OK, this dialog
        /// closes too, and any other result keeps it open.
        /// </summary>
        private void MessageClose1(Object sender, EventArgs e)
        {
            DialogResult dr1 = ((Form)sender).DialogResult;

            if (dr1 == DialogResult.OK)
            {
                this.Close();
            }
        }
        #region Vom Designer generierter Code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDelOptions));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.CalendarFolderPermissionLevel = new Gizmox.WebGUI.Forms.ComboBox();
            this.TasksFolderPermissionLevel = new Gizmox.WebGUI.Forms.ComboBox();
            this.InboxFolderPermissionLevel = new Gizmox.WebGUI.Forms.ComboBox();
            this.ContactsFolderPermissionLevel = new Gizmox.WebGUI.Forms.ComboBox();
            this.NotesFolderPermissionLevel = new Gizmox.WebGUI.Forms.ComboBox();
            this.JournalFolderPermissionLevel = new Gizmox.WebGUI.Forms.ComboBox();
            this.ReceiveCopiesOfMeetingMessages = new Gizmox.WebGUI.Forms.CheckBox();
            this.ViewPrivateItems = new Gizmox.WebGUI.Forms.CheckBox();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.pictureBox1 = new Gizmox.WebGUI.Forms.PictureBox();
            this.pictureBox2 = new Gizmox.WebGUI.Forms.PictureBox();
            this.pictureBox3 = new Gizmox.WebGUI.Forms.PictureBox();
            this.pictureBox4 = new Gizmox.WebGUI.Forms.PictureBox();
            this.pictureBox5 = new Gizmox.WebGUI.Forms.PictureBox();
            this.pictureBox6 = new Gizmox.WebGUI.Forms.PictureBox();
            this.SendToDelegateInsteadOfMe = new Gizmox.WebGUI.Forms.CheckBox();
            this.panel1 = new Gizmox.WebGUI.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.übernehmen,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.DoubleClick += new System.EventHandler(this.toolStrip1_DoubleClick);
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.übernehmen.Name = "übernehmen";
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Click += new System.EventHandler(this.übernehmen_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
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
            // CalendarFolderPermissionLevel
            // 
            this.CalendarFolderPermissionLevel.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.CalendarFolderPermissionLevel.FormattingEnabled = true;
            this.CalendarFolderPermissionLevel.Items.AddRange(new object[] {
            "None",
            "Reviewer (Read items)",
            "Author (Read create and modify items)",
            "Editor (Read create delete  and modify items)"});
            this.CalendarFolderPermissionLevel.Location = new System.Drawing.Point(189, 65);
            this.CalendarFolderPermissionLevel.Name = "CalendarFolderPermissionLevel";
            resources.ApplyResources(this.CalendarFolderPermissionLevel, "CalendarFolderPermissionLevel");
            this.CalendarFolderPermissionLevel.SelectedValueChanged += new System.EventHandler(this.CalendarFolderPermissionLevel_SelectedValueChanged);
            this.CalendarFolderPermissionLevel.Click += new System.EventHandler(this.CalendarFolderPermissionLevel_Click);
            // 
            // TasksFolderPermissionLevel
            // 
            this.TasksFolderPermissionLevel.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.TasksFolderPermissionLevel.FormattingEnabled = true;
            this.TasksFolderPermissionLevel.Items.AddRange(new object[] {
            "None",
            "Reviewer (Read items)",
            "Author (Read create and modify items)",
            "Editor (Read create delete  and modify items)"});
            this.TasksFolderPermissionLevel.Location = new System.Drawing.Point(189, 126);
            this.TasksFolderPermissionLevel.Name = "TasksFolderPermissionLevel";
            resources.ApplyResources(this.TasksFolderPermissionLevel, "TasksFolderPermissionLevel");
            // 
            // InboxFolderPermissionLevel
            // 
            this.InboxFolderPermissionLevel.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.InboxFolderPermissionLevel.FormattingEnabled = true;
            this.InboxFolderPermissionLevel.Items.AddRange(new object[] {
            "None",
            "Reviewer (Read items)",
            "Author (Read create and modify items)",
            "Editor (Read create delete  and modify items)"});
            this.InboxFolderPermissionLevel.Location = new System.Drawing.Point(189, 164);
            this.InboxFolderPermissionLevel.Name = "InboxFolderPermissionLevel";
            resources.ApplyResources(this.InboxFolderPermissionLevel, "InboxFolderPermissionLevel");
            this.InboxFolderPermissionLevel.SelectedIndexChanged += new System.EventHandler(this.InboxFolderPermissionLevel_SelectedIndexChanged);
            // 
            // ContactsFolderPermissionLevel
            // 
            this.ContactsFolderPermissionLevel.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.ContactsFolderPermissionLevel.FormattingEnabled = true;
            this.ContactsFolderPermissionLevel.Items.AddRange(new object[] {
            "None",
            "Reviewer (Read items)",
            "Author (Read create and modify items)",
            "Editor (Read create delete  and modify items)"});
            this.ContactsFolderPermissionLevel.Location = new System.Drawing.Point(189, 202);
            this.ContactsFolderPermissionLevel.Name = "ContactsFolderPermissionLevel";
            resources.ApplyResources(this.ContactsFolderPermissionLevel, "ContactsFolderPermissionLevel");
            // 
            // NotesFolderPermissionLevel
            // 
            this.NotesFolderPermissionLevel.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.NotesFolderPermissionLevel.FormattingEnabled = true;
            this.NotesFolderPermissionLevel.Items.AddRange(new object[] {
            "None",
            "Reviewer (Read items)",
            "Author (Read create and modify items)",
            "Editor (Read create delete  and modify items)"});
            this.NotesFolderPermissionLevel.Location = new System.Drawing.Point(189, 240);
            this.NotesFolderPermissionLevel.Name = "NotesFolderPermissionLevel";
            resources.ApplyResources(this.NotesFolderPermissionLevel, "NotesFolderPermissionLevel");
            // 
            // JournalFolderPermissionLevel
            // 
            this.JournalFolderPermissionLevel.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.JournalFolderPermissionLevel.FormattingEnabled = true;
            this.JournalFolderPermissionLevel.Items.AddRange(new object[] {
            "None",
            "Reviewer (Read items)",
            "Author (Read create and modify items)",
            "Editor (Read create delete  and modify items)"});
            this.JournalFolderPermissionLevel.Location = new System.Drawing.Point(189, 278);
            this.JournalFolderPermissionLevel.Name = "JournalFolderPermissionLevel";
            resources.ApplyResources(this.JournalFolderPermissionLevel, "JournalFolderPermissionLevel");
            // 
            // ReceiveCopiesOfMeetingMessages
            // 
            resources.ApplyResources(this.ReceiveCopiesOfMeetingMessages, "ReceiveCopiesOfMeetingMessages");
            this.ReceiveCopiesOfMeetingMessages.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.ReceiveCopiesOfMeetingMessages.Location = new System.Drawing.Point(189, 98);
            this.ReceiveCopiesOfMeetingMessages.Name = "ReceiveCopiesOfMeetingMessages";
            this.ReceiveCopiesOfMeetingMessages.UseVisualStyleBackColor = true;
            this.ReceiveCopiesOfMeetingMessages.CheckedChanged += new System.EventHandler(this.ReceiveCopiesOfMeetingMessages_CheckedChanged);
            // 
            // ViewPrivateItems
            // 
            resources.ApplyResources(this.ViewPrivateItems, "ViewPrivateItems");
            this.ViewPrivateItems.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.ViewPrivateItems.Location = new System.Drawing.Point(189, 311);
            this.ViewPrivateItems.Name = "ViewPrivateItems";
            this.ViewPrivateItems.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(117, 70);
            this.label1.Name = "label1";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(117, 167);
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(117, 207);
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(117, 244);
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(117, 282);
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(117, 131);
            this.label6.Name = "label6";
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Location = new System.Drawing.Point(68, 63);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Location = new System.Drawing.Point(68, 159);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Location = new System.Drawing.Point(68, 237);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Location = new System.Drawing.Point(68, 122);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Location = new System.Drawing.Point(68, 200);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Location = new System.Drawing.Point(68, 275);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // SendToDelegateInsteadOfMe
            // 
            resources.ApplyResources(this.SendToDelegateInsteadOfMe, "SendToDelegateInsteadOfMe");
            this.SendToDelegateInsteadOfMe.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.SendToDelegateInsteadOfMe.Location = new System.Drawing.Point(119, 18);
            this.SendToDelegateInsteadOfMe.Name = "SendToDelegateInsteadOfMe";
            this.SendToDelegateInsteadOfMe.UseVisualStyleBackColor = true;
            this.SendToDelegateInsteadOfMe.CheckedChanged += new System.EventHandler(this.SendToDelegateInsteadOfMe_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.SendToDelegateInsteadOfMe);
            this.panel1.Location = new System.Drawing.Point(66, 339);
            this.panel1.Name = "panel1";
            resources.ApplyResources(this.panel1, "panel1");
            // 
            // frmDelOptions
            // 
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox6);
            this.Controls.Add(this.pictureBox5);
            this.Controls.Add(this.pictureBox4);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ViewPrivateItems);
            this.Controls.Add(this.ReceiveCopiesOfMeetingMessages);
            this.Controls.Add(this.JournalFolderPermissionLevel);
            this.Controls.Add(this.NotesFolderPermissionLevel);
            this.Controls.Add(this.ContactsFolderPermissionLevel);
            this.Controls.Add(this.InboxFolderPermissionLevel);
            this.Controls.Add(this.TasksFolderPermissionLevel);
            this.Controls.Add(this.CalendarFolderPermissionLevel);
            this.Controls.Add(this.toolStrip1);
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmDelOptions_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }


        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        /// <summary>
        /// The six folder combos share the same four items in the same order, which every index
        /// mapping in this class relies on.
        /// </summary>
        private ComboBox CalendarFolderPermissionLevel;
        private ComboBox TasksFolderPermissionLevel;
        private ComboBox InboxFolderPermissionLevel;
        private ComboBox ContactsFolderPermissionLevel;
        private ComboBox NotesFolderPermissionLevel;
        private ComboBox JournalFolderPermissionLevel;
        private CheckBox ReceiveCopiesOfMeetingMessages;
        private CheckBox ViewPrivateItems;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label label6;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox3;
        private PictureBox pictureBox4;
        private PictureBox pictureBox5;
        private PictureBox pictureBox6;
        /// <summary>
        /// Directory entry of the mailbox owner, passed to the constructor; Load and Apply read its
        /// properties, and each read throws when the property has no value.
        /// </summary>
        private DirectoryEntry user;
        /// <summary>
        /// The Apply button. Its Enabled state also serves as the unsaved-changes flag that Cancel
        /// and OK read.
        /// </summary>
        private ToolStripButton übernehmen;
        /// <summary>
        /// Distinguished name of the delegate, read once in Load.
        /// </summary>
        private string userDName;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Primary SMTP address of the last delegate entry read in Load's loop, which is the
        /// matched one when a match was found; it is passed to the log calls.
        /// </summary>
        private string DeluserEmail = "";
        /// <summary>
        /// Parsed in Load from the delegate's objectSID bytes.
        /// </summary>
        private SecurityIdentifier DeluserEmailADSid;
        /// <summary>
        /// Delegate address from Active Directory; matched against the EWS list and used to build
        /// the DelegateUser.
        /// </summary>
        private string DeluserEmailAD = "";
        /// <summary>
        /// Delegate display name from Active Directory, read in Load.
        /// </summary>
        private string DeluserEmailADDisplay = "";
        /// <summary>
        /// Owner's address, used as the mailbox in every delegate request.
        /// </summary>
        private string userEmail;
        /// <summary>
        /// Sits inside panel1, so only the recursive control walks reach it.
        /// </summary>
        private CheckBox SendToDelegateInsteadOfMe;
        Panel panel1;
        /// <summary>
        /// Load replaces this instance with the 2007 SP1 or 2010 service; if Load stops before that
        /// choice, this default instance remains in place.
        /// </summary>
        private ExchangeService service = new ExchangeService();
        #endregion
        /// <summary>
        /// Loaded delivery scope as text, "DelegatesOnly" or "DelegatesAndMe", set again after a
        /// DelegatesAndMe update.
        /// </summary>
        private string delStatusOld = "";
        /// <summary>
        /// Error text of the last Apply, empty after success; OK_Click keeps the dialog open while
        /// it is non-empty.
        /// </summary>
        private string ErrorText = "";
        /// <summary>
        /// Set by Load to true when no listed delegate matches; true makes Apply add instead of
        /// update. A failed add leaves it true, so the next Apply tries the add again.
        /// </summary>
        private bool NewDel = false;
    }
}
