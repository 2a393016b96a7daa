using System.ComponentModel;
using System.DirectoryServices;

namespace WindowsApplication3
{
    public partial class frmEditUser : Gizmox.WebGUI.Forms.Form
    {
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private Gizmox.WebGUI.Forms.TextBox displayName;
        private Gizmox.WebGUI.Forms.Label label1;
        private Gizmox.WebGUI.Forms.TextBox sn;
        private Gizmox.WebGUI.Forms.Label label3;
        private Gizmox.WebGUI.Forms.TextBox l;
        private Gizmox.WebGUI.Forms.Label label4;
        private Gizmox.WebGUI.Forms.TextBox streetAddress;
        private Gizmox.WebGUI.Forms.Label label5;
        private Gizmox.WebGUI.Forms.TextBox givenName;
        private Gizmox.WebGUI.Forms.Label label6;
        private Gizmox.WebGUI.Forms.Label label10;
        private Gizmox.WebGUI.Forms.TextBox TelephoneNumber;
        private Gizmox.WebGUI.Forms.Label label9;
        private Gizmox.WebGUI.Forms.TextBox Mobile;
        private Gizmox.WebGUI.Forms.Label label8;
        private Gizmox.WebGUI.Forms.Label label7;
        private Gizmox.WebGUI.Forms.TextBox postalCode;
        private Gizmox.WebGUI.Forms.Label label11;
        private Gizmox.WebGUI.Forms.Panel panel1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator;
        private Gizmox.WebGUI.Forms.Label label2;
        private Gizmox.WebGUI.Forms.TextBox department;
        private Gizmox.WebGUI.Forms.Label label12;
        private Gizmox.WebGUI.Forms.TextBox description;
        private Gizmox.WebGUI.Forms.Label label13;
        private Gizmox.WebGUI.Forms.TextBox company;
        private Gizmox.WebGUI.Forms.Label label14;
        private Gizmox.WebGUI.Forms.TextBox title;
        private Gizmox.WebGUI.Forms.Label label15;
        private Gizmox.WebGUI.Forms.TextBox homeDirectory;
        private Gizmox.WebGUI.Forms.Label label16;
        private Gizmox.WebGUI.Forms.Label label18;
        private Gizmox.WebGUI.Forms.TextBox profilePath;
        private Gizmox.WebGUI.Forms.Label label20;
        private Gizmox.WebGUI.Forms.TextBox UPN1;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripUhr;
        private Gizmox.WebGUI.Forms.Panel panel2;
        private Gizmox.WebGUI.Forms.Panel panel3;
        private Gizmox.WebGUI.Forms.Label mdbLabel;
        private Gizmox.WebGUI.Forms.TextBox homeMDB;
        private Gizmox.WebGUI.Forms.Label label26;
        /// <summary>
        /// Both binding sources are non-visual components, the kind normally registered in the
        /// components container that Dispose releases.
        /// </summary>
        private Gizmox.WebGUI.Forms.BindingSource nutzerverwaltungBindingSource;
        private Gizmox.WebGUI.Forms.Label label27;
        private Gizmox.WebGUI.Forms.StatusStrip statusStrip2;
        private Gizmox.WebGUI.Forms.ToolStripStatusLabel DN;
        private Gizmox.WebGUI.Forms.ToolStripButton OK;
        private Gizmox.WebGUI.Forms.ToolStripButton Abbrechen;
        private Gizmox.WebGUI.Forms.ToolStripButton BenutzerdefinierteAttribute;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator1;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator2;
        private Gizmox.WebGUI.Forms.Label label31;
        private Gizmox.WebGUI.Forms.TextBox scriptPath;
        private Gizmox.WebGUI.Forms.Label label32;
        private Gizmox.WebGUI.Forms.BindingSource basisBindingSource;
        private Gizmox.WebGUI.Forms.TextBox FacsimileTelephoneNumber;
        private Gizmox.WebGUI.Forms.Button proxyDel;
        private Gizmox.WebGUI.Forms.Button proxyEdit;
        private Gizmox.WebGUI.Forms.Button proxyMain;
        private Gizmox.WebGUI.Forms.Button proxyNeu;
        private Gizmox.WebGUI.Forms.TextBox netBiosDomain;
        private Gizmox.WebGUI.Forms.Label label21;
        private Gizmox.WebGUI.Forms.ComboBox uPNSuffix;
        private Gizmox.WebGUI.Forms.Label label19;
        private Gizmox.WebGUI.Forms.TextBox sam;
        private Gizmox.WebGUI.Forms.CheckBox msExchPoliciesExcluded;
        private Gizmox.WebGUI.Forms.CheckBox msExchHideFromAddressLists;
        private Gizmox.WebGUI.Forms.ComboBox homeDrive;
        private Gizmox.WebGUI.Forms.ToolStripButton KontoeigenschaftenFlags;
        private Gizmox.WebGUI.Forms.ToolStripButton Objekteigenschaften;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator3;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator4;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator5;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator6;
        private Gizmox.WebGUI.Forms.ToolStripDropDownButton Exchange1;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem MailboxCreate;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem MailboxMove;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem MailboxDelete;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator7;
        private Gizmox.WebGUI.Forms.ToolStripButton Passwort;
        private Gizmox.WebGUI.Forms.ToolStripButton Gruppen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator8;
        private Gizmox.WebGUI.Forms.ToolStripButton Refresh;
        /// <summary>
        /// Unlike most members here, this grid, the tool strip and the button below are public, so
        /// code outside the form can reach them. Changing their names or visibility changes what
        /// that code can see.
        /// </summary>
        public Gizmox.WebGUI.Forms.DataGridView dataGridView1;
        public Gizmox.WebGUI.Forms.ToolStrip toolStrip1;
        public Gizmox.WebGUI.Forms.ToolStripButton übernehmen;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator10;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator11;
        private Gizmox.WebGUI.Forms.ToolStripButton UserDelete;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator12;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator13;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem MailboxRights;
        private Gizmox.WebGUI.Forms.Label label25;
        private Gizmox.WebGUI.Forms.TextBox ipPhone;
        private Gizmox.WebGUI.Forms.Label label17;
        private Gizmox.WebGUI.Forms.TextBox homePhone;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem MailboxProps;
        private Gizmox.WebGUI.Forms.Label label23;
        private Gizmox.WebGUI.Forms.TextBox initials;
        private Gizmox.WebGUI.Forms.Label label24;
        private Gizmox.WebGUI.Forms.TextBox postofficeBox;
        private Gizmox.WebGUI.Forms.Label label28;
        private Gizmox.WebGUI.Forms.TextBox manager;
        private Gizmox.WebGUI.Forms.Label label29;
        private Gizmox.WebGUI.Forms.TextBox st;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator14;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem MailBoxaddresslists;
        private Gizmox.WebGUI.Forms.Button SelMan;
        private Gizmox.WebGUI.Forms.Label managerOut;
        /// <summary>
        /// The tool tip is also a non-visual component. It is released with the container rather
        /// than as a child control.
        /// </summary>
        private Gizmox.WebGUI.Forms.ToolTip toolTip1;
        private Gizmox.WebGUI.Forms.Button selectPPath;
        private Gizmox.WebGUI.Forms.Button selectScript;
        private Gizmox.WebGUI.Forms.Button button1;
        /// <summary>
        /// Public, so code outside the form can start the worker and attach handlers to it. DoWork
        /// runs on a separate thread, so work placed there must not touch this form's controls
        /// directly.
        /// </summary>
        public System.ComponentModel.BackgroundWorker BGMoveMailbox;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripTS;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator9;
        /// <summary>
        /// This text box is public, like mailNickname and targetAddress further down, unlike the
        /// other attribute boxes, so its contents can be read or set from outside the form.
        /// </summary>
        public Gizmox.WebGUI.Forms.TextBox mail;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem mailboxProtokolle;
        private Gizmox.WebGUI.Forms.ToolStripButton template;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator15;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Typ;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn Adresse;
        private Gizmox.WebGUI.Forms.DataGridViewTextBoxColumn GridI;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem mailboxType;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem mailboxStatistik;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator16;
        private Gizmox.WebGUI.Forms.Label Büro;
        private Gizmox.WebGUI.Forms.TextBox physicalDeliveryOfficeName;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem calenderar2010;
        private Gizmox.WebGUI.Forms.Button targetSelect;
        private Gizmox.WebGUI.Forms.Label targetLabel;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator17;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem eMailActivate;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem eMailProperties;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem eMailDeactivate;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem editDelegate;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem exchMBExport;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem exchMBImport;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator18;
        private Gizmox.WebGUI.Forms.ToolStripButton moveRequest;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator20;
        private Gizmox.WebGUI.Forms.ToolStripButton hilfeToolStripButton;
        private Gizmox.WebGUI.Forms.TextBox msExchArchiveDatabaseLink;
        private Gizmox.WebGUI.Forms.Label Archivelabel;
        private Gizmox.WebGUI.Forms.Label label30;
        private Gizmox.WebGUI.Forms.ComboBox co;
        private Gizmox.WebGUI.Forms.Label label22;
        private Gizmox.WebGUI.Forms.TextBox Division;
        private Gizmox.WebGUI.Forms.Label label33;
        private Gizmox.WebGUI.Forms.TextBox employeeID;
        private Gizmox.WebGUI.Forms.ToolStripButton editCert;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator19;
        private Gizmox.WebGUI.Forms.Button button2;
        private Gizmox.WebGUI.Forms.Button button6;
        private Gizmox.WebGUI.Forms.Button button5;
        private Gizmox.WebGUI.Forms.Button button4;
        private Gizmox.WebGUI.Forms.Button button3;
        /// <summary>
        /// Public together with targetAddress below, so both boxes can be filled or read from
        /// outside the form.
        /// </summary>
        public Gizmox.WebGUI.Forms.TextBox mailNickname;
        public Gizmox.WebGUI.Forms.TextBox targetAddress;
        private Gizmox.WebGUI.Forms.ToolStripButton toolStripButton1;
        private Gizmox.WebGUI.Forms.ToolStripButton CustomForm;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator21;
        private Gizmox.WebGUI.Forms.ToolStripDropDownButton LyncDropDown;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem lyncAktivieren;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem lyncBearbeiten;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator23;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator22;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem4;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem5;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem6;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem7;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem8;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem9;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem10;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem11;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem12;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem13;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem14;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem15;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem16;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem17;
        private Gizmox.WebGUI.Forms.ToolStripTextBox toolStripTextBox1;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem18;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem19;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem20;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem21;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem22;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem23;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem24;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem25;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem26;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem27;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem28;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem29;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem30;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem31;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem32;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem toolStripMenuItem33;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem lyncDelete;
        private Gizmox.WebGUI.Forms.ToolStripSeparator toolStripSeparator24;
        private Gizmox.WebGUI.Forms.ToolStripMenuItem abwesenheitsassistent;
        /// <summary>
        /// Public and null by default, so an empty value and an unassigned one are different
        /// states.
        /// </summary>
        public string userName;

        /// <summary>
        /// Both strings start as null. With == two nulls compare equal, but calling a method on
        /// either one throws until it is assigned.
        /// </summary>
        string vorcheck;
        string nachcheck;

        /// <summary>
        /// Public and false by default, so it reads false for any caller that never sets it.
        /// </summary>
        public bool mailExt;

        /// <summary>
        /// Public and null by default, so every use must allow for it not having been assigned yet.
        /// It is not released in Dispose above, so whoever assigns it decides when it is released.
        /// </summary>
        public DirectoryEntry user;

        // Required designer variable.
#if false
        private System.ComponentModel.IContainer components;
#endif

        /// <summary>
        /// Bereinigen, alle verwendeten Ressourcen freigeben.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container can be null, since it is only a field and nothing here guarantees it
            // was created, so it is checked before use. Managed members are released only when
            // disposing is true. On the finalizer path they may already be finalized and must not
            // be touched.
            if (disposing && (components != null))
            {
                // Disposing the container also disposes every component registered in it, so those
                // components need no separate Dispose call here.
                components.Dispose();
            }
            // The base call runs on both paths and after the local cleanup, so the form always
            // releases its own resources, even when disposing is false.
            base.Dispose(disposing);
        }
    }
}
