/*
 * Shows the msExchDelegateListLink values of one directory entry in a grid and stages edits to
 * them until they are applied. Load resolves each stored link through the global catalog and adds
 * a row with an empty Status. New picks arrive through frmSelObj, which calls back
 * SelAutoMap_DoWork, and get Status "N". Deleting a stored link only hides its row. uebernehmen
 * later turns "N" rows into attribute adds and hidden rows into attribute removes, committing and
 * logging each one, so closing through Abbrechen leaves the directory untouched.
 */
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Common.Interfaces;
using Gizmox.WebGUI.Forms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data.SqlClient;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Management.Automation;
using System.Security.Policy;
using System.Security.Principal;
namespace WindowsApplication3
{
    public partial class frmAutoMapped : Form
    {

        /// <summary>
        /// DelUser appends the DN of each stored link the user deletes.
        /// </summary>
        public ArrayList delgroups = new ArrayList(); 


        public DateTime expire2;

       
        private string Komment = "";
        private object sender = null;
        private EventArgs e = null;
        private DataGridViewCellEventArgs cellEventArgs = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Last objectClass value of the edited entry, set at load and passed to logchange.
        /// </summary>
        public string objecttype;
        /// <summary>
        /// Entry whose msExchDelegateListLink attribute is read at load and written in uebernehmen.
        /// </summary>
        private DirectoryEntry user;
        private string udn;
        /// <summary>
        /// Display name of the edited entry, read at load and passed to logchange.
        /// </summary>
        private string dpn;
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator2;
        public ToolStripButton übernehmen;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton Neu;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton Delete;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton hilfeToolStripButton;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel DNText;
        private ToolStripStatusLabel Count;
        private DataGridViewImageColumn Icon1;
        private DataGridViewTextBoxColumn NameTrust;
        private DataGridViewTextBoxColumn CanonicalName;
        private DataGridViewTextBoxColumn DN;
        private DataGridViewTextBoxColumn objectClass;
        private DataGridViewTextBoxColumn Status;


        /// <summary>
        /// Load reads user, so the entry must be stored here before the form is shown.
        /// </summary>
        public frmAutoMapped(DirectoryEntry userdn)
        {

            InitializeComponent();
            this.user = userdn;
            this.DNText.Text = userdn.Name;
            this.udn = userdn.Name;
        }

        private void frmAutoMapped_Load(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            Text = Text + " - " + (string)user.Properties["Name"].Value;
            this.dpn = (string)user.Properties["Name"].Value;

            int x = user.Properties["objectclass"].Count;
            // The last objectClass value is the most specific class: for top, person,
            // organizationalPerson, user this yields "user".
            this.objecttype = (string)user.Properties["objectclass"][x - 1];
            // Nothing is pending right after loading.
            this.übernehmen.Enabled = false;

            int c = user.Properties["msExchDelegateListLink"].Count;

            // Counts every stored link, including ones skipped below because they cannot be
            // resolved.
            this.Count.Text = " " + c.ToString() + " Objects";

            string[] dn = new string[c];
           
            for (int i = 0; i < c; i++)
            {

                dn[i] = (string)user.Properties["msExchDelegateListLink"][i];
                // "/" separates parts of an ADSI path, so a DN such as CN=a/b,DC=x becomes
                // CN=a\/b,DC=x before the lookup.
                dn[i] = dn[i].Replace("/", "\\/");
               
            }

            for (int i = 0; i < c; i++)
            {
                DirectoryEntry de;
              
               

                 try
                {
                     de = cyleZo.DireGC(dn[i]);
                }
                catch (Exception ex)
                {
                    // A link that cannot be resolved gets no row and is left as stored.
                    continue;
                }
                 string cn = "";
                 try
                 {
                     // canonicalName is a constructed attribute, so it is fetched explicitly; if
                     // it cannot be read, the column stays empty.
                     de.RefreshCache(new string[] { "canonicalname" });
                     cn = de.Properties["canonicalname"].Value.ToString();
                 }
                 catch (Exception ex)
                 {
                     cn = "";
                 }
                try
                {
                    // Foreign security principals get their display name from
                    // clsResExt.ResolveName instead of Name. Columns are icon, name, canonical
                    // name, DN, objectClass, Status; an empty Status marks a value already stored.
                    // Any failure while building a row drops that row silently.
                    if ((string)de.Properties["objectclass"][de.Properties["objectclass"].Count - 1]  == "foreignSecurityPrincipal" )
                    {
                        this.dataGridView1.Rows.Add(new object[] { null, clsResExt.ResolveName(de), cn, de.Properties["distinguishedName"].Value.ToString(), (string)de.Properties["objectclass"][de.Properties["objectclass"].Count - 1], "" });
                     continue;
                    }
                    this.dataGridView1.Rows.Add(new object[] { null, de.Properties["Name"].Value.ToString(), cn, de.Properties["distinguishedName"].Value.ToString(), (string)de.Properties["objectclass"][de.Properties["objectclass"].Count - 1], "" });

                }
                catch (Exception ex)
                {
                }
            }
            this.Cursor = Cursors.Default;

        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only the icon column of data rows is formatted; header cells have row index -1.
            if ((e.ColumnIndex == 0) & (e.RowIndex >= 0) )
            {
                int uac = 0;
                string oc = (string)this.dataGridView1[4, e.RowIndex].Value;
                
                if (this.dataGridView1[4, e.RowIndex].Value != null)
                {
                    // Maps the objectClass in column 4 to an icon; a class not listed gets the
                    // generic object icon.
                    switch (oc)
                    {
                        case null:
                            e.Value = Basis.objectico;
                            return;
                        case "user":
                            if ((uac & 2) > 0)
                            {
                                e.Value = Basis.Disuser;
                            }
                            else
                            {
                                e.Value = Basis.Person;
                            }

                            break;
                        case "group":
                            e.Value = Basis.Group;
                            break;
                        case "contact":
                            e.Value = Basis.Contact;
                            break;
                        case "organizationalUnit":
                            e.Value = Basis.Orgunit;
                            break;
                        case "foreignSecurityPrincipal":
                            e.Value = Basis.ExtUser;
                            break;
                        case "computer":
                            e.Value = Basis.Computer;
                            break;
                        default:
                            e.Value = Basis.objectico;
                            break;
                    }
                }
            }
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            // With an empty grid there is no current row to delete.
            if (this.dataGridView1.RowCount == 0)
            {
                return;
            }
            int sr = this.dataGridView1.CurrentRow.Index;
           
            // The confirmation is asynchronous: DelUser runs as the dialog's close handler, so the
            // grid only changes there.
            DialogResult res = Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.AutoMapDel, Windowsapplication3.Resource.Information,
                                               MessageBoxButtons.OKCancel, DelUser);
        }


