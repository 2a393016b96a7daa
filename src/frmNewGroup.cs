/*
 * Creates a directory group below a parent container and opens it for editing. The constructor
 * keeps the parent DN and preselects global security. On load, the Basis_groupNew session flag
 * decides whether the form may stay open, and the owner is kept. Ok_Click checks the name and the
 * pre-Windows-2000 name, rejects a taken sAMAccountName or a sibling with the same cn, and builds
 * groupType. It then commits the entry, logs it and passes it to FillDS and the owner's grid
 * before showing frmEditGroup on the new DN.
 */
using System;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;

namespace WindowsApplication3
{
    /// <summary>
    /// Creates a group (name, pre-Windows-2000 name, scope, type) below the container whose
    /// ADsPath is passed in, then opens frmEditGroup for it. frmEditGroup closes this form (its
    /// owner) when it is closed with OK or Abbrechen.
    /// </summary>
    public partial class frmNewGroup : Form
    {
        /// <summary>
        /// Parent DN without scheme and server; passed to cyleZo.Dire and used as the search root.
        /// </summary>
        public string dnb;
        /// <summary>
        /// Owner captured on load; only a Nutzerverwaltung owner gets the new group added to its
        /// grid.
        /// </summary>
        private Object Nutzform;

        public frmNewGroup(string parentPath)
        {
            InitializeComponent();
            int i1 = parentPath.IndexOf("//");
            int i2 = parentPath.IndexOf("/", i1 + 2);
            dnb = parentPath.Substring(i2 + 1);
            // These defaults match the fallbacks of the groupType computation in Ok_Click.
            Global.Checked = true;
            Security.Checked = true;
        }

        private void frmNewGroup_Load(object sender, EventArgs e)
        {
            // A missing session value converts to false, so the form is refused unless the right
            // is set.
            if (!Convert.ToBoolean(Session["Basis_groupNew"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            Nutzform = this.Owner;
        }

        private void cn_TextChanged(object sender, EventArgs e)
        {
            // The pre-Windows-2000 name follows the name until the operator edits it.
            sam.Text = cn.Text;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            // A name of only blanks is rejected and cleared so the operator starts over.
            if (cn.Text.Trim().Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cn.Text = "";
                return;
            }
            // The text box takes whatever CheckSAMGroup returns, and an empty result is refused
            // like a missing name.
            sam.Text = cyleZo.CheckSAMGroup(sam.Text);
            if (sam.Text.Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                sam.Focus();
                return;
            }
            // Same limit as frmEditGroup: cut, tell, and let the operator confirm with a second OK.
            if (sam.Text.Length > 255)
            {
                sam.Text = sam.Text.Substring(0, 255);
                MessageBox.Show(Windowsapplication3.Resource.SAMShortened, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // A non-empty result means the sAMAccountName is taken, and that text starts the
            // message.
            if (cyleZo.existSAM(sam.Text).Length != 0)
            {
                MessageBox.Show(cyleZo.existSAM(sam.Text) + Windowsapplication3.Resource.HintObjectExistsSAM, Windowsapplication3.Resource.Information);
                sam.Focus();
                return;
            }
            DirectoryEntry dire = cyleZo.Dire(dnb);
            // The RDN uses MDN's form of the name, while the search below matches the trimmed,
            // filter-escaped name.
            string z = "CN=" + cyleZo.MDN(cn.Text);

            DirectorySearcher fu = new DirectorySearcher();
            fu.SearchRoot = dire;
            // Only direct children of the parent can clash with the new cn.
            fu.SearchScope = SearchScope.OneLevel;
            fu.Filter = "(cn=" + cyleZo.EscapeLdapFilterValue(cn.Text.Trim()) + ")";
            // A failing search is ignored, so creation goes on and CommitChanges reports any real
            // clash.
            try
            {
                if (fu.FindOne() != null)
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintObjectExistsName + " " + cn.Text, Windowsapplication3.Resource.Information);
                    cn.Focus();
                    return;
                }
            }
            catch (Exception)
            {
            }

            // groupType as frmEditGroup reads it: 2 global, 4 domain local, 8 universal; the sign
            // bit (0x80000000) marks a security group.
            int gt = Global.Checked ? 2 : (Local.Checked ? 4 : 8);
            if (Security.Checked)
            {
                // OR with int.MinValue sets the sign bit, so a global security group is 2 |
                // int.MinValue = -2147483646.
                gt = gt | int.MinValue;
            }
            // Children.Add only prepares the entry, and nothing reaches the directory until
            // CommitChanges.
            DirectoryEntry ent = dire.Children.Add(z, "group");
            ent.Properties["sAMAccountName"].Value = sam.Text;
            ent.Properties["groupType"].Value = gt;
            try
            {
                // If the commit fails, the error is shown and the form stays open with the input
                // kept.
                ent.CommitChanges();
            }
            catch (Exception exc)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\n" + exc.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                cn.Focus();
                return;
            }
            // distinguishedName is assigned by the directory, so it is read only after a
            // successful commit.
            string DN = ent.Properties["distinguishedName"].Value.ToString();
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), cn.Text.Trim(), DN, "group", cn.Text.Trim(), "", "new group created", "group");
            cyleZo.FillDS(ent);
            if (Nutzform is Nutzerverwaltung)
            {
                (Nutzform as Nutzerverwaltung).SetDatagrid(ent);
            }
            frmEditGroup editGroup = new frmEditGroup(DN);
            // ShowDialog blocks here until the edit form is closed.
            editGroup.ShowDialog();
        }

        private void abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
