using System;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;

namespace WindowsApplication3
{
    /// <summary>
    /// Creates an organizational unit (name, description) below the container whose ADsPath is
    /// passed in, then adds it to the main window's tree.
    /// </summary>
    public partial class frmNewOU : Form
    {
        public string dnb;
        private Object Nutzform;

        public frmNewOU(string parentPath)
        {
            InitializeComponent();
            // The path is "LDAP://server/DN"; everything after the server is the parent DN.
            int i1 = parentPath.IndexOf("//");
            int i2 = parentPath.IndexOf("/", i1 + 2);
            dnb = parentPath.Substring(i2 + 1);
        }

        private void frmNewOU_Load(object sender, EventArgs e)
        {
            if (!Convert.ToBoolean(Session["Basis_ouNew"]))
            {
                MessageBox.Show(Windowsapplication3.Resource.Deny, Windowsapplication3.Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
            Nutzform = this.Owner;
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            if (ou.Text.Trim().Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.HintNameMissing, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                ou.Text = "";
                return;
            }
            DirectoryEntry dire = cyleZo.Dire(dnb);
            string DN = "OU=" + cyleZo.MDN(ou.Text);

            // Only the direct children of the parent can clash with the new name.
            DirectorySearcher fu = new DirectorySearcher();
            fu.SearchRoot = dire;
            fu.SearchScope = SearchScope.OneLevel;
            fu.Filter = "(ou=" + cyleZo.EscapeLdapFilterValue(ou.Text.Trim()) + ")";
            try
            {
                if (fu.FindOne() != null)
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintObjectExistsName + " " + ou.Text, Windowsapplication3.Resource.Information);
                    ou.Focus();
                    return;
                }
            }
            catch (Exception)
            {
            }

            DirectoryEntry ent = dire.Children.Add(DN, "organizationalUnit");
            if (description.Text.Trim().Length != 0)
            {
                ent.Properties["description"].Value = description.Text.Trim();
            }
            try
            {
                ent.CommitChanges();
            }
            catch (Exception exc)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\n" + exc.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                ou.Focus();
                return;
            }
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), ou.Text.Trim(), ent.Properties["distinguishedName"].Value.ToString(), "organizationalUnit", ou.Text.Trim(), "", "new OU created", "organizationalUnit");
            cyleZo.FillDS(ent);

            // SetDatagridOU adds the tree node from Basis.NewUserPath ("OU=name,parent") once the
            // main window's newUserPath is set. NewUserPath is cleared afterwards, because copying
            // a user (kopieren3) treats a non-empty NewUserPath as a new user.
            Basis.NewUserPath = DN + "," + dnb;
            if (Nutzform is Nutzerverwaltung)
            {
                (Nutzform as Nutzerverwaltung).newUserPath = Basis.NewUserPath;
                (Nutzform as Nutzerverwaltung).SetDatagridOU(ent);
            }
            Basis.NewUserPath = "";
            this.Close();
        }

        private void abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
