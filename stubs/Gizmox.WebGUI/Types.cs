// Stand-in for the Visual WebGUI runtime (Gizmox.WebGUI.Forms): enumerations, event arguments and
// delegates, with the members src/ uses (Keys keep the usual key codes). Not a product of this
// project's maker.
using System;
using System.ComponentModel;
using System.Drawing;

namespace Gizmox.WebGUI.Forms
{
    public enum DialogResult { None = 0, OK = 1, Cancel = 2, Abort = 3, Retry = 4, Ignore = 5, Yes = 6, No = 7 }
    public enum MessageBoxButtons { OK, OKCancel, AbortRetryIgnore, YesNoCancel, YesNo, RetryCancel }
    public enum MessageBoxIcon { None = 0, Hand = 16, Stop = 16, Error = 16, Question = 32, Exclamation = 48, Warning = 48, Asterisk = 64, Information = 64 }
    public enum MessageBoxDefaultButton { Button1 = 0, Button2 = 256, Button3 = 512 }
    public enum DockStyle { None, Top, Bottom, Left, Right, Fill }
    [Flags] public enum AnchorStyles { None = 0, Top = 1, Bottom = 2, Left = 4, Right = 8 }
    public enum BorderStyle { None, FixedSingle, Fixed3D, Clear, Double, Dotted, Dashed, Groove, Inset, Outset, Ridge }
    public enum FlatStyle { Flat, Popup, Standard, System }
    public enum ComboBoxStyle { Simple, DropDown, DropDownList }
    public enum CheckState { Unchecked, Checked, Indeterminate }
    public enum Orientation { Horizontal, Vertical }
    public enum FixedPanel { None, Panel1, Panel2 }
    public enum AutoScaleMode { None, Font, Dpi, Inherit }
    public enum AutoValidate { Disable, EnablePreventFocusChange, EnableAllowFocusChange, Inherit = -1 }
    public enum FormBorderStyle { None, FixedSingle, Fixed3D, FixedDialog, Sizable, FixedToolWindow, SizableToolWindow }
    public enum FormWindowState { Normal, Minimized, Maximized }
    public enum FormStyle { Application, Dialog, Popup, Title }
    public enum ScrollBars { None, Horizontal, Vertical, Both }
    public enum PictureBoxSizeMode { Normal, StretchImage, AutoSize, CenterImage, Zoom }
    public enum DateTimePickerFormat { Long = 1, Short = 2, Time = 4, Custom = 8 }
    public enum HelpNavigator { Topic = -2147483647, TableOfContents, Find, Index, AssociateIndex, KeywordIndex, TopicId }
    public enum MergeAction { Append, Insert, Replace, Remove, MatchOnly }
    public enum CloseReason { None, WindowsShutDown, MdiFormClosing, UserClosing, TaskManagerClosing, FormOwnerClosing, ApplicationExitCall }
    [Flags] public enum MouseButtons { None = 0, Left = 0x100000, Right = 0x200000, Middle = 0x400000 }
    [Flags] public enum DragDropEffects { None = 0, Copy = 1, Move = 2, Link = 4, All = -2147483645 }
    [Flags] public enum NavigationKeyFilter { None = 0, EnterKey = 1, ControlLeft = 2, All = -1 }
    [Flags] public enum KeyFilter { None = 0, All = -1 }
    public enum TreeViewAction { Unknown, ByKeyboard, ByMouse, Collapse, Expand }

    [Flags]
    public enum Keys
    {
        None = 0, LButton = 1, RButton = 2, Cancel = 3, Back = 8, Tab = 9, Enter = 13, Return = 13,
        ShiftKey = 16, ControlKey = 17, Menu = 18, Pause = 19, Escape = 27, Space = 32, PageUp = 33, Prior = 33,
        PageDown = 34, Next = 34, End = 35, Home = 36, Left = 37, Up = 38, Right = 39, Down = 40,
        Insert = 45, Delete = 46,
        D0 = 48, D1, D2, D3, D4, D5, D6, D7, D8, D9,
        A = 65, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        NumPad0 = 96, NumPad1, NumPad2, NumPad3, NumPad4, NumPad5, NumPad6, NumPad7, NumPad8, NumPad9,
        Multiply = 106, Add = 107, Subtract = 109, Decimal = 110, Divide = 111,
        F1 = 112, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        Oemplus = 187, Oemcomma = 188, OemMinus = 189, OemPeriod = 190,
        KeyCode = 0xFFFF, Shift = 0x10000, Control = 0x20000, Alt = 0x40000, Modifiers = unchecked((int)0xFFFF0000)
    }

