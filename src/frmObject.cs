/*
 * A read-only detail dialog for one directory object. The constructor puts the distinguished name
 * into the status-bar label, and the Load handler reads it back from there, fetches the entry
 * through cyleZo.Dire and fills the text boxes with its class, name, creation and change times and
 * update sequence numbers. OK, Abbrechen and the Escape key all close the form.
 */
using System;
using System.DirectoryServices;
using ActiveDs;

using System.Management.Automation;
using System.Management;
using System.Management.Automation.Runspaces;

using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    public partial class frmObject : Form
    {
        public frmObject( string userdn )
        {
            InitializeComponent();
            // The status label also serves as storage: frmObject_Load reads the name from it, so
            // it must be set here before the form loads.
            distinguishedName.Text = userdn;
        }

        private void frmObject_Load(object sender, EventArgs e)
        {
            DirectoryEntry  entry = cyleZo.Dire(distinguishedName.Text);
            int             count = entry.Properties["objectclass"].Count;

            // Shows only the last value of the multi-valued objectclass attribute; with values
            // top, person, user, count is 3 and index 2 gives user.
            objectClass.Text = (string)entry.Properties["objectclass"][count - 1];

            name.Text = (string)entry.Properties["Name"].Value;

            DateTime wCrea = (DateTime)entry.Properties["whenCreated"].Value;
            // Joins the long date and long time with a space, both formatted in the current
            // culture.
            whenCreated.Text = wCrea.ToLongDateString() + " " + wCrea.ToLongTimeString();

            DateTime wChg = (DateTime)entry.Properties["whenChanged"].Value;
            whenChanged.Text = wChg.ToLongDateString() + " " + wChg.ToLongTimeString();

            // uSNChanged and uSNCreated come back as IADsLargeInteger COM values, so
            // cyleZo.IADSInttoString turns them into text.
            uSNChanged.Text = cyleZo.IADSInttoString( (ActiveDs.IADsLargeInteger)entry.Properties["uSNChanged"].Value );
            uSNCreated.Text = cyleZo.IADSInttoString( (ActiveDs.IADsLargeInteger)entry.Properties["uSNCreated"].Value );
        }

        private void OK_Click(object sender, EventArgs e )
        {
            this.Close();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void frmObject_KeyDown(object sender, KeyEventArgs e)
        {
            // Key value 27 is Escape.
            if (e.KeyValue == 27)
            {
                // Asks for confirmation only while übernehmen is enabled; choosing Cancel keeps
                // the form open.
                if (übernehmen.Enabled == true)
                {
                    DialogResult result;
                    result = MessageBox.Show(Windowsapplication3.Resource.Delete,
                                            Windowsapplication3.Resource.Information,
                                            MessageBoxButtons.OKCancel,
                                            MessageBoxIcon.Question);

                    if (result == DialogResult.Cancel) // DialogResult.Cancel
                    {
                        return;
                    }
                }
                this.Close();
            }
        }

        private void hilfeToolStripButton_Click(object sender, System.EventArgs e)
        {

        }

        private void objectClass_TextChanged(object sender, System.EventArgs e)
        {

        }
    }
}
