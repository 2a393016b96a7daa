/*
 * Reads the calendar-processing settings of one directory object with the PowerShell cmdlet
 * Get-CalendarProcessing and writes changes back with Set-CalendarProcessing. A returned property
 * fills a CheckBox, ComboBox or TextBox only when the control's Name equals the property name, so
 * renaming a control breaks its mapping in both directions. After loading, each control's Tag
 * holds its baseline value, and change events run CheckChanges to enable the übernehmen button. OK
 * writes only when übernehmen is enabled, übernehmen writes at once, and Abbrechen asks before
 * discarding edits.
 */
using System;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using Windowsapplication3;

namespace WindowsApplication3
{
    public partial class frmCalendarUser : Form
    {
        /// <summary>
        /// Identity passed to both cmdlets and shown in the status bar; set once in the
        /// constructor.
        /// </summary>
        public String DNRes;

        public frmCalendarUser(String DN)
        {
            InitializeComponent();
            // Turns an escaped slash back into a plain one, e.g. "OU=A\/B" becomes "OU=A/B"; a
            // null DN throws NullReferenceException here.
            DNRes = DN.Replace("\\/", "/");
        }

        private void frmCalendarUser_Load(object sender, EventArgs e)
        {
            DNText.Text = "DN: " + DNRes;

            Runspace myrs = cyleZo.GetCRunspace();

            // ExRunCheck takes the runspace by ref, so it may replace myrs. When it returns false
            // the form stays open, but no control is filled and no change handler is attached.
            if (!cyleZo.ExRunCheck(ref myrs))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                return;
            }

            PowerShell ps = PowerShell.Create();
            PSCommand psc = new PSCommand();
            // Only builds the command; nothing runs until ps.Invoke below.
            psc.AddCommand("Get-CalendarProcessing");
            psc.AddParameter("Identity", DNRes);
            psc.AddParameter("DomainController", Basis.DC);
            ps.Commands = psc;

