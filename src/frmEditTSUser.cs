/*
 * Edits the Remote Desktop (Terminal Services) settings of one directory user in a Gizmox WebGUI
 * form. The constructor puts the user's distinguished name into the status label and into static
 * Basis fields. Load binds the DirectoryEntry from that label, fills the controls from its
 * ADsTSUserEx native object, then copies each control's starting value into its Tag and hooks its
 * change event to CheckChanges, which enables the apply button. OK and apply run WriteTSChanges:
 * each control that differs from its Tag is written to the native object, logged through
 * cyleZo.logchange and re-tagged, and one commit follows. Load's Tag loop must run before either
 * comparison can work.
 */
using System;
using System.Data;
using Gizmox.WebGUI.Forms;
using System.DirectoryServices;
using System.Collections;
using System.Management.Automation;
using System.Security.Principal;
using System.IO;
using System.Security.AccessControl;
using System.Management;


namespace WindowsApplication3
{
    /// <summary>
    /// Form whose controls mirror the Terminal Services properties of the bound user. Each tracked
    /// control's Tag holds the last loaded or saved value, and the apply button's Enabled state
    /// serves as the pending-changes flag that OK and Abbrechen read.
    /// </summary>
    public class frmEditTSUser : Form
    {
        /// <summary>
        /// Container released in Dispose. The null check there lets disposal run when nothing was
        /// ever put into it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private GroupBox groupBox1;
        private Label label1;
        /// <summary>
        /// Roaming profile path for Terminal Services sessions. SetTSConfig refuses to save when it
        /// is empty, and button2_Click_1 opens the profile editor with its current text.
        /// </summary>
        private TextBox TerminalServicesProfilePath;
        private GroupBox groupBox2;
        /// <summary>
        /// Remote home directory, saved together with the drive letter in
        /// TerminalServicesHomeDrive. It is enabled only while the remote radio button is selected.
        /// </summary>
        private TextBox TerminalServicesHomeDirectory;
        /// <summary>
        /// Home directory used when the local radio button is selected. Saving it writes an empty
        /// home drive, and Load reads an empty drive back as local mode.
        /// </summary>
        private TextBox TerminalServicesHomeDirectoryLocal;
        private RadioButton rbTSLocalPath;
        /// <summary>
        /// Drop-down list of drive letters for the remote home directory. Load selects the stored
        /// drive, and WriteTSChanges reads SelectedItem, which must not be null when remote mode is
        /// saved.
        /// </summary>
        private ComboBox TerminalServicesHomeDrive;
        private ToolStrip toolStrip1;
        private ToolStripButton OK;
        private ToolStripButton Abbrechen;
        /// <summary>
        /// Apply button. Its Enabled state also marks unsaved edits: CheckChanges and the path
        /// callbacks set it, OK writes only while it is set, Abbrechen asks before discarding, and
        /// a successful commit clears it.
        /// </summary>
        private ToolStripButton übernehmen;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Status label that holds the user's distinguished name. Load passes this text to
        /// cyleZo.Dire to bind the DirectoryEntry, so it has to be set in the constructor.
        /// </summary>
        private ToolStripStatusLabel adsPathIn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton helpToolStripButton;
        /// <summary>
        /// Panel holding the local and remote radio buttons, so only one of the pair can be checked
        /// at a time.
        /// </summary>
        private Panel TSLocalOrRemote;
        private RadioButton rbTSRemotePath;
        private GroupBox groupBox3;
        private CheckBox cbStartInitialProgram;
        private GroupBox groupBox4;
        private Label label3;
        private Label label2;
        private TextBox TerminalServicesWorkDirectory;
        private TextBox TerminalServicesInitialProgram;
        /// <summary>
        /// The three client device check boxes map to 0 or 1 in the stored properties through
        /// TerminalServicesFunction.
        /// </summary>
        private CheckBox DefaultToMainPrinter;
        private CheckBox ConnectClientPrintersAtLogon;
        private CheckBox ConnectClientDrivesAtLogon;
        private GroupBox groupBox5;
        private Button button1;
        private GroupBox groupBox6;
        private CheckBox AutoLogon;
        /// <summary>
        /// Holds the disconnect and terminate radio pair. Only the disconnect button's state is
        /// compared and saved, since the other button is always its opposite.
        /// </summary>
        private GroupBox BrokenConnectionAction;
        private GroupBox ReconnectionAction;
        private RadioButton rbTSBrokenConnectionActionDisConnect;
        private RadioButton rbTSBrokenConnectionActionTerminate;
        private RadioButton rbTSReconnectionActionLast;
        private RadioButton rbTSReconnectionActionAny;
        /// <summary>
        /// The three time-limit lists contain the same fixed number strings. Load selects the entry
        /// whose text equals the stored number, and saving converts the selected string back with
        /// Convert.ToInt32.
        /// </summary>
        private ComboBox MaxDisconnectionTime;
        private ComboBox MaxIdleTime;
        private ComboBox MaxConnectionTime;
        private Label label6;
        private Label label5;
        private Label label4;
        private OpenFileDialog openFileDialog1;
        private Button button3;
        private Button button4;
        private FolderBrowserDialog folderBrowserDialog1;
        private GroupBox groupBox9;
        /// <summary>
        /// Remote control switch. Together with cbTSUserNotify and rbTSInput it selects one of the
        /// five TerminalServicesEnableRemoteControlActions values.
        /// </summary>
        private CheckBox EnableRemoteControl;
        private GroupBox groupBox10;
        private RadioButton rbTSInput;
        private RadioButton rbTSNoInput;
        private CheckBox cbTSUserNotify;
        private Windowsapplication3.DataSet1 dataSet11;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private Button button2;

        /// <summary>
        /// Directory entry of the edited user, bound in Load. SetTSConfig and WriteTSChanges cast
        /// its NativeObject to ADsTSUserEx, assign properties, then commit and close it.
        /// </summary>
        public DirectoryEntry user;


        /// <summary>
        /// 0 and 1 values written to AllowLogon and to the connect-drives, connect-printers and
        /// default-printer properties.
        /// </summary>
        public enum TerminalServicesFunction
        {
            Disabled = 0,   //TS_FUNC_DISABLE
            Enabled = 1     //TS_FUNC_REENABLE
        }
        /// <summary>
        /// Stored remote control setting. It combines on or off, input or view only, and notify or
        /// not, into the values 0 to 4. Load switches on the member name, and WriteTSChanges builds
        /// the value back from the three controls; for example, enabled, notify unchecked and input
        /// selected gives EnableInputNoNotify, 2.
        /// </summary>
        public enum TerminalServicesEnableRemoteControlActions
        {
            Disable = 0,                //TS_REMOTE_CTRL_DISABLE
            EnableInputNotify = 1,      //TS_REMOTE_CTRL_ENABLE_INPUT_AND_NOTIFY
            EnableInputNoNotify = 2,    //TS_REMOTE_CTRL_ENABLE_INPUT_NO_NOTIFY
            EnableNoInputNotify = 3,    //TS_REMOTE_CTRL_ENABLE_NO_INPUT_AND_NOTIFY
            EnableNoInputNoNotify = 4   //TS_REMOTE_CTRL_ENABLE_NO_INPUT_NO_NOTIFY
        }
        /// <summary>
        /// Implicit values 0 and 1, compared with the stored BrokenConnectionAction integer and
        /// written back with Convert.ToInt32.
        /// </summary>
        public enum TerminalServicesBrokenConnectionActions
        {
            DisconnectFromSession,      //TS_BROKEN_CONNECTION_DISCONNECT_FROM_SESSION   0
            EndSession                  //TS_BROKEN_CONNECTION_END_SESSION               1
        }
        /// <summary>
        /// Implicit values 0 and 1 for the stored ReconnectionAction integer.
        /// </summary>
        public enum TerminalServicesReconnectionActions
        {
            FromAnyClient,              //TS_RECONNECTION_FROM_ANY_CLIENT                0
            FromOriginatingClientOnly   //TS_RECONNECTION_FROM_ORIGINATING_CLIENT_ONLY   1
        }

        #region Aktuelle werte
        public static string frmuserdn;
        /// <summary>
        /// Remote control value read in Load. Its name also goes into groupBox9.Tag, which serves
        /// as the old value in the save log.
        /// </summary>
        public TerminalServicesEnableRemoteControlActions tserca;
        #endregion

