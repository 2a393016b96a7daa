using System;
using Gizmox.WebGUI.Forms;

namespace WindowsApplication3
{
    /// <summary>
    /// Demo notice shown before some Exchange dialogs while Basis.Demo is true (no licence). It
    /// closes itself when timer1 (5 seconds) has run once. frmEditACE also uses it as its wait
    /// dialog and moves progressBar1 while its worker runs.
    /// </summary>
    public partial class frmDemoWait : Form
    {
        public frmDemoWait()
        {
            InitializeComponent();
        }

        private void frmDemoWait_Load(object sender, EventArgs e)
        {
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();
            this.Close();
        }
    }
}
