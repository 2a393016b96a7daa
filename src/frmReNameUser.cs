/*
 * Renames a directory user and updates its name attributes. The form opens with a user DN and a
 * base DN. On load it reads the entry and records the old CN, SAM and UPN. On OK it compares the
 * edited values with those old values and checks that the new SAM, UPN and DN are free. It then
 * writes the name attributes, commits them, renames the entry and logs the change. The CN and SAM
 * boxes also show warnings when the user leaves them.
 */
using System;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using System.Management.Automation;
using Microsoft.Win32;
using System.DirectoryServices;
using Resource = Windowsapplication3.Resource;

namespace WindowsApplication3
{
    public partial class frmReNameUser : Form
    {
        private void frmReNameUser_Load(object sender, EventArgs e)
        {
            // Without Basis.userEdit the form fields are not filled and the old values are not
            // recorded.
            if (!Basis.userEdit)
            {
                MessageBox.Show(Resource.ErrorNotAuthorized,Resource.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return; 
            }
            user = cyleZo.Dire(stringDN);
            cyleZo.LoadForm(user, this);
            oldCN = CN.Text;
            oldSAM = sam.Text;
            // This is built the same way as strUPN in OK_Click, so the two compare like for like:
            // "a" and "b" give "a@b" in both.
            oldUPN = UPN1.Text + "@" + uPNSuffix.Text;
        }

        
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        
        private void OK_Click(object sender, EventArgs e)
        {
            // Case is ignored, so changing only the letter case of the CN counts as no change. The
            // dialog then closes without saving any field, even if other fields were edited.
            if (oldCN.ToUpper() == CN.Text.ToUpper())
            {
                MessageBox.Show(Resource.HintNoChanges, Resource.Information);
                this.Close();
                return;
            }
            if (oldSAM.ToUpper() != sam.Text.ToUpper())
            {
                // A non-empty result blocks the save, and that result is shown in front of the
                // exists message.
                string s = cyleZo.existSAM(sam.Text);
                if (s.Length != 0)
                {
                    MessageBox.Show(s + Resource.HintObjectExistsSAM, Resource.Information);
                    sam.Focus();
                    return;
                }
            }
            string strUPN = UPN1.Text + "@" + uPNSuffix.Text;
            if (oldUPN.ToUpper() != strUPN.ToUpper())
            {
                bool exist = cyleZo.existUPN(strUPN);
                if (exist)
                {
                    MessageBox.Show(Resource.HintObjectExistsUPN, Resource.Information);
                    UPN1.Focus();
                    return;
                }
            }
            // The empty check runs after the SAM and UPN checks, so a blank CN is only reported
            // once those pass.
            if (CN.Text.Trim().Length == 0)
            {
                MessageBox.Show(Resource.HintInvalidValue, Resource.Information);
                CN.Text = oldCN;
                CN.Focus();
                return;
            }
            DirectoryEntry Base = cyleZo.Dire(DNB);
            DirectoryEntries newColl = Base.Children;
            // The entry is looked up as a direct child of the DNB base under its old CN, not
            // through stringDN.
            DirectoryEntry newJnit = newColl.Find("cn=" + cyleZo.MDN(oldCN));
            // The target DN is the escaped new CN followed by the base's distinguishedName, so the
            // user stays in the same container.
            string newDN = "cn=" + cyleZo.MDN(CN.Text) + "," + Base.Properties["distinguishedName"].Value.ToString();
            if (cyleZo.existDN(newDN))
            {
                MessageBox.Show(Resource.HintObjExists, Resource.Information);
                CN.Text = oldCN;
                CN.Focus();
                return;
            }
            // For each of the three names, a blank value clears the attribute and any other value
            // is stored trimmed.
            if (givenName.Text.Trim().Length == 0)
            {
                newJnit.Properties["givenName"].Clear();
            }
            else
            {
                newJnit.Properties["givenName"].Value = givenName.Text.Trim();
            }
            if (sn.Text.Trim().Length == 0)
            {
                newJnit.Properties["sn"].Clear();
            }
            else
            {
                newJnit.Properties["sn"].Value = sn.Text.Trim();
            }
            if (displayName.Text.Trim().Length == 0)
            {
                newJnit.Properties["displayName"].Clear();
            }
            else
            {
                newJnit.Properties["displayName"].Value = displayName.Text.Trim();
            }
            if (oldSAM.ToUpper() != sam.Text.ToUpper()) newJnit.Properties["sAMAccountName"].Value = sam.Text;
            if (oldUPN.ToUpper() != strUPN.ToUpper()) newJnit.Properties["userPrincipalName"].Value = strUPN;
            // Names are committed before the rename, so a failed rename below still leaves the new
            // first name, surname, display name and logon names stored.
            newJnit.CommitChanges();
            // DeleteDS runs before the rename and FillDS only after it succeeds. If Rename or its
            // commit throws, the exception text is shown and FillDS is skipped.
            cyleZo.DeleteDS(newJnit);
            try
            {
                newJnit.Rename("cn=" + cyleZo.MDN(CN.Text));
                newJnit.CommitChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                this.Close();
                return;
            }
            cyleZo.FillDS(newJnit);
            // Session["Basis_ActUser"] must be present, because ToString is called on it.
            cyleZo.logchange(Session["Basis_ActUser"].ToString(), oldCN, user.Properties["distinguishedName"].Value.ToString(), "cn", oldCN,CN.Text,"object renamed","user");
            newJnit.Close();
            this.Close();
        }

        private void sam_TextChanged(object sender, EventArgs e)
        {
            // Every edit replaces the box contents with CheckSAM applied to the trimmed text.
            sam.Text = cyleZo.CheckSAM(sam.Text.Trim());
        }

        private void sam_Leave(object sender, EventArgs e)
        {

        }

        private void sam_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Unlike OK_Click, this check is case-sensitive. It never sets e.Cancel, so it only
            // warns and does not stop focus from leaving.
            if (oldSAM != sam.Text)
            {
                string s = cyleZo.existSAM(sam.Text);
                if (s.Length != 0)
                {
                    MessageBox.Show(s + Resource.HintObjectExistsSAM, Resource.Information);
                    sam.Focus();
                    return;
                }

            }
        }

        private void CN_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (oldCN != CN.Text)
            {
                // The new CN is checked under the DNB base, the same container that OK_Click
                // renames within.
                bool exist = cyleZo.existInOU("cn=" + cyleZo.MDN(CN.Text), DNB);
                if (exist)
                {
                    MessageBox.Show("CNsam exists");
                    CN.Focus();
                    return;
                }
            }
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {

        }
    }
}
