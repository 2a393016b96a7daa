/*
 * Edits the attributes of one directory entry, named by the distinguished name passed to the
 * constructor. On load, the form binds the entry through cyleZo and hands the entry and the form
 * to cyleZo.LoadForm. It then stores each text box, check box and combo box value in that
 * control's Tag as a baseline. Every change event compares all controls against their baselines
 * and enables the apply button on the first difference. That Enabled state is the only
 * pending-changes flag, and OK, apply, cancel, refresh and Escape all consult it.
 */
using System;
using System.Linq;
using System.DirectoryServices;
using WindowsApplication3;
using System.Resources;


using Gizmox.WebGUI.Forms;
using Gizmox.WebGUI.Common;
using System.Web;



namespace WindowsApplication3
{
    public partial class frmEditAttr : Form
    {
        
        /// <summary>
        /// InitializeComponent must run first so the controls exist; the DN is only stored here and
        /// is resolved to an entry later, in the Load handler.
        /// </summary>
        public frmEditAttr(string userdn)
        {
            InitializeComponent();
            DName = userdn;
        }

        private void label8_Click(object sender, EventArgs e)
        {

        }

        private void extensionAttribute1_TextChanged(object sender, EventArgs e)
        {

        }

        private void distinguishedName_TextChanged(object sender, EventArgs e)
        {

        }

        private void label17_Click(object sender, EventArgs e)
        {

        }

        private void label16_Click(object sender, EventArgs e)
        {

        }

        private void textBox14_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox13_TextChanged(object sender, EventArgs e)
        {

        }

        private void frmeditAttr_Load(object sender, EventArgs e)
        {
            // The single | evaluates both operands, so getExchange2010SPVersion is called twice. A
            // version ending in SP2 or SP3 enables the extra button. The 2013 check below can only
            // turn the button on, so either condition is enough.
            if (cyleZo.getExchange2010SPVersion().EndsWith("SP2") | cyleZo.getExchange2010SPVersion().EndsWith("SP3"))
            {
                Ex2010SP2.Enabled = true;
            }
            else
            {
                Ex2010SP2.Enabled = false;
            }
            if (cyleZo.getExchangeVersion().Contains("2013"))
            {
                Ex2010SP2.Enabled = true;
            }

            // This entry is shared by every later step: LoadForm, WriteChanges and the extra
            // dialog all receive this same object.
            user = cyleZo.Dire((DName));



            name.Text= (string)user.Properties["name"].Value;
            

            FormLoad();
        }

        private void FormLoad()
        {

            // This runs before the baseline loop below, so whatever the controls hold after this
            // call counts as the unchanged state.
            cyleZo.LoadForm(user, this);



            DN.Text = DName;
            // Apply starts disabled, and its Enabled value serves as the flag that unsaved edits
            // exist.
            übernehmen.Enabled = false;
            // Each Tag keeps the value as loaded, and CheckChanges compares against it. Refresh calls this
            // again, which resets the baseline and attaches the handler once more.
            foreach (object control in cyleZo.GetControls(this))
            {


                if (control is TextBox)
                {

                    (control as TextBox).Tag = (control as TextBox).Text;

                   (control as TextBox).TextChanged += new System.EventHandler(displayName_Validated);


                }





                if (control is CheckBox)
                {

                    (control as CheckBox).Tag = (control as CheckBox).Checked;

                    (control as CheckBox).CheckedChanged += new System.EventHandler(displayName_Validated);


                }


                if (control is ComboBox)
                {

                    (control as ComboBox).Tag = (control as ComboBox).Text;

                    (control as ComboBox).TextChanged += new System.EventHandler(displayName_Validated);


                }


            }

        }

        private void displayName_Validated(object sender, EventArgs e)
        {

            CheckChanges();



        }

        private void CheckChanges()
        {


         foreach (object control in cyleZo.GetControls(this))
         {
             if (control is TextBox)
             {
                 // This loop only ever sets Enabled to true. Apply is cleared only by FormLoad and
                 // after a write.
                 if ((control as TextBox).Text != (string)(control as TextBox).Tag)
                 {
                     übernehmen.Enabled = true;

                 }

             }

             if (control is CheckBox)
             {
                 // The cast relies on FormLoad having stored a bool in every check box Tag.
                 if ((control as CheckBox).Checked != (bool)(control as CheckBox).Tag)
                 {
                     übernehmen.Enabled = true;

                 }

             }

             if (control is ComboBox)
             {
                 if ((control as ComboBox).Text != (string)(control as ComboBox).Tag)
                 {
                     übernehmen.Enabled = true;

                 }

             }
         }
        }

        private void OK_Click(object sender, EventArgs e)
        {
            // Writes only when edits are pending, then closes either way.
            if (übernehmen.Enabled)
            {
                cyleZo.WriteChanges(user, this);
            }
            Close();

        }

        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                // OK goes on to Close and discards the edits; Cancel returns and keeps the form
                // open with its edits.
                DialogResult dialogResult = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
            Close();
        }

        private void übernehmen_Click(object sender, EventArgs e)
        {

            cyleZo.WriteChanges(user, this);
            // After writing, apply is disabled, so OK will not write again unless a later change
            // event enables it.
            übernehmen.Enabled = false;
        }

        private void label18_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Refresh_Click(object sender, EventArgs e)
        {
       // Asks first because FormLoad overwrites both the control values and their baselines.
       if (übernehmen.Enabled)
            {
                DialogResult dialogResult = MessageBox.Show(Windowsapplication3.Resource.LooseChanges, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                if (dialogResult == DialogResult.Cancel)
                {
                    return;
                }
            }
           FormLoad();

        }

        private void frmeditAttr_KeyDown(object sender, Gizmox.WebGUI.Forms.KeyEventArgs e)
        {
            // Key value 27 is Escape. It follows the same confirm-then-close path as the cancel
            // button, but with a different message resource.
            if (e.KeyValue == 27)
            {
                if (übernehmen.Enabled)
                {
                    DialogResult dialogResult = MessageBox.Show(Windowsapplication3.Resource.Delete, Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, Gizmox.WebGUI.Forms.MessageBoxIcon.Warning);
                    if (dialogResult == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                Close();
            }
        }

        private void hilfeToolStripButton_Click(object sender, System.EventArgs e)
        {


            // The help file is expected in the physical root folder of the web application serving
            // the current request.
            var pathname = HttpContext.Current.Request.PhysicalApplicationPath;


            try
            {
                Gizmox.WebGUI.Forms.Help.ShowHelp(this, pathname + @"ADOplus.chm", Gizmox.WebGUI.Forms.HelpNavigator.TableOfContents);



            }
            catch (Exception ex)
            {
                // Errors are shown to the user instead of being thrown, using the inner
                // exception's text when one exists.
                Gizmox.WebGUI.Forms.MessageBox.Show((ex.InnerException ?? ex).ToString());


            }
        }

        private void Ex2010SP2_Click(object sender, EventArgs e)
        {
            // The dialog gets the entry that is already bound, not the DN, and opens modally.
            frmEditAttrSP2 frm = new frmEditAttrSP2(user);
            frm.ShowDialog();
        }

        
    }
    
}
