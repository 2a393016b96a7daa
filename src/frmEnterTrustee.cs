/*
 * Lets the user type an account as DOMAIN\name, resolves it to a Windows security identifier and
 * hands the result to the form that opened this dialog's own owner. The text box's Validating
 * handler and OK_Click both require a backslash before anything else happens. OK_Click translates
 * the name to a SID, stores its binary form in the Extsid buffer and in Tag, then searches
 * Owner.Owner's ToString() text for a form type name to choose the receiver. frmEditACE receives
 * the raw SID bytes, while frmCreateMB2010 and frmSelType get the account name translated back
 * from those bytes into their LinkedUser box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using Gizmox.WebGUI.Forms;

using System.Security.Permissions;
using System.Security.Principal;

using WindowsApplication3;
using Button = Gizmox.WebGUI.Forms.Button;
using Control = Gizmox.WebGUI.Forms.Control;
using FolderBrowserDialog = Gizmox.WebGUI.Forms.FolderBrowserDialog;
using Form = Gizmox.WebGUI.Forms.Form;
using ListView = Gizmox.WebGUI.Forms.ListView;
using ListViewItem = Gizmox.WebGUI.Forms.ListViewItem;
using MessageBox = Gizmox.WebGUI.Forms.MessageBox;
using Resource = Windowsapplication3.Resource;
using DialogResult = Gizmox.WebGUI.Forms.DialogResult;
using Label = Gizmox.WebGUI.Forms.Label;
using Keys = Gizmox.WebGUI.Forms.Keys;

using System.Web;

namespace WindowsApplication3
{
    public class frmEnterTrustee : Form
    {
        private ToolStripButton OK;
        private ToolStrip toolStrip1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton Abbrechen;
        private ToolStripSeparator toolStripSeparator;

        private Label label1;
        public TextBox user;
        private ToolTip toolTip1;
        private System.ComponentModel.IContainer components = null;
        private ToolStripButton hilfeToolStripButton;
        /// <summary>
        /// Receives the binary SID in OK_Click; the same array is assigned to Tag and passed on, so
        /// receivers share this instance. GetBinaryForm throws if the SID needs more than these 28
        /// bytes; a SID with five sub-authorities needs exactly 8 + 4 × 5 = 28.
        /// </summary>
        private byte[] Extsid = new byte[28];

        public frmEnterTrustee()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Runs when the text box loses focus. An empty box is accepted silently, and a name
        /// without a backslash only shows the hint and returns focus, since e.Cancel is never set.
        /// </summary>
        private void user_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (user.Text.Length == 0) { return; }
            if (!user.Text.Contains("\\"))
            {
                MessageBox.Show(Windowsapplication3.Resource.HintLoginName, Windowsapplication3.Resource.Information);
                user.Focus();
            }
        }

        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void OK_Click(object sender, System.EventArgs e)
        {
            // Empty input does nothing and shows no message. The backslash test repeats the
            // Validating rule because Validating does not cancel, so this is the check that stops
            // the click.
            if (user.Text.Length == 0) { return; }
            if (!user.Text.Contains("\\"))
            {
                MessageBox.Show(Windowsapplication3.Resource.HintLoginName, Windowsapplication3.Resource.Information);
                user.Focus();
                return;
            }

            try
            {
                NTAccount account = new NTAccount(user.Text);
                // Translate asks Windows to resolve the account. An unknown name or an unreachable
                // domain throws, and the catch below shows HintUserRes and leaves the dialog open.
                SecurityIdentifier sid = (SecurityIdentifier)account.Translate(typeof(SecurityIdentifier));
                sid.GetBinaryForm(Extsid, 0);

            }
            catch (Exception er)
            {
                MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption);
                return;
            }


            // Tag makes the SID bytes available to code holding this form, and it is what
            // frmEditACE receives below.
            Tag = Extsid;

            // The dialog must be shown with an owner that itself has an owner, or this line
            // throws. The receiver is chosen by form type name found in that grandparent's
            // ToString() text.
            if (Owner.Owner.ToString().Contains("frmEditACE"))
            {
                (Owner.Owner as frmEditACE).Extern_DoWork((byte[])Tag);
                // Only the intermediate owner form is closed on this branch; this dialog is not
                // closed here.
                Owner.Close();
            }
            else
            {
                if (Owner.Owner.ToString().Contains("frmCreateMB2010"))
                {
                    byte[] Extsid2 = new byte[28];
                    Extsid2 = Extsid;
                    // Round-trips the bytes through SecurityIdentifier back to NTAccount, so the
                    // receiver gets the name as Windows resolves it rather than the typed text.
                    SecurityIdentifier si = new SecurityIdentifier(Extsid2, 0);
                    NTAccount tg;

                    try
                    {
                        tg = (NTAccount)si.Translate(typeof(NTAccount));

                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption);
                        return;
                    }


                    (Owner.Owner as frmCreateMB2010).LinkedUser.Text = tg.Value;

                    // Once the name has been written back, both the intermediate owner and this
                    // dialog are closed.
                    Owner.Close();
                    Close();
                }

                if (Owner.Owner.ToString().Contains("frmSelType"))
                {
                    byte[] Extsid2 = new byte[28];
                    Extsid2 = Extsid;
                    SecurityIdentifier si = new SecurityIdentifier(Extsid2, 0);
                    NTAccount tg;
                    try
                    {
                        tg = (NTAccount)si.Translate(typeof(NTAccount));

                    }
                    catch (Exception er)
                    {
                        MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption);
                        return;
                    }

                    (Owner.Owner as frmSelType).LinkedUser.Text = tg.Value;

                    Owner.Close();
                    Close();
                }

                if (Owner.Owner.ToString().Contains("frmEditACE"))
                {
                    (Owner.Owner as frmEditACE).Extern_DoWork((byte[])Tag);
                    Owner.Close();
                }
                else
                {
                    if (Owner.Owner.ToString().Contains("frmCreateMB2010"))
                    {
                        byte[] Extsid2 = new byte[28];
                        Extsid2 = Extsid;
                        SecurityIdentifier si = new SecurityIdentifier(Extsid2, 0);
                        NTAccount tg;
                        try
                        {
                            tg = (NTAccount)si.Translate(typeof(NTAccount));
                        }
                        catch (Exception er)
                        {
                            MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption);
                            return;
                        }

                        (Owner.Owner as frmCreateMB2010).LinkedUser.Text = tg.Value;

                        Owner.Close();
                        Close();
                    }

                    if (Owner.Owner.ToString().Contains("frmSelType"))
                    {
                        byte[] Extsid2 = new byte[28];
                        Extsid2 = Extsid;
                        SecurityIdentifier si = new SecurityIdentifier(Extsid2, 0);
                        NTAccount tg;
                        try
                        {
                            tg = (NTAccount)si.Translate(typeof(NTAccount));
                        }
                        catch (Exception er)
                        {
                            MessageBox.Show(Resource.HintUserRes, Resource.ErrorCaption);
                            return;
                        }

                        (Owner.Owner as frmSelType).LinkedUser.Text = tg.Value;

                        Owner.Close();
                        Close();
                    }
                }
            }
        }


        private void hilfeToolStripButton_Click(object sender, EventArgs e)
        {
            // Needs a current web request; the help file is looked up in the application's
            // physical root folder.
            string applPath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {

                Help.ShowHelp(this, applPath + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (System.Exception x)
            {
                // Shows the inner exception's text when there is one, otherwise the exception
                // itself.
                MessageBox.Show((x.InnerException ?? x).ToString());
            }
        }


        #region Vom Komponenten-Designer generierter Code

        /// <summary>
        /// Die verwendeten Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEnterTrustee));
            this.OK = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.Abbrechen = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.hilfeToolStripButton = new ToolStripButton();
            this.label1 = new Label();
            this.user = new TextBox();
            this.toolTip1 = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // hilfeToolStripButton
            // 
            this.hilfeToolStripButton.Alignment = ToolStripItemAlignment.Right;
            this.hilfeToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.hilfeToolStripButton.Name = "hilfeToolStripButton";
            resources.ApplyResources(this.hilfeToolStripButton, "hilfeToolStripButton");
            this.hilfeToolStripButton.Click += new System.EventHandler(this.hilfeToolStripButton_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(74, 112);
            this.label1.Name = "label1";
            // 
            // user
            // 
            this.user.AllowDrag = false;
            this.user.Location = new System.Drawing.Point(150, 109);
            this.user.Name = "user";
            resources.ApplyResources(this.user, "user");
            this.toolTip1.SetToolTip(this.user, resources.GetString("user.ToolTip"));
            this.user.Validating += new System.ComponentModel.CancelEventHandler(this.user_Validating);
            // 
            // frmEnterTrustee
            // 
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.user);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            resources.ApplyResources(this, "$this");
            this.ResumeLayout(false);

        }

        #endregion
    }
}
