/*
 * Shows and edits the Exchange out-of-office settings of one mailbox through a PowerShell
 * runspace. On load it reads the DN and name of the given directory entry and checks for Exchange.
 * It then runs Get-MailboxAutoReplyConfiguration and copies each returned member into the control
 * with the same name. SetBaseline stores each control's value as text in its Tag and disables
 * apply, and only then are change handlers attached. writeChanges sends every control whose text
 * differs from its Tag as a parameter of one Set-MailboxAutoReplyConfiguration call. When no error
 * comes back, it logs each changed value and renews the baseline. OK writes pending changes before
 * closing, apply writes and stays open, and cancel asks before dropping pending changes.
 */
using System;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// Out-of-office settings of one mailbox. Each control is named like the property of
    /// Get-MailboxAutoReplyConfiguration and the parameter of Set-MailboxAutoReplyConfiguration it
    /// shows; its Tag holds the value last read or written, so Text != Tag means "changed".
    /// </summary>
    public partial class frmOutOfOffice : Form
    {
        private DirectoryEntry user;
        /// <summary>
        /// Distinguished name of the mailbox user; used as Identity for both cmdlets and as the
        /// object in the change log.
        /// </summary>
        private string identity;
        /// <summary>
        /// Shown in the title and logged as the object name for each change.
        /// </summary>
        private string userName = "";

        public frmOutOfOffice(DirectoryEntry de)
        {
            InitializeComponent();
            user = de;
        }

        private void frmOutOfOffice_Load(object sender, EventArgs e)
        {
            identity = user.Properties["distinguishedName"].Value.ToString();
            userName = user.Properties["Name"].Value.ToString();
            this.Text = this.Text + " - " + userName;
            DNText.Text = "DN: " + identity;

            // ExRunCheck can replace the runspace through ref, and if it returns false the form
            // closes before any cmdlet runs.
            Runspace runspace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref runspace))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                this.Close();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            PowerShell ps = PowerShell.Create();
            PSCommand psc = new PSCommand();
            psc.AddCommand("Get-MailboxAutoReplyConfiguration");
            psc.AddParameter("Identity", identity);
            // Reads and writes both name Basis.DC, so they use the same domain controller.
            psc.AddParameter("DomainController", Basis.DC);
            ps.Commands = psc;
            try
            {
                ps.Runspace = runspace;
                foreach (PSObject result in ps.Invoke())
                {
                    foreach (PSMemberInfo entry in result.Members)
                    {
                        // Members without a value are skipped, so their controls keep the designer
                        // defaults.
                        if (entry.Name == null || entry.Value == null)
                            continue;
                        foreach (object co in cyleZo.GetControls(this))
                        {
                            // Matching goes by control name, so the member StartTime fills the
                            // picker StartTime and AutoReplyState sets the combo text such as
                            // "Enabled". Labels match none of the three types and are left alone.
                            if (co is DateTimePicker && (co as DateTimePicker).Name == entry.Name)
                                (co as DateTimePicker).Value = Convert.ToDateTime(entry.Value);
                            else if (co is ComboBox && (co as ComboBox).Name == entry.Name)
                                (co as ComboBox).Text = entry.Value.ToString();
                            else if (co is TextBox && (co as TextBox).Name == entry.Name)
                                (co as TextBox).Text = entry.Value.ToString();
                        }
                    }
                }
                // Error records are shown one by one, and controls filled before an error keep
                // their values.
                foreach (ErrorRecord err in ps.Streams.Error)
                {
                    MessageBox.Show(err.Exception.Message, Resource.ErrorCaption);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Resource.ErrorCaption);
            }
            finally
            {
                ps.Dispose();
            }
            this.Cursor = Cursors.Default;

            // Baseline first, handlers after, so filling the controls does not enable apply.
            SetBaseline();
            foreach (object co in cyleZo.GetControls(this))
            {
                if (co is TextBox) (co as TextBox).TextChanged += new EventHandler(Value_Changed);
                if (co is ComboBox) (co as ComboBox).TextChanged += new EventHandler(Value_Changed);
                if (co is DateTimePicker) (co as DateTimePicker).ValueChanged += new EventHandler(Value_Changed);
            }
        }

        /// <summary>
        /// The value of a tracked control as text, or null for any other control.
        /// </summary>
        private static string ControlValue(object co)
        {
            // The same function yields both the Tag and the later comparison value, so a date is
            // compared in one consistent text form.
            if (co is DateTimePicker) return (co as DateTimePicker).Value.ToString();
            if (co is ComboBox) return (co as ComboBox).Text;
            if (co is TextBox) return (co as TextBox).Text;
            return null;
        }

        private void SetBaseline()
        {
            foreach (object co in cyleZo.GetControls(this))
            {
                // Only pickers, combos and text boxes get a Tag, and it always holds a string.
                if (ControlValue(co) != null) (co as Control).Tag = ControlValue(co);
            }
            übernehmen.Enabled = false;
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            übernehmen.Enabled = true;
        }

        /// <summary>
        /// Sends the changed values in one Set-MailboxAutoReplyConfiguration call. Returns true
        /// when it succeeded.
        /// </summary>
        private bool writeChanges()
        {
            Runspace runspace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref runspace))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                return false;
            }
            PowerShell ps = PowerShell.Create();
            PSCommand psc = new PSCommand();
            psc.AddCommand("Set-MailboxAutoReplyConfiguration");
            psc.AddParameter("Identity", identity);
            psc.AddParameter("DomainController", Basis.DC);
            foreach (object co in cyleZo.GetControls(this))
            {
                // Both sides are strings, so != compares content. If only EndTime changed, the
                // call gets Identity, DomainController and EndTime.
                if (ControlValue(co) != null && ControlValue(co) != (string)(co as Control).Tag)
                {
                    // A date goes in as a DateTime rather than its text, so the cmdlet gets a
                    // typed value.
                    if (co is DateTimePicker)
                        psc.AddParameter((co as Control).Name, (co as DateTimePicker).Value);
                    else
                        psc.AddParameter((co as Control).Name, ControlValue(co));
                }
            }
            bool ok = true;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ps.Commands = psc;
                ps.Runspace = runspace;
                ps.Invoke();
                // Any error record counts as failure, and each one is shown with the NoRights hint
                // added.
                foreach (ErrorRecord err in ps.Streams.Error)
                {
                    ok = false;
                    MessageBox.Show(err.Exception.Message + Resource.NoRights, Resource.ErrorCaption);
                }
            }
            catch (Exception ex)
            {
                ok = false;
                MessageBox.Show(ex.Message + Resource.NoRights, Resource.ErrorCaption);
            }
            finally
            {
                ps.Dispose();
            }
            this.Cursor = Cursors.Default;
            if (ok)
            {
                // Logging runs before SetBaseline, while Tag still holds the old value, so each
                // entry records old and new text. On failure the Tags stay, so the changes remain
                // pending and apply stays enabled.
                foreach (object co in cyleZo.GetControls(this))
                {
                    if (ControlValue(co) != null && ControlValue(co) != (string)(co as Control).Tag)
                    {
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), userName, identity, (co as Control).Name, (string)(co as Control).Tag, ControlValue(co), "out of office changed", "user");
                    }
                }
                SetBaseline();
            }
            return ok;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // With nothing pending the form closes at once, and after a failed write it stays
            // open.
            if (übernehmen.Enabled && !writeChanges())
            {
                return;
            }
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            // The result is not needed here, because a failed write leaves apply enabled for
            // another try.
            writeChanges();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Apply being enabled is the only sign of unsaved changes, so the question is asked
            // only then.
            if (übernehmen.Enabled)
            {
                DialogResult res = MessageBox.Show(Resource.HintLooseChanges, Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (res == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }
    }
}
