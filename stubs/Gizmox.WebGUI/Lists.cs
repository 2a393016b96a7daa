// Stand-in for the Visual WebGUI runtime (Gizmox.WebGUI.Forms): list controls (combo box),
// the binding source and the data binding helper they share with the grid (DataTable, DataView,
// DataSet with member, binding source, lists). Not a product of this project's maker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Gizmox.WebGUI.Forms
{
    /// <summary>Resolves data sources to lists and reads bound values.</summary>
    internal static class Binder
    {
        public static IList GetList(object source, string member)
        {
            if (source == null) return null;
            var bs = source as BindingSource;
            if (bs != null) return string.IsNullOrEmpty(member) || !string.IsNullOrEmpty(bs.DataMember) ? bs.List : GetList(bs.DataSource, member);
            var ds = source as DataSet;
            if (ds != null)
            {
                if (!string.IsNullOrEmpty(member) && ds.Tables.Contains(member)) return ds.Tables[member].DefaultView;
                return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
            }
            var ls = source as IListSource;
            if (ls != null) return ls.GetList();
            var list = source as IList;
            if (list != null) return list;
            var en = source as IEnumerable;
            return en != null ? new ArrayList(en.Cast<object>().ToArray()) : null;
        }

        public static PropertyDescriptorCollection GetProperties(IList list)
        {
            var tl = list as ITypedList;
            if (tl != null) return tl.GetItemProperties(null);
            if (list != null && list.Count > 0 && list[0] != null) return TypeDescriptor.GetProperties(list[0]);
            var t = list?.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
            return t != null ? TypeDescriptor.GetProperties(t.GetGenericArguments()[0]) : PropertyDescriptorCollection.Empty;
        }

        public static PropertyDescriptor Find(object item, string member)
        {
            if (item == null || string.IsNullOrEmpty(member)) return null;
            return TypeDescriptor.GetProperties(item).Find(member, true);
        }

        public static void Subscribe(object source, IList list, ListChangedEventHandler h, ref IBindingList current, ref BindingSource currentBs)
        {
            if (current != null) current.ListChanged -= h;
            if (currentBs != null) currentBs.ListChanged -= h;
            currentBs = source as BindingSource;
            current = currentBs == null ? list as IBindingList : null;
            if (current != null) current.ListChanged += h;
            if (currentBs != null) currentBs.ListChanged += h;
        }
    }

    public abstract class ListControl : Control
    {
        object dataSource;
        IBindingList boundList;
        BindingSource boundSource;
        protected int selectedIndex = -1;

        protected ListControl() { Items = new ObjectCollection(this); }
        public ObjectCollection Items { get; }
        public event EventHandler SelectedIndexChanged, SelectedValueChanged, DataSourceChanged;
        public bool FormattingEnabled { get; set; }
        /// <summary>
        /// Setting Sorted only stores the flag here, so items already present keep their order.
        /// WinForms sorts the existing items when Sorted turns true.
        /// </summary>
        public bool Sorted { get; set; }

        /// <summary>
        /// In this stub the setter takes any IEnumerable, which Binder.GetList copies into an
        /// ArrayList. WinForms' ListControl throws ArgumentException for a source that is neither
        /// an IList nor an IListSource.
        /// </summary>
        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }

        void Rebind()
        {
            var list = Binder.GetList(dataSource, null);
            Binder.Subscribe(dataSource, list, OnListChanged, ref boundList, ref boundSource);
            Items.Fill(list);
            if (Items.Count > 0) SelectedIndex = 0;
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            int keep = selectedIndex;
            Items.Fill(Binder.GetList(dataSource, null));
            selectedIndex = keep < Items.Count ? keep : Items.Count - 1;
        }

        public virtual int SelectedIndex
        {
            get { return selectedIndex; }
            set
            {
                if (value < -1 || value >= Items.Count) throw new ArgumentOutOfRangeException(nameof(value));
                if (value == selectedIndex) return;
                selectedIndex = value;
                OnSelectedIndexChanged();
            }
        }
        protected virtual void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            OnTextChanged(EventArgs.Empty);
        }
        public object SelectedItem
        {
            get { return selectedIndex >= 0 && selectedIndex < Items.Count ? Items[selectedIndex] : null; }
            set { SelectedIndex = value == null ? -1 : Items.IndexOf(value); }
        }
        /// <summary>
        /// This stub has no DisplayMember and ignores FormattingEnabled, so the text is always
        /// Convert.ToString of the item. WinForms reads DisplayMember and can format the text
        /// through the Format event.
        /// </summary>
        public string GetItemText(object item) { return item == null ? "" : Convert.ToString(item); }
        public int FindStringExact(string s)
        {
            for (int i = 0; i < Items.Count; i++) if (string.Equals(GetItemText(Items[i]), s, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        public void BeginUpdate() { }
        public void EndUpdate() { }

        /// <summary>Text is the selected item's text; setting it selects the matching item, else keeps it as typed text.</summary>
        public override string Text
        {
            get { return selectedIndex >= 0 && selectedIndex < Items.Count ? GetItemText(Items[selectedIndex]) : base.Text; }
            set
            {
                int i = FindStringExact(value);
                if (i >= 0) SelectedIndex = i;
                else { if (selectedIndex != -1) SelectedIndex = -1; base.Text = value; }
            }
        }

        public class ObjectCollection : SnapshotCollection<object>
        {
            readonly ListControl owner;
            internal ObjectCollection(ListControl owner) { this.owner = owner; }
            /// <summary>Adds at the end, or in text order when the control is Sorted.</summary>
            public new int Add(object item)
            {
                int at = Count;
                if (owner.Sorted) while (at > 0 && string.Compare(owner.GetItemText(this[at - 1]), owner.GetItemText(item), StringComparison.CurrentCultureIgnoreCase) > 0) at--;
                InsertItem(at, item);
                return at;
            }
            public void AddRange(object[] items) { foreach (var i in items) Add(i); }
            internal void Fill(IList list) { base.ClearItems(); if (list != null) foreach (var i in list) base.InsertItem(Count, i); }
            protected override void ClearItems() { base.ClearItems(); owner.selectedIndex = -1; }
            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                if (owner.selectedIndex == index) owner.selectedIndex = -1; // silently, as ClearItems (the callers remove the selected item and go on)
                else if (owner.selectedIndex > index) owner.selectedIndex--;
            }
        }
    }

    public class ComboBox : ListControl
    {
        public ComboBoxStyle DropDownStyle { get; set; } = ComboBoxStyle.DropDown;
        public int DropDownWidth { get; set; }
        public event EventHandler SelectionChangeCommitted;
        internal void RaiseSelectionChangeCommitted() { SelectionChangeCommitted?.Invoke(this, EventArgs.Empty); }
    }

    public class MaskedComboBox : ComboBox
    {
        public string Mask { get; set; }
        public string CustomStyle { get; set; }
    }

    /// <summary>Binding source over a DataSet member, DataTable, DataView or list; Filter and Sort go to the view.</summary>
    public class BindingSource : Component, IEnumerable, ISupportInitialize
    {
        object dataSource;
        string dataMember = "", filter, sort;
        IBindingList inner;
        BindingSource outer;

        public BindingSource() { }
        public BindingSource(IContainer container) { container?.Add(this); }
        public BindingSource(object dataSource, string dataMember) { this.dataSource = dataSource; this.dataMember = dataMember ?? ""; Apply(); }

        public event ListChangedEventHandler ListChanged;
        public event EventHandler DataSourceChanged;
        public object DataSource { get { return dataSource; } set { dataSource = value; Apply(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Apply(); DataSourceChanged?.Invoke(this, EventArgs.Empty); } }
        public string Filter { get { return filter; } set { filter = value; Apply(); } }
        public string Sort { get { return sort; } set { sort = value; Apply(); } }
        /// <summary>
        /// Position is a plain property here. It keeps any value without clamping and raises no
        /// PositionChanged or CurrentChanged, unlike WinForms' BindingSource. Current gives null
        /// when Position is out of range.
        /// </summary>
        public int Position { get; set; }
        public IList List { get; private set; }
        public int Count { get { return List?.Count ?? 0; } }
        public object Current { get { return List != null && Position >= 0 && Position < List.Count ? List[Position] : null; } }
        public object this[int index] { get { return List[index]; } }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// EndEdit does nothing in this stub. WinForms' BindingSource commits the pending edit of
        /// the current item, for example an edited DataRowView, to the underlying source.
        /// </summary>
        public void EndEdit() { }
        public IEnumerator GetEnumerator() { return (List ?? new object[0]).GetEnumerator(); }

        /// <summary>Resolves the list again (also when a binding source this one reads from changes its source).</summary>
        void Apply()
        {
            if (inner != null) inner.ListChanged -= Forward;
            if (outer != null) outer.DataSourceChanged -= Reapply;
            outer = dataSource as BindingSource;
            if (outer != null) outer.DataSourceChanged += Reapply;
            List = Binder.GetList(dataSource, dataMember);
            var view = List as DataView;
            if (view != null)
            {
                if (filter != null && view.RowFilter != filter) view.RowFilter = filter;
                if (sort != null && view.Sort != sort) view.Sort = sort;
            }
            inner = List as IBindingList;
            if (inner != null) inner.ListChanged += Forward;
            Raise();
        }
        void Reapply(object sender, EventArgs e) { Apply(); }
        void Forward(object sender, ListChangedEventArgs e) { ListChanged?.Invoke(this, e); }
        void Raise() { ListChanged?.Invoke(this, new ListChangedEventArgs(ListChangedType.Reset, -1)); }
    }
}
