// Stand-in for the Visual WebGUI runtime (Gizmox.WebGUI.Forms): the data grid with its columns, rows,
// cells and events. A bound grid (DataTable, DataView, DataSet with DataMember, BindingSource, list)
// builds its rows from the bound list (again whenever the list reports a change) and reads and writes
// the cells of bound columns (DataPropertyName) through the list items. Not a product of this
// project's maker.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using Gizmox.WebGUI.Common.Resources;

namespace Gizmox.WebGUI.Forms
{
    public enum DataGridViewSelectionMode { CellSelect, FullRowSelect, FullColumnSelect, RowHeaderSelect, ColumnHeaderSelect }
    public enum DataGridViewColumnHeadersHeightSizeMode { EnableResizing, DisableResizing, AutoSize }
    public enum DataGridViewRowHeadersWidthSizeMode { EnableResizing, DisableResizing, AutoSizeToAllHeaders, AutoSizeToDisplayedHeaders, AutoSizeToFirstHeader }
    public enum DataGridViewTriState { NotSet, True, False }
    public enum DataGridViewContentAlignment { NotSet = 0, TopLeft = 1, TopCenter = 2, TopRight = 4, MiddleLeft = 16, MiddleCenter = 32, MiddleRight = 64, BottomLeft = 256, BottomCenter = 512, BottomRight = 1024 }
    public enum DataGridViewImageCellLayout { NotSet, Normal, Stretch, Zoom }
    public enum DataGridViewColumnSortMode { NotSortable, Automatic, Programmatic }
    public enum DataGridViewEditMode { EditOnEnter, EditOnKeystroke, EditOnKeystrokeOrF2, EditOnF2, EditProgrammatically }
    [Flags] public enum DataGridViewElementStates { None = 0, Displayed = 1, Frozen = 2, ReadOnly = 4, Resizable = 8, ResizableSet = 16, Selected = 32, Visible = 64 }

    public class DataGridViewCellStyle
    {
        public DataGridViewContentAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color SelectionBackColor { get; set; }
        public Color SelectionForeColor { get; set; }
        public Font Font { get; set; }
        public string Format { get; set; } = "";
        public IFormatProvider FormatProvider { get; set; }
        public object NullValue { get; set; }
        public DataGridViewTriState WrapMode { get; set; }
        public Padding Padding { get; set; }
        public object Tag { get; set; }
    }

    // ---- event arguments ----

    public class DataGridViewCellEventArgs : EventArgs
    {
        public DataGridViewCellEventArgs(int columnIndex, int rowIndex) { ColumnIndex = columnIndex; RowIndex = rowIndex; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
    }
    public delegate void DataGridViewCellEventHandler(object sender, DataGridViewCellEventArgs e);

    public class DataGridViewCellMouseEventArgs : MouseEventArgs
    {
        public DataGridViewCellMouseEventArgs(int columnIndex, int rowIndex, int localX, int localY, MouseEventArgs e)
            : base(e.Button, e.Clicks, localX, localY, e.Delta) { ColumnIndex = columnIndex; RowIndex = rowIndex; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
    }
    public delegate void DataGridViewCellMouseEventHandler(object sender, DataGridViewCellMouseEventArgs e);

    public class DataGridViewCellFormattingEventArgs : EventArgs
    {
        public DataGridViewCellFormattingEventArgs(int columnIndex, int rowIndex, object value)
        { ColumnIndex = columnIndex; RowIndex = rowIndex; Value = value; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
        public object Value { get; set; }
    }
    public delegate void DataGridViewCellFormattingEventHandler(object sender, DataGridViewCellFormattingEventArgs e);

    public class DataGridViewDataErrorEventArgs : CancelEventArgs
    {
        public DataGridViewDataErrorEventArgs(Exception exception, int columnIndex, int rowIndex)
        { Exception = exception; ColumnIndex = columnIndex; RowIndex = rowIndex; }
        public Exception Exception { get; }
        public int ColumnIndex { get; }
        public int RowIndex { get; }
    }
    public delegate void DataGridViewDataErrorEventHandler(object sender, DataGridViewDataErrorEventArgs e);

