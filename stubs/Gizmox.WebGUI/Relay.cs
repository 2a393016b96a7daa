// Stand-in for the Visual WebGUI runtime's event relay (browser <-> server): here a console relay that
// prints forms as text and takes typed commands. Not a product of this project's maker.
//
// Commands (one a line; a word with spaces goes in double quotes; the last argument -- the text of
// `type`, the item of `select`/`click`/`dblclick` on other controls than grids, the node of `drag`,
// the path of `answer` -- is the rest of the line, spaces included). A command acts on the active
// form (the most recently opened open form) unless it starts with @<form> (class name, Name, Text or
// number from `forms`), e.g. `@Nutzerverwaltung click Seek`.
// A <control> is a control, tool strip / menu / context menu item, or component of that form, found by
// field name, then Name, then Text (without '&'); all case-insensitive.
//   forms                              list the open forms, in opening order (the last is active)
//   show [<form>]                      print a form (default: the active form)
//   rows <grid> [<start> [<count>]]    print rows of a grid (default: all)
//   type <control> <text>              set the text of a text box, combo box, date picker ...
//   check <control> | uncheck <control>  check box, radio button, checkable tool strip/menu item
//   select <control> <item>            combo box: index or item text; tree: node path a\b\c
//                                      (parents are expanded) or node text/name; tab control: page
//                                      index, name or text; grid: rows, e.g. 3 or 1,4 or 2-5
//   click <control> [<item> [<col>]]   button, check box, radio button, tool strip/menu/context menu
//                                      item (its strip's ItemClicked, then Click); grid: row (and
//                                      column: CellContentClick, Click); tree: node
//   dblclick <control> [<item> [<col>]] grid row (CellDoubleClick, CellMouseDoubleClick,
//                                      DoubleClick), tree node, other controls (DoubleClick)
//   key <control> <key>                KeyDown (EnterKeyDown for Enter), KeyPress, KeyUp; keys by
//                                      name, modifiers with '+': Enter, Delete, F5, Control+A
//   drag <grid> <rows> <tree> <node>   select the rows and drop them on the node (tree's DragDrop)
//   answer <result> [<path>]           answer the open message box (OK, Cancel, Yes, No, ...) or
//                                      file/folder dialog (answer OK C:\path | answer Cancel)
//   close [<form>]                     close a form as its close box does (a modal form answers Cancel)
//   wait [<ms>]                        let timers and background work run: for ms milliseconds, or
//                                      until no background operation is pending (at most 120 s)
//   quit                               end the relay: open dialogs answer Cancel, boxes their default
//   help                               list the commands
// Relay.Run() runs the top-level loop until the input ends, `quit`, or no form is open. A modal
// ShowDialog runs a nested loop until its form closes; message boxes with more than one button and
// file dialogs wait for `answer`. At the end of input a modal form closes with Cancel and a message
// box takes its default button, so scripted input never hangs. Relay.In / Relay.Out replace the
// console; Relay.DialogHook (if set) is called with each modal form, MessageBoxForm or common dialog
// as it opens, before any input is read: it may act on it (e.g. Relay.Execute("answer Yes"), or set
// values and Close()); when it has closed or answered it, no input is read for it.
// Message box and dialog callbacks (EventHandler arguments) run after the calling handler returns.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;

namespace Gizmox.WebGUI.Forms
{
    public static class Relay
    {
        public static TextReader In { get; set; } = Console.In;
        public static TextWriter Out { get; set; } = Console.Out;
        /// <summary>Test hook: called with each modal Form, MessageBoxForm or CommonDialog as it opens.</summary>
        public static Action<object> DialogHook { get; set; }
        /// <summary>Grid rows printed per grid when a form is printed.</summary>
        public static int GridRowsShown { get; set; } = 20;

        class Pending { public MessageBoxForm Box; public CommonDialog Dialog; public bool Done; }
        static readonly Stack<Pending> pending = new Stack<Pending>();
        static readonly ConcurrentQueue<Action> posted = new ConcurrentQueue<Action>();
        static readonly List<Timer> timers = new List<Timer>();
        static readonly Dictionary<Timer, DateTime> lastTick = new Dictionary<Timer, DateTime>();
        static int pendingOps;
        static bool quitting;

        // ---- loops ----

