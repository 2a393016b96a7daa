using System;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// Moves the primary and/or the archive mailbox of a user (Exchange 2010 SP1 and later). A
    /// target left empty is not moved; frmSelectStore fills dataBase/storeDN or
    /// archivedataBase/archiveStoreDN, chosen by Session["SP1Sel"].
    /// </summary>
    public partial class frmMove2010SP1 : Form
    {
        private DirectoryEntry user;
        public string storeDN = "";
        public string archiveStoreDN = "";

        public frmMove2010SP1(DirectoryEntry de)
        {
            InitializeComponent();
            user = de;
        }

        private void frmMove2010SP1_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " - " + user.Properties["Name"].Value.ToString();
            BadItemLimit.Text = "10";
        }

        private void StoreSel_Click(object sender, EventArgs e)
        {
            Session["SP1Sel"] = "Store";
            frmSelectStore fss = new frmSelectStore("14.1", "Move");
            fss.ShowDialog();
        }

        private void AStoreSel_Click(object sender, EventArgs e)
        {
            Session["SP1Sel"] = "AStore";
            frmSelectStore fss = new frmSelectStore("14.1", "Move");
            fss.ShowDialog();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            bool prim = storeDN.Length > 0;
            bool arch = archiveStoreDN.Length > 0;
            if (!prim && !arch)
            {
                MessageBox.Show(Resource.HintNoStoreSelected, Resource.Information);
                return;
            }
            if (prim && user.Properties["homeMDB"].Value != null && storeDN == user.Properties["homeMDB"].Value.ToString())
            {
                MessageBox.Show(Resource.SourceEqual, Resource.Information);
                return;
            }
            int count;
            if (!int.TryParse(BadItemLimit.Text, out count) || count < 0)
            {
                BadItemLimit.Focus();
                return;
            }
            // MoveMBDoWork adds AcceptLargeDataLoss when Basis.BadItemCount is over 50.
            Basis.BadItemCount = count;

            this.Cursor = Cursors.WaitCursor;
            // MoveMBDoWork moves both when neither flag is set, only the primary when prim is
            // set, only the archive when arch is set. It always reads the owning server of
            // StoreDN, so an archive-only move passes the archive database there.
            string result = cyleZo.MoveMBDoWork(user, prim ? storeDN : archiveStoreDN, dataBase.Text, archiveStoreDN, archivedataBase.Text, prim && !arch, arch && !prim, count);
            this.Cursor = Cursors.Default;
            // The editor reports the result and closes this form when the message is confirmed.
            (Owner as frmEditUser).moveMBAfterWork(result, this);
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