    // ---- columns, rows and cells ----

    public class DataGridViewElement : Component
    {
        public DataGridView DataGridView { get; internal set; }
    }

    public class DataGridViewBand : DataGridViewElement
    {
        DataGridViewCellStyle style;
        public DataGridViewCellStyle DefaultCellStyle { get { return style ?? (style = new DataGridViewCellStyle()); } set { style = value; } }
        public bool Visible { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DataGridViewTriState Resizable { get; set; }
        public virtual bool Selected { get; set; }
        /// <summary>
        /// Displayed only mirrors Visible in this stub. In the real grid it is true only while the
        /// band is actually shown on screen.
        /// </summary>
        public bool Displayed { get { return Visible; } }
        public int Index { get; internal set; } = -1;
    }

    public class DataGridViewColumn : DataGridViewBand
    {
        public DataGridViewColumn() { }
        public string Name { get; set; } = "";
        public string HeaderText { get; set; } = "";
        public string DataPropertyName { get; set; } = "";
        public int Width { get; set; } = 100;
        public float FillWeight { get; set; } = 100;
        public DataGridViewColumnSortMode SortMode { get; set; }
        public int DisplayIndex { get; set; }
        public bool IsDataBound { get { return !string.IsNullOrEmpty(DataPropertyName); } }
        internal bool AutoGenerated { get; set; }
        internal virtual DataGridViewCell NewCell() { return new DataGridViewTextBoxCell(); }
        public override string ToString() { return "DataGridViewColumn { Name=" + Name + ", Index=" + Index + " }"; }
    }


    public class DataGridViewTextBoxColumn : DataGridViewColumn { }

    public class DataGridViewImageColumn : DataGridViewColumn
    {
        public DataGridViewImageCellLayout ImageLayout { get; set; }
        public ResourceHandle Image { get; set; }
        internal override DataGridViewCell NewCell() { return new DataGridViewImageCell(); }
    }

    public class DataGridViewCell : DataGridViewElement
    {
        object value;
        internal DataGridViewRow row;
        internal int columnIndex = -1;

        public DataGridViewRow OwningRow { get { return row; } }
        public DataGridViewColumn OwningColumn { get { var g = row?.DataGridView; return g != null && columnIndex >= 0 && columnIndex < g.Columns.Count ? g.Columns[columnIndex] : null; } }
        public int RowIndex { get { return row?.Index ?? -1; } }
        public int ColumnIndex { get { return columnIndex; } }
        public bool ReadOnly { get; set; }
        public bool Visible { get { return OwningColumn?.Visible ?? true; } }
        public bool Displayed { get { return Visible; } }
        public bool Selected { get { return row != null && row.Selected; } set { if (row != null) row.Selected = value; } }

        PropertyDescriptor Bound()
        {
            var col = OwningColumn;
            var item = row?.DataBoundItem;
            return col == null || item == null ? null : Binder.Find(item, col.DataPropertyName);
        }
        /// <summary>Bound columns read and write the list item; other cells keep their own value.</summary>
        public object Value
        {
            get { var p = Bound(); return p != null ? p.GetValue(row.DataBoundItem) : value; }
            set
            {
                var p = Bound();
                if (p != null) { p.SetValue(row.DataBoundItem, value ?? DBNull.Value); }
                else this.value = value;
            }
        }
        /// <summary>The value as shown: after the grid's CellFormatting handlers.</summary>
        public object FormattedValue
        {
            get
            {
                var g = row?.DataGridView;
                return g != null && row.Index >= 0 ? g.Format(columnIndex, row.Index, Value) : Value;
            }
        }
        public override string ToString() { return GetType().Name + " { ColumnIndex=" + ColumnIndex + ", RowIndex=" + RowIndex + " }"; }
    }