        /// <summary>The top-level loop: until the input ends, `quit`, or no form is open.</summary>
        public static void Run()
        {
            Install();
            quitting = false;
            Loop(() => Application.OpenForms.Count == 0);
        }

        internal static void ModalLoop(Form f)
        {
            DialogHook?.Invoke(f);
            if (f.IsOpen) Loop(() => !f.IsOpen);
            if (f.IsOpen) { f.DialogResult = DialogResult.Cancel; f.Close(); }
        }

        static void Loop(Func<bool> done)
        {
            while (true)
            {
                DoEvents();
                if (done() || quitting) return;
                bool console = In == Console.In && !Console.IsInputRedirected;
                if (console) Out.Write("> ");
                var line = In.ReadLine();
                if (line == null) { Out.WriteLine("(end of input)"); return; }
                if (!console) Out.WriteLine("> " + line);
                Execute(line);
            }
        }

        internal static DialogResult Ask(MessageBoxForm box)
        {
            Install();
            Out.WriteLine("=== MessageBox \"" + box.Text + "\" [" + string.Join("/", box.Answers) + "]" + (box.BoxIcon != MessageBoxIcon.None ? " (" + box.BoxIcon + ")" : "") + " ===");
            Out.WriteLine(box.Message);
            var p = new Pending { Box = box };
            pending.Push(p);
            try
            {
                DialogHook?.Invoke(box);
                if (!box.Answered && box.Answers.Length == 1) box.Answer(box.Answers[0]);
                if (!box.Answered) Loop(() => box.Answered);
            }
            finally { pending.Pop(); }
            if (!box.Answered) box.Answer(box.DefaultAnswer);
            Out.WriteLine("(answered " + box.DialogResult + ")");
            return box.DialogResult;
        }

        internal static DialogResult AskPath(CommonDialog d)
        {
            Install();
            Out.WriteLine("=== " + d.GetType().Name + " \"" + d.Caption + "\" (answer OK <path> | answer Cancel) ===");
            var p = new Pending { Dialog = d };
            d.DialogResult = DialogResult.None;
            pending.Push(p);
            try
            {
                DialogHook?.Invoke(d);
                if (d.DialogResult == DialogResult.None) Loop(() => p.Done);
            }
            finally { pending.Pop(); }
            if (d.DialogResult == DialogResult.None) d.DialogResult = DialogResult.Cancel;
            return d.DialogResult;
        }

        // ---- background work, timers, callbacks ----

        /// <summary>Background work started while a form's code runs reports back on the relay's thread,
        /// with that form as the current form.</summary>
        sealed class RelayContext : SynchronizationContext
        {
            readonly Form form;
            public RelayContext(Form form) { this.form = form; }
            public override void Post(SendOrPostCallback d, object state) { posted.Enqueue(() => { using (Enter(form)) d(state); }); }
            public override void Send(SendOrPostCallback d, object state)
            {
                if (Current == this) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    posted.Enqueue(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }
            public override void OperationStarted() { Interlocked.Increment(ref pendingOps); }
            public override void OperationCompleted() { Interlocked.Decrement(ref pendingOps); }
            public override SynchronizationContext CreateCopy() { return this; }
        }

        /// <summary>Makes the calling thread the relay's thread: background workers report back to it.</summary>
        internal static void Install()
        {
            if (!(SynchronizationContext.Current is RelayContext)) SynchronizationContext.SetSynchronizationContext(new RelayContext(null));
        }

        sealed class Scope : IDisposable
        {
            readonly Form prevForm = Form.current;
            readonly SynchronizationContext prevContext = SynchronizationContext.Current;
            public Scope(Form f) { Form.current = f; SynchronizationContext.SetSynchronizationContext(new RelayContext(f)); }
            public void Dispose() { Form.current = prevForm; SynchronizationContext.SetSynchronizationContext(prevContext); }
        }
        /// <summary>Runs the following code as the given form's code (the current form; its background work).</summary>
        internal static IDisposable Enter(Form f) { return new Scope(f); }

        /// <summary>Queues work to run on the relay's thread after the current handler, as the current form's code.</summary>
        internal static void Post(Action a)
        {
            var f = Form.Current;
            posted.Enqueue(() => { using (Enter(f)) a(); });
        }