        private void DelUser(object sender, EventArgs e)
        {
            // sender is the closed confirmation dialog, whose result decides whether anything is
            // deleted.
            int sr = this.dataGridView1.CurrentRow.Index;
            if (((Form)sender).DialogResult == DialogResult.Cancel)
            {
                return;
            }

            foreach (DataGridViewRow row in this.dataGridView1.SelectedRows)
            {
                sr = row.Index;
                // A stored row is hidden so uebernehmen can later remove its value; a row added in
                // this session is dropped outright because nothing was written for it yet.
                if ((string)row.Cells["Status"].Value != "N")
                {
                    this.delgroups.Add(row.Cells["DN"].Value);
                    row.Visible = false;
                    this.übernehmen.Enabled = true;
                    continue;
                }
                this.dataGridView1.Rows.RemoveAt(sr);
                this.übernehmen.Enabled = true;
            }


        }

        private void Neu_Click(object sender, EventArgs e)
        {
            DirectoryEntry de;
            // Passing this lets frmSelObj call SelAutoMap_DoWork with the picked DN.
            frmSelObj idSwitch = new frmSelObj("MUserCan", false, this);
            idSwitch.ShowDialog();
            // An empty Tag means nothing was picked. Otherwise frmSelObj leaves the chosen DN in
            // Tag (its callback SelAutoMap_DoWork has already listed it).
            if (idSwitch.Tag.ToString() == "")
            {
                return;
            }
            string dn = idSwitch.Tag.ToString();

            bool exist = false;
            // DNs are compared case-insensitively here.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells["DN"].Value.ToString().ToUpper() == dn.ToUpper())
                {
                    exist = true;
                    break;
                }
            }
            if (!exist)
            {
                // A DN not yet in the grid is resolved and added with Status "N", to be written on
                // apply.
                de = cyleZo.DireGC(dn);
                string cn = "";
                try
                {
                    de.RefreshCache(new string[] { "canonicalname" });
                    cn = de.Properties["canonicalname"].Value.ToString();
                }
                catch (Exception ex)
                {
                    cn = "";
                }


                this.dataGridView1.Rows.Add(new object[] { null, de.Properties["Name"].Value.ToString(), cn, de.Properties["distinguishedName"].Value.ToString(), (string)de.Properties["objectclass"][de.Properties["objectclass"].Count - 1], "N" });

                this.übernehmen.Enabled = true; 
            }
            else
            {

                // Undelete
                foreach (DataGridViewRow row in this.dataGridView1.Rows)
                {
                    // A hidden row is a pending deletion; showing it again cancels that deletion.
                    // A visible match needs no change.
                    if ((row.Cells["DN"].Value.ToString().ToUpper() == dn.ToUpper()) && !row.Visible)
                    {
                        row.Visible = true;

                        break;
                    }
                    if ((row.Cells["DN"].Value.ToString().ToUpper() == dn.ToUpper()) && row.Visible)
                    {
                        break;
                    }

                }
            }



        }


        /// <summary>
        /// Applies staged rows one at a time, committing after each, so a failed write affects only
        /// its own row. A failure shows the error, disables the apply button and leaves the row as
        /// it was.
        /// </summary>
        private void uebernehmen()
        {
            string addname = "msExchDelegateListLink";
            int count = this.dataGridView1.RowCount;
            // A row with Status "N" is written as an added value; a hidden row is written as a
            // removed value.
            for (int i = 0; i < count; i++)
            {
                if ((string)this.dataGridView1.Rows[i].Cells["Status"].Value == "N")
                {
                    this.user.Properties[addname].AddRange(new object[] { (string)this.dataGridView1.Rows[i].Cells[3].Value });
                    string val = (string)this.dataGridView1.Rows[i].Cells[3].Value;
                    try
                    {
                        this.user.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.übernehmen.Enabled = false; 
                        continue;

                    }
                    // After a successful add the change is logged and Status cleared, so the row
                    // now counts as stored.
                    cyleZo.logchange(Basis.ActUser, this.dpn, this.user.Properties["distinguishedName"].Value.ToString(), addname, "", val, "value added", this.objecttype); 
                    this.dataGridView1.Rows[i].Cells["Status"].Value = ""; 
                    
                }
            

                if (!this.dataGridView1.Rows[i].Visible)
                {

                    string val = (string)this.dataGridView1.Rows[i].Cells[3].Value;
                    user.Properties[addname].Remove(val);
                    try
                    {
                        this.user.CommitChanges();
                    }
                    catch (Exception ex)
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(ex.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        this.übernehmen.Enabled = false;
                        continue;
                    }
                    cyleZo.logchange(Basis.ActUser, this.dpn, this.user.Properties["distinguishedName"].Value.ToString(), addname, "", val, "value deleted", this.objecttype); 
                    // RemoveAt shifts later rows up by one, so count and i are decreased to
                    // revisit index i. Example: removing row 2 of 5 leaves 4 rows and the next
                    // pass checks the new row 2.
                    this.dataGridView1.Rows.RemoveAt(i);
                    count--; 
                    i--;
                }

          
            }

          
            // Second pass drops hidden rows still in the grid, such as ones whose removal commit
            // failed, rereading RowCount after each removal. Any exception silently ends this
            // pass.
            try
            {
                for (int i = 0; i < count; i++)
                {
                    // Important if user adds and deletes in one time!

                    if (!this.dataGridView1.Rows[i].Visible)
                    {

                        this.dataGridView1.Rows.RemoveAt(i);
                        count = this.dataGridView1.RowCount; 
                        i--;
                    }

            }
            }
            catch (Exception ex)
            {
            }
  
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {
            this.uebernehmen();
            // The button is disabled after applying even if some writes failed.
            this.übernehmen.Enabled = false; 
        }

      

      

        private void OK_Click(object sender, EventArgs e)
        {
            
            // An enabled apply button means staged changes exist, so they are written before
            // closing.
            if (übernehmen.Enabled)
            {
                this.uebernehmen();
            }
            this.Close(); 
        }

       

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            
        }


        /// <summary>
        /// Called by frmSelObj with the picked DN, compared case-sensitively unlike Neu_Click. A
        /// matching row is made visible again, cancelling a pending deletion. Otherwise a non-empty
        /// DN is added with name and class looked up through cyleZo and Status "N", the grid's Tag
        /// is set true, and apply is enabled.
        /// </summary>
        public void SelAutoMap_DoWork(string Tag)
        {
            string dnNew = Tag;
            for (int x = 0; x < this.dataGridView1.RowCount; x++)
            {
                if (this.dataGridView1.Rows[x].Cells["DN"].Value.ToString() == dnNew)
                {
                    if (!this.dataGridView1.Rows[x].Visible)
                    {
                        this.dataGridView1.Rows[x].Visible = true;
                    }
                    return;
                }
            }
            if (dnNew.Length != 0)
            {
                this.dataGridView1.Rows.Add(new object[] { null, cyleZo.GetName(dnNew), "", dnNew, cyleZo.GetObjectClass(dnNew), "N" });
                this.dataGridView1.Tag = true;

                this.übernehmen.Enabled = true;
            }
        }


    }
}
