// Stand-in for the Visual WebGUI runtime (Gizmox.WebGUI.Forms): forms, the session bag, the
// application object, message boxes, common dialogs and help. Forms open and close through the console
// relay (Relay.cs). Not a product of this project's maker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using Gizmox.WebGUI.Common.Resources;

namespace Gizmox.WebGUI.Forms
{
    public class Form : ContainerControl
    {
        public delegate void FormClosedEventHandler(object sender, FormClosedEventArgs e);

        internal static Form current;
        bool loaded;

        public event EventHandler Load, Activated;
        public event FormClosedEventHandler FormClosed;

        /// <summary>The form whose code is running: set while a form loads and while the relay
        /// dispatches to one of its controls; otherwise the most recently opened open form.</summary>
        internal static Form Current
        {
            get { return current != null && current.IsOpen ? current : Application.OpenForms.Last; }
        }

        public bool IsOpen { get; private set; }
        public bool Modal { get; private set; }
        public Form Owner { get; set; }
        public DialogResult DialogResult { get; set; }
        public ResourceHandle Icon { get; set; }
        public SessionBag Session { get { return SessionBag.Current; } }
        public FormBorderStyle FormBorderStyle { get; set; }
        public FormWindowState WindowState { get; set; }
        public FormStyle FormStyle { get; set; }
        public bool MaximizeBox { get; set; }
        public bool MinimizeBox { get; set; }
        public MainMenu Menu { get; set; }
        public bool CloseBox { get; set; } = true;
        /// <summary>The form's timers (they tick through the relay once enabled).</summary>
        public Timer[] RegisteredTimers { get; set; }

        public void Show() { Open(false, null); }
        public void Show(Form owner) { Open(false, owner); }
        public DialogResult ShowDialog() { return Open(true, null); }
        public DialogResult ShowDialog(Form owner) { return Open(true, owner); }
        public void Activate() { if (IsOpen) Activated?.Invoke(this, EventArgs.Empty); }

        DialogResult Open(bool modal, Form owner)
        {
            Relay.Install();
            if (IsOpen && !modal) { Activate(); return DialogResult; }
            var caller = Current;
            if (owner == null) owner = caller;
            if (owner != this) Owner = owner;
            Modal = modal;
            IsOpen = true;
            Visible = true;
            Application.OpenForms.Add(this);
            using (Relay.Enter(this))
            {
                if (!loaded) { loaded = true; OnLoad(EventArgs.Empty); }
                if (IsOpen)
                {
                    Relay.FormOpened(this);
                    Activated?.Invoke(this, EventArgs.Empty);
                }
            }
            if (modal && IsOpen) Relay.ModalLoop(this);
            return DialogResult;
        }

        protected virtual void OnLoad(EventArgs e) { Load?.Invoke(this, e); }

        /// <summary>
        /// Close raises no FormClosing event, so nothing can cancel it; in Windows Forms a
        /// FormClosing handler runs first and may cancel the close.
        /// </summary>
        public void Close()
        {
            if (!IsOpen) return;
            IsOpen = false;
            Visible = false;
            if (Modal && DialogResult == DialogResult.None) DialogResult = DialogResult.Cancel;
            Application.OpenForms.Remove(this);
            Relay.FormClosed(this);
            FormClosed?.Invoke(this, new FormClosedEventArgs(CloseReason.UserClosing));
        }

        /// <summary>The class name, as the callers compare it with class names.</summary>
        public override string ToString() { return GetType().Name; }
    }

    /// <summary>The session bag: one for the whole login session, shared by all forms. It ends with the
    /// ASP.NET session of HttpContext.Current (when there is one): a new session or Abandon() there empties
    /// it. A Hashtable, as callers cast Form.Session to IDictionary.</summary>
    public class SessionBag : Hashtable
    {
        static readonly SessionBag bag = new SessionBag();
        static string sessionId;
        SessionBag() : base(StringComparer.OrdinalIgnoreCase) { }
        public static SessionBag Current
        {
            get
            {
                var ctx = System.Web.HttpContext.Current;
                var s = ctx == null ? null : System.Web.SessionState.SessionStateUtility.GetHttpSessionStateFromContext(ctx) as System.Web.SessionState.HttpSessionStateContainer;
                if (s != null && (s.IsAbandoned || s.SessionID != sessionId)) { bag.Clear(); sessionId = s.IsAbandoned ? null : s.SessionID; }
                return bag;
            }
        }
        public object this[string key] { get { return base[key]; } set { base[key] = value; } }
        /// <summary>Ends the session: the bag is emptied.</summary>
        public void Abandon() { Clear(); }
    }

