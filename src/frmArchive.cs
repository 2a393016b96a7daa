/*
 * Shows and edits the archive settings of one mailbox, named by the distinguished name passed to
 * the constructor, by running Exchange cmdlets in a runspace obtained from cyleZo. On load,
 * Get-Mailbox is run and each returned property is copied into the checkbox, combo box or text box
 * whose Name equals that property name, and each control's loaded value is kept in its Tag. Edits
 * are found by comparing each control with its Tag, and writeChanges sends only the differing
 * controls to Set-Mailbox as parameters named after the controls. Other actions disable the
 * archive (DelUser) or enable it (CreateArchive), and successful changes are recorded through
 * cyleZo.logchange.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using System.Web;
using System.Text;
using Windowsapplication3;

namespace WindowsApplication3
{
    public class frmArchive : Form
    {
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// The Enabled state marks unsaved edits. CheckChanges sets it, and a successful write clears it.
        /// </summary>
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox ArchiveName;
        private Gizmox.WebGUI.Forms.TextBox ArchiveQuota;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox ArchiveWarningQuota;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DNText;
        private Gizmox.WebGUI.Forms.ToolStripButton Delete;
        /// <summary>
        /// Read-only, so it only shows the loaded value; typing cannot make it differ from its Tag,
        /// and so writeChanges does not send it.
        /// </summary>
        private Gizmox.WebGUI.Forms.TextBox ArchiveDatabase;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Distinguished name from the constructor, used as Identity for Get-Mailbox, Set-Mailbox
        /// and Disable-Mailbox; CreateArchive takes its identity as an argument instead.
        /// </summary>
        public string DNRes;
        /// <summary>
        /// Resolved once in the constructor; only its "name" property is read, as the object name
        /// in every log entry.
        /// </summary>
        public System.DirectoryServices.DirectoryEntry user;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Control Names set here are the keys that the load and writeChanges match against mailbox
        /// property and Set-Mailbox parameter names, so renaming a text box changes which property
        /// it shows and writes.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmArchive));
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Delete = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.ArchiveName = new Gizmox.WebGUI.Forms.TextBox();
            this.ArchiveQuota = new Gizmox.WebGUI.Forms.TextBox();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.ArchiveWarningQuota = new Gizmox.WebGUI.Forms.TextBox();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.DNText = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.ArchiveDatabase = new Gizmox.WebGUI.Forms.TextBox();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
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
            this.Delete,
            this.toolStripSeparator3,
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
            // Delete
            // 
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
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
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(53, 91);
            this.label1.Name = "label1";
            // 
            // ArchiveName
            // 
            this.ArchiveName.AllowDrag = false;
            this.ArchiveName.Location = new System.Drawing.Point(185, 88);
            this.ArchiveName.Name = "ArchiveName";
            resources.ApplyResources(this.ArchiveName, "ArchiveName");
            // 
            // ArchiveQuota
            // 
            this.ArchiveQuota.AllowDrag = false;
            this.ArchiveQuota.Location = new System.Drawing.Point(185, 173);
            this.ArchiveQuota.Name = "ArchiveQuota";
            resources.ApplyResources(this.ArchiveQuota, "ArchiveQuota");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(53, 178);
            this.label2.Name = "label2";
            // 
            // ArchiveWarningQuota
            // 
            this.ArchiveWarningQuota.AllowDrag = false;
            this.ArchiveWarningQuota.Location = new System.Drawing.Point(185, 130);
            this.ArchiveWarningQuota.Name = "ArchiveWarningQuota";
            resources.ApplyResources(this.ArchiveWarningQuota, "ArchiveWarningQuota");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(53, 136);
            this.label3.Name = "label3";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.DNText});
            this.statusStrip1.Location = new System.Drawing.Point(0, 320);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // DNText
            // 
            this.DNText.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.DNText.Name = "DNText";
            resources.ApplyResources(this.DNText, "DNText");
            // 
            // ArchiveDatabase
            // 
            this.ArchiveDatabase.AllowDrag = false;
            this.ArchiveDatabase.Location = new System.Drawing.Point(183, 219);
            this.ArchiveDatabase.Name = "ArchiveDatabase";
            this.ArchiveDatabase.ReadOnly = true;
            resources.ApplyResources(this.ArchiveDatabase, "ArchiveDatabase");
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(53, 222);
            this.label4.Name = "label4";
            // 
            // frmArchive
            // 
            this.Controls.Add(this.ArchiveDatabase);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ArchiveWarningQuota);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ArchiveQuota);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.ArchiveName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.frmArchive_Load);
            this.ResumeLayout(false);
        }

        public frmArchive(string DN)
        {
            // Must run first, because the next lines write to DNText, which is created here.
            InitializeComponent();

            DNRes = DN;
            DNText.Text = DNRes;
            user = cyleZo.Dire(DNRes);
        }

        public void frmArchive_Load(Object sender, EventArgs e)
        {
            this.Icon = cyleZo.ExchangeIcon();
            this.Icon = cyleZo.ExchangeIcon();
            // Of the three assignments, only this last one remains in effect.
            this.Icon = Basis.Ex2010;

            Runspace myRunSpace = cyleZo.GetCRunspace();
            // The runspace is passed by ref, so the check can hand back a different one; on
            // failure the form stays open with empty fields.
            if (!cyleZo.ExRunCheck(ref myRunSpace))
            {

                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }

            // This pipeline carries only Set-AdServerSettings; the mailbox queries run through
            // pshell on the same runspace.
            Pipeline pipeline = myRunSpace.CreatePipeline();
            PowerShell pshell = PowerShell.Create();
            PSCommand cmd = new PSCommand();
            string ArchiveGuid = "";
            try
            {

                Command command1 = new Command("Set-AdServerSettings");
                CommandParameter viewEntireForest = new CommandParameter("ViewEntireForest", true);
                command1.Parameters.Add(viewEntireForest);
                pipeline.Commands.Add(command1);
                // Switches the runspace to a forest-wide view before Get-Mailbox, so the mailbox
                // is found outside the local domain too.
                pipeline.Invoke();

                cmd.AddCommand("Get-MailBox");
                cmd.AddParameter("Identity", DNRes);
                cmd.AddParameter("DomainController", Basis.DC);
                pshell.Commands = cmd;
                pshell.Runspace = myRunSpace;
                // The command runs here and again on the next line; only the second run's results
                // are read.
                pshell.Invoke();

                Collection<PSObject> results = pshell.Invoke();
                // Scans the members for one named "ArchiveGuid". The variable holds each member
                // name until a match replaces it with the value, so with no match it ends holding
                // the last member's name, and with no results it stays "".
                foreach (PSObject result in results)
                {
                    PSMemberInfoCollection<PSMemberInfo> ps = result.Members;

                    foreach (PSMemberInfo p in ps)
                    {
                        ArchiveGuid = p.Name;
                        if (ArchiveGuid == "ArchiveGuid")
                        {
                            // A null value would throw here; the catch below shows the message and
                            // closes the form.
                            ArchiveGuid = p.Value.ToString();
                            break;
                        }
                    }


                }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resource.ErrorCaption, new EventHandler(MessageClose));

                this.Close();

                return;
            }

            // The store-selection dialog opens only when the value starts with "000" and the
            // service-pack check returns SP1, SP2 or SP3; otherwise loading continues.
            if (ArchiveGuid.StartsWith("000"))
            {
                // The single | operator evaluates all three comparisons, so the version lookup
                // runs three times.
                if ((cyleZo.getExchange2010SPVersion() == "Ex2010SP1") |
                    (cyleZo.getExchange2010SPVersion() == "Ex2010SP2") |
                    (cyleZo.getExchange2010SPVersion() == "Ex2010SP3"))
                {
                    this.Session["user"] = DNRes;

                    frmSelectStore frmSS = new frmSelectStore("14.1", "Create");

                    frmSS.ShowDialog();

                    // Returns before any field or Tag is filled and before any change handler is
                    // attached.
                    return;
                }
            }
            // Clearing reuses the same PSCommand; pshell keeps the runspace set earlier, so the
            // forest-wide view still applies.
            cmd.Clear();

            cmd.AddCommand("Get-MailBox");
            cmd.AddParameter("Domaincontroller", Basis.DC);
            cmd.AddParameter("Identity", DNRes);

            pshell.Commands = cmd;

            try
            {
                pshell.Invoke();
                Collection<PSObject> results = pshell.Invoke();
                foreach (PSObject result in results)
                {
                    PSMemberInfoCollection<PSMemberInfo> ps = result.Members;

                    foreach (PSMemberInfo p in ps)
                    {
                        // ArchiveGuid is reused here to hold each member name.
                        ArchiveGuid = p.Name;
                        if (ArchiveGuid != null)
                        {
                            // Each member is compared with every control by Name; for example, a
                            // member "ArchiveQuota" fills the ArchiveQuota text box.
                            foreach (Object ctrl in cyleZo.GetControls(this))
                            {

                                if (ctrl is CheckBox)
                                {
                                    // The (bool) cast throws when the value is not a boolean,
                                    // which ends the load in the catch below.
                                    if ((ctrl as CheckBox).Name == ArchiveGuid)
                                    {
                                        (ctrl as CheckBox).Checked = (bool)p.Value;
                                    }
                                }

                                if (ctrl is ComboBox)
                                {
                                    // A null value would throw on ToString and end the load in the
                                    // catch below.
                                    if ((ctrl as ComboBox).Name == ArchiveGuid)
                                    {
                                        (ctrl as ComboBox).Text = p.Value.ToString();
                                    }
                                }


                                if (ctrl is TextBox)
                                {
                                    // A null property leaves the text box with the text it already
                                    // had.
                                    if ((ctrl as TextBox).Name == ArchiveGuid)
                                        if (p.Value != null)
                                        {

                                            (ctrl as TextBox).Text = p.Value.ToString();
                                        }
                                }



                            }
                        }

                    }

                }



                // Tag keeps the loaded value as the baseline that CheckChanges and writeChanges compare
                // against. Handlers are attached after the fields are filled, so loading does not
                // enable the apply button.
                foreach (object ctrl in cyleZo.GetControls(this))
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resource.ErrorCaption, new EventHandler(MessageClose));

                // The form stays open, but the handler loop after the try is skipped, so edits do
                // not enable the apply button.
                return;

            }
            finally
            {

                // Runs whether or not the load failed.
                pshell.Dispose();
                pshell = null;
            }
            // Reached only after a successful load, since the catch returns. Each pass adds one
            // more subscription, and CheckChanges then runs once per subscription.
            foreach (object ctrl in cyleZo.GetControls(this))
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
            // Reached only after a successful load; every earlier return leaves the cursor as it
            // was.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Shared by the TextChanged and CheckedChanged events of every loaded control.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }

        /// <summary>
        /// Only ever sets the apply button to enabled, never back to disabled, so undoing an edit
        /// by hand leaves it enabled until a write succeeds.
        /// </summary>
        private void CheckChanges()
        {

            foreach (object ctrl in cyleZo.GetControls(this))
            {

                if (ctrl is TextBox)
                {
                    if ((ctrl as TextBox).Text != (string)(ctrl as TextBox).Tag)
                    { übernehmen.Enabled = true; }

                }

                if (ctrl is CheckBox)
                {
                    // Unboxes the Tag stored at load time; a control whose Tag was never set would
                    // throw here.
                    if (!((ctrl as CheckBox).Checked == (bool)(ctrl as CheckBox).Tag))
                    { übernehmen.Enabled = true; }

                }

                if (ctrl is ComboBox)
                {
                    if ((ctrl as ComboBox).Text != (string)(ctrl as ComboBox).Tag)
                    { übernehmen.Enabled = true; }
                }
            }


        }
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// writeChanges returns true on failure. If it returns false, the write succeeded and the
        /// form closes; if it returns true, the form stays open with the apply button enabled for a
        /// retry. With nothing pending, OK just closes.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                if (!writeChanges())
                {

                    this.Close();
                }
                übernehmen.Enabled = true;
            }
            else
            {
                this.Close();
            }

        }

        /// <summary>
        /// Returns true when anything failed and false on success. Cmdlet error records and
        /// exceptions both count as failures.
        /// </summary>
        private bool writeChanges()
        {

            bool errBool = false;
            Runspace myRunSpace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref myRunSpace))
            {

                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption, new EventHandler(MessageClose));
                // No runspace counts as a failure, so callers keep the apply button enabled.
                return true;
            }

            PowerShell pshell = PowerShell.Create();
            PSCommand cmd = new PSCommand();

            // Identity and Domaincontroller are always sent. If no control differs from its Tag,
            // Set-Mailbox still runs with only these two parameters.
            cmd.AddCommand("Set-Mailbox");
            cmd.AddParameter("Domaincontroller", Basis.DC);
            cmd.AddParameter("Identity", DNRes);

            try
            {
                pshell.Runspace = myRunSpace;

                foreach (object ctrl in cyleZo.GetControls(this))
                {



                    if (ctrl is CheckBox)
                    {
                        if (!((bool)(ctrl as CheckBox).Tag == (ctrl as CheckBox).Checked))
                        {
                            // The parameter is named after the control, so the control Name must
                            // be a Set-Mailbox parameter name.
                            cmd.AddParameter((ctrl as CheckBox).Name, (ctrl as CheckBox).Checked);

                        }
                    }

                    if (ctrl is ComboBox)
                    {
                        if ((ctrl as ComboBox).Tag.ToString() != (ctrl as ComboBox).Text)
                            cmd.AddParameter((ctrl as ComboBox).Name, (ctrl as ComboBox).Text);

                    }
                    if (ctrl is TextBox)
                    {
                        if ((ctrl as TextBox).Text != (ctrl as TextBox).Tag.ToString())
                        {
                            // For example, changing ArchiveQuota from its loaded text to "20 GB"
                            // adds -ArchiveQuota "20 GB".
                            cmd.AddParameter((ctrl as TextBox).Name, (ctrl as TextBox).Text);

                        }



                    }
                }


                pshell.Commands = cmd;

                pshell.Invoke();

                // Each error record gets its own message box with the NoRights text appended. Any
                // record marks the write as failed, so nothing is logged and the baseline is kept.
                foreach (ErrorRecord errRecord in pshell.Streams.Error)
                {
                    errBool = true;

                    MessageBox.Show(errRecord.Exception.Message + Resource.NoRights, Resource.ErrorCaption, new EventHandler(MessageClose));

                }

                // Changes are logged only after Set-Mailbox reported no error.
                if (!errBool)
                {
                    // Logs checkbox and text box changes with the acting user from the session,
                    // the object name, the DN, the control name, and the old and new values. Combo
                    // box changes are sent but not logged here.
                    foreach (object ctrl in cyleZo.GetControls(this))
                    {
                        if (ctrl is CheckBox && !((bool)(ctrl as CheckBox).Tag == (ctrl as CheckBox).Checked))
                        {
                            cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["name"].Value.ToString(), DNText.Text, (ctrl as CheckBox).Name, (ctrl as CheckBox).Tag.ToString(), (ctrl as CheckBox).Checked.ToString(), "", "user");
                        }
                        if (ctrl is TextBox && (ctrl as TextBox).Text != (ctrl as TextBox).Tag.ToString())
                        {
                            cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["name"].Value.ToString(), DNText.Text, (ctrl as TextBox).Name, (ctrl as TextBox).Tag.ToString(), (ctrl as TextBox).Text.ToString(), "", "user");
                        }
                    }
                }

            }
            catch (Exception e)
            {
                errBool = true;
                MessageBox.Show(e.Message + Resource.NoRights, Resource.ErrorCaption, new EventHandler(MessageClose));

                // The finally block still runs before this return; because errBool is true, the
                // Tags are left unchanged.
                return errBool;
            }
            finally
            {
                // After a successful write the sent values become the new baseline. After a failed
                // write the baseline stays, so a retry sends the same changes again.
                if (!errBool)
                foreach (object ctrl in cyleZo.GetControls(this))
                {

                    if (ctrl is TextBox)
                    {
                        (ctrl as TextBox).Tag = (ctrl as TextBox).Text;
                    }

                    if (ctrl is CheckBox)
                    {
                        (ctrl as CheckBox).Tag = (ctrl as CheckBox).Checked;
                    }

                    if (ctrl is ComboBox)
                    {
                        (ctrl as ComboBox).Tag = (ctrl as ComboBox).Text;
                    }
                }


                // Disposed on every path that reached the try, including the failing ones.
                pshell.Dispose();
                pshell = null;

            }


            return errBool;
        }

        /// <summary>
        /// After a successful write the button is disabled; after a failure it stays enabled so the
        /// same changes can be applied again.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            if (!writeChanges())
            {

                übernehmen.Enabled = false;
            }
            else
            {

                übernehmen.Enabled = true;
            }
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            DialogResult result;
            // The choice is handled in the DelUser callback, which receives the dialog as sender.
            result = MessageBox.Show(Resource.Delete, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, new EventHandler(DelUser));
        }

        private void DelUser(object sender, EventArgs e)
        {
            // Cancel leaves the mailbox and the form untouched.
            if ((sender as Form).DialogResult == DialogResult.Cancel) { return; }
            Runspace myRunSpace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref myRunSpace))
            {

                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }

            Pipeline pipeline = myRunSpace.CreatePipeline();
            PowerShell pshell = PowerShell.Create();
            PSCommand cmd = new PSCommand();
            Boolean errBool = false;

            try
            {
                DialogResult result;
                // A second confirmation. When this call returns Cancel, the method leaves before
                // any cmdlet runs.
                result = MessageBox.Show(Resource.HintDelArchive, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question, new EventHandler(MessageClose));
                if (result == DialogResult.Cancel)
                {

                    return;
                }


                pshell.Runspace = myRunSpace;

                Command command1 = new Command("Set-AdServerSettings");
                CommandParameter viewEntireForest = new CommandParameter("ViewEntireForest", true);
                command1.Parameters.Add(viewEntireForest);
                pipeline.Commands.Add(command1);
                // Sets the same forest-wide view as the load, so Disable-Mailbox can find the
                // mailbox.
                pipeline.Invoke();

                cmd.AddCommand("Disable-Mailbox");
                cmd.AddParameter("Identity", DNRes);
                // -Archive disables only the archive, not the primary mailbox. Confirm is false
                // because the form has already asked twice.
                cmd.AddParameter("Archive", true);
                cmd.AddParameter("Confirm", false);
                cmd.AddParameter("Domaincontroller", Basis.DC);
                pshell.Commands = cmd;

                pshell.Invoke();

                // Error records do not throw, so they are read from the error stream, and each one
                // marks the deletion as failed.
                foreach (ErrorRecord errRecord in pshell.Streams.Error)
                {
                    errBool = true;
                    MessageBox.Show(errRecord.Exception.Message, Resource.ErrorCaption);
                }

            }
            catch (Exception ex)
            {
                errBool = true;

                MessageBox.Show(ex.Message, Resource.ErrorCaption);
            }

            // The deletion is logged only when no error record and no exception occurred. The form
            // closes below in every case.
            if (errBool == false)
            {
                cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["name"].Value.ToString(), DNText.Text, "", "", "", "archive mailbox deleted", "user");

            }

            pshell.Dispose();
            pshell = null;

            this.Close();

        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {

            string directory;
            // The help file is looked up in the web application's physical root directory.
            directory = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, directory + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception when there is one, otherwise the exception itself.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }

        /// <summary>
        /// Enables an archive for the given identity. The log entry still uses this form's user and
        /// DNText, so the form must have been built for the same object.
        /// </summary>
        public void CreateArchive(string identity, string ArchiveDN)
        {
            Runspace myRunSpace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref myRunSpace))
            {

                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption, new EventHandler(MessageClose));
                return;
            }

            PowerShell pshell = PowerShell.Create();
            PSCommand lCMD = new PSCommand();
            Boolean errBool = false;
            try
            {
                pshell.Runspace = myRunSpace;

                lCMD.AddCommand("Enable-Mailbox");
                lCMD.AddParameter("Identity", identity);
                lCMD.AddParameter("Archive", true);
                // The target database is sent only when the schema number is at least 14726; below
                // that, ArchiveDN is ignored.
                if (Basis.ExchangeSchemaNumber >= 14726)
                {
                    lCMD.AddParameter("ArchiveDatabase", ArchiveDN);

                }

                lCMD.AddParameter("Domaincontroller", Basis.DC);


                pshell.Commands = lCMD;

                // Results are enumerated and discarded; success is judged only from the error
                // stream afterwards.
                foreach (PSObject results in pshell.Invoke())
                {

                }


                // The first error record shows its message, closes this form and its owner, and
                // returns, so later records are not shown and nothing is logged.
                foreach (ErrorRecord errRecord in pshell.Streams.Error)
                {
                    errBool = true;

                    MessageBox.Show(errRecord.Exception.Message + Resource.NoRights, Resource.ErrorCaption, new EventHandler(MessageClose));

                    this.Close();
                    this.Owner.Close();

                    return;

                }
            }
            catch (Exception ex)
            {

                // An exception takes the same path as an error record: message, both forms closed,
                // no log entry.
                MessageBox.Show(ex.Message, Resource.ErrorCaption, new EventHandler(MessageClose));
                this.Close();
                this.Owner.Close();


                return;
            }

            // Reached only when Enable-Mailbox raised no exception and wrote no error record.
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), user.Properties["name"].Value.ToString(), DNText.Text, "", "", "", "archive mailbox created", "user");

        }

        /// <summary>
        /// Callback for message boxes; it takes no action for either result.
        /// </summary>
        private void MessageClose(Object sender, EventArgs e)
        {
            if ((sender as Form).DialogResult == DialogResult.OK) { }
        }
    }

}
