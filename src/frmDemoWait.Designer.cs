namespace WindowsApplication3
{
    partial class frmDemoWait
    {
        private System.ComponentModel.IContainer components = null;

        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.Timer timer1;
        public Gizmox.WebGUI.Forms.ProgressBar progressBar1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDemoWait));
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.timer1 = new Gizmox.WebGUI.Forms.Timer(this.components);
            this.progressBar1 = new Gizmox.WebGUI.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 80);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(20, 105);
            this.progressBar1.Maximum = 100;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(360, 15);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmDemoWait
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.label1);
            this.Size = new System.Drawing.Size(400, 160);
            this.Load += new System.EventHandler(this.frmDemoWait_Load);
            this.RegisteredTimers = new Gizmox.WebGUI.Forms.Timer[] {
                this.timer1};
            this.ResumeLayout(false);
        }
    }
}