    public class FormCollection : IEnumerable<Form>, IEnumerable
    {
        readonly List<Form> forms = new List<Form>();
        public int Count { get { return forms.Count; } }
        public Form this[int index] { get { return forms[index]; } }
        public Form this[string name] { get { return forms.FirstOrDefault(f => f.Name == name) ?? forms.FirstOrDefault(f => f.ToString() == name); } }
        internal Form Last { get { return forms.Count > 0 ? forms[forms.Count - 1] : null; } }
        internal void Add(Form f) { if (!forms.Contains(f)) forms.Add(f); }
        internal void Remove(Form f) { forms.Remove(f); }
        /// <summary>Enumerates a snapshot, so a form may close while the callers walk the list.</summary>
        public IEnumerator<Form> GetEnumerator() { return forms.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public static class Application
    {
        public static FormCollection OpenForms { get; } = new FormCollection();
        public static CultureInfo CurrentCulture
        {
            get { return Thread.CurrentThread.CurrentCulture; }
            set { Thread.CurrentThread.CurrentCulture = value; }
        }
        /// <summary>Ends the session: closes every open form, last opened first.</summary>
        public static void Exit()
        {
            for (int i = OpenForms.Count - 1; i >= 0; i--) if (i < OpenForms.Count) OpenForms[i].Close();
        }
        public static void DoEvents() { Relay.DoEvents(); }
    }

    public static class MessageBox
    {
        public static DialogResult Show(string text) { return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, null); }
        public static DialogResult Show(string text, string caption) { return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, null); }
        public static DialogResult Show(string text, string caption, EventHandler handler) { return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, handler); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, null); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, EventHandler handler) { return Show(text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, handler); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, null); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, EventHandler handler) { return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, handler); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Show(text, caption, buttons, icon, defaultButton, null); }
        public static DialogResult Show(string text, EventHandler handler) { return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, handler); }
        public static DialogResult Show(string text, bool modal) { return Show(text); }
        public static DialogResult Show(string text, string caption, EventHandler handler, bool modal) { return Show(text, caption, handler); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, bool modal, EventHandler handler) { return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, handler); }
        public static DialogResult Show(Form owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, EventHandler handler) { return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1, handler); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, EventHandler handler) { return Show(null, text, caption, buttons, icon, defaultButton, handler); }

        /// <summary>Prints the box, waits for the answer when it offers more than one button, returns
        /// it; the handler (if any) is then called, after the calling event handler has returned, with a
        /// sender form whose DialogResult is the answer.</summary>
        public static DialogResult Show(Form owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, EventHandler handler)
        {
            var box = new MessageBoxForm(text, caption, buttons, icon, defaultButton);
            box.Owner = owner ?? Form.Current;
            var answer = Relay.Ask(box);
            if (handler != null) Relay.Post(() => handler(box, EventArgs.Empty));
            return answer;
        }
    }

    /// <summary>The message box as the relay and the callbacks see it; it is not among the open forms.</summary>
    public class MessageBoxForm : Form
    {
        internal MessageBoxForm(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            Message = text ?? ""; Text = caption ?? ""; Buttons = buttons; BoxIcon = icon;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: Answers = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: Answers = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.YesNoCancel: Answers = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.RetryCancel: Answers = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: Answers = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                default: Answers = new[] { DialogResult.OK }; break;
            }
            int d = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
            DefaultAnswer = Answers[Math.Min(d, Answers.Length - 1)];
        }
        public string Message { get; }
        public MessageBoxButtons Buttons { get; }
        public MessageBoxIcon BoxIcon { get; }
        public DialogResult[] Answers { get; }
        public DialogResult DefaultAnswer { get; }
        /// <summary>Set by the relay's answer command or a test hook.</summary>
        public bool Answered { get; private set; }
        public void Answer(DialogResult r) { DialogResult = r; Answered = true; }
    }

    public static class Help
    {
        /// <summary>
        /// Only prints the URL, and the navigator if one is given, through the relay; the Windows
        /// Forms Help class opens the help file or page in a viewer.
        /// </summary>
        public static void ShowHelp(Control parent, string url) { Relay.WriteLine("[help] " + url); }
        public static void ShowHelp(Control parent, string url, HelpNavigator navigator) { Relay.WriteLine("[help] " + url + " (" + navigator + ")"); }
    }

    // ---- common dialogs: answered through the relay like a message box (answer OK <path>) ----

    public abstract class CommonDialog : Component
    {
        public DialogResult DialogResult { get; set; }
        public event EventHandler HelpRequest;
        public string Theme { get; set; }
        public DialogResult ShowDialog() { return ShowDialog(null, null); }
        public DialogResult ShowDialog(Form owner) { return ShowDialog(owner, null); }
        /// <summary>Asks through the relay; the handler is then called with this dialog as sender.</summary>
        public DialogResult ShowDialog(Form owner, EventHandler handler)
        {
            DialogResult = Relay.AskPath(this);
            if (DialogResult == DialogResult.OK) OnOk();
            if (handler != null) Relay.Post(() => handler(this, EventArgs.Empty));
            return DialogResult;
        }
        internal virtual void OnOk() { }
        internal abstract string Caption { get; }
        internal abstract string Path { get; set; }
        /// <summary>
        /// Reset changes nothing here, and FileDialog does not override it; the Windows Forms
        /// dialogs reset their properties to the defaults.
        /// </summary>
        public virtual void Reset() { }
    }

    public abstract class FileDialog : CommonDialog
    {
        public string FileName { get; set; } = "";
        public string Filter { get; set; }
        public string InitialDirectory { get; set; }
        public string Title { get; set; }
        public bool ShowHelp { get; set; }
        public event CancelEventHandler FileOk;
        /// <summary>
        /// The handler's Cancel flag is ignored, so the dialog still returns OK; in Windows Forms,
        /// setting Cancel in FileOk keeps the dialog open.
        /// </summary>
        internal override void OnOk() { FileOk?.Invoke(this, new CancelEventArgs()); }
        internal override string Caption { get { return Title; } }
        internal override string Path { get { return FileName; } set { FileName = value; } }
    }

    public class OpenFileDialog : FileDialog
    {
        /// <summary>The chosen file (the web host's upload; here the answered path).</summary>
        public PostedFile File { get { return new PostedFile(FileName); } }
    }
    public class SaveFileDialog : FileDialog { }

    public class PostedFile
    {
        internal PostedFile(string name) { OriginalFileName = name; }
        public string OriginalFileName { get; }
    }

    public class FolderBrowserDialog : CommonDialog
    {
        public string Title { get; set; }
        public Environment.SpecialFolder RootFolder { get; set; }
        public string SelectedPath { get; set; } = "";
        public string Description { get; set; }
        internal override string Caption { get { return Title ?? Description; } }
        internal override string Path { get { return SelectedPath; } set { SelectedPath = value; } }
    }
}