    public class KeyEventArgs : EventArgs
    {
        public KeyEventArgs(Keys keyData) { KeyData = keyData; }
        public Keys KeyData { get; }
        public Keys KeyCode { get { return KeyData & Keys.KeyCode; } }
        public int KeyValue { get { return (int)KeyCode; } }
        public bool Control { get { return (KeyData & Keys.Control) != 0; } }
        public bool Handled { get; set; }
        public bool SuppressKeyPress { get; set; }
        /// <summary>The character a key types (for KeyPress), or '\0'.</summary>
        internal static char CharOf(Keys key)
        {
            // Unlike the browser's own KeyPress, which carries whatever the keyboard layout types,
            // only Enter, Backspace, Escape, Space, letters and top-row digits give a character
            // here. Numpad and punctuation keys give '\0', and Shift changes letters only.
            var k = key & Keys.KeyCode;
            if (k == Keys.Enter) return '\r';
            if (k == Keys.Back) return '\b';
            if (k == Keys.Escape) return (char)27;
            if (k == Keys.Space) return ' ';
            if (k >= Keys.A && k <= Keys.Z) return (key & Keys.Shift) != 0 ? (char)k : char.ToLowerInvariant((char)k);
            if (k >= Keys.D0 && k <= Keys.D9) return (char)k;
            return '\0';
        }
    }
    public delegate void KeyEventHandler(object sender, KeyEventArgs e);

    public class KeyPressEventArgs : EventArgs
    {
        public KeyPressEventArgs(char keyChar) { KeyChar = keyChar; }
        public char KeyChar { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void KeyPressEventHandler(object sender, KeyPressEventArgs e);

    public class MouseEventArgs : EventArgs
    {
        public MouseEventArgs(MouseButtons button, int clicks, int x, int y, int delta) { Button = button; Clicks = clicks; X = x; Y = y; Delta = delta; }
        public MouseButtons Button { get; }
        public int Clicks { get; }
        public int X { get; }
        public int Y { get; }
        public int Delta { get; }
        public Point Location { get { return new Point(X, Y); } }
    }
    public delegate void MouseEventHandler(object sender, MouseEventArgs e);

    public class DragEventArgs : EventArgs
    {
        public DragEventArgs(object source, IDataObject data, int x, int y) { Source = source; Data = data; X = x; Y = y; }
        /// <summary>The dragged control (a grid for row drags).</summary>
        public object Source { get; }
        /// <summary>The dragged objects (for a grid: its rows as a DataGridViewSelectedRowCollection).</summary>
        public IDataObject Data { get; }
        public int X { get; }
        public int Y { get; }
        /// <summary>The node the objects were dropped on, when dropped on a tree.</summary>
        public TreeNode TargetNode { get; internal set; }
        public DragDropEffects Effect { get; set; }
    }
    public delegate void DragEventHandler(object sender, DragEventArgs e);

    public class ControlEventArgs : EventArgs
    {
        public ControlEventArgs(Control control) { Control = control; }
        public Control Control { get; }
    }
    public delegate void ControlEventHandler(object sender, ControlEventArgs e);

    public class PaintEventArgs : EventArgs { }

    public class LayoutEventArgs : EventArgs { }

    public class FormClosedEventArgs : EventArgs
    {
        public FormClosedEventArgs(CloseReason closeReason) { CloseReason = closeReason; }
        public CloseReason CloseReason { get; }
    }
    public class FormClosingEventArgs : CancelEventArgs { }

    public class TreeViewEventArgs : EventArgs
    {
        public TreeViewEventArgs(TreeNode node) : this(node, TreeViewAction.Unknown) { }
        public TreeViewEventArgs(TreeNode node, TreeViewAction action) { Node = node; Action = action; }
        public TreeNode Node { get; }
        public TreeViewAction Action { get; }
    }
    public delegate void TreeViewEventHandler(object sender, TreeViewEventArgs e);

}
