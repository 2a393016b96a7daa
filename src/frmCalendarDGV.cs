/*
 * Edits the calendar processing settings of one mailbox identity through Exchange PowerShell
 * cmdlets. On load it runs Get-CalendarProcessing and copies each returned member into the control
 * with the same Name; three list members are parsed into grids. Each control's loaded value is
 * kept in its Tag, and change handlers compare against that baseline to switch on the übernehmen
 * button. writeChanges sends Set-CalendarProcessing with only the differing controls, plus whole
 * grid lists that were edited. Rows are added through the public *_Do methods and removed by
 * hiding them after a Yes/No confirmation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Collections;

using System.Text;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Web;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Management.Automation;
using System.Management;
using System.Management.Automation.Runspaces;

namespace WindowsApplication3
{
    /// <summary>
    /// Control names double as cmdlet member and parameter names. Load matches returned members
    /// against Name, and writeChanges passes Name as the parameter name. Renaming a control
    /// therefore changes what it reads and writes, and a control whose name matches no member is
    /// left at its designer value.
    /// </summary>
    public class frmCalendarDGV : Form
    {
        private IContainer components = null;
        /// <summary>
        /// DN is kept in DNRes and becomes the Identity argument of both the Get- and the
        /// Set-CalendarProcessing call. Nothing is fetched here; reading starts in the Load event.
        /// </summary>
        public frmCalendarDGV(string DN)
        {
            InitializeComponent();
            DNRes = DN;
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

  



        /// <summary>
        /// Controls are filled before any baseline or handler exists, so these assignments can't
        /// switch on übernehmen. If the runspace check fails, only a message is shown and the form
        /// stays open with designer values and no handlers attached.
        /// </summary>
        private void frmCalendarDGV_Load(object sender, EventArgs e)
        {
           
           
            // ExRunCheck takes the runspace by ref, so the variable as it stands after the call is
            // the one both pipelines below use.
            Runspace myRunSpace = cyleZo.GetCRunspace();
            if (cyleZo.ExRunCheck(ref myRunSpace) == false)
            {
                 MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption);
            }
            else
            {
                using (PowerShell psinst = PowerShell.Create())
                {
                    PSCommand newCommand = new PSCommand();
                    // Only Identity is passed, so the returned object carries every member, and
                    // each member name is then matched against the control names.
                    newCommand.AddCommand("Get-CalendarProcessing").AddParameter("Identity", DNRes);

                    psinst.Commands = newCommand;

                    try
                    {
                        // Set-AdServerSettings -ViewEntireForest runs first on the same runspace,
                        // so the following Get-CalendarProcessing resolves the identity with
                        // forest-wide scope.
                        psinst.Runspace = myRunSpace;
                        //Erstellen einer Pipeline
                        Pipeline myPipeLine = myRunSpace.CreatePipeline();
                        System.Management.Automation.Runspaces.Command myCommand = new System.Management.Automation.Runspaces.Command("Set-AdServerSettings");
                        System.Management.Automation.Runspaces.CommandParameter myCommandParameter = new System.Management.Automation.Runspaces.CommandParameter("ViewEntireForest", true);
                        myCommand.Parameters.Add(myCommandParameter);
                        myPipeLine.Commands.Add(myCommand);
                        myPipeLine.Invoke(); 

                        psinst.Invoke();
                                    // Every member of every output object is checked against every
                                    // control from GetControls, so the work grows as members times
                                    // controls. A member with no matching control does nothing.
                                    foreach (var outputItem in psinst.Invoke())
                                    {
                                        foreach (PSMemberInfo prop in outputItem.Members)
                                        {
                                            string stm = prop.Name;
                                           
 
                                                if (stm != null)
                                                {
                                                    foreach (var ctr in cyleZo.GetControls(this))
                                                    {
                                                        if (ctr is CheckBox)
                                                        {

                                                            // The cast needs the matching member to hold a bool.
                                                            // A null or non-bool value throws into the catch
                                                            // below, which closes the form.
                                                            if ((ctr as CheckBox).Name == stm)
                                                            {
                                                                (ctr as CheckBox).Checked = (bool)prop.Value;
                                                            }

                                                        }

                                                        if (ctr is RadioButton)
                                                        {
                                                            if ((ctr as RadioButton).Name == stm)
                                                            {
                                                                (ctr as RadioButton).Checked = (bool)prop.Value;
                                                            }

                                                        }

                                                        // Unlike the TextBox branch there is no null test
                                                        // here, so a null value throws on ToString and
                                                        // closes the form through the catch.
                                                        if (ctr is ComboBox)
                                                        {
                                                            if ((ctr as ComboBox).Name == stm)
                                                            {
                                                                (ctr as ComboBox).Text = prop.Value.ToString();
                                                            }
                                                        }

                                                        if (ctr is TextBox)
                                                        {
                                                            // A null value leaves the text box at its designer
                                                            // text, and that text then becomes its baseline.
                                                            if ((ctr as TextBox).Name == stm && prop.Value != null)
                                                            {
                                                                (ctr as TextBox).Text = prop.Value.ToString();
                                                            }
                                                        }

                                                        if (ctr is DataGridView)
                                                        {
                                                            // The grid's name picks the parser. Each parser
                                                            // splits the value's string form on spaces and
                                                            // appends one row per entry.
                                                            if ((ctr as DataGridView).Name == stm && prop.Value != null)
                                                            {

                                                                if (stm == "BookInPolicy")
                                                                {
                                                                    GetBookInPolicy(prop.Value.ToString());
                                                                }
                                                                if (stm == "RequestInPolicy")
                                                                {
                                                                    GetRequestInPolicy(prop.Value.ToString());
                                                                }
                                                                if (stm == "RequestOutOfPolicy")
                                                                {
                                                                    GetRequestOutOfPolicy(prop.Value.ToString());
                                                                }
                                                            }
                                                        }
                                                    }

                                           }
                                    }
                                   
                                    
                        }
                        // Baseline: Tag holds the loaded value. CheckChanges and writeChanges treat any
                        // difference from Tag as an edit, and each control's change event re-runs
                        // that check.
                        foreach (var ctr in cyleZo.GetControls(this))
                        {
                            if (ctr is TextBox)
                            {
                                (ctr as TextBox).Tag = (ctr as TextBox).Text;
                                (ctr as TextBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                            }

                            if (ctr is CheckBox)
                            {
                                (ctr as CheckBox).Tag = (ctr as CheckBox).Checked;
                                (ctr as CheckBox).CheckedChanged += new System.EventHandler(this.displayName_Validated);
                            }

                            if (ctr is RadioButton)
                            {
                                (ctr as RadioButton).Tag = (ctr as RadioButton).Checked;
                                (ctr as RadioButton).CheckedChanged += new System.EventHandler(this.displayName_Validated);
                            }

                            if (ctr is ComboBox)
                            {
                                (ctr as ComboBox).Tag = (ctr as ComboBox).Text;
                                (ctr as ComboBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                            }
                        }
 
                    }
                    catch (Exception ex1)
                    {
                        // Show any error and close form
                        MessageBox.Show(ex1.Message, Windowsapplication3.Resource.ErrorCaption);
                        // Returning here skips the second baseline pass and the radio defaults
                        // below.
                        Close();
                        return;
                    }
                   
                }
                //now everything should work, mark changed property
                foreach (var ctr in cyleZo.GetControls(this))
                {
                    // This pass sets the same Tags again and subscribes displayName_Validated once
                    // more. CheckChanges only ever sets Enabled to true, so running it repeatedly
                    // gives the same result.
                    if (ctr is TextBox)
                    {
                        (ctr as TextBox).Tag = (ctr as TextBox).Text;
                        (ctr as TextBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                    }

                    if (ctr is CheckBox)
                    {
                        (ctr as CheckBox).Tag = (ctr as CheckBox).Checked;
                        (ctr as CheckBox).CheckedChanged += new System.EventHandler(this.displayName_Validated);
                    }

                    if (ctr is RadioButton)
                    {
                        (ctr as RadioButton).Tag = (ctr as RadioButton).Checked;
                        (ctr as RadioButton).CheckedChanged += new System.EventHandler(this.displayName_Validated);
                    }

                    if (ctr is ComboBox)
                    {
                        (ctr as ComboBox).Tag = (ctr as ComboBox).Text;
                        (ctr as ComboBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                    }
                }
                // The All* radios got their state from the cmdlet's booleans. When one is false,
                // its Sel* partner in the same group box is checked, so each pair shows a single
                // choice. writeChanges never sends Sel* radios, because their names start with
                // Sel.
                if (!AllRequestOutOfPolicy.Checked)
                {
                    SelRequestOutOfPolicy.Checked = true;
                }
                if (!AllBookInPolicy.Checked)
                {
                    SelBookInPolicy.Checked = true;
                }
                if (!AllRequestInPolicy.Checked)
                {
                    SelRequestInPolicy.Checked = true;
                }
            }
        }
        /// <summary>
        /// Shared handler for every text, checked and combo change. It ignores the sender and
        /// rescans the whole form.
        /// </summary>
        private void displayName_Validated(object sender, System.EventArgs e) 
        {
            CheckChanges(); 
        }

        /// <summary>
        /// Enables übernehmen when any control differs from its Tag or any grid has a non-null Tag.
        /// It never disables the button, so the button stays on until übernehmen_Click turns it
        /// off, even if the user reverts an edit. Example: a checkbox loaded true and toggled twice
        /// ends equal to its Tag, yet the first toggle already enabled the button. The bool and
        /// string casts assume Load stored a baseline in every Tag.
        /// </summary>
        private void CheckChanges() 
        {
            foreach (var ctr in cyleZo.GetControls(this))
            {
                if (ctr is TextBox)
                {
                    if ((ctr as TextBox).Text != (string)(ctr as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }

                if (ctr is CheckBox)
                {
                    if ((ctr as CheckBox).Checked != (bool)(ctr as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }

                if (ctr is RadioButton)
                {
                    if ((ctr as RadioButton).Checked != (bool)(ctr as RadioButton).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (ctr is ComboBox)
                {
                    if ((ctr as ComboBox).Text != (string)(ctr as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                // A grid Tag stays null until an add or a hide sets "Change". A successful
                // writeChanges clears it again.
                if (ctr is DataGridView)
                {
                    if ((ctr as DataGridView).Tag != null)
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        
        // Befehle für Datagrid
        private void GetRequestInPolicy(string RD) 
        {

            string rDd = RD;
            // Splits the list on single spaces, then joins the pieces again: a token without a dot
            // is treated as the continuation of the previous entry, so entries containing spaces
            // survive the split. A token with a dot starts a new entry. An empty value splits into
            // one empty token.
            string[] bmmHJJH = rDd.Split(' ');
            for (int i = 0; i < bmmHJJH.Length; i++)
            {
                string result = "";
                // Every token except the last starts an entry here, and the while loop absorbs the
                // dotless tokens that follow it. Example: "x.y/A B x.y/C" gives tokens x.y/A, B,
                // x.y/C. At i=0 the loop appends B and stops before x.y/C, so the row holds "x.y/A
                // B". The for loop then moves on to i=2.
                if (i < bmmHJJH.Length - 1)
                {
                    result += bmmHJJH[i];
                    // & evaluates both operands, so the bound test can't stop bmmHJJH[i + 1] from
                    // being read. The break below is what keeps i + 1 inside the array once the
                    // last token has been absorbed.
                    while ((bmmHJJH[i + 1].Contains(".") == false) & (i < bmmHJJH.Length - 1))
                    {
                        i++;
                        result = result + " " + bmmHJJH[i];
                        if (i == bmmHJJH.Length - 1) break;
                    }

                    // Values are positional. They fill the icon, CName (from GetNameCAN),
                    // canonicalName with a trailing space (later compared after Trim),
                    // distinguishedName, and a blank objectClass and groupType. The seventh
                    // column, New, is left unset. The blank objectClass sends the row to the
                    // default icon case in CellFormatting.
                    RequestInPolicy.Rows.Add(null, cyleZo.GetNameCAN(result), "" + result + " ", " ", "", "");                  
                }
                else
                {
                    // The last token reaches this branch only when the loop above didn't absorb
                    // it. It becomes a row only if GetNameCAN returns a non-empty name, whereas
                    // joined entries are added without that test.
                    if (cyleZo.GetNameCAN(bmmHJJH[i]) != "")
                    {
                        RequestInPolicy.Rows.Add(null, cyleZo.GetNameCAN(bmmHJJH[i]), bmmHJJH[i], "", "", "");
                    }
                }
            }
        }

        /// <summary>
        /// Same parsing as GetRequestInPolicy, with rows going to the RequestOutOfPolicy grid.
        /// </summary>
        private void GetRequestOutOfPolicy(string RD)
        {

            string rDd = RD;
            string[] bmmHJJH = rDd.Split(' ');
            for (int i = 0; i < bmmHJJH.Length; i++)
            {
                string result = "";
                if (i < bmmHJJH.Length - 1)
                {
                    result += bmmHJJH[i];
                    while ((bmmHJJH[i + 1].Contains(".") == false) & (i < bmmHJJH.Length - 1))
                    {
                        i++;
                        result = result + " " + bmmHJJH[i];
                        if (i == bmmHJJH.Length - 1) break;
                    }

                    RequestOutOfPolicy.Rows.Add(null, cyleZo.GetNameCAN(result), "" + result + " ", " ", "", "");
                }
                else
                {
                    if (cyleZo.GetNameCAN(bmmHJJH[i]) != "")
                    {
                        RequestOutOfPolicy.Rows.Add(null, cyleZo.GetNameCAN(bmmHJJH[i]), bmmHJJH[i], "", "", "");
                    }
                }
            }
        }

        /// <summary>
        /// Same parsing as GetRequestInPolicy, with rows going to the BookInPolicy grid.
        /// </summary>
        private void GetBookInPolicy(string RD)
        {

            string rDd = RD;
            string[] bmmHJJH = rDd.Split(' ');
            for (int i = 0; i < bmmHJJH.Length; i++)
            {
                string result = "";
                if (i < bmmHJJH.Length - 1)
                {
                    result += bmmHJJH[i];
                    while ((bmmHJJH[i + 1].Contains(".") == false) & (i < bmmHJJH.Length - 1))
                    {
                        i++;
                        result = result + " " + bmmHJJH[i];
                        if (i == bmmHJJH.Length - 1) break;
                    }

                    BookInPolicy.Rows.Add(null, cyleZo.GetNameCAN(result), "" + result + " ", " ", "", "");
                }
                else
                {
                    if (cyleZo.GetNameCAN(bmmHJJH[i]) != "")
                    {
                        BookInPolicy.Rows.Add(null, cyleZo.GetNameCAN(bmmHJJH[i]), bmmHJJH[i], "", "", "");
                    }
                }
            }
        }

        /// <summary>
        /// Supplies the image for column 0 only, taken from the row's objectClass and groupType
        /// cells. Other columns and the header row (index -1) pass through unchanged.
        /// </summary>
        private void RequestOutOfPolicy_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int groupType = 0;
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {
                
                // userAccountControl stays 0, so the disabled test under "user" is false and user
                // rows get Basis.Person.
                System.Int32 userAccountControl = 0x0;
                string objectClass = (string)RequestOutOfPolicy["objectClass", e.RowIndex].Value;

                // A null objectClass stops here with Basis.objectico. The empty string written by
                // the load parsers is not null, so those rows go through the switch to its default
                // case.
                if (objectClass == null)
                {
                    e.Value = Basis.objectico;
                    return;
                }


                // A non-empty groupType cell must hold an int or a numeric string for the
                // conversion below. An empty or null cell leaves groupType at 0.
                if (RequestOutOfPolicy["groupType",e.RowIndex].Value!=null & RequestOutOfPolicy["groupType", e.RowIndex].Value.ToString() != "")
                {
                    groupType = Convert.ToInt32(RequestOutOfPolicy["groupType", e.RowIndex].Value);
                }

                const int ADS_UF_ACCOUNTDISABLE = 0x00000002;
                const int ADS_GROUP_TYPE_GLOBAL_GROUP = 0x00000002;
                const int ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP = 0x00000004;
                const int ADS_GROUP_TYPE_UNIVERSAL_GROUP = 0x00000008;
                const int ADS_GROUP_TYPE_SYSTEM_GROUP = 0x00000001;
                
                // For groups, when the system bit is clear the global bit is checked first, then
                // domain-local, then universal; when it is set the result is GroupL. Example:
                // groupType 10 (2|8) gives GroupG, 8 gives GroupU, 5 gives GroupL, and 0 matches
                // no branch and leaves e.Value as it was.
                switch (objectClass)
                {
                    case "user":
                        if ((userAccountControl & ADS_UF_ACCOUNTDISABLE) > 0)
                        {
                            e.Value = Basis.Disuser;

                        }
                        else
                        {
                            e.Value = Basis.Person;
                        }
                        break;
                    case "group":
                        if ((groupType & ADS_GROUP_TYPE_SYSTEM_GROUP) != ADS_GROUP_TYPE_SYSTEM_GROUP)
                        {
                            if ((groupType & ADS_GROUP_TYPE_GLOBAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupG;
                            }
                            else if ((groupType & ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupL;
                            }
                            else if ((groupType & ADS_GROUP_TYPE_UNIVERSAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupU;
                            }
                        }
                        else
                        {
                            e.Value = Basis.GroupL;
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

        /// <summary>
        /// Same mapping as RequestOutOfPolicy_CellFormatting, reading the objectClass1 and
        /// groupType1 cells of BookInPolicy.
        /// </summary>
        private void BookInPolicy_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int groupType = 0;
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {

                System.Int32 userAccountControl = 0x0;
                string objectClass = (string)BookInPolicy["objectClass1", e.RowIndex].Value;

                if (objectClass == null)
                {
                    e.Value = Basis.objectico;
                    return;
                }


                if (BookInPolicy["groupType1", e.RowIndex].Value != null & BookInPolicy["groupType1", e.RowIndex].Value.ToString() != "")
                {
                    groupType = Convert.ToInt32(BookInPolicy["groupType1", e.RowIndex].Value);
                }

                const int ADS_UF_ACCOUNTDISABLE = 0x00000002;
                const int ADS_GROUP_TYPE_GLOBAL_GROUP = 0x00000002;
                const int ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP = 0x00000004;
                const int ADS_GROUP_TYPE_UNIVERSAL_GROUP = 0x00000008;
                const int ADS_GROUP_TYPE_SYSTEM_GROUP = 0x00000001;
                
                switch (objectClass)
                {
                    case "user":
                        if ((userAccountControl & ADS_UF_ACCOUNTDISABLE) > 0)
                        {
                            e.Value = Basis.Disuser;

                        }
                        else
                        {
                            e.Value = Basis.Person;
                        }
                        break;
                    case "group":
                        if ((groupType & ADS_GROUP_TYPE_SYSTEM_GROUP) != ADS_GROUP_TYPE_SYSTEM_GROUP)
                        {
                            if ((groupType & ADS_GROUP_TYPE_GLOBAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupG;
                            }
                            else if ((groupType & ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP) > 0)
                            {
                                e.Value =Basis.GroupL;
                            }
                            else if ((groupType & ADS_GROUP_TYPE_UNIVERSAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupU;
                            }
                        }
                        else
                        {
                            e.Value = Basis.GroupL;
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
        /// <summary>
        /// Same mapping as RequestOutOfPolicy_CellFormatting, reading the objectClass2 and
        /// groupType2 cells of RequestInPolicy.
        /// </summary>
        private void RequestInPolicy_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int groupType = 0;
            if (e.ColumnIndex == 0 & e.RowIndex >= 0)
            {

                System.Int32 userAccountControl = 0x0;
                string objectClass = (string)RequestInPolicy["objectClass2", e.RowIndex].Value;

                if (objectClass == null)
                {
                    e.Value = Basis.objectico;
                    return;
                }


                if (RequestInPolicy["groupType2", e.RowIndex].Value != null & RequestInPolicy["groupType2", e.RowIndex].Value.ToString() != "")
                {
                    groupType = Convert.ToInt32(RequestInPolicy["groupType2", e.RowIndex].Value);
                }

                const int ADS_UF_ACCOUNTDISABLE = 0x00000002;
                const int ADS_GROUP_TYPE_GLOBAL_GROUP = 0x00000002;
                const int ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP = 0x00000004;
                const int ADS_GROUP_TYPE_UNIVERSAL_GROUP = 0x00000008;
                const int ADS_GROUP_TYPE_SYSTEM_GROUP = 0x00000001;
                
                switch (objectClass)
                {
                    case "user":
                        if ((userAccountControl & ADS_UF_ACCOUNTDISABLE) > 0)
                        {
                            e.Value = Basis.Disuser;

                        }
                        else
                        {
                            e.Value = Basis.Person;
                        }
                        break;
                    case "group":
                        if ((groupType & ADS_GROUP_TYPE_SYSTEM_GROUP) != ADS_GROUP_TYPE_SYSTEM_GROUP)
                        {
                            if ((groupType & ADS_GROUP_TYPE_GLOBAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupG;
                            }
                            else if ((groupType & ADS_GROUP_TYPE_DOMAIN_LOCAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupL;
                            }
                            else if ((groupType & ADS_GROUP_TYPE_UNIVERSAL_GROUP) > 0)
                            {
                                e.Value = Basis.GroupU;
                            }
                        }
                        else
                        {
                            e.Value = Basis.GroupL;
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

        private void Select_Click(object sender, EventArgs e)
        {
            // dataGrid is set before the dialog opens and names the grid the selection is for. The
            // dialog is given this form.
            dataGrid = "RequestOutOfPolicy";
            frmSelObj dlgsl = new frmSelObj("MUserCan", false, this);
            dlgsl.ShowDialog();
        }

        /// <summary>
        /// Adds one selected object unless its canonical name is already listed. V3 is positional:
        /// [0] to [4] fill CName, canonicalName, distinguishedName, objectClass and groupType, and
        /// New is set to "N", so V3 needs at least five entries. If a matching row is hidden, it is
        /// made visible again and the method returns without touching Tag or übernehmen.
        /// </summary>
        public void RequestOutOfPolicy_Do(string[] V3)
        {
            string[] dta = V3;
            for (int i = 0; i < RequestOutOfPolicy.RowCount; i++)
            {
                // The Trim is needed because rows from the load parsers keep a trailing space.
                // Without it, an object already loaded would not match and would be added twice.
                if (RequestOutOfPolicy.Rows[i].Cells["canonicalName"].Value.ToString().Trim() == dta[1])
                {
                    if (RequestOutOfPolicy.Rows[i].Visible != true)
                    {
                        RequestOutOfPolicy.Rows[i].Visible = true;
                    }
                    return;
                }
            }
            if (dta.Length != 0)
            {
                RequestOutOfPolicy.Rows.Add(null, dta[0], dta[1], dta[2], dta[3], dta[4], "N");
                übernehmen.Enabled = true;
                // Setting Tag to "Change" is what makes writeChanges send this grid's list and
                // makes CheckChanges keep übernehmen on.
                RequestOutOfPolicy.Tag = "Change";
            }

        }

        private void Select1_Click(object sender, EventArgs e)
        {
            dataGrid = "BookInPolicy";
            frmSelObj dlgsl = new frmSelObj("MUserCan", false, this);
            dlgsl.ShowDialog();
        }

        /// <summary>
        /// Same as RequestOutOfPolicy_Do for BookInPolicy, matching on canonicalName1.
        /// </summary>
        public void BookInPolicy_Do(string[] V3)
        {
            string[] dta = V3;
            for (int i = 0; i < BookInPolicy.RowCount; i++)
            {
                if (BookInPolicy.Rows[i].Cells["canonicalName1"].Value.ToString().Trim() == dta[1])
                {
                    if (BookInPolicy.Rows[i].Visible != true)
                    {
                        BookInPolicy.Rows[i].Visible = true;
                    }
                    return;
                }
            }
            if (dta.Length != 0)
            {
                BookInPolicy.Rows.Add(null, dta[0], dta[1], dta[2], dta[3], dta[4], "N");
                übernehmen.Enabled = true;
                BookInPolicy.Tag = "Change";
            }

        }

        private void RequestInPolicy_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Select2_Click(object sender, EventArgs e)
        {
            dataGrid = "RequestInPolicy";
            frmSelObj dlgsl = new frmSelObj("MUserCan", false, this);
            dlgsl.ShowDialog();
        }

        /// <summary>
        /// Same as RequestOutOfPolicy_Do for RequestInPolicy, matching on canonicalName2.
        /// </summary>
        public void RequestInPolicy_Do(string[] V3)
        {
            string[] dta = V3;
            for (int i = 0; i < RequestInPolicy.RowCount; i++)
            {
                if (RequestInPolicy.Rows[i].Cells["canonicalName2"].Value.ToString().Trim() == dta[1])
                {
                    if (RequestInPolicy.Rows[i].Visible != true)
                    {
                        RequestInPolicy.Rows[i].Visible = true;
                    }
                    return;
                }
            }
            if (dta.Length != 0)
            {
                RequestInPolicy.Rows.Add(null, dta[0], dta[1], dta[2], dta[3], dta[4], "N");
                übernehmen.Enabled = true;
                RequestInPolicy.Tag = "Change";
            }

        }

        /// <summary>
        /// Asks for confirmation only when there is a current row and it is visible. The Yes/No
        /// answer is acted on in delUser, which reads it from the dialog form passed as sender.
        /// </summary>
        private void Delete_Click(object sender, EventArgs e)
        {
            if (RequestOutOfPolicy.RowCount >= 0 && RequestOutOfPolicy.CurrentRow != null)
            {
                if (RequestOutOfPolicy.CurrentRow.Visible == true)
                {
                    DialogResult Del;

                    // Del is not read; the decision is made in the callback.
                    Del = MessageBox.Show(Windowsapplication3.Resource.LöschenMBights, Windowsapplication3.Resource.MBoxTite, MessageBoxButtons.YesNo, delUser);
                }
            }   
        }
        /// <summary>
        /// Deleting only hides the row. It stays in Rows and in RowCount, and the *ToString methods
        /// skip hidden rows, so the saved list omits it. Selecting the same object again through
        /// RequestOutOfPolicy_Do makes it visible again.
        /// </summary>
        private void delUser(object sender, EventArgs e)
        {

            if ((sender as Form).DialogResult == Gizmox.WebGUI.Forms.DialogResult.Yes)
            {


                // CurrentRow is read when the answer arrives, so it is whichever row is current at
                // that moment.
                RequestOutOfPolicy.CurrentRow.Visible = false;
                RequestOutOfPolicy.Tag = "Change";
                übernehmen.Enabled = true;
            }





        }

        /// <summary>
        /// Same confirmation flow as Delete_Click for BookInPolicy, answered in delUser1.
        /// </summary>
        private void Delete1_Click(object sender, EventArgs e)
        {

            if (BookInPolicy.RowCount >= 0 && BookInPolicy.CurrentRow != null)
            {
                if (BookInPolicy.CurrentRow.Visible == true)
                {
                    DialogResult Del;

                    Del = MessageBox.Show(Windowsapplication3.Resource.LöschenMBights, Windowsapplication3.Resource.MBoxTite, MessageBoxButtons.YesNo, delUser1);
                }
            }   
        }
        /// <summary>
        /// Hides the current BookInPolicy row on Yes and flags the grid as changed, as delUser
        /// does.
        /// </summary>
        private void delUser1(object sender, EventArgs e)
        {

            if ((sender as Form).DialogResult == Gizmox.WebGUI.Forms.DialogResult.Yes)
            {


                BookInPolicy.CurrentRow.Visible = false;
                BookInPolicy.Tag = "Change";
                übernehmen.Enabled = true;
            }





        }

        /// <summary>
        /// Same confirmation flow as Delete_Click for RequestInPolicy, answered in delUser2.
        /// </summary>
        private void Delete2_Click(object sender, EventArgs e)
        {
            if (RequestInPolicy.RowCount >= 0 && RequestInPolicy.CurrentRow != null)
            {
                if (RequestInPolicy.CurrentRow.Visible == true)
                {
                    DialogResult Del;

                    Del = MessageBox.Show(Windowsapplication3.Resource.LöschenMBights, Windowsapplication3.Resource.MBoxTite, MessageBoxButtons.YesNo, delUser2);
                }
            }
        }

        /// <summary>
        /// Hides the current RequestInPolicy row on Yes and flags the grid as changed, as delUser
        /// does.
        /// </summary>
        private void delUser2(object sender, EventArgs e)
        {

            if ((sender as Form).DialogResult == Gizmox.WebGUI.Forms.DialogResult.Yes)
            {
                RequestInPolicy.CurrentRow.Visible = false;
                RequestInPolicy.Tag = "Change";
                übernehmen.Enabled = true;
            }
        }

        /// <summary>
        /// writeChanges returns true on failure. The form therefore closes only after a successful
        /// write, or at once when übernehmen is off and nothing is pending. On failure it stays
        /// open with übernehmen enabled for another try.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled == true)
            {
                if (writeChanges() == true)
                {

                }
                else
                    Close();
                übernehmen.Enabled = true;
            }
            else
                Close();
        }

        /// <summary>
        /// The button is turned off even when writeChanges reports a failure. Because the Tags were
        /// not re-baselined in that case, the next change event switches it on again through
        /// CheckChanges.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            writeChanges();
            übernehmen.Enabled = false;
        }

        /// <summary>
        /// übernehmen being enabled is the form's signal for unsaved edits, so the question is
        /// asked only then. Cancel keeps the form open; OK discards the edits by closing.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled == true)
            {
                DialogResult result;
                result = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.Cancel)
                    return;
            }
            Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked for in the web application's physical root, taken from the
            // current HttpContext.
            var AppName = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try{
                Help.ShowHelp(this, AppName + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
	        catch (Exception ex)
	        {
               // The message shows the inner exception when there is one, otherwise the exception
               // itself, in full ToString form including its stack trace.
               string d= (ex.InnerException ?? ex).ToString();
               MessageBox.Show(d);
	        }
        }
        /// <summary>
        /// Returns true on failure and false on success. Builds a single Set-CalendarProcessing
        /// call whose parameters are Identity plus only those controls that differ from their Tag
        /// baselines and each grid with a non-null Tag. It then reports the first pipeline or
        /// stream error. With nothing changed, the cmdlet still runs with Identity alone.
        /// </summary>
        private bool writeChanges()
        {
            bool returns = false;
            Runspace myRunSpace = cyleZo.GetCRunspace();
            if (cyleZo.ExRunCheck(ref myRunSpace) == false)
            {
                MessageBox.Show(Windowsapplication3.Resource.NoExchange, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                // A missing runspace counts as a failure, so OK_Click keeps the form open.
                return true;
            }
            else
            {
                using (PowerShell psinst = PowerShell.Create())
                {
                    PSCommand newCommand = new PSCommand();
                    newCommand.AddCommand("Set-CalendarProcessing").AddParameter("Identity", DNRes);

                    try
                    {
                        psinst.Runspace = myRunSpace;
                        //Erstellen einer Pipeline
                        Pipeline myPipeLine = myRunSpace.CreatePipeline();
                        // Same forest-wide scope step as in Load, run before the write so that the
                        // identity resolves the same way it did when read.
                        System.Management.Automation.Runspaces.Command myCommand = new System.Management.Automation.Runspaces.Command("Set-AdServerSettings");
                        System.Management.Automation.Runspaces.CommandParameter myCommandParameter = new System.Management.Automation.Runspaces.CommandParameter("ViewEntireForest", true);
                        myCommand.Parameters.Add(myCommandParameter);
                        myPipeLine.Commands.Add(myCommand);
                        myPipeLine.Invoke();


                        //Hinzufügen von Parametern
                        foreach (var Field in cyleZo.GetControls(this))
                        {
                            if (Field is CheckBox)
                            {
                                // A changed checkbox is sent as a bool parameter named after the
                                // control, for example a checkbox named X switched off adds -X
                                // $false.
                                if ((bool)(Field as CheckBox).Tag != (Field as CheckBox).Checked)
                                {
                                    newCommand.AddParameter((Field as CheckBox).Name, (Field as CheckBox).Checked);
                                }
                            }

                            if (Field is RadioButton)
                            {
                                if ((bool)(Field as RadioButton).Tag != (Field as RadioButton).Checked)
                                {
                                    // Sel* radios are never sent. A change reaches the cmdlet
                                    // through the All* partner in the same group box, whose
                                    // Checked flips with it.
                                    if ((Field as RadioButton).Name.StartsWith("Sel") == false)
                                    {
                                        newCommand.AddParameter((Field as RadioButton).Name, (Field as RadioButton).Checked);
                                    }
                                }
                            }

                            if (Field is ComboBox)
                            {
                                if ((Field as ComboBox).Tag.ToString() != (string)(Field as ComboBox).Text)
                                {
                                    // Combo and text values go as strings, and PowerShell
                                    // parameter binding converts them to the cmdlet's parameter
                                    // types.
                                    newCommand.AddParameter((Field as ComboBox).Name, (Field as ComboBox).Text);
                                }
                            }

                            if (Field is TextBox)
                            {
                                if ((string)(Field as TextBox).Text != (Field as TextBox).Tag.ToString())
                                {
                                    newCommand.AddParameter((Field as TextBox).Name, (Field as TextBox).Text);
                                }
                            }

                            if (Field is DataGridView)
                            {
                                // A grid with a pending add or hide sends its whole visible list
                                // as a string array, not only the edited entries.
                                if ((Field as DataGridView).Tag != null)
                                {
                                    if ((Field as DataGridView).Name == "BookInPolicy")
                                    {
                                        newCommand.AddParameter((Field as DataGridView).Name, BookInPolicyToString());
                                    }
                                    if ((Field as DataGridView).Name == "RequestInPolicy")
                                    {
                                        newCommand.AddParameter((Field as DataGridView).Name, RequestInPolicyToString());
                                    }
                                    if ((Field as DataGridView).Name == "RequestOutOfPolicy")
                                    {
                                        newCommand.AddParameter((Field as DataGridView).Name, RequestOutOfPolicyToString());
                                    }
                                }
                            }
                        }

                        //Write back;
                        psinst.Commands = newCommand;
                        psinst.Invoke();


                        foreach (var outputItem in psinst.Invoke())
                        {
                        }

                        //Exceptions in der pipeline
                        if (myPipeLine.Error.Count > 0)
                        {
                            returns = true;
                            // ReadToEnd drains the error reader, returning every record queued so
                            // far.
                            Collection<object> recordCollection = myPipeLine.Error.ReadToEnd(); if (recordCollection != null)
                            {
                                foreach (var error in recordCollection)
                                {
                                    MessageBox.Show(error.ToString() + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                                    return returns;
                                }
                            }
                        }

                        // Non-terminating errors from Set-CalendarProcessing show up in
                        // Streams.Error instead of as exceptions. The first one sets the failure
                        // result and is shown with the NoRights text appended.
                        foreach (var error in psinst.Streams.Error)
                        {
                            returns = true;
                            MessageBox.Show(error.Exception.Message + Windowsapplication3.Resource.NoRights, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                            return returns;
                        }


                    }
                    catch (Exception ex1)
                    {
                        // Show any error
                        returns = true;
                        MessageBox.Show(ex1.Message, Windowsapplication3.Resource.ErrorCaption, MessageClose);
                        return returns;
                    }
                    finally
                    {
                        // Only after a successful write do the current values become the new
                        // baselines and grid edit marks get cleared. The change handlers are
                        // attached again each time this happens.
                        if (returns == false)
                        foreach (var Field in cyleZo.GetControls(this))
                        {
                            // RadioButton Tags keep their load-time values in this pass. Only
                            // text, check and combo baselines are renewed.
                            if (Field is TextBox)
                            {
                                (Field as TextBox).Tag = (Field as TextBox).Text;
                                (Field as TextBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                            }

                            if (Field is CheckBox)
                            {
                                (Field as CheckBox).Tag = (Field as CheckBox).Checked;
                                (Field as CheckBox).CheckedChanged += new System.EventHandler(this.displayName_Validated);
                            }

                            if (Field is ComboBox)
                            {
                                (Field as ComboBox).Tag = (Field as ComboBox).Text;
                                (Field as ComboBox).TextChanged += new System.EventHandler(this.displayName_Validated);
                            }

                            // With the Tag cleared, the grid is sent again only after another add
                            // or hide.
                            if (Field is DataGridView)
                            {

                                (Field as DataGridView).Tag = null;
                            }
                        }
                        psinst.Dispose();
                    }

                }
                return returns;
            }
        }

        /// <summary>
        /// Collects the trimmed canonical names of visible rows in row order, leaving out hidden
        /// (deleted) rows. Example: rows "x.y/A " visible and "x.y/C " hidden give ["x.y/A"]. A
        /// grid with no visible rows gives an empty array.
        /// </summary>
        private string[] RequestOutOfPolicyToString()
        {
            // Creates a ArrayList instance 
            ArrayList myAl = new ArrayList();
            //füllt die ArrayList mit Daten
            for (int i = 0; i < RequestOutOfPolicy.RowCount; i++)
            {
                if (RequestOutOfPolicy.Rows[i].Visible == true)
                {
                    myAl.Add(RequestOutOfPolicy.Rows[i].Cells["canonicalName"].Value.ToString().Trim());
                }
                
            }
            string[] mayArray = myAl.ToArray(typeof(string)) as string[];
            //gibt die Liste zurück
            return mayArray;





        }

        /// <summary>
        /// Same collection as RequestOutOfPolicyToString, reading canonicalName1 of BookInPolicy.
        /// </summary>
        private string[] BookInPolicyToString()
        {
            // Creates a ArrayList instance 
            ArrayList myAl = new ArrayList();
            //füllt die ArrayList mit Daten
            for (int i = 0; i < BookInPolicy.RowCount; i++)
            {
                if (BookInPolicy.Rows[i].Visible == true)
                {
                    myAl.Add(BookInPolicy.Rows[i].Cells["canonicalName1"].Value.ToString().Trim());
                }

            }
            string[] mayArray = myAl.ToArray(typeof(string)) as string[];
            //gibt die Liste zurück
            return mayArray;





        }

        /// <summary>
        /// Same collection as RequestOutOfPolicyToString, reading canonicalName2 of
        /// RequestInPolicy.
        /// </summary>
        private string[] RequestInPolicyToString()
        {
            // Creates a ArrayList instance 
            ArrayList myAl = new ArrayList();
            //füllt die ArrayList mit Daten
            for (int i = 0; i < RequestInPolicy.RowCount; i++)
            {
                if (RequestInPolicy.Rows[i].Visible == true)
                {
                    myAl.Add(RequestInPolicy.Rows[i].Cells["canonicalName2"].Value.ToString().Trim());
                }

            }
            string[] mayArray = myAl.ToArray(typeof(string)) as string[];
            //gibt die Liste zurück
            return mayArray;





        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalendarDGV));
            this.Delete = new Gizmox.WebGUI.Forms.Button();
            this.Select = new Gizmox.WebGUI.Forms.Button();
            this.RequestOutOfPolicy = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon0 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canonicalName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.New = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.AllRequestOutOfPolicy = new Gizmox.WebGUI.Forms.RadioButton();
            this.SelRequestOutOfPolicy = new Gizmox.WebGUI.Forms.RadioButton();
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.groupBox2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.AllBookInPolicy = new Gizmox.WebGUI.Forms.RadioButton();
            this.SelBookInPolicy = new Gizmox.WebGUI.Forms.RadioButton();
            this.Delete1 = new Gizmox.WebGUI.Forms.Button();
            this.Select1 = new Gizmox.WebGUI.Forms.Button();
            this.BookInPolicy = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon1 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canonicalName1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.New1 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.AllRequestInPolicy2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.AllRequestInPolicy = new Gizmox.WebGUI.Forms.RadioButton();
            this.SelRequestInPolicy = new Gizmox.WebGUI.Forms.RadioButton();
            this.Delete2 = new Gizmox.WebGUI.Forms.Button();
            this.Select2 = new Gizmox.WebGUI.Forms.Button();
            this.RequestInPolicy = new Gizmox.WebGUI.Forms.DataGridView();
            this.Icon2 = new Gizmox.WebGUI.Forms.DataGridViewImageColumn();
            this.CName2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.canonicalName2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.distinguishedName2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.objectClass2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.groupType2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            this.New2 = new Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.RequestOutOfPolicy)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BookInPolicy)).BeginInit();
            this.AllRequestInPolicy2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RequestInPolicy)).BeginInit();
            this.SuspendLayout();
            // 
            // Delete
            // 
            this.Delete.Location = new System.Drawing.Point(493, 152);
            this.Delete.Name = "Delete";
            resources.ApplyResources(this.Delete, "Delete");
            this.Delete.UseVisualStyleBackColor = true;
            this.Delete.Click += new System.EventHandler(this.Delete_Click);
            // 
            // Select
            // 
            this.Select.Location = new System.Drawing.Point(493, 120);
            this.Select.Name = "Select";
            resources.ApplyResources(this.Select, "Select");
            this.Select.UseVisualStyleBackColor = true;
            this.Select.Click += new System.EventHandler(this.Select_Click);
            // 
            // RequestOutOfPolicy
            // 
            this.RequestOutOfPolicy.AllowUserToAddRows = false;
            this.RequestOutOfPolicy.AllowUserToDeleteRows = false;
            this.RequestOutOfPolicy.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.RequestOutOfPolicy.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.RequestOutOfPolicy.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RequestOutOfPolicy.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon0,
            this.CName,
            this.canonicalName,
            this.distinguishedName,
            this.objectClass,
            this.groupType,
            this.New});
            this.RequestOutOfPolicy.Location = new System.Drawing.Point(46, 117);
            this.RequestOutOfPolicy.MultiSelect = false;
            this.RequestOutOfPolicy.Name = "RequestOutOfPolicy";
            this.RequestOutOfPolicy.ReadOnly = true;
            resources.ApplyResources(this.RequestOutOfPolicy, "RequestOutOfPolicy");
            this.RequestOutOfPolicy.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.RequestOutOfPolicy.RowTemplate.Height = 24;
            this.RequestOutOfPolicy.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.RequestOutOfPolicy.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.RequestOutOfPolicy_CellFormatting);
            // 
            // Icon0
            // 
            this.Icon0.FillWeight = 40F;
            resources.ApplyResources(this.Icon0, "Icon0");
            this.Icon0.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon0.Name = "Icon0";
            this.Icon0.ReadOnly = true;
            // 
            // CName
            // 
            this.CName.FillWeight = 350F;
            resources.ApplyResources(this.CName, "CName");
            this.CName.Name = "CName";
            this.CName.ReadOnly = true;
            this.CName.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.CName.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // canonicalName
            // 
            resources.ApplyResources(this.canonicalName, "canonicalName");
            this.canonicalName.Name = "canonicalName";
            this.canonicalName.ReadOnly = true;
            // 
            // distinguishedName
            // 
            this.distinguishedName.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName, "distinguishedName");
            this.distinguishedName.Name = "distinguishedName";
            this.distinguishedName.ReadOnly = true;
            this.distinguishedName.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.distinguishedName.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // objectClass
            // 
            resources.ApplyResources(this.objectClass, "objectClass");
            this.objectClass.Name = "objectClass";
            this.objectClass.ReadOnly = true;
            // 
            // groupType
            // 
            resources.ApplyResources(this.groupType, "groupType");
            this.groupType.Name = "groupType";
            this.groupType.ReadOnly = true;
            // 
            // New
            // 
            resources.ApplyResources(this.New, "New");
            this.New.Name = "New";
            this.New.ReadOnly = true;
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
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // AllRequestOutOfPolicy
            // 
            resources.ApplyResources(this.AllRequestOutOfPolicy, "AllRequestOutOfPolicy");
            this.AllRequestOutOfPolicy.Location = new System.Drawing.Point(17, 22);
            this.AllRequestOutOfPolicy.Name = "AllRequestOutOfPolicy";
            this.AllRequestOutOfPolicy.UseVisualStyleBackColor = true;
            // 
            // SelRequestOutOfPolicy
            // 
            resources.ApplyResources(this.SelRequestOutOfPolicy, "SelRequestOutOfPolicy");
            this.SelRequestOutOfPolicy.Location = new System.Drawing.Point(17, 45);
            this.SelRequestOutOfPolicy.Name = "SelRequestOutOfPolicy";
            this.SelRequestOutOfPolicy.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.AllRequestOutOfPolicy);
            this.groupBox1.Controls.Add(this.SelRequestOutOfPolicy);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(46, 34);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.AllBookInPolicy);
            this.groupBox2.Controls.Add(this.SelBookInPolicy);
            this.groupBox2.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(46, 290);
            this.groupBox2.Name = "groupBox2";
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.TabStop = false;
            // 
            // AllBookInPolicy
            // 
            resources.ApplyResources(this.AllBookInPolicy, "AllBookInPolicy");
            this.AllBookInPolicy.Location = new System.Drawing.Point(17, 22);
            this.AllBookInPolicy.Name = "AllBookInPolicy";
            this.AllBookInPolicy.UseVisualStyleBackColor = true;
            // 
            // SelBookInPolicy
            // 
            resources.ApplyResources(this.SelBookInPolicy, "SelBookInPolicy");
            this.SelBookInPolicy.Location = new System.Drawing.Point(17, 45);
            this.SelBookInPolicy.Name = "SelBookInPolicy";
            this.SelBookInPolicy.UseVisualStyleBackColor = true;
            // 
            // Delete1
            // 
            this.Delete1.Location = new System.Drawing.Point(493, 408);
            this.Delete1.Name = "Delete1";
            resources.ApplyResources(this.Delete1, "Delete1");
            this.Delete1.UseVisualStyleBackColor = true;
            this.Delete1.Click += new System.EventHandler(this.Delete1_Click);
            // 
            // Select1
            // 
            this.Select1.Location = new System.Drawing.Point(493, 376);
            this.Select1.Name = "Select1";
            resources.ApplyResources(this.Select1, "Select1");
            this.Select1.UseVisualStyleBackColor = true;
            this.Select1.Click += new System.EventHandler(this.Select1_Click);
            // 
            // BookInPolicy
            // 
            this.BookInPolicy.AllowUserToAddRows = false;
            this.BookInPolicy.AllowUserToDeleteRows = false;
            this.BookInPolicy.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.BookInPolicy.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.BookInPolicy.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.BookInPolicy.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon1,
            this.CName1,
            this.canonicalName1,
            this.distinguishedName1,
            this.objectClass1,
            this.groupType1,
            this.New1});
            this.BookInPolicy.Location = new System.Drawing.Point(46, 373);
            this.BookInPolicy.MultiSelect = false;
            this.BookInPolicy.Name = "BookInPolicy";
            this.BookInPolicy.ReadOnly = true;
            resources.ApplyResources(this.BookInPolicy, "BookInPolicy");
            this.BookInPolicy.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.BookInPolicy.RowTemplate.Height = 24;
            this.BookInPolicy.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.BookInPolicy.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.BookInPolicy_CellFormatting);
            // 
            // Icon1
            // 
            this.Icon1.FillWeight = 40F;
            resources.ApplyResources(this.Icon1, "Icon1");
            this.Icon1.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon1.Name = "Icon1";
            this.Icon1.ReadOnly = true;
            // 
            // CName1
            // 
            this.CName1.FillWeight = 350F;
            resources.ApplyResources(this.CName1, "CName1");
            this.CName1.Name = "CName1";
            this.CName1.ReadOnly = true;
            this.CName1.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.CName1.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // canonicalName1
            // 
            resources.ApplyResources(this.canonicalName1, "canonicalName1");
            this.canonicalName1.Name = "canonicalName1";
            this.canonicalName1.ReadOnly = true;
            // 
            // distinguishedName1
            // 
            this.distinguishedName1.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName1, "distinguishedName1");
            this.distinguishedName1.Name = "distinguishedName1";
            this.distinguishedName1.ReadOnly = true;
            this.distinguishedName1.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.distinguishedName1.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // objectClass1
            // 
            resources.ApplyResources(this.objectClass1, "objectClass1");
            this.objectClass1.Name = "objectClass1";
            this.objectClass1.ReadOnly = true;
            // 
            // groupType1
            // 
            resources.ApplyResources(this.groupType1, "groupType1");
            this.groupType1.Name = "groupType1";
            this.groupType1.ReadOnly = true;
            // 
            // New1
            // 
            resources.ApplyResources(this.New1, "New1");
            this.New1.Name = "New1";
            this.New1.ReadOnly = true;
            // 
            // AllRequestInPolicy2
            // 
            this.AllRequestInPolicy2.Controls.Add(this.AllRequestInPolicy);
            this.AllRequestInPolicy2.Controls.Add(this.SelRequestInPolicy);
            this.AllRequestInPolicy2.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.AllRequestInPolicy2.Location = new System.Drawing.Point(46, 543);
            this.AllRequestInPolicy2.Name = "AllRequestInPolicy2";
            resources.ApplyResources(this.AllRequestInPolicy2, "AllRequestInPolicy2");
            this.AllRequestInPolicy2.TabStop = false;
            // 
            // AllRequestInPolicy
            // 
            resources.ApplyResources(this.AllRequestInPolicy, "AllRequestInPolicy");
            this.AllRequestInPolicy.Location = new System.Drawing.Point(17, 22);
            this.AllRequestInPolicy.Name = "AllRequestInPolicy";
            this.AllRequestInPolicy.UseVisualStyleBackColor = true;
            // 
            // SelRequestInPolicy
            // 
            resources.ApplyResources(this.SelRequestInPolicy, "SelRequestInPolicy");
            this.SelRequestInPolicy.Location = new System.Drawing.Point(17, 45);
            this.SelRequestInPolicy.Name = "SelRequestInPolicy";
            this.SelRequestInPolicy.UseVisualStyleBackColor = true;
            // 
            // Delete2
            // 
            this.Delete2.Location = new System.Drawing.Point(493, 661);
            this.Delete2.Name = "Delete2";
            resources.ApplyResources(this.Delete2, "Delete2");
            this.Delete2.UseVisualStyleBackColor = true;
            this.Delete2.Click += new System.EventHandler(this.Delete2_Click);
            // 
            // Select2
            // 
            this.Select2.Location = new System.Drawing.Point(493, 629);
            this.Select2.Name = "Select2";
            resources.ApplyResources(this.Select2, "Select2");
            this.Select2.UseVisualStyleBackColor = true;
            this.Select2.Click += new System.EventHandler(this.Select2_Click);
            // 
            // RequestInPolicy
            // 
            this.RequestInPolicy.AllowUserToAddRows = false;
            this.RequestInPolicy.AllowUserToDeleteRows = false;
            this.RequestInPolicy.BackgroundColor = System.Drawing.SystemColors.ButtonShadow;
            this.RequestInPolicy.BorderStyle = Gizmox.WebGUI.Forms.BorderStyle.FixedSingle;
            this.RequestInPolicy.ColumnHeadersHeightSizeMode = Gizmox.WebGUI.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.RequestInPolicy.Columns.AddRange(new Gizmox.WebGUI.Forms.DataGridViewColumn[] {
            this.Icon2,
            this.CName2,
            this.canonicalName2,
            this.distinguishedName2,
            this.objectClass2,
            this.groupType2,
            this.New2});
            this.RequestInPolicy.Location = new System.Drawing.Point(46, 629);
            this.RequestInPolicy.MultiSelect = false;
            this.RequestInPolicy.Name = "RequestInPolicy";
            this.RequestInPolicy.ReadOnly = true;
            resources.ApplyResources(this.RequestInPolicy, "RequestInPolicy");
            this.RequestInPolicy.RowTemplate.DefaultCellStyle.FormatProvider = new System.Globalization.CultureInfo("de-DE");
            this.RequestInPolicy.RowTemplate.Height = 24;
            this.RequestInPolicy.SelectionMode = Gizmox.WebGUI.Forms.DataGridViewSelectionMode.FullColumnSelect;
            this.RequestInPolicy.CellFormatting += new Gizmox.WebGUI.Forms.DataGridViewCellFormattingEventHandler(this.RequestInPolicy_CellFormatting);
            this.RequestInPolicy.CellContentClick += new Gizmox.WebGUI.Forms.DataGridViewCellEventHandler(this.RequestInPolicy_CellContentClick);
            this.RequestInPolicy.Click += new System.EventHandler(this.RequestInPolicy_Click);
            // 
            // Icon2
            // 
            this.Icon2.FillWeight = 40F;
            resources.ApplyResources(this.Icon2, "Icon2");
            this.Icon2.ImageLayout = Gizmox.WebGUI.Forms.DataGridViewImageCellLayout.Normal;
            this.Icon2.Name = "Icon2";
            this.Icon2.ReadOnly = true;
            // 
            // CName2
            // 
            this.CName2.FillWeight = 350F;
            resources.ApplyResources(this.CName2, "CName2");
            this.CName2.Name = "CName2";
            this.CName2.ReadOnly = true;
            this.CName2.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.CName2.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // canonicalName2
            // 
            resources.ApplyResources(this.canonicalName2, "canonicalName2");
            this.canonicalName2.Name = "canonicalName2";
            this.canonicalName2.ReadOnly = true;
            // 
            // distinguishedName2
            // 
            this.distinguishedName2.FillWeight = 200F;
            resources.ApplyResources(this.distinguishedName2, "distinguishedName2");
            this.distinguishedName2.Name = "distinguishedName2";
            this.distinguishedName2.ReadOnly = true;
            this.distinguishedName2.Resizable = Gizmox.WebGUI.Forms.DataGridViewTriState.True;
            this.distinguishedName2.SortMode = Gizmox.WebGUI.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // objectClass2
            // 
            resources.ApplyResources(this.objectClass2, "objectClass2");
            this.objectClass2.Name = "objectClass2";
            this.objectClass2.ReadOnly = true;
            // 
            // groupType2
            // 
            resources.ApplyResources(this.groupType2, "groupType2");
            this.groupType2.Name = "groupType2";
            this.groupType2.ReadOnly = true;
            // 
            // New2
            // 
            resources.ApplyResources(this.New2, "New2");
            this.New2.Name = "New2";
            this.New2.ReadOnly = true;
            // 
            // frmCalendarDGV
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.AllRequestInPolicy2);
            this.Controls.Add(this.Delete2);
            this.Controls.Add(this.Select2);
            this.Controls.Add(this.RequestInPolicy);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Delete1);
            this.Controls.Add(this.Delete);
            this.Controls.Add(this.Select1);
            this.Controls.Add(this.Select);
            this.Controls.Add(this.BookInPolicy);
            this.Controls.Add(this.RequestOutOfPolicy);
            this.Controls.Add(this.toolStrip1);
            this.Font = null;
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            this.Load += new System.EventHandler(this.frmCalendarDGV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RequestOutOfPolicy)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BookInPolicy)).EndInit();
            this.AllRequestInPolicy2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.RequestInPolicy)).EndInit();
            this.ResumeLayout(false);

        }

        private RadioButton AllRequestOutOfPolicy;
        private RadioButton SelRequestOutOfPolicy;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private RadioButton AllBookInPolicy;
        private RadioButton SelBookInPolicy;
        private Button Delete;
        private Button Select;
        /// <summary>
        /// The three grids, übernehmen and the *_Do methods are public, so code outside this class
        /// can reach them.
        /// </summary>
        public DataGridView RequestOutOfPolicy;
        private Button Delete1;
        private Button Select1;
        public DataGridView BookInPolicy;
        private GroupBox AllRequestInPolicy2;
        private RadioButton AllRequestInPolicy;
        private RadioButton SelRequestInPolicy;
        private Button Delete2;
        private Button Select2;
        public DataGridView RequestInPolicy;
        private DataGridViewImageColumn Icon0;
        private DataGridViewTextBoxColumn CName;
        private DataGridViewTextBoxColumn canonicalName;
        private DataGridViewTextBoxColumn distinguishedName;
        private DataGridViewTextBoxColumn objectClass;
        private DataGridViewTextBoxColumn groupType;
        private DataGridViewTextBoxColumn New;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn CName1;
        private DataGridViewTextBoxColumn canonicalName1;
        private DataGridViewTextBoxColumn distinguishedName1;
        private DataGridViewTextBoxColumn objectClass1;
        private DataGridViewTextBoxColumn groupType1;
        private DataGridViewTextBoxColumn New1;
        private DataGridViewImageColumn Icon2;
        private DataGridViewTextBoxColumn CName2;
        private DataGridViewTextBoxColumn canonicalName2;
        private DataGridViewTextBoxColumn distinguishedName2;
        private DataGridViewTextBoxColumn objectClass2;
        private DataGridViewTextBoxColumn groupType2;
        private DataGridViewTextBoxColumn New2;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Its Enabled state is the form's pending-changes flag. CheckChanges, the *_Do methods and
        /// the delete callbacks set it; übernehmen_Click clears it; OK and Cancel read it.
        /// </summary>
        public ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        /// <summary>
        /// Identity for both cmdlets, set once in the constructor.
        /// </summary>
        public string DNRes;
        /// <summary>
        /// Name of the grid a selection dialog was opened for. It is set by the three Select
        /// buttons and is not read anywhere in this class.
        /// </summary>
        public string dataGrid;

        private void RequestInPolicy_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Callback given to the error message boxes. It takes no action for any result.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == Gizmox.WebGUI.Forms.DialogResult.OK)
            {

            }
        }



    }
}