        internal static void TimerChanged(Timer t, bool enabled)
        {
            lock (timers)
            {
                if (enabled) { if (!timers.Contains(t)) timers.Add(t); lastTick[t] = DateTime.Now; }
                else { timers.Remove(t); lastTick.Remove(t); }
            }
        }

        /// <summary>Runs queued callbacks and background completions, and ticks due timers.</summary>
        public static void DoEvents()
        {
            Action a;
            while (posted.TryDequeue(out a)) Guard(a);
            List<Timer> due;
            lock (timers) due = timers.Where(t => (DateTime.Now - lastTick[t]).TotalMilliseconds >= t.Interval).ToList();
            foreach (var t in due)
            {
                lock (timers) { if (!timers.Contains(t)) continue; lastTick[t] = DateTime.Now; }
                Guard(t.RaiseTick);
            }
            while (posted.TryDequeue(out a)) Guard(a);
        }

        static void Guard(Action a)
        {
            try { a(); }
            catch (Exception ex)
            {
                if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                Out.WriteLine("error: " + ex);
            }
        }

        internal static void WriteLine(string s) { Out.WriteLine(s); }
        internal static void FormOpened(Form f) { Print(f); }
        /// <summary>Prints the close; the form's timers stop with it.</summary>
        internal static void FormClosed(Form f)
        {
            Out.WriteLine("=== closed " + f + (f.Modal ? " (" + f.DialogResult + ")" : "") + " ===");
            foreach (var t in Fields(f).Select(x => x.Value).OfType<Timer>().Concat(f.RegisteredTimers ?? new Timer[0])) t.Enabled = false;
        }

        // ---- commands ----

        /// <summary>Runs one relay command (see the top of this file).</summary>
        public static void Execute(string line)
        {
            var w = Split(line, int.MaxValue);
            if (w.Count == 0) return;
            Form form = Application.OpenForms.Last;
            int skip = 2;
            if (w[0].StartsWith("@"))
            {
                form = FindForm(w[0].Substring(1));
                w.RemoveAt(0);
                skip = 3;
                if (form == null || w.Count == 0) { Out.WriteLine("no such form"); return; }
            }
            string rest = string.Join(" ", Split(line, skip + 1).Skip(skip));
            using (Enter(form))
            {
                try { Command(form, w[0].ToLowerInvariant(), w.Skip(1).ToList(), rest); }
                catch (Exception ex)
                {
                    if (ex is TargetInvocationException && ex.InnerException != null) ex = ex.InnerException;
                    Out.WriteLine("error: " + ex);
                }
            }
        }

        /// <summary>a: the words after the command; rest: the text after the command's first argument.</summary>
        static void Command(Form form, string cmd, List<string> a, string rest)
        {
            switch (cmd)
            {
                case "help": Out.WriteLine("commands: forms, show, rows, type, check, uncheck, select, click, dblclick, key, drag, answer, close, wait, quit"); return;
                case "forms":
                    for (int i = 0; i < Application.OpenForms.Count; i++)
                    {
                        var f = Application.OpenForms[i];
                        Out.WriteLine(i + ": " + f + " \"" + f.Text + "\"" + (f.Modal ? " (modal)" : "") + (f.Owner != null ? " owner " + f.Owner : ""));
                    }
                    foreach (var p in pending) Out.WriteLine("pending: " + (p.Box != null ? "MessageBox \"" + p.Box.Text + "\"" : p.Dialog.GetType().Name));
                    return;
                case "quit": quitting = true; return;
                case "wait": Wait(a.Count > 0 ? int.Parse(a[0]) : -1); return;
                case "answer": Answer(a, rest); return;
            }
            if (cmd == "show" && a.Count > 0) form = FindForm(a[0]);
            if (cmd == "close" && a.Count > 0) form = FindForm(a[0]);
            if (form == null) { Out.WriteLine("no form open"); return; }
            switch (cmd)
            {
                case "show": Print(form); return;
                case "close": if (form.Modal) form.DialogResult = DialogResult.Cancel; form.Close(); return;
            }
            if (a.Count == 0) { Out.WriteLine("usage: " + cmd + " <control> ..."); return; }
            var target = Find(form, a[0]);
            if (target == null) { Out.WriteLine("no control, item or component '" + a[0] + "' on " + form); return; }
            string why = Blocked(target);
            if (why != null && cmd != "rows") { Out.WriteLine(a[0] + " is " + why); return; }
            switch (cmd)
            {
                case "rows": PrintRows((DataGridView)target, "", a.Count > 1 ? int.Parse(a[1]) : 0, a.Count > 2 ? int.Parse(a[2]) : int.MaxValue); return;
                case "type": TypeText(target, rest); return;
                case "check": case "uncheck": Check(target, cmd == "check"); return;
            }
            // a grid takes rows and a column; other controls take the rest of the line as the item
            string item = target is DataGridView ? (a.Count > 1 ? a[1] : null) : (rest.Length > 0 ? rest : null);
            string col = target is DataGridView && a.Count > 2 ? a[2] : null;
            switch (cmd)
            {
                case "select": Select(target, item ?? "", col); return;
                case "click": Click(target, item, col, false); return;
                case "dblclick": Click(target, item, col, true); return;
                case "key": ((Control)ControlOf(target)).RaiseKey(ParseKeys(a[1])); return;
                case "drag": Drag((DataGridView)target, a[1], (TreeView)Find(form, a[2]), string.Join(" ", Split(rest, 3).Skip(2))); return;
                default: Out.WriteLine("unknown command '" + cmd + "' (help lists them)"); return;
            }
        }

