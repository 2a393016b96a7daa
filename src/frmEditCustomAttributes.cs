/*
 * Builds an edit form at run time for a set of directory attributes of one user and writes edited
 * values back to that user entry. On load the attribute list comes either from
 * CustomAttributes.xml in the application folder (when Basis.Modus is "SE") or from the
 * TableAttributes table in SQL Server. Each listed attribute's syntax is then read from the schema
 * and decides whether a text box, date picker or check box is added, next to a label and filled
 * from the user. Each control's Tag then keeps its loaded value, and the change handlers compare
 * against it to enable the Apply button. Apply and OK pass the form to cyleZo.WriteChanges and
 * then write date pickers and check boxes here, committing and logging each change.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Resources;
using System.Web;

namespace WindowsApplication3
{
    public partial class frmEditCustomAttributes : Form
    {
        /// <summary>
        /// The directory entry being edited; Load, the write methods and the log calls all read and
        /// write through it.
        /// </summary>
        DirectoryEntry user;
        /// <summary>
        /// The entry must carry a distinguishedName value, since Load and writeCheckBoxes call
        /// ToString on it without a null check.
        /// </summary>
        public frmEditCustomAttributes(DirectoryEntry User)
        {
            user = User;
            InitializeComponent();
        }

        private void frmEditCustomAttributes_Load(object sender, EventArgs e)
        {
            DN.Text = "DN: " + user.Properties["distinguishedName"].Value.ToString();
            if (Basis.Modus == "SE")
            {
                String directory = HttpContext.Current.Request.PhysicalApplicationPath;


                if (System.IO.File.Exists(directory + "\\CustomAttributes.xml"))
                {
                    DSCustomFrom.ReadXml(directory + "\\CustomAttributes.xml");
                }
            }
            else
            {
                // Overrides the connection string from the designer with the server name held in
                // Basis.sqlserver.
                sqlConnection1.ConnectionString = "Data Source=" + Basis.sqlserver + ";Initial Catalog=ADAD;Integrated Security=True";
                sqlConnection1.Open();
                string step = "";
                step = "Select * FROM TableAttributes;";
                sqlDataAdapter1.SelectCommand.CommandText = "Select * FROM TableAttributes;";
                sqlDataAdapter1.SelectCommand.Connection = sqlConnection1;
                // The connection is opened explicitly and closed right after Fill, so it is held
                // only while the rows load.
                sqlDataAdapter1.Fill(TableAttributes); sqlConnection1.Close();
            }
		
            // Layout counters: controls sit at x = 250 (leftl) and labels at x = 30 (topl), and
            // each row's y is left + top. The first row is at y = 50, with its label 3 pixels
            // lower at 53.
            int left = 20;
            int top = 30;
            int topl = 30;
            int leftl = 250;
		// Rows come from TableAttributes in table order, so that order sets the order of the
		// fields on screen. An empty table adds no fields and leaves the form 30 + 150 = 180 high.
		foreach(DataRow o in TableAttributes.Rows) {
		
		    string  AttributeName = o["AttributeName"].ToString();
		
		DirectoryEntry root = cyleZo.Dire("RootDSE");
                root.AuthenticationType = AuthenticationTypes.Secure;
                // The schema container is found through RootDSE, so the search works against
                // whichever forest the connection reaches.
                string SchemaPath = (string)root.Properties["schemaNamingContext"][0];
                DirectorySearcher find = new DirectorySearcher(cyleZo.DireGC(SchemaPath));
                find.SearchRoot = cyleZo.DireGC(SchemaPath);
                find.SearchScope = SearchScope.OneLevel;
                find.PageSize = 1000;
                find.CacheResults = false;
                // Searches one level below the schema container for the entry whose
                // lDAPDisplayName equals the configured name, with the name escaped first so that
                // filter characters in it cannot change the query.
                find.Filter = "(lDapDisplayName=" + EscapeLdapFilterValue(AttributeName) + ")";
                find.PropertiesToLoad.Add("Name");
                find.PropertiesToLoad.Add("attributeSyntax");
                find.PropertiesToLoad.Add("lDapDisplayName");
                find.PropertiesToLoad.Add("rangelower");
                find.PropertiesToLoad.Add("rageupper");
                find.PropertiesToLoad.Add("systemonly");

                string syntax = "";
                int uppper = 0;
                // FindOne runs outside the try block, so a failing search is not caught here and
                // ends Load.
                SearchResult finden = find.FindOne();
                try
                {
		                // Binds to the found schema entry and reads attributeSyntax and rangeUpper
		                // from it directly. When no entry matched, finden is null and this line
		                // throws into the catch below.
		                DirectoryEntry update = new DirectoryEntry(finden.Path);
                        syntax = update.Properties["attributeSyntax"].Value.ToString();
                        if (update.Properties["rangeUpper"].Value !=null) {
                        uppper = (int)update.Properties["rangeUpper"].Value ;
                        }
                }
                catch
                {
                    // Skips the row before top is advanced, so an unknown or unreadable attribute
                    // leaves no gap in the layout.
                    continue;
                }
   
		
		// Each syntax string selects one kind of control. A row whose syntax matches none of the
		// four still advances top by 30 and leaves an empty row.
		if (syntax == "2.5.5.2") {
		
		// Textbox anzeigen
		
         TextBox tx = new TextBox();
            // The control name is the attribute name; WriteChanges, writeTimePicker and
            // writeCheckBoxes use the Name as the attribute to write.
            tx.Name = AttributeName.ToString();
            tx.Top = left + top;
            tx.Left = leftl;

            tx.Width = 300;
            Label l = new Label();
            l.Text = o["AttributeDisplayname"].ToString();
            l.Name = l.Text.ToString();
            l.Left = topl;
            l.Width = 200;
            l.Top = left + top + 3;
            Controls.Add(l);

            // Attributes with a rangeUpper of 5000 or more get a multi-line box 100 high, with 80
            // extra added to top. A first row like that is at 50, and the next one at 50 + 80 + 30
            // = 160 instead of 80.
            if (uppper >= 5000)
            {
                tx.Multiline = true;
                tx.Height = 100;
                top = top + 80;
            }
            toolTip1.ShowAlways = true;
            Controls.Add(tx);
            // Only the first value of the property is shown; with no value the box stays empty,
            // and its empty Text becomes the baseline in Tag.
            if (user.Properties[AttributeName.ToString()].Value != null)
            {
                tx.Text = user.Properties[AttributeName.ToString()].Value.ToString();
            }
            toolTip1.SetToolTip(tx, o["Description"].ToString());
		
		
		}
		
		
		if (syntax == "2.5.5.12") {
		
		// Textbox anzeigen
		
         TextBox tx = new TextBox();
            tx.Name = AttributeName.ToString();
            tx.Top = left + top;
            tx.Left = leftl;

            tx.Width = 300;
            Label l = new Label();
            l.Text = o["AttributeDisplayname"].ToString();
            l.Name = l.Text.ToString();
            l.Left = topl;
            l.Width = 200;
            l.Top = left + top + 3;
            Controls.Add(l);

            // For this syntax the limit for a multi-line box is 1000 rather than 5000; otherwise
            // the row is laid out the same as above.
            if (uppper >= 1000)
            {
                tx.Multiline = true;
                tx.Height = 100;
                top = top + 80;
            }
 
            Controls.Add(tx);
            if (user.Properties[AttributeName.ToString()].Value != null)
            {
                tx.Text = user.Properties[AttributeName.ToString()].Value.ToString();
            }
            toolTip1.SetToolTip(tx, o["Description"].ToString());
		
		}
		
		
		
		// DateTimePicker anzeigen
		if (syntax == "2.5.5.11")  {
		
		    DateTimePicker dt = new DateTimePicker();
           
            dt.Name = AttributeName.ToString();
            dt.Top = left + top;
            dt.Left = leftl;
     
            // The picker starts unchecked with empty text. It is checked by the user, or when a
            // stored value is loaded below.
            dt.Text = null;
            dt.ShowCheckBox = true;
        
            dt.Width = 300;
            dt.Height = 21;
            dt.Checked = false;
            Controls.Add(dt);
            Label l = new Label();
            l.Text = o["AttributeDisplayname"].ToString();
            l.Name = l.Text.ToString();
            l.Left = topl;
            l.Width = 200;
            l.Top = left + top + 3;
            Controls.Add(l);
            if (user.Properties[AttributeName.ToString()].Value != null)
            {
                string displaytest = user.Properties[AttributeName.ToString()].Value.ToString();
                // The stored value is shown as local long date plus long time and the box is
                // checked; without a value the picker stays unchecked with empty text.
                DateTime val = Convert.ToDateTime(user.Properties[AttributeName.ToString()].Value);
                dt.Text = val.ToLocalTime().ToLongDateString() + " " + val.ToLocalTime().ToLongTimeString(); 
                dt.Checked = true;
            }
           toolTip1.SetToolTip(dt, o["Description"].ToString());
		
		}
		
		
		
		// Checkbox anzeigen
		if (syntax == "2.5.5.8") { 
		      CheckBox cb = new CheckBox();
            cb.Name = AttributeName.ToString();
            cb.Top = left + top;
            cb.Left = leftl;
          
            Controls.Add(cb);
            if (user.Properties[AttributeName.ToString()].Value != null)
            {
                // The cast assumes the stored value is a bool, which fits the attributes this
                // branch receives.
                cb.Checked = (bool)user.Properties[AttributeName.ToString()].Value;
            }
            Label l = new Label();
            l.Text = o["AttributeDisplayname"].ToString();
            l.Name = l.Text.ToString();
            l.Left = topl;
            l.Width = 200;
            l.Top = left + top + 3;
            Controls.Add(l);
            toolTip1.SetToolTip(cb, o["Description"].ToString());
		}
		// Every row that reached this point adds 30 to top, including multi-line rows on top of
		// their extra 80.
		top = top + 30;	
		}
		
                // Sizes the form to the last row plus 150. After two single-line rows, for
                // example, top is 90 and Height is 240.
                Height = top + 150;
           
            // The Tag values are the baseline that CheckChanges compares against. This loop must run after
            // every control has been filled from the user object. Handlers are attached only
            // afterwards, so filling the controls never counts as a change.
            foreach (var item in cyleZo.GetControls(this))
            {
                // Tag holds a string for text-like controls and a bool for check controls;
                // CheckChanges and writeCheckBoxes cast Tag back to those types.
                if (item is TextBox)
                {
                    (item as TextBox).Tag = (item as TextBox).Text;
                    (item as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                if (item is CheckBox)
                {
                    (item as CheckBox).Tag = (item as CheckBox).Checked;
                    (item as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (item is RadioButton)
                {
                    (item as RadioButton).Tag = (item as RadioButton).Checked;
                    (item as RadioButton).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (item is ComboBox)
                {
                    (item as ComboBox).Tag = (item as ComboBox).Text;
                    (item as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
                // A date picker gets two handlers: a text change goes through the baseline
                // comparison, while any value change enables Apply directly.
                if (item is DateTimePicker)
                {
                    (item as DateTimePicker).Tag = (item as DateTimePicker).Text;
                    (item as DateTimePicker).TextChanged += new EventHandler(displayName_Validated);
                    (item as DateTimePicker).ValueChanged +=new EventHandler(datetimepicker_Checked);
                }
            }
            // Apply starts disabled, and its Enabled state is also what Cancel and OK use to tell
            // whether there are unsaved edits.
            übernehmen.Enabled = false;
        }

        /// <summary>
        /// Escapes the characters that are special in an LDAP search filter as a backslash plus two
        /// hex digits, so "a*b" becomes "a\2ab" and matches a literal asterisk.
        /// </summary>
        private static string EscapeLdapFilterValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                switch (c)
                {
                    case '\\': sb.Append("\\5c"); break;
                    case '*': sb.Append("\\2a"); break;
                    case '(': sb.Append("\\28"); break;
                    case ')': sb.Append("\\29"); break;
                    case '\0': sb.Append("\\00"); break;
                    default: sb.Append(c); break;
                }
            }
            return sb.ToString();
        }

        private void displayName_Validated(object sender, EventArgs e)
        {
            // CheckChanges only ever enables the Apply button. Undoing an edit back to its original value
            // does not disable it again.
            CheckChanges();
        }
        /// <summary>
        /// Enables Apply on any picker value change, even when the displayed text is the same as
        /// its Tag.
        /// </summary>
        private void datetimepicker_Checked(object sender, EventArgs e)
        {
            übernehmen.Enabled = true;
        }
        /// <summary>
        /// Scans the controls and enables Apply as soon as any one of them differs from its Tag. It
        /// never disables Apply.
        /// </summary>
        private void CheckChanges()
        {
            foreach (var item in cyleZo.GetControls(this))
            {
                if (item is TextBox)
                {
                    if ((item as TextBox).Text != (string)(item as TextBox).Tag)
                    {
                        übernehmen.Enabled = true;
                        
                    }
                }

                if (item is CheckBox)
                {
                    if ((item as CheckBox).Checked != (bool)(item as CheckBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (item is ComboBox)
                {
                    if ((item as ComboBox).Text != (string)(item as ComboBox).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (item is RadioButton)
                {
                    if ((item as RadioButton).Checked != (bool)(item as RadioButton).Tag)
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (item is DateTimePicker)
                {
                    // For a changed picker it also switches to long format and rewrites Text as
                    // the value's long date, so the time part is no longer shown.
                    if ((item as DateTimePicker).Text != (string)(item as DateTimePicker).Tag)
                    {
                        (item as DateTimePicker).Format = DateTimePickerFormat.Long;


                        (item as DateTimePicker).Text = ((item as DateTimePicker).Value).ToLongDateString();
                        übernehmen.Enabled = true;
                        
                
                    }
                }

            }
         
        }
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // The question appears only when Apply is enabled; answering Cancel keeps the form
            // open with its edits.
            if (übernehmen.Enabled)
            {
                DialogResult result = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Cancel)
                {
                    return;
                }
            }
            Close();
        }

       
        /// <summary>
        /// Writes in a fixed order: WriteChanges first, then date pickers, then check boxes. On an
        /// exception the message is shown and Apply stays enabled so the user can try again.
        /// </summary>
        private void übernehmen_Click(object sender, EventArgs e)
        {
            try
            {
                cyleZo.WriteChanges(user, this);
                writeTimePicker();
                writeCheckBoxes();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
            // Disabling Apply marks the form as saved; writeCheckBoxes has already moved the
            // check-box baselines to the new states.
            übernehmen.Enabled = false;
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Nothing is written when Apply is disabled. On a failed write the error is shown and
            // the form still closes, so the unsaved edits are lost.
            if (übernehmen.Enabled)
            {
                try
                {
                  cyleZo.WriteChanges(user, this);
                  writeTimePicker();
                  writeCheckBoxes();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message,Windowsapplication3.Resource.ErrorCaption);
                    Close();
                }
            }
            Close();
        }
        /// <summary>
        /// Writes each true/false attribute whose check box differs from its loaded state;
        /// WriteChanges knows only its own named check boxes.
        /// </summary>
        private void writeCheckBoxes()
        {
            // The DN is read once and used as both the old and the new name in each log entry.
            string dn = user.Properties["distinguishedName"].Value.ToString();
            foreach (var item in cyleZo.GetControls(this))
            {
                CheckBox cb = item as CheckBox;
                if (cb != null && cb.Checked != (bool)cb.Tag)
                {
                    user.Properties[cb.Name].Value = cb.Checked;
                    // Commits after each changed box, so boxes already written stay written if a
                    // later one fails.
                    user.CommitChanges();
                    cyleZo.logchange(Basis.ActUser, dn, dn, cb.Name, cb.Tag.ToString(), cb.Checked.ToString(), "", "user");
                    // Moving the baseline to the new state stops a second Apply from writing and
                    // logging the same box again.
                    cb.Tag = cb.Checked;
                }
            }
        }

        /// <summary>
        /// Writes each date picker. An unchecked picker clears its attribute, and a picker whose
        /// text differs from its Tag gets its value written as a UTC generalized-time string.
        /// </summary>
        private void writeTimePicker()
        {
            string oldd = "";
            if (user.Properties["displayname"].Value != null)
            {
                oldd = user.Properties["distinguishedName"].Value.ToString();
            }
            foreach (var item in cyleZo.GetControls(this))
            {
                bool contin = false;
                string newdd = "";
                if (item is DateTimePicker)
                {
                    try
                    {
                        // An unchecked picker clears the attribute and records a fixed text as the
                        // new value in the log.
                        if (!(item as DateTimePicker).Checked)
                        {
                            user.Properties[(item as DateTimePicker).Name.ToString()].Clear();
                            newdd = "Date value cleared";
                        }
                        if ((item as DateTimePicker).Text != ((item as DateTimePicker).Tag).ToString())
                        {
                            DateTime uCT = (item as DateTimePicker).Value;
                            // Treats the picker value as local time. The round trip through a
                            // string drops anything beyond seconds, and ToUniversalTime then
                            // shifts it, so 14:30:00 local at UTC+1 is written as ...133000.0Z.
                            uCT = DateTime.SpecifyKind(uCT, DateTimeKind.Local);
                            string dateString = uCT.ToString();
                            
                            uCT = DateTime.Parse(dateString);
                            string ADDateString = uCT.ToString("yyyyMMddHHmmss.0Z");
                            uCT = DateTime.Parse(dateString);
                            uCT = uCT.ToUniversalTime();
                            ADDateString = uCT.ToString("yyyyMMddHHmmss.0Z");
                            user.Properties[(item as DateTimePicker).Name.ToString()].Value = ADDateString;
                            newdd = ADDateString;

                        }
                        // Commits even when neither branch changed anything, and that picker is
                        // still logged with an empty new value.
                        user.CommitChanges();
                    }
                    catch 
                    {
                        // Any failure on one picker skips its log entry and moves on to the next
                        // picker without stopping Apply.
                        contin = true;
                        continue;
                    }              
                        if (!contin)
                        {
                            // The old value in the log is the picker's Tag text, that is, the text
                            // shown when the form loaded.
                            cyleZo.logchange(Basis.ActUser, oldd, user.Properties["distinguishedName"].Value.ToString(), (item as DateTimePicker).Name, ((item as DateTimePicker).Tag).ToString(), newdd, "", "user");
                        }                                     
                }
            }
        }



        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the physical folder of the running web application.
            string directory = HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, directory + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception when there is one, since that usually carries the
                // actual reason the help file could not be opened.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }

        }
    }
}
