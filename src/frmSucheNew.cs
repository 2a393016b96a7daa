/*
 * Small search prompt that passes the typed text to whichever form owns it. OK, or Enter in the
 * text box, works out what kind of form the owner is by looking for a form class name in its
 * ToString text, then calls that form's search method. The prompt closes only when that method
 * returns true, so a failed search leaves it open for another try. Tag starts as true, and
 * Abbrechen sets it to false to mark a cancel. The Erweitert button is shown only when the
 * constructor's ext flag is true, and it opens frmSeekExtend modally.
 */
using System;
using System.Data;
using System.Text;
using Gizmox.WebGUI.Forms;
using System.Collections.Generic;
using System.ComponentModel;

using System.DirectoryServices;
using DirectoryServices = System.DirectoryServices;

using Windowsapplication3;

using System.Web;

namespace WindowsApplication3
{
    public class frmSucheNew : Form
    {
        public TextBox textBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;
        private ToolStripButton hilfeToolStripButton;
        private ToolStripButton Erweitert;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Form whose search method is called for the frmSelObj, frmSelectGroup, frmSelectMember
        /// and frmBrowseTrusted owners; the Nutzerverwaltung owner is reached through Owner
        /// instead.
        /// </summary>
        private Form frm;
        private IContainer components = null;


        /// <summary>
        /// For the four owner kinds other than Nutzerverwaltung, form should be the owning form,
        /// because OK_Click casts frm, not Owner, for those.
        /// </summary>
        public frmSucheNew(Form form, string dgvName , bool ext)
        {
            InitializeComponent();
            // true means the prompt was not cancelled; only Abbrechen_Click sets it to false.
            this.Tag = true;
            frm = form;
            if (!ext)
            {
                Erweitert.Visible = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSucheNew));
            this.textBox1 = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.OK = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.Erweitert = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.AllowDrag = false;
            this.textBox1.Location = new System.Drawing.Point(29, 59);
            this.textBox1.Name = "textBox1";
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.EnterKeyDown += new KeyEventHandler(this.OK_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.Abbrechen,
            this.toolStripSeparator,
            this.Erweitert,
            this.toolStripSeparator1,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // OK
            // 
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new EventHandler(this.OK_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // Erweitert
            // 
            resources.ApplyResources(this.Erweitert, "Erweitert");
            this.Erweitert.Name = "Erweitert";
            this.Erweitert.Click += new EventHandler(this.Erweitert_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            this.hilfeToolStripButton.Click += new EventHandler(this.hilfeToolStripButton_Click);
            // 
            // frmSucheNew
            // 
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.textBox1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.ImageResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Enter is turned into a tab and runs OK_Click, then the prompt closes even if the search
        /// found nothing. Escape (27) clears the text and closes the prompt.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                e.KeyChar = '\t';
                OK_Click(null, null);
                this.Close();
            }
            if (e.KeyChar == (char)27)
            {
                e.KeyChar = '\t';
                textBox1.Text = "";
                this.Close();
            }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Empty input does nothing and keeps the prompt open.
            if (textBox1.Text.Length == 0)
            {
                return; // Keine Eingabe im Feld
            }

            // The branches are tried in order, and the first owner whose ToString contains the
            // name wins. An owner that matches none of them leaves the prompt open.
            if (((object)this.Owner).ToString().Contains("Nutzerverwaltung")) 
            {
                // This branch casts Owner rather than frm, so here Owner itself must be a
                // Nutzerverwaltung.
                bool win = ((Nutzerverwaltung)this.Owner).Seek_DoWork(textBox1.Text);
                if (!win)
                {
                    return;
                } 
                else 
                {
                    this.Close();
                }
            }
            else if ( ( (object)( this.Owner ) ).ToString().Contains( "frmSelObj" ) )
            {
                bool win = ((frmSelObj)frm).Seek_ClickDoWork( textBox1.Text );
                if ( !win )
                {
                    return;
                }
                else
                {
                    this.Close();
                }
            }
            else if ( ( (object)( this.Owner ) ).ToString().Contains( "frmSelectGroup" ) )
            {
                bool win = ((frmSelectGroup)frm).Seek_ClickDoWork( textBox1.Text );
                if ( !win )
                {
                    return;
                }
                else
                {
                    this.Close();
                }
            }
            else if ( ( (object)( this.Owner ) ).ToString().Contains( "frmSelectMember" ) )
            {
                // frmSelectMember's search method is named SeekClick, not Seek_ClickDoWork.
                bool win = ((frmSelectMember)frm).SeekClick( textBox1.Text );
                if ( !win )
                {
                    return;
                }
                else
                {
                    this.Close();
                }
            }
            else if ( ( (object)( this.Owner ) ).ToString().Contains( "frmBrowseTrusted" ) ) 
            {
                bool win = ((frmBrowseTrusted)frm).Seek_ClickDoWork( textBox1.Text );
                if ( !win )
                {
                    return;
                }
                else
                {
                    this.Close();
                }
            }
        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            // false in Tag marks that the search was cancelled rather than completed.
            this.Tag = false;
            this.Close();
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Erweitert_Click(object sender, EventArgs e)
        {
            // This local frm hides the field of the same name. ShowDialog blocks until
            // frmSeekExtend closes.
            frmSeekExtend frm = new frmSeekExtend();
            frm.ShowDialog();
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
 
        }

        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // The help file is looked up in the web application's physical root directory, taken
            // from the current HTTP request.
            string helpName = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {
                Help.ShowHelp(this, helpName + @"ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception in full when there is one, otherwise the exception
                // itself.
                MessageBox.Show(ex.InnerException != null ? ex.InnerException.ToString() : ex.ToString());
            }
        }
        #endregion
        /// <summary>
        /// Has the shape of a close callback for message boxes; it takes no action for any result.
        /// </summary>
        private void MessageClose(object sender, EventArgs e)
        {
            if (((Form)sender).DialogResult == DialogResult.OK)
            {
            }         
        }
    }
}
