/*
 * Edits the base DN and LDAP filter of a directory entry, loaded from the distinguished name given
 * to the constructor. On load, cyleZo.LoadForm fills the fields, with fallback defaults for
 * missing values. Each TextBox, CheckBox, RadioButton and ComboBox returned by cyleZo.GetControls
 * then stores its starting value in Tag, which CheckChanges compares against to enable the apply
 * button. The OK and apply paths first test the filter with checkfilter, a real subtree search,
 * and only then call cyleZo.WriteChanges.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.ComponentModel;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using Windowsapplication3;




namespace WindowsApplication3
{
    public partial class frmEditDLFilter : Form
    {
        /// <summary>
        /// Directory entry for the DN shown in the status bar; both the load and the write calls
        /// work on it.
        /// </summary>
        DirectoryEntry user;
        /// <summary>
        /// Value that SelObjDN copies into the base DN box, so it must hold the new DN before
        /// SelObjDN is called.
        /// </summary>
        public string tags;
        /// <summary>
        /// Base DN text from just before the last SelObjDN call, used only to detect whether that
        /// call changed anything.
        /// </summary>
        string oldval;

        public frmEditDLFilter(string strDN)
        {
            InitializeComponent();

            DN.Text = strDN;
            // The entry is resolved here and again in the Load handler, so user reflects DN.Text
            // at the time the form loads.
            user = cyleZo.Dire(DN.Text);
        }

        private void SelectDN_Click(object sender, EventArgs e)
        {
            frmSelDNASE frmSelDN = new frmSelDNASE(this);
            frmSelDN.ShowDialog();
            String tmp = msExchDynamicDLBaseDN.Text;
        }

        /// <summary>
        /// The base DN box is read-only, so this method is the form's way of changing it. If the
        /// value actually differs, apply is enabled directly, without waiting for a change event.
        /// </summary>
        public void SelObjDN()
        {
            oldval = msExchDynamicDLBaseDN.Text;
            msExchDynamicDLBaseDN.Text = tags;

            if (msExchDynamicDLBaseDN.Text != oldval)
            {
                übernehmen.Enabled = true;
            }
        }

        private void frmEditDLFilter_Load(object sender, EventArgs e)
        {
            user = cyleZo.Dire(DN.Text);
            FormLoad();
        }

        private void FormLoad()
        {
            try
            {
                // If this throws, the catch puts default values in both fields instead of leaving
                // them blank.
                cyleZo.LoadForm(user, this);
            }
            catch (Exception ex)
            {
                msExchDynamicDLBaseDN.Text = Basis.selldap;
                msExchDynamicDLFilter.Text = "(Objectclass=*)";         // muss vorhanden sein!           
            }


            // Apply starts disabled, and the defaults below are set before the Tag snapshot. That
            // way filled-in defaults count as the baseline, not as user changes.
            übernehmen.Enabled = false;
            if (msExchDynamicDLFilter.Text == "")
            {
                msExchDynamicDLFilter.Text = "(Objectclass=*)";         // muss vorhanden sein!           
            }

            if (msExchDynamicDLBaseDN.Text == "")
            {
                msExchDynamicDLBaseDN.Text = Basis.selldap;         // muss vorhanden sein!           
            }



            //Registriert das Event für das Updatefeature.
            foreach (object c in cyleZo.GetControls(this))
            {
                // Tag keeps each control's starting value; every change event reruns CheckChanges
                // against these values.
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
                if (c is RadioButton)
                {
                    (c as RadioButton).Tag = (c as RadioButton).Checked;
                    (c as RadioButton).CheckedChanged += new EventHandler(displayName_Validated);
                }
                if (c is ComboBox)
                {
                    (c as ComboBox).Tag = (c as ComboBox).Text;
                    (c as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
            }

        }

        private void displayName_Validated(Object sender, EventArgs e)
        {
            CheckChanges();
        }

        //Fürs Update-Feature
        private void CheckChanges()
        {
            // The loop only ever sets apply to true; it is cleared again only by a successful
            // apply or by FormLoad. Reverting an edit therefore leaves it enabled.
            foreach (object c in cyleZo.GetControls(this))
            {
                if (c is TextBox)
                {
                    // A TextBox whose Tag was not set by FormLoad would make Tag.ToString() throw
                    // here.
                    if ((c as TextBox).Text != (c as TextBox).Tag.ToString())
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is CheckBox)
                {
                    if ((c as CheckBox).Checked != Convert.ToBoolean((c as CheckBox).Tag))
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is ComboBox)
                {
                    if ((c as ComboBox).Text != (c as ComboBox).Tag.ToString())
                    {
                        übernehmen.Enabled = true;
                    }
                }
                if (c is RadioButton)
                {
                    if ((c as RadioButton).Checked != Convert.ToBoolean((c as RadioButton).Tag))
                    {
                        übernehmen.Enabled = true;
                    }
                }
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // The write happens only when apply shows pending changes. An invalid filter returns
            // before Close, so the form stays open for correction.
            if (übernehmen.Enabled == true)
            {
                if (checkfilter() == false) { return; }
                cyleZo.WriteChanges(user, this);
            }
            this.Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            if (checkfilter() == false) { return; }
            cyleZo.WriteChanges(user, this);
            // Disabling apply after the write means a following OK closes without writing again.
            übernehmen.Enabled = false;

        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Without pending changes the form closes with no prompt; answering No keeps it open.
            if (übernehmen.Enabled == true)
            {
                DialogResult result = MessageBox.Show(Resource.HintLooseChanges, Resource.Information, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            this.Close();
        }


        private void Member_Click(object sender, EventArgs e)
        {
            // The preview opens only for a filter that checkfilter accepted, searching from the
            // current base DN.
            if (checkfilter() == false)
            {
                MessageBox.Show(Resource.HintLDAP, Resource.Information);
                return;
            }

            frmPreview vorschau = new frmPreview(cyleZo.Dire(msExchDynamicDLBaseDN.Text), msExchDynamicDLFilter.Text);
            vorschau.ShowDialog();
        }

        private void msExchDynamicDLFilter_Validating(object sender, CancelEventArgs e)
        {
            checkfilter();
        }

        private void msExchDynamicDLFilter_Leave(object sender, EventArgs e)
        {
            checkfilter();
        }

        private void msExchDynamicDLFilter_TextChanged(object sender, EventArgs e)
        {
        }
        private void msExchDynamicDLFilter_Validated(object sender, EventArgs e)
        {
            checkfilter();
        }

        /// <summary>
        /// Returns true when a subtree search with the current filter from the current base DN runs
        /// without an exception. Any exception shows the LDAP hint, returns focus to the filter box
        /// and returns false. The filter box's Validating, Leave and Validated handlers all call
        /// this method, but the result is ignored there.
        /// </summary>
        private bool checkfilter()
        {
            DirectorySearcher search = new DirectorySearcher();
            DirectoryEntry e = cyleZo.Dire(msExchDynamicDLBaseDN.Text);
            search.SearchRoot = e;
            search.Asynchronous = true;
            search.SearchScope = SearchScope.Subtree;
            search.PageSize = 1000;
            search.CacheResults = false;
            search.PropertiesToLoad.Clear();
            search.Filter = msExchDynamicDLFilter.Text;
            search.PropertiesToLoad.Add("displayName");
            search.PropertiesToLoad.Add("Name");
            search.PropertiesToLoad.Add("objectclass");
            search.PropertiesToLoad.Add("distinguishedName");
            search.PropertiesToLoad.Add("mailNickname");
            search.PropertiesToLoad.Add("canonicalName");
            search.PropertiesToLoad.Add("grouptype");
            search.PropertiesToLoad.Add("msexchRecipientTypeDetails");
            try
            {
                using (SearchResultCollection results = search.FindAll())
                {
                    // Reading at most one result is enough to run the query against the directory;
                    // the result values themselves are not used.
                    foreach (SearchResult s in results)
                    {
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resource.HintLDAP, Resource.Information);
                msExchDynamicDLFilter.Focus();
                return false;
            }
            finally
            {
                // Both the searcher and the entry made for this check are disposed on every path,
                // including the failure return.
                search.Dispose();
                if (e != null) e.Dispose();
            }
            return true;
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the physical folder of the running web application for
            // the current request.
            string virdir = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Help.ShowHelp(this, virdir + "ADOplus.chm");
            }
            catch (Exception ex)
            {
                // Shows the inner exception when there is one, otherwise the exception itself.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }
    }
}