        static void Wait(int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms < 0 ? 120000 : ms);
            while (DateTime.Now < end)
            {
                DoEvents();
                if (ms < 0 && Volatile.Read(ref pendingOps) <= 0 && posted.IsEmpty) return;
                Thread.Sleep(20);
            }
            DoEvents();
        }

        static void Answer(List<string> a, string path)
        {
            if (pending.Count == 0) { Out.WriteLine("nothing to answer"); return; }
            DialogResult r;
            if (a.Count == 0 || !Enum.TryParse(a[0], true, out r)) { Out.WriteLine("usage: answer <OK|Cancel|Yes|No|Abort|Retry|Ignore> [path]"); return; }
            var p = pending.Peek();
            if (p.Box != null)
            {
                if (!p.Box.Answers.Contains(r)) { Out.WriteLine("this box offers " + string.Join("/", p.Box.Answers)); return; }
                p.Box.Answer(r);
            }
            else
            {
                if (r == DialogResult.OK) p.Dialog.Path = path;
                p.Dialog.DialogResult = r;
            }
            p.Done = true;
        }

        static void TypeText(object t, string text)
        {
            var tb = t as TextBoxBase;
            if (tb != null && tb.ReadOnly) { Out.WriteLine(tb.Name + " is read-only"); return; }
            var c = t as Control;
            if (c != null) { c.Focus(); c.Text = text; return; }
            var h = t as ToolStripItem;
            if (h != null) { h.Text = text; return; }
            Out.WriteLine("cannot type into " + t.GetType().Name);
        }

        static void Check(object t, bool value)
        {
            var cb = t as CheckBox;
            if (cb != null) { if (cb.Checked != value) cb.PerformClick(); return; }
            var rb = t as RadioButton;
            if (rb != null) { if (!value) Out.WriteLine("a radio button is unchecked by checking another"); else if (!rb.Checked) rb.PerformClick(); return; }
            var tb = t as ToolStripButton;
            if (tb != null) { if (tb.Checked != value) { if (tb.CheckOnClick) tb.PerformClick(); else tb.Checked = value; } return; }
            var mi = t as ToolStripMenuItem;
            if (mi != null) { if (mi.Checked != value) { if (mi.CheckOnClick) ClickItem(mi); else mi.Checked = value; } return; }
            var dp = t as DateTimePicker;
            if (dp != null && dp.ShowCheckBox) { dp.Checked = value; return; }
            Out.WriteLine("cannot check " + t.GetType().Name);
        }

