/*
 * Reads the calendar-processing settings of the object named by DNRes through PowerShell, shows
 * them in the form's controls, and writes back only what the user changed. On load,
 * Get-CalendarProcessing runs and each returned property is copied onto the control whose Name
 * equals the property name, so control names also serve as cmdlet parameter names. Each control's
 * Tag then keeps its loaded value as a baseline. CheckChanges compares against that baseline to
 * enable übernehmen, and writeChanges turns each difference into a Set-CalendarProcessing
 * parameter. The delegate grid is filled from one space-joined string, edited by adding or hiding
 * rows, and sent back as an array of canonical names.
 */
using System;
using System.Collections.ObjectModel;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.Management;
using System.Management.Automation;
using System.Management.Automation.Runspaces;

namespace WindowsApplication3
{
    public partial class frmCalendarResource : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Identity passed as -Identity to both cmdlets and handed on to frmCalendarDGV; it is set
        /// once in the constructor.
        /// </summary>
        public String DNRes;
        public frmCalendarResource(string DN)
        {
            InitializeComponent();
            // Turns each escaped backslash-slash pair back into a plain slash, e.g. "OU=A\/B"
            // becomes "OU=A/B", before the value is used as an identity.
            DNRes = DN.Replace("\\/", "/");
        }

        /// <summary>
        /// Wired up by the designer; no logic runs when this event fires.
        /// </summary>
        private void AllowConflicts_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Must run before any edit is checked or written, because it stores the Tag baselines that
        /// CheckChanges and writeChanges compare against.
        /// </summary>
        private void frmCalendarResource_Load(object sender, EventArgs e)
        {
            DNstr.Text = "DN: " + DNRes;
            Runspace localRunspace = cyleZo.GetCRunspace();
            // ExRunCheck takes the runspace by ref, so it may replace localRunspace before it is
            // used below; on failure the form stays open with empty controls and no baselines.
            if (!cyleZo.ExRunCheck(ref localRunspace))
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            PowerShell powerShell = PowerShell.Create();
            PSCommand psCommand = new PSCommand();
            psCommand.AddCommand("Get-CalendarProcessing");
            psCommand.AddParameter("Identity", DNRes);
            psCommand.AddParameter("DomainController", Basis.DC);
            powerShell.Commands = psCommand;
            try
            {

                powerShell.Runspace = localRunspace;

                // Set-AdServerSettings with ViewEntireForest runs in its own pipeline on the same
                // runspace before the main command, so that setting is in effect when
                // Get-CalendarProcessing runs.
                Pipeline pipeline = localRunspace.CreatePipeline();


                Command command = new Command("Set-AdServerSettings");

                CommandParameter par = new CommandParameter("ViewEntireForest", true);
                command.Parameters.Add(par);

                pipeline.Commands.Add(command);
                pipeline.Invoke();



                powerShell.Invoke();

                // Only the first error is shown before the method returns, so no control is filled
                // and no baseline is set.
                foreach (ErrorRecord er in powerShell.Streams.Error)
                {
                    MessageBox.Show(er.Exception.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                    return;

                }

                // Each call to Invoke runs the command again; the objects returned by this call
                // are the ones walked here.
                foreach (PSObject psObject in powerShell.Invoke())
                {
                    foreach (PSMemberInfo test99 in psObject.Members)
                    {
                        string Propname = test99.Name;
                        if (Propname != null)
                        {

                            // Matching is by exact control Name, so a control fills only if its
                            // Name equals a returned property name, e.g. the AllowConflicts check
                            // box takes the AllowConflicts property.
                            foreach (object ccc in cyleZo.GetControls(this))
                            {
                                Object obj = ccc;
                                if (obj is CheckBox)
                                {
                                    // Unboxing to Boolean throws when the property value is null
                                    // or not a bool; the exception ends up in the catch below,
                                    // which closes the form.
                                    if ((obj as CheckBox).Name == Propname)
                                        (obj as CheckBox).Checked = (Boolean)test99.Value;
                                }
                                if (obj is ComboBox)
                                {
                                    if ((obj as ComboBox).Name == Propname)
                                        (obj as ComboBox).Text = test99.Value.ToString();
                                }
                                if (obj is TextBox)
                                {
                                    // Null values are skipped, so such a text box keeps its
                                    // designer text, and that text becomes its baseline.
                                    if ((obj as TextBox).Name == Propname & test99.Value != null)
                                        (obj as TextBox).Text = test99.Value.ToString();
                                }
                                if (obj is DataGridView)
                                {
                                    // Only the ResourceDelegates grid can match here; its value
                                    // arrives as one string, which GetResourceDelegates splits
                                    // into rows.
                                    if ((obj as DataGridView).Name == Propname & test99.Value != null)
                                        GetResourceDelegates(test99.Value.ToString());
                                }


                            }
                        }
                    }
                }



                // Stores each control's loaded value in Tag as the unchanged baseline and
                // subscribes change tracking, so edits the user makes later can be detected.
                foreach (object obj in cyleZo.GetControls(this))
                {
                    Object ccc = obj;
                    if (ccc is TextBox)
                    {
                        (ccc as TextBox).Tag = (ccc as TextBox).Text;
                        (ccc as TextBox).TextChanged += displayName_Validated;
                    }
                    if (ccc is CheckBox)
                    {
                        (ccc as CheckBox).Tag = (ccc as CheckBox).Checked;
                        (ccc as CheckBox).CheckedChanged += displayName_Validated;
                    }
                    if (ccc is ComboBox)
                    {
                        (ccc as ComboBox).Tag = (ccc as ComboBox).Text;
                        (ccc as ComboBox).TextChanged += displayName_Validated;
                    }

                }
            }
            catch (Exception er)
            {
                // Any failure while loading or mapping closes the form instead of leaving it
                // partly filled.
                MessageBox.Show(er.Message, Windowsapplication3.Resource.ErrorCaption);
                this.Close();
                return;
            }
            finally
            {
                // Runs on success and on failure; the runspace from GetCRunspace is not disposed
                // here.
                powerShell.Dispose();
                powerShell = null;
            }
            // Runs only when the try block finished without returning, and records the same
            // baselines a second time.
            foreach (object obj in cyleZo.GetControls(this))
            {
                Object ccc = obj;
                if (ccc is TextBox)
                {
                    (ccc as TextBox).Tag = (ccc as TextBox).Text;
                    (ccc as TextBox).TextChanged += displayName_Validated;
                }
                if (ccc is CheckBox)
                {
                    (ccc as CheckBox).Tag = (ccc as CheckBox).Checked;
                    (ccc as CheckBox).CheckedChanged += displayName_Validated;
                }
                if (ccc is ComboBox)
                {
                    (ccc as ComboBox).Tag = (ccc as ComboBox).Text;
                    (ccc as ComboBox).TextChanged += displayName_Validated;
                }
            }
        }

        /// <summary>
        /// Shared handler for every text box, check box and combo box, subscribed during loading
        /// and after a successful write.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            // überprüfen ob Enable gesetzt werden kann
            CheckChanges();
        }

