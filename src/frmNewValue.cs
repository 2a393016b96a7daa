/*
 * Adds one typed value to the grid of the form that opened this dialog. On OK the trimmed text is
 * compared, ignoring case, with the first column of the owner's grid; if it is new, it is added as
 * a row with "N" and the owner's übernehmen button is enabled. Tag holds the result. Load must run
 * first to capture the owner.
 */
using System;
using System.Resources;
using System.Xml.XPath;
using System.Management;
using System.Timers;
using System.Windows;
using System.Windows.Forms;
using System.DirectoryServices;
using System.Management.Automation;
using System.Security.Principal;
using System.IO.Compression;
using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using TSUSEREXLib;
using System.Web;

namespace WindowsApplication3
{
    public partial class frmNewValue : Gizmox.WebGUI.Forms.Form
    {
        /// <summary>
        /// Set from Owner at load; OK casts it to frmEditMultiValue on each use.
        /// </summary>
        private Gizmox.WebGUI.Forms.Form frmName;
        public frmNewValue()
        {
            InitializeComponent();
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // Cancel leaves an empty Tag, the same as an OK with blank input.
            this.Tag = "";
            this.Close();
        }

        private void OK_Click(object sender, EventArgs e)
        {
            int count = 0;
            this.Tag = value .Text.Trim();
            if (this.Tag.ToString().Length > 0)
            {
                for (int i = 0; i < (frmName as frmEditMultiValue).dataGridView1.RowCount; ++i)
                {
                    // Both sides are uppercased, so "abc" matches an existing "ABC"; a match
                    // returns without closing, so the user can enter another value.
                    if ((frmName as frmEditMultiValue).dataGridView1.Rows[i].Cells[0].Value.ToString().ToUpper() == this.Tag.ToString().ToUpper())
                    {
                        Gizmox.WebGUI.Forms.MessageBox.Show(Windowsapplication3.Resource.HintValueExists, Windowsapplication3.Resource.Information);
                        return;
                    }
                }
                (frmName as frmEditMultiValue).dataGridView1.Rows.Add(new object[] {
                    this.Tag.ToString(),
                    "N"
                });
                (frmName as frmEditMultiValue).übernehmen.Enabled = true;
                ++count;
                (frmName as frmEditMultiValue).Count.Text = " " + count.ToString() + " Objects"; 
            }
            this.Close();
        }
        
        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
        }
        
        private void frmNewValue_Load(object sender, EventArgs e)
        {
            frmName = Owner;
        }
    }
}
