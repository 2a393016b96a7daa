/*
 * Shows the entry's name and a looping progress bar while a BackgroundWorker mail-enables the
 * entry. Load starts the worker, the worker writes the string returned by
 * cyleZo.mailEnableContactDoWork into Tag, and completion closes the form, leaving that result in
 * Tag.
 */
using System;
using System.ComponentModel;
using System.DirectoryServices;
using Gizmox.WebGUI.Common;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3 {
    /// <summary>
    /// Dialog that runs mailEnableContactDoWork in the background while a progress bar loops, then
    /// closes itself. Alias and target address come from Basis.Alias and Basis.TargetAddress.
    /// </summary>
    public class frmMailEnableContact : Form {

        private System.ComponentModel.IContainer components = null;
        public Gizmox.WebGUI.Forms.TextBox userName;
        private Gizmox.WebGUI.Forms.Timer timer1;
        private Gizmox.WebGUI.Forms.ProgressBar progressBar1;
        public System.ComponentModel.BackgroundWorker MBbackgroundWorker;
        private Gizmox.WebGUI.Forms.Label label2;
        public System.DirectoryServices.DirectoryEntry UserMB;

        public frmMailEnableContact(System.DirectoryServices.DirectoryEntry user)
        {
            InitializeComponent();
            UserMB = user;
            // Tag is replaced by the worker's result ("success" or "failed").
            this.Tag = "";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMailEnableContact));
            this.userName = new Gizmox.WebGUI.Forms.TextBox();
            this.timer1 = new Gizmox.WebGUI.Forms.Timer(this.components);
            this.progressBar1 = new Gizmox.WebGUI.Forms.ProgressBar();
            this.MBbackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.SuspendLayout();
// 
// userName
// 
            this.userName.Location = new System.Drawing.Point(20, 40);
            this.userName.Name = "userName";
            this.userName.ReadOnly = true;
            this.userName.Size = new System.Drawing.Size(300, 20);
// 
// timer1
// 
            this.timer1.Enabled = true;
            this.timer1.Interval = 100;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
// 
// progressBar1
// 
            this.progressBar1.Location = new System.Drawing.Point(20, 75);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(300, 20);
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
            this.label2.Location = new System.Drawing.Point(20, 15);
            this.label2.Name = "label2";
// 
// frmMailEnableContact
// 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.userName);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label2);
            this.Name = "frmMailEnableContact";
            this.Size = new System.Drawing.Size(350, 140);
            this.Load += new System.EventHandler(this.frmMailEnableContact_Load);
            this.ResumeLayout(false);
        }

        private void MBbackgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread, with alias and target taken from the static Basis values
            // at that moment.
            this.Tag = cyleZo.mailEnableContactDoWork(UserMB, Basis.Alias, Basis.TargetAddress);
        }

        private void frmMailEnableContact_Load(object sender, EventArgs e)
        {
            MBbackgroundWorker.RunWorkerAsync();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Resetting before the increment keeps the value in 1..100; with a 100 ms interval one
            // sweep takes about 10 seconds.
            if (progressBar1.Value == 100) {
                progressBar1.Value = 0;
            }
            progressBar1.Value = progressBar1.Value + 1;
        }

        private void MBbackgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Completion fires after DoWork returns, so Tag already holds the result when the form
            // closes.
            this.Close();
        }
    }
}