        static void Select(object t, string item, string col)
        {
            var host = t as ToolStripComboBox;
            if (host != null) t = host.ComboBox;
            var lc = t as ListControl;
            if (lc != null)
            {
                int i;
                if (!int.TryParse(item, out i)) i = lc.FindStringExact(item);
                if (i < 0 || i >= lc.Items.Count) { Out.WriteLine("no item '" + item + "'"); return; }
                lc.Focus();
                lc.SelectedIndex = i;
                (lc as ComboBox)?.RaiseSelectionChangeCommitted();
                return;
            }
            var tv = t as TreeView;
            if (tv != null) { var n = FindNode(tv, item); if (n != null) { tv.Focus(); tv.SelectedNode = n; } return; }
            var tc = t as TabControl;
            if (tc != null)
            {
                int i;
                if (!int.TryParse(item, out i)) i = tc.TabPages.IndexOf(tc.TabPages.FirstOrDefault(p => Same(p.Name, item) || Same(p.Text, item)));
                if (i < 0 || i >= tc.TabPages.Count) { Out.WriteLine("no tab page '" + item + "'"); return; }
                tc.SelectedIndex = i;
                return;
            }
            var g = t as DataGridView;
            if (g != null) { var rows = ParseRows(g, item); if (rows != null) { g.Focus(); g.SelectRows(rows, ColumnIndex(g, col)); } return; }
            Out.WriteLine("cannot select in " + t.GetType().Name);
        }

        static void Click(object t, string item, string col, bool twice)
        {
            var g = t as DataGridView;
            if (g != null && item != null)
            {
                var rows = ParseRows(g, item);
                if (rows == null) return;
                g.Focus();
                g.SelectRows(rows, ColumnIndex(g, col));
                var cell = g.CurrentCell;
                int c = cell?.ColumnIndex ?? -1;
                if (twice) g.RaiseCellDoubleClick(c, rows[0]); else g.RaiseCellClick(c, rows[0]);
                return;
            }
            var tv = t as TreeView;
            if (tv != null && item != null)
            {
                var n = FindNode(tv, item);
                if (n == null) return;
                tv.Focus();
                tv.SelectedNode = n;
            }
            var ctl = t as Control;
            if (ctl != null)
            {
                ctl.Focus();
                if (twice) ctl.RaiseDoubleClick(); else ctl.PerformClick();
                return;
            }
            var ti = t as ToolStripItem;
            if (ti != null) { if (twice) ti.RaiseDoubleClick(); else ClickItem(ti); return; }
            var mi = t as MenuItem;
            if (mi != null) { mi.PerformClick(); return; }
            Out.WriteLine("cannot click " + t.GetType().Name);
        }

        /// <summary>Opens the context menu above the item (it raises Opening), then clicks the item.</summary>
        static void ClickItem(ToolStripItem item)
        {
            var chain = new List<ToolStripItem>();
            for (var i = item.OwnerItem; i != null; i = i.OwnerItem) chain.Insert(0, i);
            var top = chain.Count > 0 ? chain[0] : item;
            var cms = top.Owner as ContextMenuStrip;
            if (cms != null && !cms.RaiseOpening()) { Out.WriteLine("context menu did not open"); return; }
            if (!item.Enabled || !item.Visible) { Out.WriteLine(Label(item) + " is " + (item.Enabled ? "hidden" : "disabled")); return; }
            item.PerformClick();
        }

        static void Drag(DataGridView g, string rowSpec, TreeView tv, string node)
        {
            if (tv == null) { Out.WriteLine("no such tree"); return; }
            var rows = ParseRows(g, rowSpec);
            var n = rows == null ? null : FindNode(tv, node);
            if (n == null) return;
            g.SelectRows(rows, -1);
            var data = new DataObject(new DataGridViewSelectedRowCollection(rows.Select(i => g.Rows[i])));
            var e = new DragEventArgs(g, data, 0, tv.AllNodes().ToList().IndexOf(n)) { TargetNode = n, Effect = DragDropEffects.Move };
            tv.RaiseDragDrop(e);
        }

        // ---- finding things ----

        static Form FindForm(string key)
        {
            int i;
            var all = Application.OpenForms.ToList();
            if (int.TryParse(key, out i)) return i >= 0 && i < all.Count ? all[i] : null;
            all.Reverse();
            return all.FirstOrDefault(f => Same(f.ToString(), key)) ?? all.FirstOrDefault(f => Same(f.Name, key)) ?? all.FirstOrDefault(f => Same(f.Text, key));
        }