        protected override void Dispose(bool disposing)
        {

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout and wires the event handlers. Texts and sizes come from the form's
        /// resources. The designer check states set here (client drives, printers, default printer,
        /// remote control with notify and input, reconnect from any client, disconnect on break)
        /// are what a user without stored settings shows. Change tracking is not wired here; Load
        /// adds it after the values are filled.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditTSUser));
            this.groupBox1 = new Gizmox.WebGUI.Forms.GroupBox();
            this.button2 = new Gizmox.WebGUI.Forms.Button();
            this.label1 = new Gizmox.WebGUI.Forms.Label();
            this.TerminalServicesProfilePath = new Gizmox.WebGUI.Forms.TextBox();
            this.groupBox2 = new Gizmox.WebGUI.Forms.GroupBox();
            this.button1 = new Gizmox.WebGUI.Forms.Button();
            this.TSLocalOrRemote = new Gizmox.WebGUI.Forms.Panel();
            this.rbTSRemotePath = new Gizmox.WebGUI.Forms.RadioButton();
            this.rbTSLocalPath = new Gizmox.WebGUI.Forms.RadioButton();
            this.TerminalServicesHomeDrive = new Gizmox.WebGUI.Forms.ComboBox();
            this.TerminalServicesHomeDirectory = new Gizmox.WebGUI.Forms.TextBox();
            this.TerminalServicesHomeDirectoryLocal = new Gizmox.WebGUI.Forms.TextBox();
            this.toolStrip1 = new Gizmox.WebGUI.Forms.ToolStrip();
            this.OK = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator2 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.übernehmen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator3 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.Abbrechen = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.toolStripSeparator1 = new Gizmox.WebGUI.Forms.ToolStripSeparator();
            this.helpToolStripButton = new Gizmox.WebGUI.Forms.ToolStripButton();
            this.statusStrip1 = new Gizmox.WebGUI.Forms.StatusStrip();
            this.adsPathIn = new Gizmox.WebGUI.Forms.ToolStripStatusLabel();
            this.groupBox3 = new Gizmox.WebGUI.Forms.GroupBox();
            this.button4 = new Gizmox.WebGUI.Forms.Button();
            this.button3 = new Gizmox.WebGUI.Forms.Button();
            this.label3 = new Gizmox.WebGUI.Forms.Label();
            this.label2 = new Gizmox.WebGUI.Forms.Label();
            this.TerminalServicesWorkDirectory = new Gizmox.WebGUI.Forms.TextBox();
            this.TerminalServicesInitialProgram = new Gizmox.WebGUI.Forms.TextBox();
            this.cbStartInitialProgram = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox4 = new Gizmox.WebGUI.Forms.GroupBox();
            this.DefaultToMainPrinter = new Gizmox.WebGUI.Forms.CheckBox();
            this.ConnectClientPrintersAtLogon = new Gizmox.WebGUI.Forms.CheckBox();
            this.ConnectClientDrivesAtLogon = new Gizmox.WebGUI.Forms.CheckBox();
            this.groupBox5 = new Gizmox.WebGUI.Forms.GroupBox();
            this.label6 = new Gizmox.WebGUI.Forms.Label();
            this.label5 = new Gizmox.WebGUI.Forms.Label();
            this.label4 = new Gizmox.WebGUI.Forms.Label();
            this.MaxIdleTime = new Gizmox.WebGUI.Forms.ComboBox();
            this.MaxConnectionTime = new Gizmox.WebGUI.Forms.ComboBox();
            this.MaxDisconnectionTime = new Gizmox.WebGUI.Forms.ComboBox();
            this.ReconnectionAction = new Gizmox.WebGUI.Forms.GroupBox();
            this.rbTSReconnectionActionLast = new Gizmox.WebGUI.Forms.RadioButton();
            this.rbTSReconnectionActionAny = new Gizmox.WebGUI.Forms.RadioButton();
            this.BrokenConnectionAction = new Gizmox.WebGUI.Forms.GroupBox();
            this.rbTSBrokenConnectionActionDisConnect = new Gizmox.WebGUI.Forms.RadioButton();
            this.rbTSBrokenConnectionActionTerminate = new Gizmox.WebGUI.Forms.RadioButton();
            this.groupBox6 = new Gizmox.WebGUI.Forms.GroupBox();
            this.AutoLogon = new Gizmox.WebGUI.Forms.CheckBox();
            this.openFileDialog1 = new Gizmox.WebGUI.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new Gizmox.WebGUI.Forms.FolderBrowserDialog();
            this.groupBox9 = new Gizmox.WebGUI.Forms.GroupBox();
            this.groupBox10 = new Gizmox.WebGUI.Forms.GroupBox();
            this.rbTSInput = new Gizmox.WebGUI.Forms.RadioButton();
            this.rbTSNoInput = new Gizmox.WebGUI.Forms.RadioButton();
            this.cbTSUserNotify = new Gizmox.WebGUI.Forms.CheckBox();
            this.EnableRemoteControl = new Gizmox.WebGUI.Forms.CheckBox();
            this.dataSet11 = new Windowsapplication3.DataSet1();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.TSLocalOrRemote.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.ReconnectionAction.SuspendLayout();
            this.BrokenConnectionAction.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.TerminalServicesProfilePath);
            this.groupBox1.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(20, 44);
            this.groupBox1.Name = "groupBox1";
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.TabStop = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(416, 34);
            this.button2.Name = "button2";
            resources.ApplyResources(this.button2, "button2");
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Location = new System.Drawing.Point(21, 40);
            this.label1.Name = "label1";
            // 
            // TerminalServicesProfilePath
            // 
            this.TerminalServicesProfilePath.Location = new System.Drawing.Point(146, 37);
            this.TerminalServicesProfilePath.Name = "TerminalServicesProfilePath";
            resources.ApplyResources(this.TerminalServicesProfilePath, "TerminalServicesProfilePath");
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.TSLocalOrRemote);
            this.groupBox2.Controls.Add(this.TerminalServicesHomeDrive);
            this.groupBox2.Controls.Add(this.TerminalServicesHomeDirectory);
            this.groupBox2.Controls.Add(this.TerminalServicesHomeDirectoryLocal);
            this.groupBox2.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox2.Location = new System.Drawing.Point(20, 126);
            this.groupBox2.Name = "groupBox2";
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(411, 89);
            this.button1.Name = "button1";
            resources.ApplyResources(this.button1, "button1");
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // TSLocalOrRemote
            // 
            this.TSLocalOrRemote.Controls.Add(this.rbTSRemotePath);
            this.TSLocalOrRemote.Controls.Add(this.rbTSLocalPath);
            this.TSLocalOrRemote.Location = new System.Drawing.Point(13, 34);
            this.TSLocalOrRemote.Name = "TSLocalOrRemote";
            resources.ApplyResources(this.TSLocalOrRemote, "TSLocalOrRemote");
            // 
            // rbTSRemotePath
            // 
            resources.ApplyResources(this.rbTSRemotePath, "rbTSRemotePath");
            this.rbTSRemotePath.Location = new System.Drawing.Point(19, 54);
            this.rbTSRemotePath.Name = "rbTSRemotePath";
            this.rbTSRemotePath.UseVisualStyleBackColor = true;
            this.rbTSRemotePath.CheckedChanged += new System.EventHandler(this.rbTSRemotePath_CheckedChanged);
            // 
            // rbTSLocalPath
            // 
            resources.ApplyResources(this.rbTSLocalPath, "rbTSLocalPath");
            this.rbTSLocalPath.Checked = true;
            this.rbTSLocalPath.Location = new System.Drawing.Point(19, 11);
            this.rbTSLocalPath.Name = "rbTSLocalPath";
            this.rbTSLocalPath.UseVisualStyleBackColor = true;
            // 
            // TerminalServicesHomeDrive
            // 
            this.TerminalServicesHomeDrive.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.TerminalServicesHomeDrive.FormattingEnabled = true;
            this.TerminalServicesHomeDrive.Items.AddRange(new object[] {
            "D:",
            "F:",
            "E:",
            "G:",
            "H:",
            "I:",
            "J:",
            "K:",
            "L:",
            "M:",
            "N:",
            "O:",
            "P:",
            "Q:",
            "R:",
            "S:",
            "T:",
            "U:",
            "V:",
            "W:",
            "X:",
            "Y:",
            "Z:"});
            this.TerminalServicesHomeDrive.Location = new System.Drawing.Point(148, 92);
            this.TerminalServicesHomeDrive.Name = "TerminalServicesHomeDrive";
            resources.ApplyResources(this.TerminalServicesHomeDrive, "TerminalServicesHomeDrive");
            this.TerminalServicesHomeDrive.SelectedIndexChanged += new System.EventHandler(this.TerminalServicesHomeDrive_SelectedIndexChanged);
            // 
            // TerminalServicesHomeDirectory
            // 
            this.TerminalServicesHomeDirectory.Location = new System.Drawing.Point(203, 92);
            this.TerminalServicesHomeDirectory.Name = "TerminalServicesHomeDirectory";
            resources.ApplyResources(this.TerminalServicesHomeDirectory, "TerminalServicesHomeDirectory");
            this.TerminalServicesHomeDirectory.TextChanged += new System.EventHandler(this.TerminalServicesHomeDirectory_TextChanged);
            // 
            // TerminalServicesHomeDirectoryLocal
            // 
            this.TerminalServicesHomeDirectoryLocal.Location = new System.Drawing.Point(148, 43);
            this.TerminalServicesHomeDirectoryLocal.Name = "TerminalServicesHomeDirectoryLocal";
            resources.ApplyResources(this.TerminalServicesHomeDirectoryLocal, "TerminalServicesHomeDirectoryLocal");
            this.TerminalServicesHomeDirectoryLocal.Click += new System.EventHandler(this.TerminalServicesHomeDirectoryLocal_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.OK,
            this.toolStripSeparator2,
            this.übernehmen,
            this.toolStripSeparator3,
            this.Abbrechen,
            this.toolStripSeparator1,
            this.helpToolStripButton});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            // 
            // OK
            // 
            this.OK.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.OK.Name = "OK";
            resources.ApplyResources(this.OK, "OK");
            this.OK.Click += new System.EventHandler(this.OK_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // übernehmen
            // 
            this.übernehmen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.übernehmen, "übernehmen");
            this.übernehmen.Name = "übernehmen";
            this.übernehmen.Click += new System.EventHandler(this.Übernehmen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // Abbrechen
            // 
            this.Abbrechen.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Text;
            this.Abbrechen.Name = "Abbrechen";
            resources.ApplyResources(this.Abbrechen, "Abbrechen");
            this.Abbrechen.Click += new System.EventHandler(this.Abbrechen_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // helpToolStripButton
            // 
            this.helpToolStripButton.Alignment = Gizmox.WebGUI.Forms.ToolStripItemAlignment.Right;
            this.helpToolStripButton.DisplayStyle = Gizmox.WebGUI.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.helpToolStripButton, "helpToolStripButton");
            this.helpToolStripButton.Name = "helpToolStripButton";
            this.helpToolStripButton.Click += new System.EventHandler(this.helpToolStripButton_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Dock = Gizmox.WebGUI.Forms.DockStyle.Bottom;
            this.statusStrip1.DockPadding.Left = 1;
            this.statusStrip1.DockPadding.Right = 14;
            this.statusStrip1.Items.AddRange(new Gizmox.WebGUI.Forms.ToolStripItem[] {
            this.adsPathIn});
            this.statusStrip1.Location = new System.Drawing.Point(0, 629);
            this.statusStrip1.Name = "statusStrip1";
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            // 
            // adsPathIn
            // 
            this.adsPathIn.Margin = new Gizmox.WebGUI.Forms.Padding(0, 1, 0, 2);
            this.adsPathIn.Name = "adsPathIn";
            resources.ApplyResources(this.adsPathIn, "adsPathIn");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button4);
            this.groupBox3.Controls.Add(this.button3);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label2);
            this.groupBox3.Controls.Add(this.TerminalServicesWorkDirectory);
            this.groupBox3.Controls.Add(this.TerminalServicesInitialProgram);
            this.groupBox3.Controls.Add(this.cbStartInitialProgram);
            this.groupBox3.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox3.Location = new System.Drawing.Point(20, 363);
            this.groupBox3.Name = "groupBox3";
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.TabStop = false;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(408, 88);
            this.button4.Name = "button4";
            resources.ApplyResources(this.button4, "button4");
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(407, 52);
            this.button3.Name = "button3";
            resources.ApplyResources(this.button3, "button3");
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Location = new System.Drawing.Point(14, 93);
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Location = new System.Drawing.Point(12, 59);
            this.label2.Name = "label2";
            // 
            // TerminalServicesWorkDirectory
            // 
            this.TerminalServicesWorkDirectory.Location = new System.Drawing.Point(153, 89);
            this.TerminalServicesWorkDirectory.Name = "TerminalServicesWorkDirectory";
            resources.ApplyResources(this.TerminalServicesWorkDirectory, "TerminalServicesWorkDirectory");
            // 
            // TerminalServicesInitialProgram
            // 
            this.TerminalServicesInitialProgram.Location = new System.Drawing.Point(153, 55);
            this.TerminalServicesInitialProgram.Name = "TerminalServicesInitialProgram";
            resources.ApplyResources(this.TerminalServicesInitialProgram, "TerminalServicesInitialProgram");
            // 
            // cbStartInitialProgram
            // 
            resources.ApplyResources(this.cbStartInitialProgram, "cbStartInitialProgram");
            this.cbStartInitialProgram.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.cbStartInitialProgram.Location = new System.Drawing.Point(14, 24);
            this.cbStartInitialProgram.Name = "cbStartInitialProgram";
            this.cbStartInitialProgram.UseVisualStyleBackColor = true;
            this.cbStartInitialProgram.CheckedChanged += new System.EventHandler(this.cbStartInitialProgram_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.DefaultToMainPrinter);
            this.groupBox4.Controls.Add(this.ConnectClientPrintersAtLogon);
            this.groupBox4.Controls.Add(this.ConnectClientDrivesAtLogon);
            this.groupBox4.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox4.Location = new System.Drawing.Point(20, 508);
            this.groupBox4.Name = "groupBox4";
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.TabStop = false;
            // 
            // DefaultToMainPrinter
            // 
            resources.ApplyResources(this.DefaultToMainPrinter, "DefaultToMainPrinter");
            this.DefaultToMainPrinter.Checked = true;
            this.DefaultToMainPrinter.CheckState = Gizmox.WebGUI.Forms.CheckState.Checked;
            this.DefaultToMainPrinter.Location = new System.Drawing.Point(15, 77);
            this.DefaultToMainPrinter.Name = "DefaultToMainPrinter";
            this.DefaultToMainPrinter.UseVisualStyleBackColor = true;
            // 
            // ConnectClientPrintersAtLogon
            // 
            resources.ApplyResources(this.ConnectClientPrintersAtLogon, "ConnectClientPrintersAtLogon");
            this.ConnectClientPrintersAtLogon.Checked = true;
            this.ConnectClientPrintersAtLogon.CheckState = Gizmox.WebGUI.Forms.CheckState.Checked;
            this.ConnectClientPrintersAtLogon.Location = new System.Drawing.Point(15, 50);
            this.ConnectClientPrintersAtLogon.Name = "ConnectClientPrintersAtLogon";
            this.ConnectClientPrintersAtLogon.UseVisualStyleBackColor = true;
            // 
            // ConnectClientDrivesAtLogon
            // 
            resources.ApplyResources(this.ConnectClientDrivesAtLogon, "ConnectClientDrivesAtLogon");
            this.ConnectClientDrivesAtLogon.Checked = true;
            this.ConnectClientDrivesAtLogon.CheckState = Gizmox.WebGUI.Forms.CheckState.Checked;
            this.ConnectClientDrivesAtLogon.Location = new System.Drawing.Point(16, 21);
            this.ConnectClientDrivesAtLogon.Name = "ConnectClientDrivesAtLogon";
            this.ConnectClientDrivesAtLogon.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label6);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.MaxIdleTime);
            this.groupBox5.Controls.Add(this.MaxConnectionTime);
            this.groupBox5.Controls.Add(this.MaxDisconnectionTime);
            this.groupBox5.Controls.Add(this.ReconnectionAction);
            this.groupBox5.Controls.Add(this.BrokenConnectionAction);
            this.groupBox5.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox5.Location = new System.Drawing.Point(577, 44);
            this.groupBox5.Name = "groupBox5";
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Location = new System.Drawing.Point(15, 117);
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Location = new System.Drawing.Point(15, 80);
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Location = new System.Drawing.Point(15, 45);
            this.label4.Name = "label4";
            // 
            // MaxIdleTime
            // 
            this.MaxIdleTime.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.MaxIdleTime.FormattingEnabled = true;
            this.MaxIdleTime.Items.AddRange(new object[] {
            "0",
            "1",
            "5",
            "10",
            "15",
            "30",
            "60",
            "120",
            "180",
            "1440",
            "2880"});
            this.MaxIdleTime.Location = new System.Drawing.Point(283, 111);
            this.MaxIdleTime.Name = "MaxIdleTime";
            resources.ApplyResources(this.MaxIdleTime, "MaxIdleTime");
            this.MaxIdleTime.SelectedIndexChanged += new System.EventHandler(this.cbMaxIdleTime_SelectedIndexChanged);
            // 
            // MaxConnectionTime
            // 
            this.MaxConnectionTime.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.MaxConnectionTime.FormattingEnabled = true;
            this.MaxConnectionTime.Items.AddRange(new object[] {
            "0",
            "1",
            "5",
            "10",
            "15",
            "30",
            "60",
            "120",
            "180",
            "1440",
            "2880"});
            this.MaxConnectionTime.Location = new System.Drawing.Point(283, 75);
            this.MaxConnectionTime.Name = "MaxConnectionTime";
            resources.ApplyResources(this.MaxConnectionTime, "MaxConnectionTime");
            this.MaxConnectionTime.SelectedIndexChanged += new System.EventHandler(this.MaxConnectionTime_SelectedIndexChanged);
            // 
            // MaxDisconnectionTime
            // 
            this.MaxDisconnectionTime.DropDownStyle = Gizmox.WebGUI.Forms.ComboBoxStyle.DropDownList;
            this.MaxDisconnectionTime.FormattingEnabled = true;
            this.MaxDisconnectionTime.Items.AddRange(new object[] {
            "0",
            "1",
            "5",
            "10",
            "15",
            "30",
            "60",
            "120",
            "180",
            "1440",
            "2880"});
            this.MaxDisconnectionTime.Location = new System.Drawing.Point(283, 41);
            this.MaxDisconnectionTime.Name = "MaxDisconnectionTime";
            resources.ApplyResources(this.MaxDisconnectionTime, "MaxDisconnectionTime");
            // 
            // ReconnectionAction
            // 
            this.ReconnectionAction.Controls.Add(this.rbTSReconnectionActionLast);
            this.ReconnectionAction.Controls.Add(this.rbTSReconnectionActionAny);
            this.ReconnectionAction.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.ReconnectionAction.Location = new System.Drawing.Point(25, 248);
            this.ReconnectionAction.Name = "ReconnectionAction";
            resources.ApplyResources(this.ReconnectionAction, "ReconnectionAction");
            this.ReconnectionAction.TabStop = false;
            this.ReconnectionAction.Enter += new System.EventHandler(this.ReconnectionAction_Enter);
            // 
            // rbTSReconnectionActionLast
            // 
            resources.ApplyResources(this.rbTSReconnectionActionLast, "rbTSReconnectionActionLast");
            this.rbTSReconnectionActionLast.Location = new System.Drawing.Point(21, 42);
            this.rbTSReconnectionActionLast.Name = "rbTSReconnectionActionLast";
            this.rbTSReconnectionActionLast.UseVisualStyleBackColor = true;
            // 
            // rbTSReconnectionActionAny
            // 
            resources.ApplyResources(this.rbTSReconnectionActionAny, "rbTSReconnectionActionAny");
            this.rbTSReconnectionActionAny.Checked = true;
            this.rbTSReconnectionActionAny.Location = new System.Drawing.Point(20, 19);
            this.rbTSReconnectionActionAny.Name = "rbTSReconnectionActionAny";
            this.rbTSReconnectionActionAny.UseVisualStyleBackColor = true;
            // 
            // BrokenConnectionAction
            // 
            this.BrokenConnectionAction.Controls.Add(this.rbTSBrokenConnectionActionDisConnect);
            this.BrokenConnectionAction.Controls.Add(this.rbTSBrokenConnectionActionTerminate);
            this.BrokenConnectionAction.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.BrokenConnectionAction.Location = new System.Drawing.Point(25, 175);
            this.BrokenConnectionAction.Name = "BrokenConnectionAction";
            resources.ApplyResources(this.BrokenConnectionAction, "BrokenConnectionAction");
            this.BrokenConnectionAction.TabStop = false;
            // 
            // rbTSBrokenConnectionActionDisConnect
            // 
            resources.ApplyResources(this.rbTSBrokenConnectionActionDisConnect, "rbTSBrokenConnectionActionDisConnect");
            this.rbTSBrokenConnectionActionDisConnect.Checked = true;
            this.rbTSBrokenConnectionActionDisConnect.Location = new System.Drawing.Point(19, 30);
            this.rbTSBrokenConnectionActionDisConnect.Name = "rbTSBrokenConnectionActionDisConnect";
            this.rbTSBrokenConnectionActionDisConnect.UseVisualStyleBackColor = true;
            // 
            // rbTSBrokenConnectionActionTerminate
            // 
            resources.ApplyResources(this.rbTSBrokenConnectionActionTerminate, "rbTSBrokenConnectionActionTerminate");
            this.rbTSBrokenConnectionActionTerminate.Location = new System.Drawing.Point(171, 30);
            this.rbTSBrokenConnectionActionTerminate.Name = "rbTSBrokenConnectionActionTerminate";
            this.rbTSBrokenConnectionActionTerminate.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.AutoLogon);
            this.groupBox6.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox6.Location = new System.Drawing.Point(20, 296);
            this.groupBox6.Name = "groupBox6";
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.TabStop = false;
            // 
            // AutoLogon
            // 
            resources.ApplyResources(this.AutoLogon, "AutoLogon");
            this.AutoLogon.CheckState = Gizmox.WebGUI.Forms.CheckState.Unchecked;
            this.AutoLogon.Location = new System.Drawing.Point(14, 22);
            this.AutoLogon.Name = "AutoLogon";
            this.AutoLogon.UseVisualStyleBackColor = true;
            this.AutoLogon.CheckedChanged += new System.EventHandler(this.AutoLogon_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.RootFolder = System.Environment.SpecialFolder.Desktop;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.groupBox10);
            this.groupBox9.Controls.Add(this.cbTSUserNotify);
            this.groupBox9.Controls.Add(this.EnableRemoteControl);
            this.groupBox9.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox9.Location = new System.Drawing.Point(577, 400);
            this.groupBox9.Name = "groupBox9";
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.TabStop = false;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.rbTSInput);
            this.groupBox10.Controls.Add(this.rbTSNoInput);
            this.groupBox10.FlatStyle = Gizmox.WebGUI.Forms.FlatStyle.Flat;
            this.groupBox10.Location = new System.Drawing.Point(25, 87);
            this.groupBox10.Name = "groupBox10";
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.TabStop = false;
            // 
            // rbTSInput
            // 
            resources.ApplyResources(this.rbTSInput, "rbTSInput");
            this.rbTSInput.Checked = true;
            this.rbTSInput.Location = new System.Drawing.Point(19, 49);
            this.rbTSInput.Name = "rbTSInput";
            this.rbTSInput.UseVisualStyleBackColor = true;
            // 
            // rbTSNoInput
            // 
            resources.ApplyResources(this.rbTSNoInput, "rbTSNoInput");
            this.rbTSNoInput.Location = new System.Drawing.Point(19, 20);
            this.rbTSNoInput.Name = "rbTSNoInput";
            this.rbTSNoInput.UseVisualStyleBackColor = true;
            // 
            // cbTSUserNotify
            // 
            resources.ApplyResources(this.cbTSUserNotify, "cbTSUserNotify");
            this.cbTSUserNotify.Checked = true;
            this.cbTSUserNotify.CheckState = Gizmox.WebGUI.Forms.CheckState.Checked;
            this.cbTSUserNotify.Location = new System.Drawing.Point(40, 56);
            this.cbTSUserNotify.Name = "cbTSUserNotify";
            this.cbTSUserNotify.UseVisualStyleBackColor = true;
            // 
            // EnableRemoteControl
            // 
            resources.ApplyResources(this.EnableRemoteControl, "EnableRemoteControl");
            this.EnableRemoteControl.Checked = true;
            this.EnableRemoteControl.CheckState = Gizmox.WebGUI.Forms.CheckState.Checked;
            this.EnableRemoteControl.Location = new System.Drawing.Point(40, 31);
            this.EnableRemoteControl.Name = "EnableRemoteControl";
            this.EnableRemoteControl.UseVisualStyleBackColor = true;
            this.EnableRemoteControl.CheckedChanged += new System.EventHandler(this.EnableRemoteControl_CheckedChanged);
            // 
            // dataSet11
            // 
            this.dataSet11.DataSetName = "DataSet1";
            this.dataSet11.Locale = new System.Globalization.CultureInfo("de-DE");
            this.dataSet11.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmEditTSUser
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Icon = new Gizmox.WebGUI.Common.Resources.IconResourceHandle(resources.GetString("$this.Icon"));
            this.Load += new System.EventHandler(this.frmEditTSUser_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.TSLocalOrRemote.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.ReconnectionAction.ResumeLayout(false);
            this.BrokenConnectionAction.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet11)).EndInit();
            this.ResumeLayout(false);
        }

        #region Constructur
        /// <summary>
        /// Keeps the passed identifiers for later use. userdn is the distinguished name used for
        /// binding, dpn a display name, and adsPath a directory path.
        /// </summary>
        public frmEditTSUser(String userdn, string dpn, string adsPath)
        {
            InitializeComponent();
            // Load reads this label text back as the bind path, so it must be set before the form
            // loads.
            this.adsPathIn.Text = userdn;

            // The Basis members are static, so they hold the values of the form that set them most
            // recently; Load and the save path overwrite them again from the directory entry.
            Basis.tsuserdn = userdn;
            Basis.tsuserdpn = dpn;
            Basis.tsuserpath = adsPath;

        }
        #endregion

        /// <summary>
        /// Binds the user, shows its settings, then takes the Tag snapshot that change detection
        /// and saving compare against. If reading the settings fails, it returns before the
        /// snapshot and the focus call.
        /// </summary>
        private void frmEditTSUser_Load(object sender, EventArgs e)
        {
            //Active Directory Suche
            user = cyleZo.Dire(adsPathIn.Text);
            // The title gets the entry's Name appended. A missing Name value makes Value null, and
            // ToString then throws.
            this.Text = this.Text + "   -   " + user.Properties["Name"].Value.ToString();

            // Replaces the display name given to the constructor with the directory's Name, which
            // the save log uses.
            Basis.tsuserdpn = user.Properties["Name"].Value.ToString();

            // Defaults for a user without remote desktop data: local home path, remote drive
            // fields disabled, all time limits "0", remote control as the boxes show it (the old
            // value the save log reads). The block below overrides them when data exists.
            this.groupBox9.Tag = TerminalServicesEnableRemoteControlActions.EnableInputNotify.ToString();
            rbTSLocalPath.Checked = true;
            TerminalServicesHomeDirectory.Enabled = false;
            TerminalServicesHomeDrive.Enabled = false;
            // Text "0" matches the first entry of each time-limit list.
            MaxDisconnectionTime.Text = "0";
            MaxConnectionTime.Text = "0";
            MaxIdleTime.Text = "0";


            // Terminal Services settings are read only when the userParameters attribute has a
            // value. Otherwise the defaults above and the designer states stay in place.
            if (user.Properties["userParameters"].Value != null)
            {
                try
                {
                    TSUSEREXLib.ADsTSUserEx adsTSUser;
                    // The ADSI native object is used through the ADsTSUserEx COM interface. If the
                    // cast or any read below throws, the catch shows the message and leaves Load.
                    adsTSUser = (TSUSEREXLib.ADsTSUserEx)user.NativeObject;

                    if (adsTSUser.TerminalServicesProfilePath != null)
                    {
                        TerminalServicesProfilePath.Text = adsTSUser.TerminalServicesProfilePath;
                    }


                    if (adsTSUser.TerminalServicesHomeDirectory != null)
                    {
                        // A non-empty home drive marks a remote home: for example, drive "H:" with
                        // a share path selects remote mode and fills the drive list and the remote
                        // box. An empty drive puts the path into the local box.
                        if (adsTSUser.TerminalServicesHomeDrive != "")
                        {
                            TerminalServicesHomeDrive.SelectedItem = adsTSUser.TerminalServicesHomeDrive;
                            TerminalServicesHomeDirectory.Text = adsTSUser.TerminalServicesHomeDirectory;
                            // Checking the remote button fires rbTSRemotePath_CheckedChanged,
                            // which enables the drive list and the remote box.
                            rbTSRemotePath.Checked = true;
                            TerminalServicesHomeDirectoryLocal.Enabled = false;
                        }
                        else
                        {
                            TerminalServicesHomeDirectoryLocal.Text = adsTSUser.TerminalServicesHomeDirectory;
                            rbTSLocalPath.Checked = true;
                            TerminalServicesHomeDrive.Enabled = false;
                            TerminalServicesHomeDirectory.Enabled = false;
                        }
                    }



                    // AllowLogon 0 checks AutoLogon and 1 clears it. Any other number leaves the
                    // designer's unchecked state. WriteTSChanges uses the same mapping in reverse.
                    if (adsTSUser.AllowLogon == 0)
                    {
                        AutoLogon.Checked = true;
                    }
                    else if (adsTSUser.AllowLogon == 1)
                    {
                        AutoLogon.Checked = false;
                    }

                    // The non-short-circuit | evaluates both sides. Either value being present
                    // checks the box, and its CheckedChanged handler enables both text boxes.
                    if ((adsTSUser.TerminalServicesInitialProgram != null) |
                        (adsTSUser.TerminalServicesWorkDirectory != null))
                    {
                        cbStartInitialProgram.Checked = true;
                    }

                    if (adsTSUser.TerminalServicesInitialProgram != null)
                    {
                        TerminalServicesInitialProgram.Enabled = true;
                        TerminalServicesInitialProgram.Text = adsTSUser.TerminalServicesInitialProgram;
                    }


                    if (adsTSUser.TerminalServicesWorkDirectory != null)
                    {
                        TerminalServicesHomeDirectory.Enabled = true;
                        TerminalServicesWorkDirectory.Text = adsTSUser.TerminalServicesWorkDirectory;
                    }

                    // 0 clears and 1 checks the box. Other numbers keep the checked designer
                    // default. The same pattern follows for client printers and the default
                    // printer.
                    if (adsTSUser.ConnectClientDrivesAtLogon == 0)
                    {
                        ConnectClientDrivesAtLogon.Checked = false;
                    }
                    else if (adsTSUser.ConnectClientDrivesAtLogon == 1)
                    {
                        ConnectClientDrivesAtLogon.Checked = true;
                    }



                    if (adsTSUser.ConnectClientPrintersAtLogon == 0)
                    {
                        ConnectClientPrintersAtLogon.Checked = false;
                    }
                    else if (adsTSUser.ConnectClientPrintersAtLogon == 1)
                    {
                        ConnectClientPrintersAtLogon.Checked = true;
                    }




                    if (adsTSUser.DefaultToMainPrinter == 0)
                    {
                        DefaultToMainPrinter.Checked = false;
                    }
                    else if (adsTSUser.DefaultToMainPrinter == 1)
                    {
                        DefaultToMainPrinter.Checked = true;
                    }



                    // The stored number is turned into a string to match a list entry; for
                    // example, 30 selects "30". A number that is not in the list does not match
                    // any entry.
                    MaxDisconnectionTime.SelectedItem = adsTSUser.MaxDisconnectionTime.ToString();

                    MaxConnectionTime.SelectedItem = adsTSUser.MaxConnectionTime.ToString();

                    MaxIdleTime.SelectedItem = adsTSUser.MaxIdleTime.ToString();



                    // The "true" and "false" strings set here do not last: the Tag loop at the end
                    // of Load overwrites every radio button's Tag with its bool Checked state,
                    // which is what WriteTSChanges casts.
                    if (adsTSUser.BrokenConnectionAction == 0)
                    {
                        rbTSBrokenConnectionActionDisConnect.Checked = true;

                        rbTSBrokenConnectionActionDisConnect.Tag = "true";
                        rbTSBrokenConnectionActionTerminate.Tag = "false";
                    }
                    else if (adsTSUser.BrokenConnectionAction == 1)
                    {
                        rbTSBrokenConnectionActionTerminate.Checked = true;
                        rbTSBrokenConnectionActionDisConnect.Tag = "false";
                        rbTSBrokenConnectionActionTerminate.Tag = "true";
                    }


                    if (adsTSUser.ReconnectionAction == 0)
                    {
                        rbTSReconnectionActionAny.Checked = true;
                        rbTSReconnectionActionAny.Tag = "true";
                        rbTSReconnectionActionLast.Tag = "false";
                    }
                    else if (adsTSUser.ReconnectionAction == 1)
                    {
                        rbTSReconnectionActionLast.Checked = true;
                        rbTSReconnectionActionAny.Tag = "false";
                        rbTSReconnectionActionLast.Tag = "true";
                    }
                    // The stored integer is cast straight to the enum. A value outside 0 to 4
                    // matches no case below, so the controls keep their defaults, while
                    // groupBox9.Tag gets the number's text as the old log value.
                    tserca = (TerminalServicesEnableRemoteControlActions)adsTSUser.EnableRemoteControl;
                    this.groupBox9.Tag = tserca.ToString();
                    switch (tserca.ToString())
                    {

                        // Clearing EnableRemoteControl from its checked default fires
                        // EnableRemoteControl_CheckedChanged, which disables the notify box and
                        // both input buttons.
                        case "Disable":
                            EnableRemoteControl.Checked = false;
                            cbTSUserNotify.Checked = false;
                            rbTSNoInput.Checked = false;
                            rbTSInput.Checked = false;
                            break;

                        // EnableRemoteControl is set before the sub-options in every case. If its
                        // handler fires and resets notify and input, the following lines still
                        // decide their final state.
                        case "EnableInputNotify":
                            EnableRemoteControl.Checked = true;
                            cbTSUserNotify.Checked = true;
                            rbTSInput.Checked = true;
                            break;

                        case "EnableInputNoNotify":
                            EnableRemoteControl.Checked = true;
                            cbTSUserNotify.Checked = false;
                            rbTSInput.Checked = true;
                            break;

                        case "EnableNoInputNotify":
                            EnableRemoteControl.Checked = true;
                            cbTSUserNotify.Checked = true;
                            rbTSNoInput.Checked = true;
                            break;

                        case "EnableNoInputNoNotify":
                            EnableRemoteControl.Checked = true;
                            cbTSUserNotify.Checked = false;
                            rbTSNoInput.Checked = true;
                            break;
                    }

                   }
                catch (Exception eeee)
                {
                    // Returning here skips the Tag loop, so the controls get no snapshot and no
                    // change tracking.
                    MessageBox.Show(eeee.Message, Windowsapplication3.Resource.ErrorCaption , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Tag der Felder setzen, um spaeter Aenderungen zu vergleichen
            foreach (Control ctrl in GetControls(this))
            {
                // TextBox Tag holds the loaded text, for example an empty string when nothing is
                // stored. Handlers are attached only now, so filling the fields above never
                // enabled the apply button.
                if (ctrl is TextBox)
                {
                    (ctrl as TextBox).Tag = (ctrl as TextBox).Text;
                    (ctrl as TextBox).TextChanged += new EventHandler(displayName_Validated);
                }
                // CheckBox Tag holds the loaded Checked state as a bool; the save code casts it
                // back with (bool).
                if (ctrl is CheckBox)
                {
                    (ctrl as CheckBox).Tag = (ctrl as CheckBox).Checked;
                    (ctrl as CheckBox).CheckedChanged += new EventHandler(displayName_Validated);
                }
                // ComboBox Tag holds the displayed text, such as "0". WriteTSChanges compares it
                // with the string of SelectedItem.
                if (ctrl is ComboBox)
                {
                    (ctrl as ComboBox).Tag = (ctrl as ComboBox).Text;
                    (ctrl as ComboBox).TextChanged += new EventHandler(displayName_Validated);
                }
                // RadioButton Tag holds a bool and replaces the string Tags set while reading the
                // stored settings.
                if (ctrl is RadioButton)
                {
                    (ctrl as RadioButton).Tag = (ctrl as RadioButton).Checked;
                    (ctrl as RadioButton).CheckedChanged += new EventHandler(displayName_Validated);
                }

            }

            //Cursor an erste Position setzen
            TerminalServicesProfilePath.Focus();
        }

        #region WR1-Change
        /// <summary>
        /// Shared handler attached in Load to the change events of every tracked control.
        /// </summary>
        private void displayName_Validated(object sender, EventArgs e)
        {
            CheckChanges();
        }

        /// <summary>
        /// Enables the apply button when any tracked control differs from its Tag. It never
        /// disables the button, so changing a field and then changing it back leaves apply enabled.
        /// </summary>
        private void CheckChanges()
        {
            foreach (object ctrl in cyleZo.GetControls(this))
            {
                if (ctrl is TextBox)
                {
                    // String != compares by value, so a text typed back to its loaded value counts
                    // as unchanged.
                    if ((ctrl as TextBox).Text != (string)(ctrl as TextBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (ctrl is CheckBox)
                {
                    if ((ctrl as CheckBox).Checked != (bool)(ctrl as CheckBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }

                }
                if (ctrl is ComboBox)
                {
                    if ((ctrl as ComboBox).Text != (string)(ctrl as ComboBox).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
                if (ctrl is RadioButton)
                {
                    if ((ctrl as RadioButton).Checked != (bool)(ctrl as RadioButton).Tag)
                    {
                        this.übernehmen.Enabled = true;
                    }
                }
            }
        }


        /// <summary>
        /// Collects every descendant control of ctrl, without ctrl itself. For each child it first
        /// adds that child's descendants by recursion, then adds the direct children. For the form,
        /// a radio button inside BrokenConnectionAction inside groupBox5 is found at the third
        /// level, and each control appears once. A control without children adds nothing.
        /// </summary>
        private ArrayList GetControls(Control ctrl)
        {
            ArrayList retVal = new ArrayList();
            if (ctrl.HasChildren)
            {
                foreach (Control item in ctrl.Controls)
                {
                    retVal.AddRange(GetControls(item));
                }
            }
            retVal.AddRange(ctrl.Controls);
            return retVal;
        }
        #endregion

        #region Click-Events Buttons


        /// <summary>
        /// Saves only when edits are pending. The form closes in every case, including after
        /// WriteTSChanges has shown an error and returned without committing.
        /// </summary>
        private void OK_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                this.WriteTSChanges(Basis.tsuserdn);
            }
            this.Close();
        }

        /// <summary>
        /// With pending edits the user confirms losing them; Cancel keeps the form open.
        /// </summary>
        private void Abbrechen_Click(object sender, EventArgs e)
        {
            if (übernehmen.Enabled)
            {
                DialogResult res = MessageBox.Show(Windowsapplication3.Resource.HintLooseChanges,  Windowsapplication3.Resource.Information, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                if (res == DialogResult.Cancel)
                {
                    return;
                }
            }
            this.Close();
        }

        // Speichern ohne schließen
        private void Übernehmen_Click(object sender, EventArgs e)
        {
            // Saves and keeps the form open. On success WriteTSChanges disables apply, so a
            // following OK only closes.
            this.WriteTSChanges(Basis.tsuserdn);
        }
        #endregion


        private void TerminalServicesHomeDrive_SelectedIndexChanged(object sender, EventArgs e) { }

        #region shome
        /// <summary>
        /// Opens the home folder editor form modally with the user and the current remote path,
        /// with its createFolder control enabled.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            frmEditHome frm = new frmEditHome(user, TerminalServicesHomeDirectory.Text);
            frm.createFolder.Enabled = true;
            frm.ShowDialog();

        }
        /// <summary>
        /// Puts the given path into the remote home box and marks changes pending. A path starting
        /// with two backslashes enables the drive list, chooses "Z:" when no drive is shown, and
        /// passes the path and user to clsPKGlobalPrg.createShare; any other path clears the box
        /// and disables the drive list.
        /// </summary>
        public void TShomeDirectoryDoWork(string Tag)
        {
            TerminalServicesHomeDirectory.Text = Tag;
            übernehmen.Enabled = true;
            if (TerminalServicesHomeDirectory.Text.StartsWith(@"\\"))
            {
                TerminalServicesHomeDrive.Enabled = true;
                if (TerminalServicesHomeDrive.Text.Length == 0)
                {
                    TerminalServicesHomeDrive.Text = "Z:";
                }
                // Refreshes the shared distinguished name from the entry itself before the share
                // is created.
                Basis.tsuserdn = user.Properties["distinguishedName"].Value.ToString();
                ArrayList ergebnis;
                string uncpfad = TerminalServicesHomeDirectory.Text;
                ergebnis = clsPKGlobalPrg.createShare(uncpfad, user);
                // The second element of createShare's result is a message; it is shown only when
                // it has text.
                if (ergebnis[1].ToString().Length > 0)
                {
                    MessageBox.Show(ergebnis[1].ToString(), Windowsapplication3.Resource.Information);
                }
            }
            else
            {
                TerminalServicesHomeDrive.Enabled = false;
                TerminalServicesHomeDirectory.Text = "";
            }

        }
        #endregion
        private void toolStripButton1_Click(object sender, EventArgs e){}




        private void button2_Click(object sender, EventArgs e)
        {
            cyleZo.GetDomainMode();


        }

        /// <summary>
        /// Opens a file picker for the initial program. The chosen file can arrive in two ways,
        /// through the returned result and through the DiaFilePath callback given to ShowDialog;
        /// both put the file's original name into the program box.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            OpenFileDialog fdlg1 = new OpenFileDialog();
            fdlg1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
            // Filter pairs are label and pattern separated by |: batch, exe, com and cmd files,
            // then all files.
            fdlg1.Filter = "Batch files (*.bat)|*.bat|EXE files (*.exe)|*.exe|COM files (*.com)|*.com|CMD files (*.cmd)|*.cmd|All files (*.*)|*.*";
            fdlg1.Title = Windowsapplication3.Resource.DialogSelectExecutable;
            if (fdlg1.ShowDialog(this, DiaFilePath) == DialogResult.OK)
            {
                TerminalServicesInitialProgram.Text = fdlg1.File.OriginalFileName;
            }
        }

        /// <summary>
        /// Callback for the file picker. On OK it stores the chosen name and enables apply.
        /// </summary>
        private void DiaFilePath(object sender, EventArgs e)
        {
            if ((sender as OpenFileDialog).DialogResult == DialogResult.OK)
            {
                TerminalServicesInitialProgram.Text = (sender as OpenFileDialog).File.OriginalFileName;
                übernehmen.Enabled = true;
            }
        }
        /// <summary>
        /// Folder picker for the session working directory, rooted at the desktop directory. As
        /// with the file picker, the result is handled both by the return value and by the DiaPath
        /// callback.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FolderBrowserDialog1 = new FolderBrowserDialog();
            FolderBrowserDialog1.Title = Windowsapplication3.Resource.HintFolderBrowse;
            FolderBrowserDialog1.Description = Windowsapplication3.Resource.HintFolderBrowse;
            FolderBrowserDialog1.RootFolder = Environment.SpecialFolder.DesktopDirectory;
            DialogResult des = FolderBrowserDialog1.ShowDialog(this, DiaPath);
            try
            {
                if (des == DialogResult.OK)
                {
                    TerminalServicesWorkDirectory.Text = FolderBrowserDialog1.SelectedPath;
                    übernehmen.Enabled = true;
                }
            }
            catch (Exception eee)
            {
                MessageBox.Show(eee.Message, Windowsapplication3.Resource.ErrorCaption);
            }
        }

        /// <summary>
        /// Callback for the folder picker. It does not set apply directly; the TextChanged handler
        /// hooked in Load runs CheckChanges when the new text differs from the Tag.
        /// </summary>
        private void DiaPath(object sender, EventArgs e)
        {
            if ((sender as FolderBrowserDialog).DialogResult == DialogResult.OK)
            {
                TerminalServicesWorkDirectory.Text = (sender as FolderBrowserDialog).SelectedPath;
            }
        }
        private void MaxConnectionTime_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbMaxIdleTime_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Unchecking clears both text boxes. Those text changes and the check box change are then
        /// seen by CheckChanges, and WriteTSChanges writes empty strings for both properties.
        /// </summary>
        private void cbStartInitialProgram_CheckedChanged(object sender, EventArgs e)
        {
            if (cbStartInitialProgram.Checked)
            {
                TerminalServicesInitialProgram.Enabled = true;
                TerminalServicesWorkDirectory.Enabled = true;
            }
            else
            {
                TerminalServicesInitialProgram.Enabled = false;
                TerminalServicesInitialProgram.Text = "";
                TerminalServicesWorkDirectory.Enabled = false;
                TerminalServicesWorkDirectory.Text = "";
            }
        }
        private void TerminalServicesHomeDirectoryLocal_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Writes the profile path, home directory and logon flag straight to the native object and
        /// commits. Each missing required field shows a warning and returns before CommitChanges,
        /// so nothing is committed.
        /// </summary>
        private void SetTSConfig(string tsuserdn)
        {
            // Here a checked AutoLogon writes Enabled (1) and an unchecked one writes Disabled
            // (0).
            int AllowLogon = (int)TerminalServicesFunction.Enabled;
            int DisAllowLogon = (int)TerminalServicesFunction.Disabled;
            TSUSEREXLib.ADsTSUserEx adsTSUser;            
            adsTSUser = (TSUSEREXLib.ADsTSUserEx)user.NativeObject;
            if (TerminalServicesProfilePath.TextLength > 0)
            {
                adsTSUser.TerminalServicesProfilePath = TerminalServicesProfilePath.Text.ToString();
            }
            else
            {
                MessageBox.Show(Windowsapplication3.Resource.HintEnterProfilePath, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (rbTSLocalPath.Checked == true)
            {
                if (Convert.ToBoolean(TerminalServicesHomeDirectoryLocal.TextLength > 0))
                {
                    adsTSUser.TerminalServicesHomeDirectory = TerminalServicesHomeDirectoryLocal.Text.ToString();
                }
                else
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintEnterLocalPath, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (rbTSRemotePath.Checked == true)
            {
                // Remote mode needs both a directory and a selected drive. The & evaluates both
                // tests, and Convert.ToBoolean only passes the bool through.
                if (Convert.ToBoolean((TerminalServicesHomeDirectory.TextLength > 0) & (TerminalServicesHomeDrive.SelectedItem != null)))
                {
                    adsTSUser.TerminalServicesHomeDrive = TerminalServicesHomeDrive.SelectedItem.ToString();
                    adsTSUser.TerminalServicesHomeDirectory = TerminalServicesHomeDirectory.Text.ToString();
                }
                else
                {
                    MessageBox.Show(Windowsapplication3.Resource.HintEnterDeviceAndPath, Windowsapplication3.Resource.HintCaption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }


            if (AutoLogon.Checked == true)
            {
                adsTSUser.AllowLogon = AllowLogon;
            }
            else if (AutoLogon.Checked == false)
            {
                adsTSUser.AllowLogon = DisAllowLogon;
            }

            user.CommitChanges();
            user.Close();
        }

        /// <summary>
        /// Only the remote button has this handler. Because the pair shares a panel, selecting the
        /// local button unchecks this one and runs the second branch.
        /// </summary>
        private void rbTSRemotePath_CheckedChanged(object sender, EventArgs e)
        {
            if (rbTSRemotePath.Checked == true)
            {
                TerminalServicesHomeDirectoryLocal.Enabled = false;
                TerminalServicesHomeDrive.Enabled = true;
                // The drive defaults to "Z:" only when no remote directory is entered yet, so a
                // loaded drive is kept.
                if (TerminalServicesHomeDirectory.TextLength == 0)
                {
                    TerminalServicesHomeDrive.SelectedItem = "Z:";
                }
                TerminalServicesHomeDirectory.Enabled = true;
            }
            if (rbTSRemotePath.Checked == false)
            {
                TerminalServicesHomeDirectoryLocal.Enabled = true;
                TerminalServicesHomeDrive.Enabled = false;
                TerminalServicesHomeDrive.SelectedItem = "";
                TerminalServicesHomeDirectory.Enabled = false;
            }
        }

        /// <summary>
        /// Checking resets notify and input to checked, which gives EnableInputNotify unless the
        /// user changes them. Unchecking only disables the sub-options and keeps their values,
        /// which WriteTSChanges then ignores because Disable is chosen first.
        /// </summary>
        private void EnableRemoteControl_CheckedChanged(object sender, EventArgs e)
        {
            if (EnableRemoteControl.Checked == true)
            {
                cbTSUserNotify.Enabled = true;
                cbTSUserNotify.Checked = true;
                rbTSNoInput.Enabled = true;
                rbTSInput.Enabled = true;
                rbTSInput.Checked = true;
            }
            else
            {
                cbTSUserNotify.Enabled = false;
                rbTSNoInput.Enabled = false;
                rbTSInput.Enabled = false;
            }
        }

        /// <summary>
        /// Opens the same editor form for the profile path, with folder creation disabled and a
        /// profile title.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            frmEditHome frm = new frmEditHome(user, TerminalServicesProfilePath.Text);
            frm.createFolder.Enabled = false;
            frm.Text = Windowsapplication3.Resource.HintProfile;
            frm.ShowDialog();

        }
        /// <summary>
        /// Takes a profile path from outside the form, puts it into the box and marks changes
        /// pending.
        /// </summary>
        public void TSprofilePathDoWork(string Tag)
        {
            TerminalServicesProfilePath.Text = Tag;
            übernehmen.Enabled = true;
        }

        private void ReconnectionAction_Enter(object sender, EventArgs e)
        {

        }

        private void AutoLogon_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Looks for the help file in the web application's physical root folder, taken from the
        /// current HTTP request, and opens its table of contents.
        /// </summary>
        private void helpToolStripButton_Click(object sender, System.EventArgs e)
        {
            string CHMfile = System.Web.HttpContext.Current.Request.PhysicalApplicationPath;

            try
            {
                Help.ShowHelp(this, CHMfile + "ADOplus.chm", HelpNavigator.TableOfContents);
            }
            catch (Exception ex)
            {
                // Shows the inner exception's full text when there is one, otherwise the exception
                // itself.
                MessageBox.Show((ex.InnerException ?? ex).ToString());
            }
        }
        /// <summary>
        /// Compares each control with its Tag and, for each difference, assigns the property on the
        /// native object, logs old and new value with the session entry Basis_ActUser as actor, and
        /// moves the Tag to the saved value. Any exception while comparing shows its message and
        /// returns before the commit, with apply still enabled so the save can be repeated.
        /// </summary>
        private void WriteTSChanges(string tsuserdn)
        {
            int AllowLogon = (int)TerminalServicesFunction.Enabled;
            int DisAllowLogon = (int)TerminalServicesFunction.Disabled;


            try
            {

                // The log takes the display name and, as the path, the distinguished name read
                // fresh from the entry.
                Basis.tsuserdpn = user.Properties["Name"].Value.ToString();
                Basis.tsuserpath = user.Properties["distinguishedName"].Value.ToString();


                #region userconfig
                TSUSEREXLib.ADsTSUserEx adsTSUser;
                adsTSUser = (TSUSEREXLib.ADsTSUserEx)user.NativeObject;
                if (TerminalServicesProfilePath.Tag.ToString() != null && TerminalServicesProfilePath.Text != null)
                {
                    // The trimmed text is stored, while the Tag takes the untrimmed text so it
                    // matches what CheckChanges compares.
                    if (TerminalServicesProfilePath.Tag.ToString() != TerminalServicesProfilePath.Text)
                    {
                        adsTSUser.TerminalServicesProfilePath = TerminalServicesProfilePath.Text.Trim();
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                           Basis.tsuserdpn, Basis.tsuserpath,
                                                           "TerminalServicesProfilePath",
                                                           TerminalServicesProfilePath.Tag.ToString(), TerminalServicesProfilePath.Text.ToString(),
                                                           "TS ProfilePath changed", "user");
                        TerminalServicesProfilePath.Tag = TerminalServicesProfilePath.Text;
                    }
                }
                //"TerminalServicesHomeDirectory", 
                if (rbTSLocalPath.Checked == true)
                {
                    // Local mode writes the directory and an empty home drive. Load treats an
                    // empty drive as local mode on the next read.
                    if ((string)TerminalServicesHomeDirectoryLocal.Tag != TerminalServicesHomeDirectoryLocal.Text)
                    {
                        adsTSUser.TerminalServicesHomeDirectory = TerminalServicesHomeDirectoryLocal.Text.Trim();
                        adsTSUser.TerminalServicesHomeDrive = "";
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                            Basis.tsuserdpn, Basis.tsuserpath, "TerminalServicesHomeDirectory",
                                                            TerminalServicesHomeDirectory.Tag.ToString(), TerminalServicesHomeDirectory.Text.ToString(), "", "user");
                        TerminalServicesHomeDirectoryLocal.Tag = TerminalServicesHomeDirectoryLocal.Text;
                    }
                }
                else if (rbTSRemotePath.Checked == true)
                {


                    // & binds tighter than |, so this reads: drive changed, or (directory changed
                    // and directory not empty). For example, drive "Z:" unchanged and directory
                    // cleared gives false, and nothing is written. With no drive selected,
                    // ToString throws and the catch reports it.
                    if (
                        (string)TerminalServicesHomeDrive.Tag != TerminalServicesHomeDrive.SelectedItem.ToString()
                        | (string)TerminalServicesHomeDirectory.Tag != TerminalServicesHomeDirectory.Text
                        & TerminalServicesHomeDirectory.TextLength > 0
                        )
                    {
                        adsTSUser.TerminalServicesHomeDrive = TerminalServicesHomeDrive.SelectedItem.ToString();
                        adsTSUser.TerminalServicesHomeDirectory = TerminalServicesHomeDirectory.Text.Trim();
 
                        string dirOld= ((string)TerminalServicesHomeDrive.Tag);
                        string driveNew=TerminalServicesHomeDrive.SelectedItem.ToString();
                        string tssathDirOldTerminalServicesHomeDirectory= ((string)TerminalServicesHomeDirectory.Tag);
                        // Log values join directory and drive, for example "dir (H:)" as old and
                        // "dir (Z:)" as new.
                        string tssathDirWithDriveOld = tssathDirOldTerminalServicesHomeDirectory + " (" + dirOld + ")";


                        string tssathDirNewTerminalServicesHomeDirectory = TerminalServicesHomeDirectory.Text.Trim();
                        string tssathDirWithDriveNew = tssathDirNewTerminalServicesHomeDirectory + " (" + driveNew + ")";


                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                             Basis.tsuserdpn, Basis.tsuserpath, "TerminalServicesHomeDirectory", tssathDirWithDriveOld,
                                             tssathDirWithDriveNew, "", "user");
                                        TerminalServicesHomeDrive.Tag = TerminalServicesHomeDrive.SelectedItem.ToString();


                    }
                }

                // An unchecked AutoLogon writes 1 and a checked one writes 0, matching how Load
                // read AllowLogon. The bool Tag is logged as "True" or "False".
                if ((bool)AutoLogon.Tag != AutoLogon.Checked)
                {
                    if (AutoLogon.Checked == false)
                    {
                        adsTSUser.AllowLogon = AllowLogon;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                            Basis.tsuserdpn, Basis.tsuserpath, "AutoLogon",
                                                            AutoLogon.Tag.ToString(), AutoLogon.Checked.ToString(), "", "user");
                        AutoLogon.Tag = false;
                    }
                    if (AutoLogon.Checked == true)
                    {
                        adsTSUser.AllowLogon = DisAllowLogon;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                            Basis.tsuserdpn, Basis.tsuserpath, "AutoLogon",
                                                            AutoLogon.Tag.ToString(), AutoLogon.Checked.ToString(), "TS allow/disable logon", "user");
                        AutoLogon.Tag = true;
                    }
                }


                // Program and working directory are written while the start program box is
                // checked, or emptied when the box has been cleared.
                if (cbStartInitialProgram.Checked == true || (bool)cbStartInitialProgram.Tag != cbStartInitialProgram.Checked)
                {
                    // The program Tag takes the trimmed text after saving, so trailing spaces
                    // typed later count as a new change.
                    if ((string)TerminalServicesInitialProgram.Tag != TerminalServicesInitialProgram.Text)
                    {
                        adsTSUser.TerminalServicesInitialProgram = TerminalServicesInitialProgram.Text.Trim();
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                            Basis.tsuserdpn, Basis.tsuserpath, "TerminalServicesInitialProgram",
                                                            TerminalServicesInitialProgram.Tag.ToString(), TerminalServicesInitialProgram.Text.ToString(), "", "user");
                        TerminalServicesInitialProgram.Tag = TerminalServicesInitialProgram.Text.Trim();
                    }


                    // This comparison uses the trimmed text, so spaces added around an unchanged
                    // working directory are not saved again.
                    if ((string)TerminalServicesWorkDirectory.Tag != TerminalServicesWorkDirectory.Text.Trim())
                    {
                        adsTSUser.TerminalServicesWorkDirectory = TerminalServicesWorkDirectory.Text.Trim();
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                           Basis.tsuserdpn, Basis.tsuserpath, "TerminalServicesWorkDirectory",
                                                           TerminalServicesWorkDirectory.Tag.ToString(), TerminalServicesWorkDirectory.Text.ToString(), "", "user");
                        TerminalServicesWorkDirectory.Tag = TerminalServicesWorkDirectory.Text.Trim();
                    }


                }


                // A changed box writes 1 when checked and 0 when cleared, logs the bool states as
                // text, and sets the Tag to the new state. The printer boxes below use the same
                // steps.
                if ((bool)ConnectClientDrivesAtLogon.Tag != ConnectClientDrivesAtLogon.Checked)
                {
                    if (ConnectClientDrivesAtLogon.Checked == true)
                    {
                        adsTSUser.ConnectClientDrivesAtLogon = (int)TerminalServicesFunction.Enabled;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                          Basis.tsuserdpn, Basis.tsuserpath, "ConnectClientDrivesAtLogon",
                                                          ConnectClientDrivesAtLogon.Tag.ToString(), ConnectClientDrivesAtLogon.Checked.ToString(), "", "user");
                        ConnectClientDrivesAtLogon.Tag = true;
                    }
                    else
                    {
                        adsTSUser.ConnectClientDrivesAtLogon = (int)TerminalServicesFunction.Disabled;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                         Basis.tsuserdpn, Basis.tsuserpath, "ConnectClientDrivesAtLogon",
                                                         ConnectClientDrivesAtLogon.Tag.ToString(), ConnectClientDrivesAtLogon.Checked.ToString(), "", "user");
                        ConnectClientDrivesAtLogon.Tag = false;
                    }

                }


                if ((bool)ConnectClientPrintersAtLogon.Tag != ConnectClientPrintersAtLogon.Checked)
                {
                    if (ConnectClientPrintersAtLogon.Checked == true)
                    {
                        adsTSUser.ConnectClientPrintersAtLogon = (int)TerminalServicesFunction.Enabled;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                         Basis.tsuserdpn, Basis.tsuserpath, "ConnectClientPrintersAtLogon",
                                                         ConnectClientPrintersAtLogon.Tag.ToString(), ConnectClientPrintersAtLogon.Checked.ToString(), "", "user");
                        ConnectClientPrintersAtLogon.Tag = true;
                    }
                    else
                    {
                        adsTSUser.ConnectClientPrintersAtLogon = (int)TerminalServicesFunction.Disabled;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                         Basis.tsuserdpn, Basis.tsuserpath, "ConnectClientPrintersAtLogon",
                                                         ConnectClientPrintersAtLogon.Tag.ToString(), ConnectClientPrintersAtLogon.Checked.ToString(),"", "user");
                        ConnectClientPrintersAtLogon.Tag = false;
                    }

                }


                if ((bool)DefaultToMainPrinter.Tag != DefaultToMainPrinter.Checked)
                {
                    if (DefaultToMainPrinter.Checked == true)
                    {
                        adsTSUser.DefaultToMainPrinter = (int)TerminalServicesFunction.Enabled;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                          Basis.tsuserdpn, Basis.tsuserpath, "DefaultToMainPrinter",
                                                          DefaultToMainPrinter.Tag.ToString(), DefaultToMainPrinter.Checked.ToString(), "", "user");
                        DefaultToMainPrinter.Tag = true;
                    }
                    else
                    {
                        adsTSUser.DefaultToMainPrinter = (int)TerminalServicesFunction.Disabled;
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                         Basis.tsuserdpn, Basis.tsuserpath, "DefaultToMainPrinter",
                                                         DefaultToMainPrinter.Tag.ToString(), DefaultToMainPrinter.Checked.ToString(), "", "user");
                        DefaultToMainPrinter.Tag = false;
                    }

                }
            


                    // The Tag string from Load is compared with the selected entry. For example,
                    // changing from "0" to "120" writes Convert.ToInt32("120") = 120. With no
                    // selection, SelectedItem.ToString throws and the catch reports it.
                    if ((string)MaxDisconnectionTime.Tag != MaxDisconnectionTime.SelectedItem.ToString())
                    {
                        adsTSUser.MaxDisconnectionTime = Convert.ToInt32(MaxDisconnectionTime.SelectedItem);
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                         Basis.tsuserdpn, Basis.tsuserpath, "MaxDisconnectionTime",
                                                         MaxDisconnectionTime.Tag.ToString(), MaxDisconnectionTime.SelectedItem.ToString(),
                                                         "", "user");
                        MaxDisconnectionTime.Tag = MaxDisconnectionTime.SelectedItem.ToString();
                    }

                    if ((string)MaxConnectionTime.Tag != MaxConnectionTime.SelectedItem.ToString())
                    {
                        adsTSUser.MaxConnectionTime = Convert.ToInt32(MaxConnectionTime.SelectedItem);

                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                Basis.tsuserdpn, Basis.tsuserpath, "MaxConnectionTime",
                                                MaxConnectionTime.Tag.ToString(), MaxConnectionTime.SelectedItem.ToString(),
                                                "", "user");
                        MaxConnectionTime.Tag = MaxConnectionTime.SelectedItem.ToString();
                    }

                    if ((string)MaxIdleTime.Tag != MaxIdleTime.SelectedItem.ToString())
                    {
                        adsTSUser.MaxIdleTime = Convert.ToInt32(MaxIdleTime.SelectedItem);
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                       Basis.tsuserdpn, Basis.tsuserpath, "MaxIdleTime",
                                                       MaxIdleTime.Tag.ToString(), MaxIdleTime.SelectedItem.ToString(),
                                                       "", "user");
                        MaxIdleTime.Tag = MaxIdleTime.SelectedItem.ToString();
                    }


                // Only the disconnect button is compared, because its partner is always the
                // opposite. Checked writes 0 (DisconnectFromSession), otherwise 1 (EndSession).
                if ((bool)rbTSBrokenConnectionActionDisConnect.Tag != rbTSBrokenConnectionActionDisConnect.Checked)
                {
                    if (rbTSBrokenConnectionActionDisConnect.Checked == true)
                    {
                        adsTSUser.BrokenConnectionAction = Convert.ToInt32(TerminalServicesBrokenConnectionActions.DisconnectFromSession);

                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                        Basis.tsuserdpn, Basis.tsuserpath, "BrokenConnectionAction",
                                                        rbTSBrokenConnectionActionDisConnect.Tag.ToString(),
                                                        rbTSBrokenConnectionActionDisConnect.Checked.ToString(), "", "user");
                        rbTSBrokenConnectionActionDisConnect.Tag = true;
                    }
                    else
                    {
                        adsTSUser.BrokenConnectionAction = Convert.ToInt32(TerminalServicesBrokenConnectionActions.EndSession);
                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                       Basis.tsuserdpn, Basis.tsuserpath, "BrokenConnectionAction",
                                                       rbTSBrokenConnectionActionDisConnect.Tag.ToString(),
                                                       rbTSBrokenConnectionActionDisConnect.Checked.ToString(), "", "user");
                        rbTSBrokenConnectionActionDisConnect.Tag = false;
                    }
                }


                // Reconnect from any client checked writes 0, otherwise 1 for originating client
                // only.
                if ((bool)rbTSReconnectionActionAny.Tag != rbTSReconnectionActionAny.Checked)
                {
                    if (rbTSReconnectionActionAny.Checked == true)
                    {
                        adsTSUser.ReconnectionAction = (int)TerminalServicesReconnectionActions.FromAnyClient;

                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                        Basis.tsuserdpn, Basis.tsuserpath, "ReconnectionAction",
                                        rbTSReconnectionActionAny.Tag.ToString(),
                                        rbTSBrokenConnectionActionDisConnect.Checked.ToString(), "", "user");
                        rbTSReconnectionActionAny.Tag = true;
                    }
                    else
                    {
                        adsTSUser.ReconnectionAction = (int)TerminalServicesReconnectionActions.FromOriginatingClientOnly;

                        cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                        Basis.tsuserdpn, Basis.tsuserpath, "ReconnectionAction",
                                        rbTSBrokenConnectionActionDisConnect.Tag.ToString(),
                                        rbTSBrokenConnectionActionDisConnect.Checked.ToString(), "", "user");
                        rbTSReconnectionActionAny.Tag = false;
                    }
                }


                    // Name of the new remote control value for the log. groupBox9.Tag keeps the
                    // previous name.
                    string tss =  "";
                // A change in any of the four controls recomputes the whole combined value.
                if ((bool)EnableRemoteControl.Tag != EnableRemoteControl.Checked ||
                    (bool)cbTSUserNotify.Tag != cbTSUserNotify.Checked ||
                    (bool)rbTSNoInput.Tag != rbTSNoInput.Checked ||
                    (bool)rbTSInput.Tag != rbTSInput.Checked)
                {
                    // With remote control off, Disable is written whatever the sub-options show.
                    // Otherwise exactly one of the four tests below matches, since each checks a
                    // different notify and input pair; the input side is read from rbTSInput only,
                    // and unchecked counts as no input.
                    if (EnableRemoteControl.Checked == false)
                    {
                        adsTSUser.EnableRemoteControl = (int)TerminalServicesEnableRemoteControlActions.Disable;
                        tss = "Disable";
                    }
                    else
                    {
                        if (EnableRemoteControl.Checked == true & cbTSUserNotify.Checked == true & rbTSInput.Checked == true)
                        {
                            adsTSUser.EnableRemoteControl = (int)TerminalServicesEnableRemoteControlActions.EnableInputNotify;
                            tss = "EnableInputNotify";
                        }
                        if (EnableRemoteControl.Checked == true & cbTSUserNotify.Checked == false & rbTSInput.Checked == true)
                        {
                            adsTSUser.EnableRemoteControl = (int)TerminalServicesEnableRemoteControlActions.EnableInputNoNotify;
                            tss = "EnableInputNoNotify";
                        }
                        if (EnableRemoteControl.Checked == true & cbTSUserNotify.Checked == true & rbTSInput.Checked == false)
                        {
                            adsTSUser.EnableRemoteControl = (int)TerminalServicesEnableRemoteControlActions.EnableNoInputNotify;
                            tss = "EnableNoInputNotify";
                        }
                        if (EnableRemoteControl.Checked == true & cbTSUserNotify.Checked == false & rbTSInput.Checked == false)
                        {
                            adsTSUser.EnableRemoteControl = (int)TerminalServicesEnableRemoteControlActions.EnableNoInputNoNotify;

                            tss = "EnableNoInputNoNotify";
                        }

                    }
                    // One log entry per change, from the old name in groupBox9.Tag to the new
                    // name, for example "Disable" to "EnableInputNotify".
                    cyleZo.logchange(Session["Basis_ActUser"].ToString(),
                                                                     Basis.tsuserdpn, Basis.tsuserpath, "EnableRemoteControl",
                                                                     this.groupBox9.Tag.ToString(),
                                                                     tss,
                                                                     "TS RemoteControl changed", "user");
                    this.groupBox9.Tag = tss;
                }
                #endregion
            }
            catch (Exception eeeex)
            {
                // Properties assigned before the failure stay uncommitted on the native object,
                // and the commit below is skipped.
                MessageBox.Show(eeeex.Message);
                return;
            }

            try
            {
                // One commit covers all fields assigned above. Only after success is the apply
                // button disabled and the entry closed, so a failed commit can be repeated.
                user.CommitChanges();
                übernehmen.Enabled = false;
                user.Close();
            }
            catch (Exception exline)
            {
                // After a failed commit apply stays enabled, so OK and Abbrechen still see unsaved
                // edits.
                MessageBox.Show(exline.Message, Windowsapplication3.Resource.ErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                übernehmen.Enabled = true;
                return;
            }
            finally     
            {
            }
        }

        private void TerminalServicesHomeDirectory_TextChanged(object sender, EventArgs e)
        {

        }


    }
}