        /// <summary>
        /// Only ever sets übernehmen.Enabled to true and never clears it, so once a difference has
        /// been seen the button stays enabled even if the value is changed back.
        /// </summary>
        private void CheckChanges()
        {
            foreach (object obj in cyleZo.GetControls(this))
            {
                if (obj is TextBox)
                {
                    // Tag holds the loaded text as a string, so any edit of the text makes the two
                    // differ.
                    if ((obj as TextBox).Text != (obj as TextBox).Tag as string)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (obj is CheckBox)
                {
                    // Unboxing throws if Tag was never set, which is the case when loading stopped
                    // before the baselines were stored.
                    if ((obj as CheckBox).Checked != ((Boolean)(obj as CheckBox).Tag))
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (obj is ComboBox)
                {
                    if ((obj as ComboBox).Text != (obj as ComboBox).Tag as string)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (obj is DataGridView)
                {
                    // The grid keeps no baseline; a non-null Tag, set when rows are added or
                    // hidden, is the only sign of a change.
                    if ((obj as DataGridView).Tag != null)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Designer-wired handler with no body; the change tracking for this box comes from
        /// displayName_Validated.
        /// </summary>
        private void MaximiumDurationInMinutes_TextChanged(object sender, EventArgs e)
        {

        }

        private void MaxiumumConflictPercentageAllowed_TextChanged(object sender, EventArgs e)
        {

        }

        private void MaxiumumConflictInstances_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Designer-wired label click handler; nothing happens on click.
        /// </summary>
        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void BookingWindowInDays_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// An enabled übernehmen means there are unsaved differences, so the user is asked before
        /// the form closes.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                Gizmox.WebGUI.Forms.DialogResult test = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                // Cancel keeps the form open with its edits; OK discards them and closes.
                if (test == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        /// <summary>
        /// Returns true when anything failed and false on success, so callers test for
        /// !writeChanges() before they close or re-enable.
        /// </summary>
        private bool writeChanges()
        {
            bool error = false;
            Runspace localRunspace = cyleZo.GetCRunspace();
            if (!cyleZo.ExRunCheck(ref localRunspace))
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                // With no usable runspace nothing is written, and the method reports failure.
                return true;
            }
            PowerShell powerShell = PowerShell.Create();
            PSCommand psCommand = new PSCommand();
            psCommand.AddCommand("Set-CalendarProcessing");
            psCommand.AddParameter("Identity", DNRes);
            psCommand.AddParameter("DomainController", Basis.DC);
            try
            {
                #region StartRunspace
                powerShell.Runspace = localRunspace;
                Pipeline pipeline = localRunspace.CreatePipeline();
                Command command = new Command("Set-AdServerSettings");
                CommandParameter par = new CommandParameter("ViewEntireForest", true);
                command.Parameters.Add(par);
                pipeline.Commands.Add(command);
                pipeline.Invoke();
                #endregion

                // Adds one parameter per changed control, named after the control. Example: if
                // only DeleteSubject was switched from false to true, the command becomes
                // Set-CalendarProcessing -Identity DNRes -DomainController DC -DeleteSubject true.
                foreach (object obj in cyleZo.GetControls(this))
                {
                    Object ccc = obj;
                    if (ccc is CheckBox)
                    {
                        if ((Boolean)(ccc as CheckBox).Tag != (ccc as CheckBox).Checked) psCommand.AddParameter((ccc as CheckBox).Name, (ccc as CheckBox).Checked);
                    }
                    if (ccc is ComboBox)
                    {
                        // Tag.ToString() throws if Load never stored a baseline; the catch below
                        // then reports the error.
                        if ((ccc as ComboBox).Text != (ccc as ComboBox).Tag.ToString()) psCommand.AddParameter((ccc as ComboBox).Name, (ccc as ComboBox).Text);
                    }
                    if (ccc is TextBox)
                    {
                        if ((ccc as TextBox).Text != (ccc as TextBox).Tag.ToString()) psCommand.AddParameter((ccc as TextBox).Name, (ccc as TextBox).Text);
                    }
                    if (ccc is DataGridView)
                    {
                        // The full list of visible delegates is sent, not only the new ones, so
                        // hidden rows drop out of the resulting list.
                        if ((ccc as DataGridView).Tag != null) psCommand.AddParameter((ccc as DataGridView).Name, ResourceDelegatesToString());
                    }
                }

                powerShell.Commands = psCommand;

                powerShell.Invoke();



                // Errors from the Set-AdServerSettings pipeline are collected here, and each one
                // is shown with the NoRights text appended.
                if (pipeline.Error.Count > 0)
                {
                    error = true;
                    Collection<object> errors = pipeline.Error.ReadToEnd();
                    if (errors != null)
                    {
                        foreach (object er in errors)
                        {
                            MessageBox.Show(er.ToString() + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                        }

                    }
                }

                // Errors from Set-CalendarProcessing itself come from the PowerShell error stream,
                // and each one also marks the call as failed.
                foreach (ErrorRecord er in powerShell.Streams.Error)
                {
                    error = true;
                    MessageBox.Show(er.Exception.Message + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageClose);

                }

            }
            catch (Exception er)
            {
                error = true;
                MessageBox.Show(er.Message + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                // The finally block still runs after this return, but since error is true it only
                // disposes the PowerShell object.
                return error;
            }
            finally
            {
                // Re-baselines every control only when the write succeeded, so values that were not
                // written still count as changed. Handlers are subscribed again on every call
                // and accumulate.
                if (!error)
                foreach (object obj in cyleZo.GetControls(this))
                {
                    Object ccc = obj;
                    if (ccc is TextBox)
                    {
                        (ccc as TextBox).Tag = (ccc as TextBox).Text;
                        (ccc as TextBox).TextChanged += displayName_Validated;
                    }
                    if (ccc is CheckBox)
                    {
                        (ccc as CheckBox).Tag = (ccc as CheckBox).Checked;
                        (ccc as CheckBox).CheckedChanged += displayName_Validated;
                    }
                    if (ccc is ComboBox)
                    {
                        (ccc as ComboBox).Tag = (ccc as ComboBox).Text;
                        (ccc as ComboBox).TextChanged += displayName_Validated;
                    }
                    // Clearing Tag marks the grid as saved, so it is not sent again until rows are
                    // added or hidden once more.
                    if (ccc is DataGridView)
                    {
                        (ccc as DataGridView).Tag = null;
                    }
                }
                powerShell.Dispose();
                powerShell = null;
            }
            return error;
        }
        /// <summary>
        /// Does something only when changes are pending; it writes them and closes the form only if
        /// the write succeeded.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled == true)
            {
                if (!writeChanges())
                {
                    this.Close();
                }
                this.übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// Writes pending changes without closing the form; the baselines are refreshed inside
        /// writeChanges only when the write succeeds.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            if (!writeChanges())
            {
                this.übernehmen.Enabled = true;
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked for in the web application's physical root folder.
            String EXEpa = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, EXEpa + @"IxneZo.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);

            }
            catch (Exception er)
            {
                // Shows the inner exception when there is one, otherwise the exception itself.
                MessageBox.Show((er.InnerException ?? er).ToString());
            }

        }

        private void ProcessExternalMeetingMessages_CheckedChanged(object sender, EventArgs e)
        {

        }

     
        /// <summary>
        /// Opens the object picker and passes this form to it; the public overload below takes a
        /// picked entry as a string array.
        /// </summary>
        private void Select_Click(object sender, EventArgs e)
        {
            frmSelObj sl = new frmSelObj("MUserCan", false, this);
            sl.ShowDialog();

        }
        /// <summary>
        /// Expects the picked entry as name, canonical name, distinguished name, object class and
        /// group type at indexes 0 to 4. The comparison with index 1 uses the trimmed cell text,
        /// because rows loaded from the server keep a trailing space.
        /// </summary>
        public void Select_Click(string[] selected)
        {
            for (int i = 0; i < ResourceDelegates.RowCount; i++)
            {
                if (ResourceDelegates.Rows[i].Cells["canonicalName"].Value.ToString().Trim() == selected[1])
                {
                    // A row that was hidden by a delete is shown again instead of being added
                    // twice; a row that is already visible stays as it is.
                    if (ResourceDelegates.Rows[i].Visible == false)
                    {
                        ResourceDelegates.Rows[i].Visible = true;
                        return;
                    }
                    else
                    {
                        return;
                    }
                }
            }

            if(selected.Length!=0)
            {
            // The icon cell starts as null and is filled in by dGVAuth_CellFormatting; "N" goes
            // into the New column.
            ResourceDelegates.Rows.Add(null,
                                        selected[0],
                                        selected[1],
                                        selected[2],
                                        selected[3],
                                        selected[4],
                                        "N");
            this.übernehmen.Enabled = true;
            // Any non-null Tag marks the delegate list as changed, both for CheckChanges and for
            // writeChanges.
            ResourceDelegates.Tag = "Change";
            }

        }

        /// <summary>
        /// Chooses the icon for column 0 from the row's objectClass and groupType cells, and skips
        /// the header row, whose index is -1.
        /// </summary>
        private void dGVAuth_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int groupType = 0;
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                int orgvalue = 0;
                if (ResourceDelegates["objectClass", e.RowIndex].Value == null)
                {
                    // Rows with no object class at all get the generic object icon.
                    e.Value = Basis.objectico;

                }
                else
                {
                    if (ResourceDelegates["groupType", e.RowIndex].Value != null && ResourceDelegates["groupType", e.RowIndex].Value.ToString() != "")
                    {
                        // An empty or non-numeric groupType leaves groupType at 0, so a group row
                        // then matches none of the bits below.
                        int.TryParse(ResourceDelegates["groupType", e.RowIndex].Value.ToString(), out groupType);
                    }

                    int iD = 2;

                    // Rows loaded by GetResourceDelegates hold "" here, so they take the default
                    // case and show the person icon.
                    switch (ResourceDelegates["objectClass", e.RowIndex].Value.ToString())
                    {
                        // orgvalue stays 0, so this test is false and user rows show Basis.Person.
                        case "user":
                            if ((orgvalue & iD) > 0)
                            {
                                e.Value = Basis.Disuser;
                            }
                            else
                            {
                                e.Value = Basis.Person;
                            }
                            break;
                        // Bits are tested in the order 1, 2, 4, 8 and the first one set picks the
                        // icon. For example, 6 has bit 1 clear and bit 2 set, so it gives GroupG;
                        // 4 gives GroupL; 0 matches nothing and the cell value is left unchanged.
                        case "group":
                            iD = 1;
                            if ((groupType & iD) == iD)
                            {
                                e.Value = Basis.GroupL;
                            }
                            else
                            {
                                iD = 2;
                                if ((groupType & iD) > 0)
                                {
                                    e.Value = Basis.GroupG;
                                }
                                else
                                {
                                    iD = 4;
                                    if ((groupType & iD) > 0)
                                    {
                                        e.Value = Basis.GroupL;
                                    }
                                    else
                                    {
                                        iD = 8;
                                        if ((groupType & iD) > 0)
                                        {
                                            e.Value = Basis.GroupU;
                                        }
                                    }
                                }
                            }

                            break;
                        case "contact":
                            e.Value = Basis.Contact;
                            break;
                        case "organizationalUnit":
                            e.Value = Basis.Orgunit;
                            break;
                        default:
                            e.Value = Basis.Person;
                            break;
                    }
                }


            }
        }
        /// <summary>
        /// Collects the trimmed canonical names of visible rows only, since deleted rows are hidden
        /// rather than removed. Example: a visible "a.b/Users/John Smith " and a hidden
        /// "a.b/Users/Anna" give ["a.b/Users/John Smith"]; an empty grid gives an empty array.
        /// </summary>
        private string[] ResourceDelegatesToString()
        {
            System.Collections.ArrayList meinArray = new System.Collections.ArrayList();
            for (int i = 0; i < ResourceDelegates.RowCount; i++)
            {
                if (ResourceDelegates.Rows[i].Visible)
                {
                    meinArray.Add(ResourceDelegates.Rows[i].Cells["canonicalName"].Value.ToString().Trim());
                }
            }
            String[] returnval = meinArray.ToArray(typeof(String)) as String[];
            return returnval;
        }
        /// <summary>
        /// Rebuilds canonical names that contain spaces: a token without a dot is joined to the
        /// token before it. Example: "a.b/Users/John Smith a.b/Users/Anna" splits into three
        /// tokens; i=0 takes "Smith" to form "a.b/Users/John Smith", and the loop's i++ then moves
        /// to "a.b/Users/Anna", which goes through the last-token branch.
        /// </summary>
        private void GetResourceDelegates(string RD)
        {
            string[] allRD = RD.Split(' ');
            for (int i = 0; i < allRD.Length; i++)
            {
                string pack = "";
                if (i < allRD.Length - 1)
                {
                    pack += allRD[i];
                    // Before this check i is below the last index, and the break below leaves the
                    // loop as soon as i reaches the last index, so allRD[i + 1] stays within the
                    // array.
                    while (!allRD[i + 1].Contains(".") & i < allRD.Length - 1)
                    {
                        i++;
                        pack = pack + " " + allRD[i];
                        if (i == allRD.Length - 1)
                        {
                            break;
                        }
                    }
                    // Adds a trailing space to the stored canonical name; readers of this cell
                    // trim it off before comparing or sending.
                    ResourceDelegates.Rows.Add(null,
                                                cyleZo.GetNameCAN(pack),
                                                pack + " ",
                                                " ",
                                                "",
                                                "");
                }
                else
                {
                    // A token that is still alone at the end of the array is added only when
                    // GetNameCAN returns a non-empty name for it.
                    if (cyleZo.GetNameCAN(allRD[i]) != "")
                    {
                        ResourceDelegates.Rows.Add(null,
                                                    cyleZo.GetNameCAN(allRD[i]),
                                                    allRD[i],
                                                    "",
                                                    "",
                                                    "");
                    }
                }
            }
        }

        /// <summary>
        /// Opens a Yes/No box whose answer is handled by the delUser callback; the result of Show
        /// is not used here.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (ResourceDelegates.RowCount >= 0 & ResourceDelegates.CurrentRow != null)
            {
                // Rows that are already hidden have been deleted, so no confirmation is asked for
                // them.
                if (ResourceDelegates.CurrentRow.Visible)
                {
                    DialogResult test = MessageBox.Show(Windowsapplication3.Resource.LöschenMBights, Windowsapplication3.Resource.MBoxTite, MessageBoxButtons.YesNo, delUser);
                }

            }
        }
        /// <summary>
        /// Hides the row instead of removing it, so the deletion is left out of
        /// ResourceDelegatesToString and can be undone by picking the same object again.
        /// </summary>
        private void delUser(object sender, System.EventArgs e)
        {
            if ((sender as Gizmox.WebGUI.Forms.Form).DialogResult == DialogResult.Yes)
            {
                ResourceDelegates.CurrentRow.Visible = false;
                ResourceDelegates.Tag = "Change";
                this.übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// Opens a second form for the same identity DNRes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmCalendarDGV frm = new frmCalendarDGV(DNRes );
            frm.ShowDialog();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        /// <summary>
        /// Callback handed to the error message boxes; it takes no action whatever the answer.
        /// </summary>
        private void MessageClose(object sender, System.EventArgs e)
        {
            if ((sender as Gizmox.WebGUI.Forms.Form).DialogResult == DialogResult.OK)
            {

            }

        }
    }
}
