/*
 * Runs a mail-disable operation for one directory entry on a background worker while the form
 * shows an animated progress bar. The constructor stores the entry and shows its name. Load starts
 * the worker, which passes the entry to cyleZo.mailDisableContactDoWork and keeps the result in
 * Tag. The form closes itself when the work completes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.DirectoryServices;
using System.Management.Automation;
using System.Management.Automation.Runspaces;
using TSUSEREXLib;
using System.Xml.XPath;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3 {
    public class frmMailDisableContact : Form {

        private System.ComponentModel.IContainer components = null;
        public Gizmox.WebGUI.Forms.TextBox userName;
        private Gizmox.WebGUI.Forms.Timer timer1;
        private Gizmox.WebGUI.Forms.ProgressBar progressBar1;
        public System.ComponentModel.BackgroundWorker MBbackgroundWorker;
        private Gizmox.WebGUI.Forms.Label label2;
        public System.DirectoryServices.DirectoryEntry UserMB;

        public frmMailDisableContact(System.DirectoryServices.DirectoryEntry user)
        {
            InitializeComponent();
            UserMB = user;
            this.Tag = "";
            // The entry must have a Name value, because ToString is called on it directly.
            userName.Text = UserMB.Properties["Name"].Value.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailDisableContact));
            this.userName = new Gizmox.WebGUI.Forms.TextBox();
            this.timer1 = new Gizmox.WebGUI.Forms.Timer(this.components);
            this.progressBar1 = new Gizmox.WebGUI.Forms.ProgressBar();
            this.MBbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.SuspendLayout();
// 
// userName
// 
            this.userName.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.userName, "userName");
            this.userName.Name = "userName";
            this.userName.ReadOnly = true;
// 
// timer1
// 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
// 
// progressBar1
// 
            resources.ApplyResources(this.progressBar1, "progressBar1");
            this.progressBar1.Name = "progressBar1";
// 
// MBbackgroundWorker
// 
            this.MBbackgroundWorker.WorkerSupportsCancellation = true;
            this.MBbackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.MBbackgroundWorker_DoWork);
            this.MBbackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.MBbackgroundWorker_RunWorkerCompleted);
// 
// label2
// 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
// 
// frmMailDisableContact
// 
            this.AutoScaleMode = Gizmox.WebGUI.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.userName);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label2);
            this.Name = "frmMailDisableContact";
            this.Load += new System.EventHandler(this.frmMailDisableContact_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void MBbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, and the value it stores in Tag replaces the empty string
            // set in the constructor.
            this.Tag = cyleZo.mailDisableContactDoWork(UserMB);
        }

        private void frmMailDisableContact_Load(object sender, EventArgs e)
        {
            MBbackgroundWorker.RunWorkerAsync();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // When the bar reaches 100 it restarts at 0, and this tick then moves it to 1. The bar
            // therefore loops every 100 ticks for as long as the work runs, showing activity
            // rather than measured progress.
            if (progressBar1.Value == 100) {
                progressBar1.Value = 0;
            }
            progressBar1.Value = progressBar1.Value + 1;
        }

        private void MBbackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

            // Closing is the only completion step, and the result is left in Tag for whoever
            // opened the form.
            this.Close();
        }



    }
}
