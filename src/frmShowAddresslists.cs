/*
 * Lists the address lists that one directory object appears in, read from its multi-valued
 * showInAddressBook attribute. On load, each value is a list DN; the list is opened to show its
 * displayName, or its Name if that is null, next to the DN. The icon column is filled per cell by
 * CellFormatting rather than stored in the rows.
 */
using System;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;
using Windowsapplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// Read-only list of the address lists an object is shown in: one row per value of its
    /// showInAddressBook attribute.
    /// </summary>
    public partial class frmShowAddresslists : Form
    {
        private string objDN;

        public frmShowAddresslists(string dn)
        {
            InitializeComponent();
            objDN = dn;
        }

        private void frmShowAddresslists_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            DNText.Text = "DN: " + objDN;
            DirectoryEntry de = cyleZo.Dire(objDN);
            int count = de.Properties["showInAddressBook"].Count;
            for (int i = 0; i < count; i++)
            {
                string listDN = de.Properties["showInAddressBook"][i].ToString();
                string listName = listDN;
                try
                {
                    // A list that cannot be read keeps its DN as name.
                    DirectoryEntry al = cyleZo.Dire(listDN.Replace("/", @"\/"));
                    if (al.Properties["displayName"].Value != null)
                        listName = al.Properties["displayName"].Value.ToString();
                    else
                        listName = al.Properties["Name"].Value.ToString();
                }
                catch (Exception)
                {
                }
                // The icon cell stays null here; dataGridView1_CellFormatting supplies the image
                // when the cell is drawn.
                dataGridView1.Rows.Add(null, listName, listDN);
            }
            // One row is added per attribute value, so this equals the row count.
            Count.Text = " " + count.ToString() + " Objects";
            this.Cursor = Cursors.Default;
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A RowIndex of -1 is the header row, which gets no icon.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                e.Value = Basis.objectico;
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
