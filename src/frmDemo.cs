using System;
using System.IO;
using System.Web;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;

namespace WindowsApplication3
{
    /// <summary>
    /// First-run set-up: opened by the login form while neither SE.dat nor SQL.dat exists. Takes
    /// the domain controller and the two search bases, lets frmCheckConfig test them and saves
    /// them as SE.dat ("DC;ldapsearch;LDAPSearchBase"), the format the login form reads.
    /// </summary>
    public partial class frmDemo : Form
    {
        public frmDemo()
        {
            InitializeComponent();
        }

        private void frmDemo_Load(object sender, EventArgs e)
        {
            // Proposals from the rootDSE of the domain the server belongs to; the fields stay
            // empty when it cannot be read.
            try
            {
                DirectoryEntry root = new DirectoryEntry("LDAP://ROOTDSE");
                DC.Text = (string)root.Properties["dnsHostName"].Value;
                tbldapsearch.Text = (string)root.Properties["defaultNamingContext"].Value;
                LDAPSearchBase.Text = tbldapsearch.Text;
            }
            catch (Exception)
            {
            }
        }

        private void Test_Click(object sender, EventArgs e)
        {
            // frmCheckConfig binds through cyleZo.Dire/DireGC, which take the server from Basis.DC.
            Basis.DC = DC.Text.Trim();
            frmCheckConfig check = new frmCheckConfig();
            check.ShowDialog();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (DC.Text.Trim().Length == 0 || tbldapsearch.Text.Trim().Length == 0 || LDAPSearchBase.Text.Trim().Length == 0)
            {
                MessageBox.Show(Windowsapplication3.Resource.EmptyValue, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            string path = HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                File.WriteAllText(path + "SE.dat", DC.Text.Trim() + ";" + tbldapsearch.Text.Trim() + ";" + LDAPSearchBase.Text.Trim());
            }
            catch (Exception exc)
            {
                MessageBox.Show(Windowsapplication3.Resource.ErrorMessage + "\n" + exc.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (Owner is ADOplus)
            {
                (Owner as ADOplus).Config.Text = Windowsapplication3.Resource.ADOInSE;
            }
            MessageBox.Show("Die Konfiguration wurde gespeichert. Bitte melden Sie sich erneut an.", Windowsapplication3.Resource.Information);
            Close();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