    public class DataGridViewTextBoxCell : DataGridViewCell { }
    public class DataGridViewImageCell : DataGridViewCell { }

    public class DataGridViewCellCollection : IEnumerable<DataGridViewCell>, IEnumerable
    {
        readonly DataGridViewRow row;
        readonly List<DataGridViewCell> cells = new List<DataGridViewCell>();
        internal DataGridViewCellCollection(DataGridViewRow row) { this.row = row; }
        List<DataGridViewCell> Sync()
        {
            var g = row.DataGridView;
            if (g != null)
                while (cells.Count < g.Columns.Count) { var c = g.Columns[cells.Count].NewCell(); c.row = row; c.columnIndex = cells.Count; cells.Add(c); }
            return cells;
        }
        public int Count { get { return Sync().Count; } }
        public DataGridViewCell this[int index] { get { return Sync()[index]; } set { value.row = row; value.columnIndex = index; Sync()[index] = value; } }
        public DataGridViewCell this[string columnName]
        {
            get
            {
                var g = row.DataGridView;
                var col = g?.Columns[columnName];
                if (col == null) throw new ArgumentException("Column named " + columnName + " cannot be found.", nameof(columnName));
                return this[col.Index];
            }
        }
        public void Add(DataGridViewCell cell) { cell.row = row; cell.columnIndex = cells.Count; cells.Add(cell); }
        public void AddRange(params DataGridViewCell[] add) { foreach (var c in add) Add(c); }
        public IEnumerator<DataGridViewCell> GetEnumerator() { return Sync().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class DataGridViewRow : DataGridViewBand
    {
        bool selected;
        public DataGridViewRow() { Cells = new DataGridViewCellCollection(this); }
        public DataGridViewCellCollection Cells { get; }
        public object DataBoundItem { get; internal set; }
        public int Height { get; set; } = 22;
        public string ErrorText { get; set; }
        public override bool Selected
        {
            get { return selected; }
            set
            {
                if (selected == value) return;
                var g = DataGridView;
                if (value && g != null && !g.MultiSelect) foreach (var r in g.RowsCollection.rows) r.selected = false;
                selected = value;
            }
        }
        internal void SetSelected(bool value) { selected = value; }
        public bool SetValues(params object[] values)
        {
            if (values == null) return true;
            for (int i = 0; i < values.Length && i < Cells.Count; i++) Cells[i].Value = values[i];
            return values.Length <= Cells.Count;
        }
        public override string ToString() { return "DataGridViewRow { Index=" + Index + " }"; }
    }

    public class DataGridViewColumnCollection : IEnumerable<DataGridViewColumn>, IEnumerable
    {
        readonly DataGridView grid;
        readonly List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
        internal DataGridViewColumnCollection(DataGridView grid) { this.grid = grid; }
        public int Count { get { return cols.Count; } }
        public DataGridViewColumn this[int index] { get { return cols[index]; } }
        /// <summary>By Name (as the real grid does); failing that, by DataPropertyName.</summary>
        public DataGridViewColumn this[string name]
        {
            get
            {
                return cols.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase))
                    ?? cols.FirstOrDefault(c => string.Equals(c.DataPropertyName, name, StringComparison.OrdinalIgnoreCase));
            }
        }
        public int Add(DataGridViewColumn column)
        {
            column.DataGridView = grid; column.Index = cols.Count;
            if (column.DisplayIndex == 0) column.DisplayIndex = cols.Count;
            cols.Add(column);
            return column.Index;
        }
        public int Add(string columnName, string headerText) { return Add(new DataGridViewTextBoxColumn { Name = columnName, HeaderText = headerText }); }
        public void AddRange(params DataGridViewColumn[] columns) { foreach (var c in columns) Add(c); }
        public bool Contains(string columnName) { return this[columnName] != null; }
        public bool Contains(DataGridViewColumn column) { return cols.Contains(column); }
        public void Remove(DataGridViewColumn column) { if (column != null) RemoveAt(cols.IndexOf(column)); }
        public void Remove(string columnName) { Remove(this[columnName]); }
        public void RemoveAt(int index)
        {
            if (index < 0) return;
            cols.RemoveAt(index);
            for (int i = 0; i < cols.Count; i++) cols[i].Index = i;
            grid.ResetRows();
        }
        public void Clear() { cols.Clear(); grid.ResetRows(); }
        public IEnumerator<DataGridViewColumn> GetEnumerator() { return cols.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class DataGridViewRowCollection : IEnumerable<DataGridViewRow>, IEnumerable
    {
        readonly DataGridView grid;
        internal readonly List<DataGridViewRow> rows = new List<DataGridViewRow>();
        internal DataGridViewRowCollection(DataGridView grid) { this.grid = grid; }
        List<DataGridViewRow> Sync() { grid.Sync(); return rows; }
        public int Count { get { return Sync().Count; } }
        public DataGridViewRow this[int index] { get { return Sync()[index]; } }
        public int Add() { return Add(new object[0]); }
        public int Add(int count) { int last = -1; for (int i = 0; i < count; i++) last = Add(); return last; }
        public int Add(params object[] values)
        {
            var r = new DataGridViewRow();
            r.DataGridView = grid;
            r.SetValues(values);
            return Add(r);
        }
        /// <summary>
        /// This stub appends the row even when the grid is bound, and the row is lost at the next
        /// rebuild from the list. The real grid throws an InvalidOperationException when rows are
        /// added to a data-bound grid.
        /// </summary>
        public int Add(DataGridViewRow row)
        {
            Sync();
            row.DataGridView = grid;
            rows.Add(row);
            Renumber();
            grid.RowAdded(row);
            return row.Index;
        }
        public void AddRange(params DataGridViewRow[] add) { foreach (var r in add) Add(r); }
        public void Insert(int index, params object[] values)
        {
            var r = new DataGridViewRow { DataGridView = grid };
            r.SetValues(values);
            Sync().Insert(index, r);
            Renumber();
        }
        public void Remove(DataGridViewRow row) { RemoveAt(Sync().IndexOf(row)); }
        public void RemoveAt(int index)
        {
            var l = Sync();
            if (index < 0 || index >= l.Count) throw new ArgumentOutOfRangeException(nameof(index));
            var r = l[index];
            var item = r.DataBoundItem;
            l.RemoveAt(index);
            Renumber();
            grid.RowRemoved(r, item);
        }
        public void Clear() { Sync().Clear(); grid.RowRemoved(null, null); }
        public int GetFirstRow(DataGridViewElementStates includeFilter) { var l = Sync(); return l.FindIndex(r => Matches(r, includeFilter)); }
        public int IndexOf(DataGridViewRow row) { return Sync().IndexOf(row); }
        public bool Contains(DataGridViewRow row) { return Sync().Contains(row); }
        static bool Matches(DataGridViewRow r, DataGridViewElementStates f)
        {
            return ((f & DataGridViewElementStates.Selected) == 0 || r.Selected) && ((f & DataGridViewElementStates.Visible) == 0 || r.Visible);
        }
        internal void Renumber() { for (int i = 0; i < rows.Count; i++) rows[i].Index = i; }
        public IEnumerator<DataGridViewRow> GetEnumerator() { return Sync().ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class DataGridViewSelectedRowCollection : IEnumerable<DataGridViewRow>, ICollection
    {
        readonly List<DataGridViewRow> rows;
        internal DataGridViewSelectedRowCollection(IEnumerable<DataGridViewRow> rows) { this.rows = rows.ToList(); }
        public int Count { get { return rows.Count; } }
        public DataGridViewRow this[int index] { get { return rows[index]; } }
        public bool Contains(DataGridViewRow row) { return rows.Contains(row); }
        void ICollection.CopyTo(Array array, int index) { ((ICollection)rows).CopyTo(array, index); }
        bool ICollection.IsSynchronized { get { return false; } }
        object ICollection.SyncRoot { get { return rows; } }
        public IEnumerator<DataGridViewRow> GetEnumerator() { return rows.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    // ---- the grid ----

    public class DataGridView : Control
    {
        object dataSource;
        string dataMember = "";
        bool dirty;
        IBindingList boundList;
        BindingSource boundSource;
        DataGridViewCell currentCell;
        DataGridViewCellStyle defaultStyle, headerStyle, rowHeaderStyle;

        public DataGridView()
        {
            Columns = new DataGridViewColumnCollection(this);
            RowsCollection = new DataGridViewRowCollection(this);
            RowTemplate = new DataGridViewRow();
        }
        public DataGridViewColumnCollection Columns { get; }
        internal DataGridViewRowCollection RowsCollection { get; }
        public DataGridViewRowCollection Rows { get { return RowsCollection; } }
        public DataGridViewRow RowTemplate { get; set; }
        public DataGridViewCell this[int columnIndex, int rowIndex] { get { return Rows[rowIndex].Cells[columnIndex]; } }
        public DataGridViewCell this[string columnName, int rowIndex] { get { return Rows[rowIndex].Cells[columnName]; } }
        public int RowCount { get { return Rows.Count; } set { while (Rows.Count < value) Rows.Add(); while (Rows.Count > value) Rows.RemoveAt(Rows.Count - 1); } }
        public bool AutoGenerateColumns { get; set; } = true;
        public DataGridViewSelectionMode SelectionMode { get; set; } = DataGridViewSelectionMode.RowHeaderSelect;
        public bool MultiSelect { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowUserToAddRows { get; set; }
        public bool AllowUserToDeleteRows { get; set; }
        public bool AllowUserToResizeRows { get; set; }
        public bool AllowUserToResizeColumns { get; set; }
        public bool AllowUserToOrderColumns { get; set; }
        public bool RowHeadersVisible { get; set; } = true;
        public DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode { get; set; }
        public DataGridViewRowHeadersWidthSizeMode RowHeadersWidthSizeMode { get; set; }
        public DataGridViewEditMode EditMode { get; set; }
        public DataGridViewCellStyle DefaultCellStyle { get { return defaultStyle ?? (defaultStyle = new DataGridViewCellStyle()); } set { defaultStyle = value; } }
        public DataGridViewCellStyle ColumnHeadersDefaultCellStyle { get { return headerStyle ?? (headerStyle = new DataGridViewCellStyle()); } set { headerStyle = value; } }
        public DataGridViewCellStyle RowHeadersDefaultCellStyle { get { return rowHeaderStyle ?? (rowHeaderStyle = new DataGridViewCellStyle()); } set { rowHeaderStyle = value; } }
        public Color BackgroundColor { get; set; }
        public ScrollBars ScrollBars { get; set; }
        public NavigationKeyFilter NavigationKeyFilter { get; set; }
        public KeyFilter KeyFilter { get; set; }
        public int ItemsPerPage { get; set; }
        public int VirtualBlockSize { get; set; }
        public int FirstDisplayedScrollingRowIndex { get; set; }
        public DataGridViewColumn SortedColumn { get; private set; }

        public event DataGridViewCellEventHandler CellDoubleClick, CellContentClick, CellEnter;
        public event DataGridViewCellMouseEventHandler CellMouseDoubleClick;
        public event DataGridViewCellFormattingEventHandler CellFormatting;
        public event DataGridViewDataErrorEventHandler DataError;

        // ---- binding ----

        public object DataSource { get { return dataSource; } set { dataSource = value; Rebind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Rebind(); } }

        void Rebind()
        {
            var list = Binder.GetList(dataSource, dataMember);
            Binder.Subscribe(dataSource, list, OnListChanged, ref boundList, ref boundSource);
            foreach (var c in Columns.Where(c => c.AutoGenerated).ToList()) Columns.Remove(c);
            if (list != null && AutoGenerateColumns)
                foreach (PropertyDescriptor p in Binder.GetProperties(list))
                    if (Columns.All(c => !string.Equals(c.DataPropertyName, p.Name, StringComparison.OrdinalIgnoreCase)))
                        Columns.Add(new DataGridViewTextBoxColumn { Name = p.Name, HeaderText = p.Name, DataPropertyName = p.Name, AutoGenerated = true });
            if (list == null) RowsCollection.rows.RemoveAll(r => r.DataBoundItem != null);
            dirty = true;
            currentCell = null;
        }
        void OnListChanged(object sender, ListChangedEventArgs e) { dirty = true; }
        internal void ResetRows() { if (dataSource != null) dirty = true; }

        /// <summary>Builds the rows from the bound list when it has changed; keeps the current row by position.</summary>
        internal void Sync()
        {
            if (!dirty) return;
            dirty = false;
            var list = Binder.GetList(dataSource, dataMember);
            if (list == null) return;
            int cur = currentCell?.RowIndex ?? -1, col = currentCell?.ColumnIndex ?? -1;
            var selectedPositions = new HashSet<int>(RowsCollection.rows.Where(r => r.Selected).Select(r => r.Index));
            RowsCollection.rows.Clear();
            for (int i = 0; i < list.Count; i++)
            {
                var r = new DataGridViewRow { DataGridView = this, DataBoundItem = list[i], Index = i };
                r.SetSelected(selectedPositions.Contains(i));
                RowsCollection.rows.Add(r);
            }
            currentCell = null;
            int n = RowsCollection.rows.Count;
            if (n > 0)
            {
                if (cur < 0 || cur >= n) cur = cur >= n ? n - 1 : 0;
                currentCell = CellAt(cur, col);
                if (!RowsCollection.rows.Any(r => r.Selected)) RowsCollection.rows[cur].SetSelected(true);
            }
        }

        DataGridViewCell CellAt(int row, int col)
        {
            var r = RowsCollection.rows[row];
            if (r.Cells.Count == 0) return null;
            if (col < 0 || col >= r.Cells.Count || !Columns[col].Visible)
            {
                var first = Columns.FirstOrDefault(c => c.Visible);
                col = first != null ? first.Index : 0;
            }
            return r.Cells[col];
        }

        internal void RowAdded(DataGridViewRow row)
        {
            if (currentCell == null && row.Cells.Count > 0) { currentCell = CellAt(row.Index, -1); row.SetSelected(true); }
        }
        internal void RowRemoved(DataGridViewRow row, object item)
        {
            if (row == null) { currentCell = null; return; }
            var view = item as DataRowView;
            if (view != null && dataSource != null) view.Row.Delete();
            if (currentCell != null && currentCell.OwningRow == row)
                currentCell = RowsCollection.rows.Count > 0 ? CellAt(Math.Min(row.Index, RowsCollection.rows.Count - 1), currentCell.ColumnIndex) : null;
        }

        // ---- current cell and selection ----

        public DataGridViewCell CurrentCell
        {
            get { Sync(); return currentCell; }
            set
            {
                Sync();
                if (value == currentCell) return;
                currentCell = value;
                if (value != null)
                {
                    foreach (var r in RowsCollection.rows) r.SetSelected(r == value.OwningRow);
                    CellEnter?.Invoke(this, new DataGridViewCellEventArgs(value.ColumnIndex, value.RowIndex));
                }
            }
        }
        public DataGridViewRow CurrentRow { get { return CurrentCell?.OwningRow; } }
        public DataGridViewSelectedRowCollection SelectedRows { get { return new DataGridViewSelectedRowCollection(Rows.Where(r => r.Selected)); } }
        public void ClearSelection() { foreach (var r in Rows) r.SetSelected(false); }
        /// <summary>
        /// In this stub no cell ever enters edit mode: BeginEdit always returns false and EndEdit
        /// always returns true. The real grid puts the current cell into edit mode and reports
        /// whether that succeeded.
        /// </summary>
        public bool BeginEdit(bool selectAll) { return false; }
        public bool EndEdit() { return true; }

        // ---- sorting ----

        /// <summary>A bound DataView (also behind a binding source) sorts by the column's property;
        /// unbound rows are sorted in place by their cell values.</summary>
        public void Sort(DataGridViewColumn column, ListSortDirection direction)
        {
            if (column == null) return;
            var view = Binder.GetList(dataSource, dataMember) as DataView;
            if (view != null && column.IsDataBound)
            {
                view.Sort = "[" + column.DataPropertyName + "]" + (direction == ListSortDirection.Descending ? " DESC" : " ASC");
                dirty = true;
            }
            else
            {
                var sorted = Rows.OrderBy(r => r.Cells[column.Index].Value, Comparer<object>.Create(CompareValues)).ToList();
                if (direction == ListSortDirection.Descending) sorted.Reverse();
                RowsCollection.rows.Clear();
                RowsCollection.rows.AddRange(sorted);
                RowsCollection.Renumber();
            }
            SortedColumn = column;
        }
        /// <summary>
        /// This stub reorders the rows even when the grid is bound, until the next rebuild from the
        /// list. The real grid throws an InvalidOperationException when sorting a data-bound grid
        /// with a comparer.
        /// </summary>
        public void Sort(IComparer comparer)
        {
            var sorted = Rows.ToList();
            sorted.Sort((a, b) => comparer.Compare(a, b));
            RowsCollection.rows.Clear();
            RowsCollection.rows.AddRange(sorted);
            RowsCollection.Renumber();
        }
        static int CompareValues(object a, object b)
        {
            if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
            if (b == null || b is DBNull) return 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
        }

        // ---- raising events (the relay and the cells use these) ----

        internal object Format(int col, int row, object value)
        {
            if (CellFormatting == null) return value;
            var e = new DataGridViewCellFormattingEventArgs(col, row, value);
            try { CellFormatting(this, e); }
            catch (Exception ex)
            {
                var d = new DataGridViewDataErrorEventArgs(ex, col, row);
                if (DataError == null) throw;
                DataError(this, d);
            }
            return e.Value;
        }
        internal void RaiseCellClick(int col, int row)
        {
            CellContentClick?.Invoke(this, new DataGridViewCellEventArgs(col, row));
            PerformClick();
        }
        internal void RaiseCellDoubleClick(int col, int row)
        {
            CellDoubleClick?.Invoke(this, new DataGridViewCellEventArgs(col, row));
            CellMouseDoubleClick?.Invoke(this, new DataGridViewCellMouseEventArgs(col, row, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)));
            RaiseDoubleClick();
        }
        /// <summary>Selects the given rows (the first becomes the current row), as a user's click does.</summary>
        internal void SelectRows(IList<int> indexes, int col)
        {
            if (indexes.Count == 0) return;
            CurrentCell = CellAt(indexes[0], col);
            foreach (var r in Rows) r.SetSelected(indexes.Contains(r.Index));
        }
    }

    // ---- drag and drop data ----

    public interface IDataObject
    {
        object GetData(Type format);
        object GetData(string format);
        bool GetDataPresent(Type format);
        bool GetDataPresent(string format);
    }

    public class DataObject : IDataObject
    {
        readonly object data;
        public DataObject(object data) { this.data = data; }
        public object GetData(Type format) { return format != null && format.IsInstanceOfType(data) ? data : null; }
        public object GetData(string format) { return data != null && (data.GetType().FullName == format || data.GetType().Name == format) ? data : null; }
        public bool GetDataPresent(Type format) { return GetData(format) != null; }
        public bool GetDataPresent(string format) { return GetData(format) != null; }
    }
}
