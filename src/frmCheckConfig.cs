/*
 * Runs a connectivity check when the form loads and writes one result label per step. It pings the
 * domain controller named on the owning form, reads the RootDSE through cyleZo.Dire and
 * cyleZo.DireGC, then binds the two search bases typed on the owner. Each directory step presets
 * its label to "OK" and switches it to "failed" if reading a property throws. A ping exception
 * stops the whole check, so the later labels keep their designer text. OK and Abbrechen just close
 * the form, and the help button opens a help file from the application folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.DirectoryServices;
using Gizmox.WebGUI.Forms;
using System.Net.NetworkInformation;


namespace WindowsApplication3
{
    public class frmCheckConfig : Gizmox.WebGUI.Forms.Form
    {
        internal Gizmox.WebGUI.Forms.Label label1;
        internal Gizmox.WebGUI.Forms.Label label2;
        internal Gizmox.WebGUI.Forms.Label label3;
        /// <summary>
        /// The Res labels hold the results written by the Load handler; the numbered labels are
        /// captions that come from resources.
        /// </summary>
        internal Gizmox.WebGUI.Forms.Label ResPing;
        internal Gizmox.WebGUI.Forms.Label ResLDAP;
        internal Gizmox.WebGUI.Forms.Label label5;
        internal Gizmox.WebGUI.Forms.Label ResGC;
        internal Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.Label labelgc;
        private Gizmox.WebGUI.Forms.Label ldapsearch;
        internal Gizmox.WebGUI.Forms.Label ResGCSearchBase;
        internal Gizmox.WebGUI.Forms.Label ResLDAPBase;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip1;
        private Gizmox.WebGUI.Forms.ToolStrip toolStrip2;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton1;
        private System.ComponentModel.IContainer components = null;

        public frmCheckConfig()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Attached to Load in InitializeComponent, so the checks run each time the form is shown,
        /// and all input is read from the Owner form.
        /// </summary>
        private void frmCheckConfig_Load(object sender, System.EventArgs e)
        {

            string DomainControler="";
            // ----- LDAP Packages
            ResPing.Text = "OK";
            Ping pingSender = new Ping();

            // The owner is told apart by its type name. Only a frmDemo owner supplies a host, so
            // with any other owner the name stays empty and the ping call below ends in the catch.
            if (Owner.ToString().Contains("frmBasisdatenSE"))
            {
            }
            else
            {
                if (Owner.ToString().Contains("Basisdaten"))
                {
                }
                else if (Owner.ToString().Contains("frmDemo"))
                {
                    DomainControler = (Owner as frmDemo).DC.Text;

                }
            }

            byte[] buffer = new byte[32]; // 32 Byte Daten sollten reichen :D
            int timeout = 100;           // 0,1 Sekunden Antwortzeit reichen auch ;)
            PingOptions pingOptions = new PingOptions();

            // Anfrage abschicken
            try
            {
                // Any exception from Send, such as an empty or unresolvable host name, lands in
                // the catch, marks the ping "Failed" and ends the check early.
                PingReply pingReply = pingSender.Send(DomainControler, timeout, buffer, pingOptions);

                // Wenn eine Antwort kommt...
                if (pingReply.Status == IPStatus.Success)
                {
                    ResPing.Text = "OK";
                }
                    // Wenn eine Zeitueberschreitung kommt...
                else if (pingReply.Status == IPStatus.TimedOut)
                {
                    ResPing.Text = "TimedOut";
                }
            }
            catch (Exception e1)
            {
                ResPing.Text = "Failed";
                return;
            }

            DomainControler = (Owner as frmDemo).DC.Text;

            System.DirectoryServices.DirectoryEntry usr = cyleZo.Dire("RootDSE");
            ResLDAP.Text = "OK";
            string rootDSE;
            try
            {
                // DirectoryEntry binds lazily, so a bad path or unreachable server throws only
                // here, on first property access. That is why the read sits inside the try rather
                // than the Dire call.
                rootDSE = usr.Properties["dnshostName"].Value.ToString();
            }
            catch (System.Exception eee)
            {
                ResLDAP.Text = "failed";
            }


            usr = cyleZo.DireGC("RootDSE");
            ResGC.Text = "OK";
            try
            {
                rootDSE = usr.Properties["dnshostName"].Value.ToString();
            }
            catch (System.Exception eee)
            {
                ResGC.Text = "failed";
            }

            if  (Owner.ToString().Contains("frmDemo"))
            {
                DomainControler = (Owner as frmDemo).tbldapsearch.Text;
            }
            ResLDAPBase.Text = "OK";
            // The LDAP and global catalog search-base checks both take their paths from fields of
            // the owner cast to frmDemo; a check passes when the entry returns a
            // distinguishedName.
            usr = cyleZo.Dire((Owner as frmDemo).LDAPSearchBase.Text);
            try
            {
                rootDSE = usr.Properties["distinguishedName"].Value.ToString();
            }
            catch (System.Exception eee)
            {
                ResLDAPBase.Text = "failed";
            }

            usr = cyleZo.DireGC((Owner as frmDemo).tbldapsearch.Text);
            ResGCSearchBase.Text = "OK";
            try
            {
                rootDSE = usr.Properties["distinguishedName"].Value.ToString();
            }
            catch (System.Exception eee)
            {
                ResGCSearchBase.Text = "failed";
            }
        }


        private void OK_Click(object sender, System.EventArgs e)
        {
            Close();

        }

        private void Abbrechen_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        private void hilfeToolStripButton1_Click(object sender, EventArgs e)
        {
            // The help file is expected as ADOplus.chm in the web application's physical root. On
            // error, the inner exception is shown when there is one.
            string apath = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;
            try
            {

                Gizmox.WebGUI.Forms.Help.ShowHelp(this, apath + "ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());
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

        /// <summary>
        /// Captions and sizes come from resources, the result labels sit in the column at x 271,
        /// and the Load and button Click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCheckConfig));
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.ResPing = new Gizmox.WebGUI.Forms.Label();
            this.ResLDAP = new Gizmox.WebGUI.Forms.Label();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.ResGC = new Gizmox.WebGUI.Forms.Label();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.labelgc = new Gizmox.WebGUI.Forms.Label();
            this.ldapsearch = new Gizmox.WebGUI.Forms.Label();
            this.ResGCSearchBase = new Gizmox.WebGUI.Forms.Label();
            this.ResLDAPBase = new Gizmox.WebGUI.Forms.Label();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.toolStrip2 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.hilfeToolStripButton1 = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(101, 52);
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(247, 52);
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(100, 82);
            this.label3.Name = "label3";
            // 
            // ResPing
            // 
            resources.ApplyResources(this.ResPing, "ResPing");
            this.ResPing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ResPing.Location = new System.Drawing.Point(271, 82);
            this.ResPing.Name = "ResPing";
            // 
            // ResLDAP
            // 
            resources.ApplyResources(this.ResLDAP, "ResLDAP");
            this.ResLDAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ResLDAP.Location = new System.Drawing.Point(271, 106);
            this.ResLDAP.Name = "ResLDAP";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(100, 106);
            this.label5.Name = "label5";
            // 
            // ResGC
            // 
            resources.ApplyResources(this.ResGC, "ResGC");
            this.ResGC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ResGC.Location = new System.Drawing.Point(271, 130);
            this.ResGC.Name = "ResGC";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(100, 130);
            this.label6.Name = "label6";
            // 
            // labelgc
            // 
            resources.ApplyResources(this.labelgc, "labelgc");
            this.labelgc.Location = new System.Drawing.Point(100, 175);
            this.labelgc.Name = "labelgc";
            // 
            // ldapsearch
            // 
            resources.ApplyResources(this.ldapsearch, "ldapsearch");
            this.ldapsearch.Location = new System.Drawing.Point(100, 153);
            this.ldapsearch.Name = "ldapsearch";
            // 
            // ResGCSearchBase
            // 
            resources.ApplyResources(this.ResGCSearchBase, "ResGCSearchBase");
            this.ResGCSearchBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ResGCSearchBase.Location = new System.Drawing.Point(271, 175);
            this.ResGCSearchBase.Name = "ResGCSearchBase";
            // 
            // ResLDAPBase
            // 
            resources.ApplyResources(this.ResLDAPBase, "ResLDAPBase");
            this.ResLDAPBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.ResLDAPBase.Location = new System.Drawing.Point(271, 153);
            this.ResLDAPBase.Name = "ResLDAPBase";
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.BackgroundImage = null;
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
			this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Location = new System.Drawing.Point(0, 222);
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStrip2
            // 
            resources.ApplyResources(this.toolStrip2, "toolStrip2");
            this.toolStrip2.BackgroundImage = null;
            this.toolStrip2.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator1,
            this.Abbrechen,
            this.toolStripSeparator,
            this.hilfeToolStripButton1});
			this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            // 
            // OK
            // 
            resources.ApplyResources(this.OK, "OK");
            this.OK.BackgroundImage = null;
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // Abbrechen
            // 
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.BackgroundImage = null;
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // hilfeToolStripButton1
            // 
            this.hilfeToolStripButton1.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.hilfeToolStripButton1, "hilfeToolStripButton1");
            this.hilfeToolStripButton1.BackgroundImage = null;
            this.hilfeToolStripButton1.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            this.hilfeToolStripButton1.Name = "hilfeToolStripButton1";
            this.hilfeToolStripButton1.Click += new System.EventHandler(this.hilfeToolStripButton1_Click);
            // 
            // frmCheckConfig
            // 
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.ResGCSearchBase);
            this.Controls.Add(this.ResLDAPBase);
            this.Controls.Add(this.labelgc);
            this.Controls.Add(this.ldapsearch);
            this.Controls.Add(this.ResGC);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ResLDAP);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ResPing);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Load += new System.EventHandler(this.frmCheckConfig_Load);
            this.ResumeLayout(false);
        }
    }
}