            try
            {
                ps.Runspace = myrs;

                //  View EntireForest einschalten und die Domäne parameterisieren an Runspace weiterreichen
                Pipeline pipeLine = myrs.CreatePipeline();
                // Runs Set-AdServerSettings -ViewEntireForest $true as its own pipeline on the
                // same runspace before the query, so the lookup is not confined to one domain.
                Command cmdSetADServerSetting = new Command("Set-AdServerSettings");
                CommandParameter viewParm = new CommandParameter("ViewEntireForest", true);
                cmdSetADServerSetting.Parameters.Add(viewParm);
                pipeLine.Commands.Add(cmdSetADServerSetting);
                pipeLine.Invoke();

                String ErrorText = "";
                String name = "";

                ps.Invoke();

                // Only the first error is shown, and the method returns before any baseline or
                // change handler is set; the finally block still disposes ps.
                foreach (ErrorRecord currentError in ps.Streams.Error)
                {
                    DialogResult res = MessageBox.Show(currentError.Exception.Message, Resource.ErrorCaption,
                        (sender1, e1) => MessageClose(sender1, e1));

                    return;
                }

                // Invokes the command again and walks every returned object's members, comparing
                // each member name with the Name of every control.
                foreach (PSObject result in ps.Invoke())
                {

                    foreach (PSMemberInfo entry in result.Members)
                    {
                        name = entry.Name;

                        if (name == null)
                            continue;

                        foreach (object co in cyleZo.GetControls(this))
                        {
                            object cox = co;

                            if (cox is CheckBox)
                            {
                                if ((cox as CheckBox).Name == name)
                                {
                                    (cox as CheckBox).Checked = (bool)entry.Value;
                                }

                            }

                            if (cox is ComboBox)
                            {
                                if ((cox as ComboBox).Name == name)
                                {
                                    (cox as ComboBox).Text = entry.Value.ToString();
                                }
                            }
                            if (cox is TextBox)
                            {
                                // The non-short-circuit & evaluates both comparisons, which is
                                // harmless since neither has side effects.
                                if ((cox as TextBox).Name == name & entry.Value != null)
                                {
                                    (cox as TextBox).Text = entry.Value.ToString();
                                }
                            }
                        }
                    }
                }
                // Tag records each control's loaded value as the baseline that CheckChanges and
                // writeChanges compare against. The change handlers are attached only after the
                // baseline is set, so filling the controls above does not enable apply.
                foreach (object co in cyleZo.GetControls(this))
                {
                    var cox = co;

                    if (cox is TextBox)
                    {
                        (cox as TextBox).Tag = (cox as TextBox).Text;
                        (cox as TextBox).TextChanged += new EventHandler(displayName_Validated);
                    }

                    if (cox is CheckBox)
                    {
                        (cox as CheckBox).Tag = (cox as CheckBox).Checked;
                        (cox as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                    }

                    if (cox is ComboBox)
                    {
                        (cox as ComboBox).Tag = (cox as ComboBox).Text;
                        (cox as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure during loading shows its message and closes the form.
                MessageBox.Show(ex.Message, Resource.ErrorCaption);
                this.Close();
                return;
            }
            finally
            {
                // Runs on every path out of the try, including the early return after an error
                // record.
                ps.Dispose();
                ps = null;
            }
            // Reached only after a successful load, since the error and exception paths return
            // first; it records each baseline again and subscribes displayName_Validated once
            // more.
            foreach (object co in cyleZo.GetControls(this))
            {
                var cox = co;

                if (cox is TextBox)
                {
                    (cox as TextBox).Tag = (cox as TextBox).Text;
                    (cox as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }

                if (cox is CheckBox)
                {
                    (cox as CheckBox).Tag = (cox as CheckBox).Checked;
                    (cox as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }

                if (cox is ComboBox)
                {
                    (cox as ComboBox).Tag = (cox as ComboBox).Text;
                    (cox as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
            }
          }
        /// <summary>
        /// Every TextChanged and CheckedChanged subscription set up in this form routes here.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }
        /// <summary>
        /// Only ever sets übernehmen.Enabled to true; reverting an edit leaves the button enabled
        /// until übernehmen_Click clears it.
        /// </summary>
        private void CheckChanges()
        {
            foreach (object co in cyleZo.GetControls(this))
            {
                if (co is TextBox)
                {
                    // Example: Tag "AutoAccept" and a current selection of "None" differ, so the
                    // button is enabled.
                    if ((co as TextBox).Text != (string)(co as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (co is CheckBox)
                {
                    if ((co as CheckBox).Checked != (bool)(co as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (co is ComboBox)
                {
                    if ((co as ComboBox).Text != (string)(co as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one parameter per changed control, named by the control's Name, to
        /// Set-CalendarProcessing. Example: RemoveOldMeetingMessages with baseline false, now
        /// checked, adds -RemoveOldMeetingMessages $true. With no changes the cmdlet runs with only
        /// Identity and DomainController.
        /// </summary>
        private void writeChanges()
        {
            Runspace myrs = cyleZo.GetCRunspace();

            if (!cyleZo.ExRunCheck(ref myrs))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                return;
            }

            PowerShell ps = PowerShell.Create();
            PSCommand psc = new PSCommand();
            psc.AddCommand("Set-CalendarProcessing");
            psc.AddParameter("Identity", DNRes);
            psc.AddParameter("DomainController", Basis.DC);
            // Tells the finally block whether the baselines may be reset.
            bool failed = false;

            try
            {
                ps.Runspace = myrs;
                foreach (object co in cyleZo.GetControls(this))
                {
                    object cox = co;

                    if (cox is CheckBox)
                    {
                        // If the load never set Tag, the unboxing throws, and the catch below
                        // reports it.
                        if ((bool)(cox as CheckBox).Tag != (cox as CheckBox).Checked)
                        {
                            psc.AddParameter((cox as CheckBox).Name, (cox as CheckBox).Checked);
                        }
                    }
                    if (cox is ComboBox)
                    {
                        if ((cox as ComboBox).Tag.ToString() != (cox as ComboBox).Text)
                        {
                            psc.AddParameter((cox as ComboBox).Name, (cox as ComboBox).Text);
                        }
                    }

                    if (cox is TextBox)
                    {
                        if ((cox as TextBox).Text != (cox as TextBox).Tag.ToString())
                        {
                            psc.AddParameter((cox as TextBox).Name, (cox as TextBox).Text);
                        }
                    }
                }

                // The command is assigned only after all changed parameters have been added.
                ps.Commands = psc;
                ps.Invoke();

                // Only the first error is shown; failed stays true so the finally block keeps the
                // old baselines.
                foreach (ErrorRecord currentError in ps.Streams.Error)
                {
                    DialogResult res = MessageBox.Show(currentError.Exception.Message, Resource.ErrorCaption,
                        (sender, e) => MessageClose(sender, e));
                    failed = true;
                    return;
                }
            }
            catch (Exception e)
            {
                // Any exception is shown, and failed keeps the unsaved values counted as changed.
                DialogResult res = MessageBox.Show(e.Message, Resource.ErrorCaption, (sender, e1) => MessageClose(sender, e1));
                failed = true;
                return;
            }
            finally
            {
                // The baselines are reset to the current values only after a successful write,
                // so after a failed write the unsaved values still count as changed.
                if (!failed)
                foreach (object co in cyleZo.GetControls(this))
                {
                    object cox = co;

                    if (cox is TextBox)
                    {
                        (cox as TextBox).Tag = (cox as TextBox).Text;
                        (cox as TextBox).TextChanged += new EventHandler(displayName_Validated);
                    }

                    if (cox is CheckBox)
                    {
                        (cox as CheckBox).Tag = (cox as CheckBox).Checked;
                        (cox as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                    }

                    if (cox is ComboBox)
                    {
                        (cox as ComboBox).Tag = (cox as ComboBox).Text;
                        (cox as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                    }
                }

                // Disposed whether the write succeeded or not.
                ps.Dispose();
                ps = null;
            }
        }
        private void OK_Click(object sender, EventArgs e)
        {
            // Writes only when there are changes, then closes the form whether or not the write
            // reported an error.
            if (this.übernehmen.Enabled)
            {
                writeChanges();
            }
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            writeChanges();
            // Cleared even after a failed write; a later edit enables it again through
            // CheckChanges.
            this.übernehmen.Enabled = false;
        }

        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            if (this.übernehmen.Enabled)
            {
                // Asked only when unsaved changes exist; Cancel keeps the form open, OK discards
                // the edits.
                DialogResult res = MessageBox.Show(Resource.HintLooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            
        }

        private void Hilfe_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the physical root of the running web application.
            string currPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, currPath + @"ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception exc)
            {
                // Shows the inner exception when there is one, otherwise the exception itself,
                // with its full ToString text.
                MessageBox.Show((exc.InnerException ?? exc).ToString());
            }

        }
        /// <summary>
        /// Close callback given to the error message boxes in frmCalendarUser_Load and
        /// writeChanges; the sender is cast to Form to read its DialogResult.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {

            Form frmSend = (Form)sender;
            if (frmSend.DialogResult == DialogResult.OK)
            {
            }

        }
    }
}
