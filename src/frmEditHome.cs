/*
 * Builds a directory path for a directory user from a root folder and a relative folder name, then
 * hands that path back to the form that opened this WebGUI dialog. The constructor stores the user
 * entry and a previous path, and Load splits that previous path into the root and relative boxes.
 * The relative name can be typed, or produced from a combo-box template whose placeholders are
 * filled from the user's sn, givenname and samaccountname attributes. The template handlers and
 * createFolder write the combined path to Tag, and Abbrechen clears it. OK passes the combined
 * path to a method on the owner, chosen by the owner's type name and the Enabled state of
 * createFolder.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.IO;

namespace WindowsApplication3
{
    public partial class frmEditHome : Form
    {

        /// <summary>
        /// Supplies the attribute values for the template placeholders; both combo-box handlers
        /// read its Properties without a null check, so it must be set.
        /// </summary>
        public DirectoryEntry user;
        /// <summary>
        /// Must not be null, because Load reads its Length.
        /// </summary>
        public String oldDirectory;

        public frmEditHome(System.DirectoryServices.DirectoryEntry usr, String oldDir)
        {
            InitializeComponent();
            oldDirectory = oldDir;
            user = usr;
        }

        private void select_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog m_FolderBrowser = new FolderBrowserDialog();
            m_FolderBrowser.Title = Windowsapplication3.Resource.HintFolderBrowse;
            m_FolderBrowser.Description = Windowsapplication3.Resource.HintFolderBrowse;

            // DiaPath is also registered as the close callback and copies an OK selection into
            // Root, so Root is updated whether the result arrives through the return value or
            // through the callback.
            DialogResult result = m_FolderBrowser.ShowDialog(this, new EventHandler(DiaPath));

            try
            {
                if (result == DialogResult.OK)
                {
                    Root.Text = m_FolderBrowser.SelectedPath;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption);
                return;
            }
        }

        private void DiaPath(object sender, EventArgs e)
        {

            if (((FolderBrowserDialog)sender).DialogResult == DialogResult.OK)
            {
                Root.Text = ((FolderBrowserDialog)sender).SelectedPath;
            }
        }
    
        private void createFolder_Click(object sender, EventArgs e)
        {
            if (path2.Text == "")
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNoRel, Windowsapplication3.Resource.AckCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The path is plain concatenation, e.g. Root "\\srv\home" and path2 "Berg" give
            // "\\srv\home\Berg".
            string dir=Root.Text + "\\" + path2.Text;

            DirectoryInfo di = new DirectoryInfo(dir);
            if (di.Exists)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintDirExists, Windowsapplication3.Resource.AckCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if(Root.Text=="")
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNoRoot, Windowsapplication3.Resource.AckCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (path2.Text == "")
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNoRel, Windowsapplication3.Resource.AckCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Tag carries the chosen path back to the caller.
            this.Tag = dir;
            MessageBox.Show(Windowsapplication3.Resource.HintDirCreate, Windowsapplication3.Resource.Information);
        }

        private void Root_TextChanged(object sender, EventArgs e)
        {

        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // An empty Tag is how the caller can tell that the dialog was cancelled.
            this.Tag = "";
            this.Close();
        }

        private void comboBox1_Click(object sender, EventArgs e)
        {
            string sn="";
            string vn="";
            string un = "";
            if (user.Properties["sn"].Value != null)
            {
                sn = user.Properties["sn"].Value.ToString();
            }
            if (user.Properties["givenname"].Value != null)
            {
                vn = user.Properties["givenname"].Value.ToString();
            }
            if (user.Properties["samaccountname"].Value != null)
            {
                un = user.Properties["samaccountname"].Value.ToString();
            }
            // The template is uppercased so the placeholders match in any case, and the attribute
            // values keep their own case. Literal template text comes out uppercase. For example,
            // "%Vorname%.%Name%" with givenname "Anna" and sn "Berg" becomes "%VORNAME%.Berg" and
            // then "Anna.Berg". A missing attribute gives an empty part, e.g. ".Berg".
            string str = comboBox1.Text.ToUpper();
            str = str.Replace("%Name%".ToUpper(), sn);
            str = str.Replace("%Vorname%".ToUpper(), vn);
            str = str.Replace("%Surname%".ToUpper(), sn);
            str = str.Replace("%Givenname%".ToUpper(), vn);
            str = str.Replace("%Username%".ToUpper(), un);
            path2.Text = str;
            string dir = Root.Text + "\\" + path2.Text;
            this.Tag = dir;
        }

        /// <summary>
        /// Uses the same substitution as the Click handler, so typing a template or picking one
        /// from the list updates path2 and Tag straight away.
        /// </summary>
        private void comboBox1_TextChanged(object sender, EventArgs e)
        {
            string sn = "";
            string vn = "";
            string str;
            string un = "";
            if (user.Properties["sn"].Value != null)
            {
                sn = user.Properties["sn"].Value.ToString();
            }
            if (user.Properties["givenname"].Value != null)
            {
                vn = user.Properties["givenname"].Value.ToString();
            }
            // Like the Click handler, this handler fills %Username% from samaccountname.
            if (user.Properties["samaccountname"].Value != null)
            {
                un = user.Properties["samaccountname"].Value.ToString();
            }
            
            str = comboBox1.Text.ToUpper();
            str = str.Replace("%Name%".ToUpper(), sn);
            str = str.Replace("%Vorname%".ToUpper(), vn);
            str = str.Replace("%Surname%".ToUpper(), sn);
            str = str.Replace("%Givenname%".ToUpper(), vn);
            str = str.Replace("%Username%".ToUpper(), un);
            path2.Text = str;
            string dir = Root.Text + "\\" + path2.Text;
            this.Tag = dir;
        }

        private void OK_Click(object sender, EventArgs e)
        {

          string dir1=Root.Text + "\\" + path2.Text;
          // The owner is identified by the text of its ToString, and Owner must be set or this
          // line throws. A disabled createFolder selects the profile-path method, and an enabled
          // one selects the home-directory method.
          if (this.Owner.ToString().Contains("frmEditUser"))
          {
              if (createFolder.Enabled == false)
              {
                  ((frmEditUser)this.Owner).profilePathDoWork(dir1);
              }
              else
              {
                  ((frmEditUser)this.Owner).homeDriveDoWork(dir1);
              }
          }
          // "frmEditTSUser" does not contain "frmEditUser", so at most one of the two branches
          // runs.
          if (this.Owner.ToString().Contains("frmEditTSUser"))
          {
              if (createFolder.Enabled == false)
              {
                  ((frmEditTSUser)this.Owner).TSprofilePathDoWork(dir1);
              }
              else
              {
                  ((frmEditTSUser)this.Owner).TShomeDirectoryDoWork(dir1);
              }
          }
                             this.Close();
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            string dir;
            // The help file is looked up in the web application's physical root folder.
            dir = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, dir + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception when there is one, because it usually holds the real
                // cause.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }

        }

        private void frmEditHome_Load(object sender, EventArgs e)
        {
            // For example, "\\srv\home\Berg" gives Root "\\srv\home" and path2 "Berg". A path with
            // no backslash, or with its only backslash at index 0, leaves both boxes unchanged.
            if(oldDirectory.Length>0)
            {
                int k;
                k=oldDirectory.LastIndexOf('\\');
                if(k>0)
                {
                	Root.Text=oldDirectory.Substring(0,k);
	                path2.Text=oldDirectory.Substring(k+1,oldDirectory.Length-k-1);
                }

            }
        }

        private void folderBrowserDialog1_HelpRequest(object sender, EventArgs e)
        {

        }
    }
}