        /// <summary>Controls, tool strip and menu items of a form, in tree order; then its other components.</summary>
        static IEnumerable<object> Walk(Form f)
        {
            var seen = new HashSet<object>();
            var list = new List<object>();
            Action<object> add = null;
            add = o =>
            {
                if (o == null || !seen.Add(o)) return;
                list.Add(o);
                var c = o as Control;
                if (c != null)
                {
                    foreach (var x in c.Controls) add(x);
                    var ts = c as ToolStrip;
                    if (ts != null) foreach (var x in ts.Items) add(x);
                    add(c.ContextMenuStrip);
                }
                var dd = o as ToolStripDropDownItem;
                if (dd != null) foreach (var x in dd.DropDownItems) add(x);
                var mi = o as MenuItem;
                if (mi != null) foreach (var x in mi.MenuItems) add(x);
            };
            add(f);
            if (f.Menu != null) foreach (var x in f.Menu.MenuItems) add(x);
            foreach (var v in Fields(f).Select(x => x.Value)) if (!(v is Form)) add(v); // another form held in a field is not part of this one
            return list;
        }

        static IEnumerable<KeyValuePair<string, object>> Fields(Form f)
        {
            for (var t = f.GetType(); t != null && t != typeof(Form); t = t.BaseType)
                foreach (var fi in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    var v = fi.GetValue(f) as Component;
                    if (v != null) yield return new KeyValuePair<string, object>(fi.Name, v);
                }
        }

        static object Find(Form f, string key)
        {
            var field = Fields(f).FirstOrDefault(x => Same(x.Key, key));
            if (field.Value != null) return field.Value;
            var all = Walk(f).ToList();
            return all.FirstOrDefault(o => Same(NameOf(o), key)) ?? all.FirstOrDefault(o => Same(TextOf(o)?.Replace("&", ""), key));
        }

