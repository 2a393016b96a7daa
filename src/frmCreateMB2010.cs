using System;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// Mailbox creation for Exchange 2010 SP1 and later: database, mailbox type (linked account),
    /// policies and archive. frmSelectStore, frmSelType, frmSelectPolicy, frmBrowseTrusted and
    /// frmEnterTrustee fill the public controls through Owner. Tag stays "Cancel" unless the
    /// mailbox was created.
    /// </summary>
    public partial class frmCreateMB2010 : Form
    {
        private DirectoryEntry user;
        private string alias;
        public string storeDN = "";

        public frmCreateMB2010(DirectoryEntry de, string Alias)
        {
            InitializeComponent();
            user = de;
            alias = Alias;
            this.Tag = "Cancel";
        }

        private void frmCreateMB2010_Load(object sender, EventArgs e)
        {
            this.Text = this.Text + " - " + user.Properties["Name"].Value.ToString() + " (" + alias + ")";
            MBType.Text = "Mailbox";
            // A preselected database is taken over; the store dialog can still change it.
            if (Session["Basis_StorePreSelect"] != null && Session["Basis_StorePreSelect"].ToString().Trim().Length > 0)
            {
                storeDN = Session["Basis_StorePreSelect"].ToString().Trim();
                dataBase.Text = cyleZo.Dire(storeDN).Properties["cn"].Value.ToString();
            }
        }

        private void StoreSel_Click(object sender, EventArgs e)
        {
            frmSelectStore fss = new frmSelectStore("14", "Create");
            fss.ShowDialog();
        }

        private void TypeSel_Click(object sender, EventArgs e)
        {
            frmSelType fst = new frmSelType();
            fst.ShowDialog();
        }

        private void LinkedSel_Click(object sender, EventArgs e)
        {
            frmSelDom frm = new frmSelDom();
            frm.ShowDialog();
        }

        private void ActiveSyncSel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("ActiveSync");
            fSP.ShowDialog();
        }

        private void RetentionSel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("Retention");
            fSP.ShowDialog();
        }

        private void RoleAssignmentSel_Click(object sender, EventArgs e)
        {
            frmSelectPolicy fSP = new frmSelectPolicy("RoleAssignment");
            fSP.ShowDialog();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            if (storeDN.Length == 0)
            {
                MessageBox.Show(Resource.HintNoStoreSelected, Resource.Information);
                return;
            }
            if (MBType.Text == "Linked" && LinkedUser.Text.Length == 0)
            {
                MessageBox.Show(Resource.HintNoLinked, Resource.ErrorCaption);
                return;
            }
            // CreateMB takes alias (2007 path), policies and archive from Basis; each is set
            // every time so no value from an earlier creation is left over.
            Basis.Alias = alias;
            Basis.Store = storeDN;
            Basis.ActiveSyncMailboxPolicy = ActiveSyncMailboxPolicy.Text;
            Basis.RetentionPolicy = retensionPolicy.Text;
            Basis.RoleAssignmentPolicy = RoleAssignmentPolicy.Text;
            Basis.ArchiveBool = Archive.Checked;
            // The archive goes into the mailbox's own database.
            Basis.ArchiveStore = Archive.Checked ? storeDN : "";

            this.Cursor = Cursors.WaitCursor;
            // The editor runs cyleZo.CreateMB and then shows the result and refreshes itself.
            string erg = (Owner as frmEditUser).createMailboxDoWork2(alias, storeDN, MBType.Text, LinkedUser.Text, null);
            this.Cursor = Cursors.Default;
            if (erg.StartsWith("failed"))
            {
                return;
            }
            this.Tag = "OK";
            this.Close();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Tag = "Cancel";
            this.Close();
        }
    }
}
