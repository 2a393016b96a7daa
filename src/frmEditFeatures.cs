/*
 * Edits the client-access settings of one mailbox through Exchange PowerShell. Load runs
 * Get-CASMailbox and copies each returned member into the check box or text box of the same name,
 * then records a baseline. writeChanges sends only the controls that differ from that baseline in
 * one Set-CASMailbox call, logs each change and takes a new baseline on success. OK, apply and
 * cancel all decide by whether the apply button is enabled.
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
    /// Client features of an Exchange 2010+ mailbox (OWA, ActiveSync, POP, IMAP, MAPI) and its OWA
    /// and ActiveSync policies. Each control is named like the property of Get-CASMailbox and the
    /// parameter of Set-CASMailbox it shows; its Tag holds the value last read or written.
    /// </summary>
    public partial class frmEditFeatures : Form
    {
        private DirectoryEntry user;
        private string identity;
        private string userName = "";

        public frmEditFeatures(DirectoryEntry de)
        {
            InitializeComponent();
            user = de;
        }

        private void frmEditFeatures_Load(object sender, EventArgs e)
        {
            identity = user.Properties["distinguishedName"].Value.ToString();
            userName = user.Properties["Name"].Value.ToString();
            this.Text = this.Text + " - " + userName;
            DNText.Text = "DN: " + identity;

            Runspace runspace = cyleZo.GetCRunspace();
            // Without an Exchange session the form closes before any control is filled.
            if (!cyleZo.ExRunCheck(ref runspace))
            {
                MessageBox.Show(Resource.NoExchange, Resource.ErrorCaption);
                this.Close();
                return;
            }
            this.Cursor = Cursors.WaitCursor;
            PowerShell ps = PowerShell.Create();
            PSCommand psc = new PSCommand();
            psc.AddCommand("Get-CASMailbox");
            psc.AddParameter("Identity", identity);
            psc.AddParameter("DomainController", Basis.DC);
            ps.Commands = psc;
            try
            {
                ps.Runspace = runspace;
                // Each member of each result is matched by exact name against all check boxes and
                // text boxes; a member OWAEnabled with value True ticks the OWAEnabled box.
                // Members with a null value are skipped, so a mailbox without a policy leaves that
                // text box empty.
                foreach (PSObject result in ps.Invoke())
                {
                    foreach (PSMemberInfo entry in result.Members)
                    {
                        if (entry.Name == null || entry.Value == null)
                            continue;
                        foreach (object co in cyleZo.GetControls(this))
                        {
                            if (co is CheckBox && (co as CheckBox).Name == entry.Name)
                                (co as CheckBox).Checked = Convert.ToBoolean(entry.Value);
                            else if (co is TextBox && (co as TextBox).Name == entry.Name)
                                (co as TextBox).Text = entry.Value.ToString();
                        }
                    }
                }
                // Errors the cmdlet reports without throwing are shown one by one; the form stays
                // open with whatever was filled.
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
                // Only the PowerShell object is disposed; the runspace from GetCRunspace is left
                // open.
                ps.Dispose();
            }
            this.Cursor = Cursors.Default;

            // Baseline first, handlers after, so filling the controls does not enable apply.
            SetBaseline();
            foreach (object co in cyleZo.GetControls(this))
            {
                // TextChanged also fires when frmSelectPolicy or a clear button sets a policy
                // text, so those enable apply too.
                if (co is TextBox) (co as TextBox).TextChanged += new EventHandler(Value_Changed);
                if (co is CheckBox) (co as CheckBox).CheckedChanged += new EventHandler(Value_Changed);
            }
        }

        /// <summary>
        /// The value of a tracked control as text, or null for any other control.
        /// </summary>
        private static string ControlValue(object co)
        {
            // Check boxes yield "True" or "False", the text that the baseline and writeChanges
            // compare.
            if (co is CheckBox) return (co as CheckBox).Checked.ToString();
            if (co is TextBox) return (co as TextBox).Text;
            return null;
        }

        private void SetBaseline()
        {
            foreach (object co in cyleZo.GetControls(this))
            {
                // Other controls keep their Tag unchanged.
                if (ControlValue(co) != null) (co as Control).Tag = ControlValue(co);
            }
            übernehmen.Enabled = false;
        }

        private void Value_Changed(object sender, EventArgs e)
        {
            // Any edit enables apply, even one that restores the baseline; writeChanges compares
            // with Tag, so such a control is not sent.
            übernehmen.Enabled = true;
        }

        /// <summary>
        /// Sends the changed values in one Set-CASMailbox call; an emptied policy is sent as null,
        /// which removes it. Returns true when it succeeded.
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
            psc.AddCommand("Set-CASMailbox");
            psc.AddParameter("Identity", identity);
            psc.AddParameter("DomainController", Basis.DC);
            foreach (object co in cyleZo.GetControls(this))
            {
                // Strings compare by value: a box stored as "False" and now ticked reads "True"
                // and is sent as bool true under its own name, e.g. MAPIEnabled.
                if (ControlValue(co) != null && ControlValue(co) != (string)(co as Control).Tag)
                {
                    if (co is CheckBox)
                        psc.AddParameter((co as Control).Name, (co as CheckBox).Checked);
                    else if (ControlValue(co) == "")
                        psc.AddParameter((co as Control).Name, null);
                    else
                        psc.AddParameter((co as Control).Name, ControlValue(co));
                }
            }
            // Any error record or exception clears ok; then nothing is logged and the baseline
            // stays, so apply remains enabled for another try.
            bool ok = true;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                ps.Commands = psc;
                ps.Runspace = runspace;
                ps.Invoke();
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
                // Logging must precede SetBaseline: it passes the old Tag and the new value, and
                // after the reset every Tag would equal its value and nothing would be logged.
                foreach (object co in cyleZo.GetControls(this))
                {
                    if (ControlValue(co) != null && ControlValue(co) != (string)(co as Control).Tag)
                    {
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(), userName, identity, (co as Control).Name, (string)(co as Control).Tag, ControlValue(co), "client features changed", "user");
                    }
                }
                SetBaseline();
            }
            return ok;
        }

        private void OwaMailboxPolicySel_Click(object sender, EventArgs e)
        {
            // frmSelectPolicy writes the chosen name into OwaMailboxPolicy itself.
            frmSelectPolicy fSP = new frmSelectPolicy("OwaMailboxPolicy");
            fSP.ShowDialog();
        }

        private void ActiveSyncPolicySel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("ActiveSync");
            fSP.ShowDialog();
        }

        private void OwaMailboxPolicyDel_Click(object sender, EventArgs e)
        {
            // Clearing enables apply through TextChanged; writeChanges treats the empty text as
            // removal.
            OwaMailboxPolicy.Text = "";
        }

        private void ActiveSyncPolicyDel_Click(object sender, EventArgs e)
        {
            ActiveSyncMailboxPolicy.Text = "";
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Writes only when an edit is pending; a failed write keeps the form open.
            if (übernehmen.Enabled && !writeChanges())
            {
                return;
            }
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            // The result is not needed: errors were shown, and on failure apply stays enabled.
            writeChanges();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                // Asked only with pending edits; Cancel keeps the form open, OK closes it and
                // drops the edits.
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