        static string NameOf(object o)
        {
            return (o as Control)?.Name ?? (o as ToolStripItem)?.Name ?? (o as MenuItem)?.Name;
        }
        static string TextOf(object o)
        {
            return (o as Control)?.Text ?? (o as ToolStripItem)?.Text ?? (o as MenuItem)?.Text;
        }
        static bool Same(string a, string b) { return !string.IsNullOrEmpty(a) && string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        static object ControlOf(object t) { return (t as ToolStripControlHost)?.Control ?? t; }

        /// <summary>Why a user could not act on it (disabled or hidden here or above), or null.</summary>
        static string Blocked(object t)
        {
            t = ControlOf(t);
            for (var c = t as Control; c != null; c = c.Parent)
            {
                if (!c.Enabled) return "disabled";
                if (!c.Visible && !(c is ContextMenuStrip)) return "hidden";
                var tc = c.Parent as TabControl;
                if (c is TabPage && tc != null && tc.SelectedTab != c) return "on tab page " + c.Name + ", which is not selected";
            }
            var ti = t as ToolStripItem;
            if (ti != null && ti.Owner != null && !(ti.Owner is ContextMenuStrip)) return Blocked(ti.Owner);
            return null;
        }

        static TreeNode FindNode(TreeView tv, string key)
        {
            var parts = key.Split(new[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            TreeNode n = null;
            var nodes = tv.Nodes;
            foreach (var p in parts)
            {
                n?.Expand();
                nodes = n == null ? tv.Nodes : n.Nodes;
                var next = nodes.FirstOrDefault(x => Same(x.Text, p)) ?? nodes.FirstOrDefault(x => Same(x.Name, p));
                if (next == null) { n = null; break; }
                n = next;
            }
            if (n == null && parts.Length == 1)
                n = tv.AllNodes().FirstOrDefault(x => Same(x.Text, key)) ?? tv.AllNodes().FirstOrDefault(x => Same(x.Name, key));
            if (n == null) { Out.WriteLine("no node '" + key + "'"); return null; }
            for (var p = n.Parent; p != null; p = p.Parent) p.Expand();
            return n;
        }

        static List<int> ParseRows(DataGridView g, string spec)
        {
            var rows = new List<int>();
            foreach (var part in (spec ?? "").Split(','))
            {
                var r = part.Split('-');
                int a, b;
                if (!int.TryParse(r[0], out a) || (r.Length > 1 ? !int.TryParse(r[1], out b) : (b = a) != a)) { Out.WriteLine("rows are given as 3 or 1,4 or 2-5"); return null; }
                for (int i = a; i <= b; i++) rows.Add(i);
            }
            if (rows.Count == 0 || rows.Any(i => i < 0 || i >= g.Rows.Count)) { Out.WriteLine(g.Name + " has " + g.Rows.Count + " rows"); return null; }
            return rows;
        }

        static int ColumnIndex(DataGridView g, string col)
        {
            if (col == null) return -1;
            int i;
            if (int.TryParse(col, out i)) return i;
            return g.Columns[col]?.Index ?? g.Columns.FirstOrDefault(c => Same(c.HeaderText, col))?.Index ?? -1;
        }

        static Keys ParseKeys(string s)
        {
            Keys k = Keys.None;
            foreach (var p in s.Split('+'))
            {
                var name = p.Trim();
                if (Same(name, "Ctrl")) name = "Control";
                k |= (Keys)Enum.Parse(typeof(Keys), name, true);
            }
            return k;
        }

        /// <summary>Splits into words (double quotes group); the last of at most max words is the rest of
        /// the line (trimmed, without quotes around all of it).</summary>
        static List<string> Split(string line, int max)
        {
            var words = new List<string>();
            var sb = new StringBuilder();
            bool quoted = false, any = false;
            line = line ?? "";
            for (int i = 0; i < line.Length; i++)
            {
                char ch = line[i];
                if (!any && !quoted && words.Count == max - 1 && !char.IsWhiteSpace(ch))
                {
                    var rest = line.Substring(i).Trim();
                    if (rest.Length >= 2 && rest[0] == '"' && rest[rest.Length - 1] == '"' && rest.IndexOf('"', 1) == rest.Length - 1) rest = rest.Substring(1, rest.Length - 2);
                    words.Add(rest);
                    return words;
                }
                if (ch == '"') { quoted = !quoted; any = true; continue; }
                if (char.IsWhiteSpace(ch) && !quoted) { if (any) words.Add(sb.ToString()); sb.Clear(); any = false; continue; }
                sb.Append(ch); any = true;
            }
            if (any) words.Add(sb.ToString());
            return words;
        }

        // ---- printing ----

        static void Print(Form f)
        {
            Out.WriteLine("=== " + f + " \"" + f.Text + "\"" + (f.Modal ? " (modal)" : "") + (f.Owner != null ? " owner " + f.Owner : "") + " ===");
            if (f.Menu != null)
            {
                var names = new Dictionary<object, string>();
                foreach (var x in Fields(f)) if (!names.ContainsKey(x.Value)) names[x.Value] = x.Key;
                Func<MenuItem, string> text = null;
                text = m => Label(string.IsNullOrEmpty(m.Name) && names.ContainsKey(m) ? names[m] : m.Name, m.Text) + (m.Enabled ? "" : " (disabled)")
                    + (m.MenuItems.Count > 0 ? " { " + string.Join(", ", m.MenuItems.Select(text)) + " }" : "");
                Out.WriteLine("  [MainMenu] " + string.Join(" | ", f.Menu.MenuItems.Select(text)));
            }
            foreach (Control c in f.Controls) PrintControl(c, "  ");
        }

        static string Label(string name, string text)
        {
            text = (text ?? "").Replace("&", "");
            if (string.IsNullOrEmpty(name)) return "\"" + text + "\"";
            return string.IsNullOrEmpty(text) || Same(name, text) ? name : name + " \"" + text + "\"";
        }
        static string Label(ToolStripItem i) { return Label(i.Name, i.Text); }

        static string ItemText(ToolStripItem i)
        {
            if (!i.Visible || i is ToolStripSeparator) return null;
            var s = Label(i);
            var cb = i as ToolStripComboBox;
            if (cb != null) s += " [combo: " + Items(cb.ComboBox) + "]";
            var tb = i as ToolStripButton;
            if (tb != null && tb.Checked) s += " [x]";
            var mi = i as ToolStripMenuItem;
            if (mi != null && mi.Checked) s += " [x]";
            if (!i.Enabled) s += " (disabled)";
            var dd = i as ToolStripDropDownItem;
            if (dd != null && dd.DropDownItems.Count > 0) s += " { " + string.Join(", ", dd.DropDownItems.Select(ItemText).Where(x => x != null)) + " }";
            return s;
        }

        static string Items(ListControl lc)
        {
            var shown = lc.Items.Cast<object>().Take(30).Select((x, i) => (i == lc.SelectedIndex ? "*" : "") + lc.GetItemText(x));
            return "\"" + lc.Text + "\"; items: " + string.Join(" | ", shown) + (lc.Items.Count > 30 ? " | ... (" + lc.Items.Count + ")" : "");
        }

        static void PrintControl(Control c, string indent)
        {
            if (!c.Visible) return;
            string head = indent + "[" + c.GetType().Name + "] " + (string.IsNullOrEmpty(c.Name) ? "" : c.Name) + (c.Enabled ? "" : " (disabled)");
            var ts = c as ToolStrip;
            if (ts != null)
            {
                if (c is ContextMenuStrip) return;
                Out.WriteLine(head + ": " + string.Join(" | ", ts.Items.Select(ItemText).Where(x => x != null)));
                return;
            }
            if (c.ContextMenuStrip != null)
                head += " (context menu " + c.ContextMenuStrip.Name + ": " + string.Join(" | ", c.ContextMenuStrip.Items.Select(ItemText).Where(x => x != null)) + ")";
            var g = c as DataGridView;
            if (g != null) { PrintRows(g, head, 0, GridRowsShown); return; }
            var tv = c as TreeView;
            if (tv != null) { Out.WriteLine(head); PrintNodes(tv.Nodes, indent + "  ", tv.SelectedNode); return; }
            var lc = c as ListControl;
            if (lc != null) { Out.WriteLine(head + " " + Items(lc)); return; }
            var cb = c as CheckBox;
            if (cb != null) { Out.WriteLine(head + " \"" + cb.Text + "\" [" + (cb.Checked ? "x" : " ") + "]"); return; }
            var rb = c as RadioButton;
            if (rb != null) { Out.WriteLine(head + " \"" + rb.Text + "\" (" + (rb.Checked ? "o" : " ") + ")"); return; }
            var tc = c as TabControl;
            if (tc != null)
            {
                Out.WriteLine(head + " pages: " + string.Join(" | ", tc.TabPages.Select((p, i) => (i == tc.SelectedIndex ? "*" : "") + Label(p.Name, p.Text))));
                if (tc.SelectedTab != null) foreach (Control x in tc.SelectedTab.Controls) PrintControl(x, indent + "  ");
                return;
            }
            string text = c is PictureBox || c is Panel || c is SplitContainer ? "" : c.Text;
            var tb = c as TextBoxBase;
            var tx = c as TextBox;
            if (tx != null && (tx.PasswordChar != '\0' || tx.UseSystemPasswordChar)) text = new string('*', text.Length);
            Out.WriteLine(head + (string.IsNullOrEmpty(text) && !(c is TextBoxBase) ? "" : " \"" + text + "\"") + (tb != null && tb.ReadOnly ? " (read-only)" : ""));
            foreach (Control x in c.Controls) PrintControl(x, indent + "  ");
        }

        static void PrintNodes(TreeNodeCollection nodes, string indent, TreeNode selected)
        {
            foreach (var n in nodes)
            {
                Out.WriteLine(indent + (n.Nodes.Count > 0 ? (n.IsExpanded ? "- " : "+ ") : "  ") + n.Text + (n == selected ? "  <selected>" : ""));
                if (n.IsExpanded) PrintNodes(n.Nodes, indent + "  ", selected);
            }
        }

        static void PrintRows(DataGridView g, string head, int start, int count)
        {
            var cols = g.Columns.Where(x => x.Visible).OrderBy(x => x.DisplayIndex).ToList();
            int n = g.Rows.Count;
            if (head.Length > 0) Out.WriteLine(head + " (" + n + " rows) columns: " + string.Join(" | ", cols.Select(x => string.IsNullOrEmpty(x.HeaderText) ? x.Name : x.HeaderText)));
            var current = g.CurrentRow;
            string indent = new string(' ', head.Length - head.TrimStart().Length + 2);
            for (int i = Math.Max(0, start); i < n && i - start < count; i++)
            {
                var r = g.Rows[i];
                if (!r.Visible) continue;
                var vals = cols.Select(x => { var v = r.Cells[x.Index].FormattedValue; return v == null || v is DBNull ? "" : v.ToString(); });
                Out.WriteLine(indent + (r == current ? ">" : " ") + (r.Selected ? "*" : " ") + i + ": " + string.Join(" | ", vals));
            }
            if (n - start > count) Out.WriteLine(indent + "... " + (n - start - count) + " more (rows " + (g.Name) + " " + (start + count) + ")");
        }
    }
}
