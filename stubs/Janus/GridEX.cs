// Stand-in for the commercial Janus WinForms suite, which can't be had (see the README):
// Janus.Windows.GridEX, a data grid built on the WinForms DataGridView. It binds through its
// BindingContext, takes its columns from the designer's layout XML, and keeps per-row overrides
// (LoadingRow) for painting.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;

namespace Janus.Windows.GridEX
{
    public enum AggregateFunction { None, Avg, Count, Max, Min, Sum }
    public enum Appearance { Default, Custom }
    public enum BackgroundImageDrawMode { Stretch, Tile }
    public enum ButtonAppearance { Default, Regular }
    public enum EnterKeyBehavior { ControlEnterCurrentCell, CurrentCellMoveToSameColumn }
    public enum FitColumnsMode { SizingColumns, Zooming }
    public enum GroupMode { Expanded, Collapsed }
    public enum GroupRowVisualStyle { BlendedGradient, WindowsThemes }
    public enum HideSelection { Highlight, HighlightInactive }
    public enum InheritableBoolean { Default, True, False }
    public enum NumericEditNullBehavior { NotAllowed, AllowDBNull }
    public enum RowType { Record, NewRecord }
    public enum TextAlignment { Near, Center, Far }
    public enum TriState { Empty, True, False }
    public enum UpDownStyle { Adjacent }
    public enum VisualStyle { Standard, Formatted, Office2003, Office2007, VS2005 }

    public delegate void EditingCellEventHandler(object sender, EditingCellEventArgs e);
    public delegate void RowDragEventHandler(object sender, RowDragEventArgs e);
    public delegate void RowLoadEventHandler(object sender, RowLoadEventArgs e);

    public class EditingCellEventArgs : CancelEventArgs
    {
        public EditingCellEventArgs(GridEXColumn column, object value) { Column = column; Value = value; }
        public GridEXColumn Column { get; private set; }
        public object Value { get; set; }
    }

    public class RowDragEventArgs : EventArgs { }

    public class RowLoadEventArgs : EventArgs
    {
        public RowLoadEventArgs(GridEXRow row) { Row = row; }
        public GridEXRow Row { get; private set; }
    }

    /// <summary>Colours and font; the grid paints a cell's BackColor, the print document its page header.</summary>
    public class GridEXFormatStyle
    {
        public Appearance Appearance { get; set; }
        public Color BackColor { get; set; }
        public Color BackColorGradient { get; set; }
        public BackgroundImageDrawMode BackgroundImageDrawMode { get; set; }
        public float Blend { get; set; }
        public float BlendGradient { get; set; }
        public Font Font { get; set; }
        public TriState FontBold { get; set; }
        public float FontSize { get; set; }
        public TextAlignment LineAlignment { get; set; }
    }

    public class GridEXControlStyle
    {
        public ButtonAppearance ButtonAppearance { get; set; }
    }

    /// <summary>A layout: the designer's XML (&lt;GridEXLayoutData&gt;) and a caller's Tag.</summary>
    public class GridEXLayout
    {
        public string LayoutString { get; set; }
        public object Tag { get; set; }
    }

    public class GridEXValueListItem
    {
        public GridEXValueListItem(object value, string text) { Value = value; Text = text; ImageIndex = -1; }
        public object Value { get; set; }
        public string Text { get; set; }
        internal int ImageIndex;
        public override string ToString() { return Text; }
    }

    public class GridEXColumn
    {
        internal readonly GridEX Grid;
        internal DataGridViewColumn View, NewView;
        internal string DataMember, ColumnType, EditType, FormatString;
        internal bool Bound = true;
        internal int Position;
        internal List<GridEXValueListItem> ValueList;
        internal Type DataType = typeof(object);
        string caption;
        bool visible = true;
        int width = 100;
        AggregateFunction aggregate;

        internal GridEXColumn(GridEX grid, string key) { Grid = grid; Key = key; caption = key; DataMember = key; }

        public string Key { get; private set; }
        public Type Type { get { return DataType; } }
        public string Caption
        {
            get { return caption; }
            set { caption = value; if (View != null) View.HeaderText = value; }
        }
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (View != null) View.Visible = NewView.Visible = value;
                Grid.InvalidateTotals();
            }
        }
        public AggregateFunction AggregateFunction
        {
            get { return aggregate; }
            set { aggregate = value; Grid.InvalidateTotals(); }
        }
        internal int Width
        {
            get { return View != null ? View.Width : width; }
            set { width = Math.Max(value, 20); if (View != null) { View.Width = width; View.FillWeight = width; } }
        }
    }

    public class GridEXColumnCollection : IEnumerable
    {
        internal readonly List<GridEXColumn> List = new List<GridEXColumn>();
        public GridEXColumn this[string key]
        {
            get { return List.FirstOrDefault(c => c.Key == key) ?? List.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        }
        public IEnumerator GetEnumerator() { return List.GetEnumerator(); }
    }

    public class GridEXTable
    {
        readonly GridEX grid;
        InheritableBoolean totalRow;
        internal InheritableBoolean AllowAddNew, AllowEdit, AllowDelete;
        internal GridEXTable(GridEX grid) { this.grid = grid; Columns = new GridEXColumnCollection(); }
        public GridEXColumnCollection Columns { get; private set; }
        public InheritableBoolean TotalRow
        {
            get { return totalRow; }
            set { totalRow = value; grid.InvalidateTotals(); }
        }
    }

    /// <summary>A grid row: the bound item plus the cell overrides set by LoadingRow handlers.</summary>
    public class GridEXRow
    {
        internal readonly GridEX Grid;
        internal GridEXRow(GridEX grid, object item, int position)
        {
            Grid = grid; DataRow = item; Position = position; Cells = new GridEXCellCollection(this);
            DataRowView view = item as DataRowView;
            RowType = view != null && view.IsNew ? RowType.NewRecord : RowType.Record;
        }
        public GridEXCellCollection Cells { get; private set; }
        public object DataRow { get; private set; }
        public int Position { get; internal set; }
        public RowType RowType { get; private set; }
    }

    public class GridEXCellCollection
    {
        readonly GridEXRow row;
        readonly Dictionary<string, GridEXCell> cells = new Dictionary<string, GridEXCell>();
        internal GridEXCellCollection(GridEXRow row) { this.row = row; }
        public GridEXCell this[string key]
        {
            get
            {
                GridEXCell cell;
                if (!cells.TryGetValue(key, out cell)) cells[key] = cell = new GridEXCell(row, key);
                return cell;
            }
        }
    }

    public class GridEXCell
    {
        readonly GridEXRow row;
        readonly string key;
        object value;
        bool hasValue;
        internal GridEXCell(GridEXRow row, string key) { this.row = row; this.key = key; ImageIndex = -1; }

        /// <summary>The raw boxed field of the bound item, unless a value was set (unbound columns).</summary>
        public object Value
        {
            get { return hasValue ? value : row.Grid.ReadField(row.DataRow, key); }
            set { this.value = value; hasValue = true; }
        }
        public int ImageIndex { get; set; }
        public string Text { get; set; }
        public GridEXFormatStyle FormatStyle { get; set; }
    }

    public class GridEX : Control, ISupportInitialize
    {
        readonly GridView view = new GridView();
        readonly NewRowView newRow = new NewRowView();
        readonly Panel footer = new Panel();
        readonly Dictionary<object, GridEXRow> rows = new Dictionary<object, GridEXRow>();
        GridEXLayout layout = new GridEXLayout();
        object dataSource;
        string dataMember = "";
        InheritableBoolean allowAddNew = InheritableBoolean.False, allowEdit = InheritableBoolean.True, allowDelete = InheritableBoolean.False;
        bool initializing, autoColumns, newRowDirty;
        GridEXRow addingRow;
        GridEXColumn sortKey;
        ListSortDirection sortOrder;
        int lastRow = -1;
        IBindingList list;
        readonly SortedItems sorted = new SortedItems();
        Rectangle dragBox = Rectangle.Empty;

        public GridEX()
        {
            RootTable = new GridEXTable(this);
            CardColumnHeaderFormatStyle = new GridEXFormatStyle();
            NewRowFormatStyle = new GridEXFormatStyle();
            SelectedFormatStyle = new GridEXFormatStyle();
            ControlStyle = new GridEXControlStyle();
            EditorsControlStyle = new GridEXControlStyle();
            view.Dock = DockStyle.Fill;
            view.AutoGenerateColumns = false;
            view.MultiSelect = false;
            view.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            view.RowHeadersVisible = false;
            view.AllowUserToResizeRows = false;
            view.AllowUserToAddRows = false;
            view.BackgroundColor = SystemColors.Window;
            newRow.Dock = DockStyle.Top;
            newRow.ColumnHeadersVisible = newRow.RowHeadersVisible = newRow.AllowUserToAddRows = newRow.AllowUserToDeleteRows = false;
            newRow.ScrollBars = ScrollBars.None;
            newRow.Height = newRow.RowTemplate.Height + 3;
            newRow.Visible = false;
            newRow.BackgroundColor = SystemColors.Window;
            footer.Dock = DockStyle.Bottom;
            footer.Height = 20;
            footer.Visible = false;
            Controls.Add(view);
            Controls.Add(newRow);
            Controls.Add(footer);
            newRow.Commit = delegate { CommitNewRow(null); };
            newRow.Clear = ClearNewRow;
            newRow.CellValueChanged += delegate { newRowDirty = true; };
            newRow.Validating += delegate(object s, CancelEventArgs e) { CommitNewRow(e); };
            newRow.CellBeginEdit += BeginEdit;
            newRow.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            newRow.CellFormatting += delegate(object s, DataGridViewCellFormattingEventArgs e)
            {
                GridEXColumn c = (GridEXColumn)newRow.Columns[e.ColumnIndex].Tag;
                if (c.ValueList == null) return;
                e.Value = FormatValue(c, e.Value);
                e.FormattingApplied = true;
            };
            view.Validated += delegate
            {
                view.EndEdit();
                if (Manager != null) Manager.EndCurrentEdit();
            };
            footer.Paint += PaintTotals;
            view.Scroll += delegate
            {
                newRow.HorizontalScrollingOffset = view.HorizontalScrollingOffset;
                footer.Invalidate();
            };
            view.ColumnWidthChanged += delegate(object s, DataGridViewColumnEventArgs e)
            {
                // Auto-fill resizes columns while BuildView is still adding them.
                if (e.Column.Index < newRow.Columns.Count) newRow.Columns[e.Column.Index].Width = e.Column.Width;
                footer.Invalidate();
            };
            view.Click += delegate(object s, EventArgs e) { OnClick(e); };
            // A double-click raises DoubleClick without the cell edit its first click began, which
            // would write the cell's old value back over what the handler changes.
            view.DoubleClick += delegate(object s, EventArgs e) { view.CancelEdit(); OnDoubleClick(e); };
            view.DataError += delegate(object s, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            view.DataBindingComplete += delegate { Hook(); };
            view.CellFormatting += FormatCell;
            view.CellPainting += PaintCell;
            view.CurrentCellChanged += CurrentCellChanged;
            view.CellBeginEdit += BeginEdit;
            view.Delete = Delete;
            view.MouseDown += delegate(object s, MouseEventArgs e)
            {
                Size d = SystemInformation.DragSize;
                bool onRow = e.Button == MouseButtons.Left && view.HitTest(e.X, e.Y).RowIndex >= 0;
                dragBox = onRow ? new Rectangle(e.X - d.Width / 2, e.Y - d.Height / 2, d.Width, d.Height) : Rectangle.Empty;
            };
            view.MouseUp += delegate { dragBox = Rectangle.Empty; };
            view.MouseMove += delegate(object s, MouseEventArgs e)
            {
                if (dragBox.IsEmpty || e.Button != MouseButtons.Left || dragBox.Contains(e.Location) || view.IsCurrentCellInEditMode) return;
                dragBox = Rectangle.Empty;
                if (RowDrag != null) RowDrag(this, new RowDragEventArgs());
            };
        }

        public event CancelEventHandler AddingRecord;
        public event EventHandler RecordAdded;
        public event CancelEventHandler DeletingRecords;
        public event EventHandler RecordsDeleted;
        public event EditingCellEventHandler EditingCell;
        public event RowLoadEventHandler LoadingRow;
        public event RowDragEventHandler RowDrag;
        public event EventHandler SelectionChanged;

        public InheritableBoolean AllowAddNew { get { return allowAddNew; } set { allowAddNew = value; ApplyAllow(); } }
        public InheritableBoolean AllowDelete { get { return allowDelete; } set { allowDelete = value; ApplyAllow(); } }
        public InheritableBoolean AllowEdit { get { return allowEdit; } set { allowEdit = value; } }
        public bool AlternatingColors
        {
            get { return !view.AlternatingRowsDefaultCellStyle.BackColor.IsEmpty; }
            set { view.AlternatingRowsDefaultCellStyle.BackColor = value ? Color.FromArgb(240, 240, 240) : Color.Empty; }
        }
        public string CardCaptionPrefix { get; set; }
        public GridEXFormatStyle CardColumnHeaderFormatStyle { get; private set; }
        public bool ColumnAutoResize
        {
            get { return view.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill; }
            set { view.AutoSizeColumnsMode = value ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None; }
        }
        public GridEXControlStyle ControlStyle { get; private set; }
        public GridEXControlStyle EditorsControlStyle { get; private set; }
        /// <summary>
        /// EnterKeyBehavior is only stored in this stub and nothing reads it, so Enter keeps the
        /// DataGridView's own handling (or commits the new-row line). In Janus GridEX the setting
        /// decides where Enter moves the current cell.
        /// </summary>
        public EnterKeyBehavior EnterKeyBehavior { get; set; }
        public ImageList ExternalImageList { get; set; }
        public Color GridLineColor
        {
            get { return view.GridColor; }
            set { if (!value.IsEmpty) view.GridColor = value; }
        }
        /// <summary>
        /// GroupByBoxVisible, GroupMode and GroupRowVisualStyle are only stored in this stub: no
        /// group-by box is shown and rows are never grouped. In Janus GridEX these settings show
        /// the group-by box and lay out the grouped rows.
        /// </summary>
        public bool GroupByBoxVisible { get; set; }
        public GroupMode GroupMode { get; set; }
        public GroupRowVisualStyle GroupRowVisualStyle { get; set; }
        public HideSelection HideSelection { get; set; }
        public GridEXFormatStyle NewRowFormatStyle { get; private set; }
        public GridEXFormatStyle SelectedFormatStyle { get; private set; }
        /// <summary>
        /// VisualStyle is only stored in this stub and never changes how the grid paints. In Janus
        /// GridEX it switches the grid's drawing theme.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }
        public GridEXTable RootTable { get; private set; }

        public object DataSource { get { return dataSource; } set { dataSource = value; Bind(); } }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }

        public void SetDataBinding(object dataSource, string dataMember)
        {
            this.dataSource = dataSource;
            this.dataMember = dataMember ?? "";
            Bind();
        }

        public GridEXLayout DesignTimeLayout { get { return layout; } set { CurrentLayout = value; } }

        /// <summary>The layout in use; setting it rebuilds the columns from its LayoutString.</summary>
        public GridEXLayout CurrentLayout
        {
            get { return layout; }
            set { layout = value ?? new GridEXLayout(); ApplyLayout(); }
        }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; ApplyLayout(); }

        /// <summary>Index of the current row (-1 when none); setting it moves the current cell.</summary>
        public int Row
        {
            get { return view.CurrentCellAddress.Y; }
            set
            {
                if (value < 0 || value >= view.Rows.Count) return;
                DataGridViewColumn c = Col >= 0 && view.Columns[Col].Visible ? view.Columns[Col] : view.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
                if (c != null) view.CurrentCell = view.Rows[value].Cells[c.Index];
            }
        }

        /// <summary>Index of the current column in RootTable.Columns.</summary>
        public int Col
        {
            get { return view.CurrentCellAddress.X; }
            set { if (Row >= 0 && value >= 0 && value < view.Columns.Count && view.Columns[value].Visible) view.CurrentCell = view.Rows[Row].Cells[value]; }
        }

        public int RowCount { get { return view.Rows.Count; } }
        public int RecordCount { get { return RowCount; } }

        public bool IsCellVisible(int row, int col)
        {
            return row >= 0 && row < view.Rows.Count && col >= 0 && col < view.Columns.Count && view.Rows[row].Visible && view.Columns[col].Visible;
        }

        public GridEXRow GetRow() { return Row < 0 ? null : RowAt(Row); }

        /// <summary>The grid row showing the given DataRow (or bound item), or null.</summary>
        public GridEXRow GetRow(object dataRow)
        {
            for (int i = 0; i < RowCount; i++)
            {
                object item = view.Rows[i].DataBoundItem;
                DataRowView drv = item as DataRowView;
                if (item == dataRow || (drv != null && drv.Row == dataRow)) return RowAt(i);
            }
            return null;
        }

        /// <summary>The raw value of a column in the current row (also while a new row is being added).</summary>
        public object GetValue(string columnKey)
        {
            if (addingRow != null) return addingRow.Cells[columnKey].Value;
            return Row < 0 ? null : RowAt(Row).Cells[columnKey].Value;
        }

        /// <summary>Re-reads the bound list; LoadingRow is raised again for each row.</summary>
        public void Refetch()
        {
            rows.Clear();
            CurrencyManager cm = Manager;
            if (cm != null) cm.Refresh();
            SortUnbound();
            view.Invalidate();
            InvalidateTotals();
        }

        public void Reset() { SetDataBinding(null, ""); }

        /// <summary>Deletes the current record, through DeletingRecords and RecordsDeleted.</summary>
        public void Delete()
        {
            int i = Row;
            CurrencyManager cm = Manager;
            if (i < 0 || i >= RowCount || cm == null) return;
            CancelEventArgs a = new CancelEventArgs();
            if (DeletingRecords != null) DeletingRecords(this, a);
            if (a.Cancel) return;
            // A cell edit still open belongs to the row going away: Mono would write it, mid-delete,
            // into the row that becomes current.
            view.CancelEdit();
            // The current row moves while the row is still being removed: the selection is
            // reported once the delete is done.
            deleting = true;
            try { cm.RemoveAt(cm.List.IndexOf(view.Rows[i].DataBoundItem)); }
            finally { deleting = false; }
            // Mono moves the current cell to the next row and keeps that row's index from before the
            // removal, one too high (past the end for the second of three): setting the cell again mends it.
            if (view.CurrentCell != null) view.CurrentCell = view.CurrentCell;
            if (RecordsDeleted != null) RecordsDeleted(this, EventArgs.Empty);
            CurrentCellChanged(this, EventArgs.Empty);
        }
        bool deleting;

        /// <summary>Saves the columns' caption, visibility, aggregate and width and the total row (private XML format).</summary>
        public void SaveLayoutFile(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("GridLayout");
            doc.AppendChild(root);
            root.SetAttribute("TotalRow", RootTable.TotalRow.ToString());
            foreach (GridEXColumn c in RootTable.Columns.List)
            {
                XmlElement e = doc.CreateElement("Column");
                e.SetAttribute("Key", c.Key);
                e.SetAttribute("Caption", c.Caption);
                e.SetAttribute("Visible", c.Visible.ToString());
                e.SetAttribute("Aggregate", c.AggregateFunction.ToString());
                e.SetAttribute("Width", c.Width.ToString());
                root.AppendChild(e);
            }
            doc.Save(stream);
        }

        public void LoadLayoutFile(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement root = doc.DocumentElement;
            if (root.Name != "GridLayout") throw new FormatException("Not a grid layout file.");
            foreach (XmlElement e in root.SelectNodes("Column"))
            {
                GridEXColumn c = RootTable.Columns[e.GetAttribute("Key")];
                if (c == null) continue;
                c.Caption = e.GetAttribute("Caption");
                c.Visible = bool.Parse(e.GetAttribute("Visible"));
                c.AggregateFunction = (AggregateFunction)Enum.Parse(typeof(AggregateFunction), e.GetAttribute("Aggregate"));
                c.Width = int.Parse(e.GetAttribute("Width"));
            }
            RootTable.TotalRow = (InheritableBoolean)Enum.Parse(typeof(InheritableBoolean), root.GetAttribute("TotalRow"));
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); view.Focus(); }

        CurrencyManager Manager
        {
            get { return dataSource == null || BindingContext == null ? null : BindingContext[dataSource, dataMember] as CurrencyManager; }
        }

        void Bind()
        {
            if (initializing) return;
            rows.Clear();
            if ((autoColumns || RootTable.Columns.List.Count == 0) && dataSource != null)
            {
                RootTable.Columns.List.Clear();
                foreach (PropertyDescriptor p in new BindingContext()[dataSource, dataMember].GetItemProperties())
                    RootTable.Columns.List.Add(new GridEXColumn(this, p.Name));
                autoColumns = true;
                BuildView();
            }
            view.DataSource = null;
            view.DataMember = sortKey != null && !sortKey.Bound ? "" : dataMember;
            view.DataSource = sortKey != null && !sortKey.Bound ? sorted : dataSource;
            Hook();
        }

        // After (re)binding: follow the list's changes and learn the column types.
        void Hook()
        {
            CurrencyManager cm = Manager;
            IBindingList l = cm == null ? null : cm.List as IBindingList;
            if (l != list)
            {
                if (list != null) list.ListChanged -= ListChanged;
                list = l;
                if (list != null) list.ListChanged += ListChanged;
                // The layout's sort key orders a new list, when it names a bound column.
                PropertyDescriptor p = list != null && list.SupportsSorting && sortKey != null && sortKey.Bound ? cm.GetItemProperties().Find(sortKey.DataMember, true) : null;
                if (p != null) list.ApplySort(p, sortOrder);
                SortUnbound();
            }
            rows.Clear();
            PropertyDescriptorCollection props = cm == null ? null : cm.GetItemProperties();
            foreach (GridEXColumn c in RootTable.Columns.List)
            {
                PropertyDescriptor p = props != null && c.Bound && c.DataMember != null ? props.Find(c.DataMember, true) : null;
                if (p == null) continue;
                c.DataType = p.PropertyType;
                // While BuildView adds the columns, the later ones have no entry cell yet.
                if (c.NewView != null) c.NewView.ValueType = p.PropertyType;
            }
            InvalidateTotals();
        }

        void ListChanged(object sender, ListChangedEventArgs e)
        {
            rows.Clear();
            SortUnbound();
            InvalidateTotals();
        }

        // An unbound sort key (one LoadingRow gives values) orders the bound list's items in a list of
        // the grid's own, which the view shows; the CurrencyManager stays the bound list's.
        void SortUnbound()
        {
            CurrencyManager cm = Manager;
            if (sortKey == null || sortKey.Bound || cm == null) return;
            Func<object, object> value = item =>
            {
                GridEXRow row = new GridEXRow(this, item, -1);
                if (LoadingRow != null) LoadingRow(this, new RowLoadEventArgs(row));
                return row.Cells[sortKey.Key].Value;
            };
            IEnumerable<object> items = cm.List.Cast<object>();
            items = sortOrder == ListSortDirection.Descending ? items.OrderByDescending(value) : items.OrderBy(value);
            sorted.Props = cm.GetItemProperties();
            sorted.RaiseListChangedEvents = false;
            sorted.Clear();
            foreach (object item in items.ToList()) sorted.Add(item);
            sorted.RaiseListChangedEvents = true;
            sorted.ResetBindings();
        }

        sealed class SortedItems : BindingList<object>, ITypedList
        {
            internal PropertyDescriptorCollection Props = PropertyDescriptorCollection.Empty;
            public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors) { return Props; }
            public string GetListName(PropertyDescriptor[] listAccessors) { return ""; }
        }

        void ApplyLayout()
        {
            if (initializing) return;
            RootTable.Columns.List.Clear();
            autoColumns = false;
            sortKey = null;
            if (!string.IsNullOrEmpty(layout.LayoutString))
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(layout.LayoutString);
                XmlNode root = doc.SelectSingleNode("/GridEXLayoutData/RootTable");
                if (root != null) ReadTable(root);
            }
            BuildView();
            Bind();
        }

        static string Read(XmlNode n, string name)
        {
            XmlNode x = n[name];
            return x == null ? null : x.InnerText;
        }

        static InheritableBoolean Flag(XmlNode n, string name)
        {
            string s = Read(n, name);
            return s == "True" ? InheritableBoolean.True : s == "False" ? InheritableBoolean.False : InheritableBoolean.Default;
        }

        void ReadTable(XmlNode root)
        {
            GridEXTable t = RootTable;
            t.AllowAddNew = Flag(root, "AllowAddNew");
            t.AllowEdit = Flag(root, "AllowEdit");
            t.AllowDelete = Flag(root, "AllowDelete");
            t.TotalRow = Flag(root, "TotalRow");
            List<GridEXColumn> cols = new List<GridEXColumn>();
            XmlNode node = root["Columns"];
            if (node != null)
                foreach (XmlNode n in node.ChildNodes)
                {
                    GridEXColumn c = new GridEXColumn(this, Read(n, "Key"));
                    c.Caption = Read(n, "Caption") ?? c.Key;
                    c.DataMember = Read(n, "DataMember") ?? c.Key;
                    c.Bound = Read(n, "Bound") != "False";
                    c.Visible = Read(n, "Visible") != "False";
                    c.Position = int.Parse(Read(n, "Position") ?? "0");
                    c.Width = int.Parse(Read(n, "Width") ?? "100");
                    c.ColumnType = Read(n, "ColumnType");
                    c.EditType = Read(n, "EditType");
                    c.FormatString = Read(n, "FormatString");
                    AggregateFunction agg;
                    if (Enum.TryParse(Read(n, "AggregateFunction"), out agg)) c.AggregateFunction = agg;
                    XmlNode values = n["ValueList"];
                    if (values != null)
                    {
                        c.ValueList = new List<GridEXValueListItem>();
                        foreach (XmlNode v in values.ChildNodes)
                        {
                            object value = Read(v, "Value");
                            Type type = Read(v, "ValueType") == null ? null : Type.GetType(Read(v, "ValueType"));
                            if (type != null) value = Convert.ChangeType(value, type);
                            GridEXValueListItem item = new GridEXValueListItem(value, Read(v, "Text"));
                            item.ImageIndex = int.Parse(Read(v, "ImageIndex") ?? "-1");
                            c.ValueList.Add(item);
                        }
                    }
                    cols.Add(c);
                }
            t.Columns.List.AddRange(cols.OrderBy(c => c.Position));
            XmlNode key = root["SortKeys"] == null ? null : root["SortKeys"].FirstChild;
            if (key == null) return;
            sortKey = cols[int.Parse(Read(key, "ColIndex"))];
            sortOrder = Read(key, "SortOrder") == "Descending" ? ListSortDirection.Descending : ListSortDirection.Ascending;
        }

        // One DataGridView column per layout column, in the same order, in the grid and in the new-row line.
        void BuildView()
        {
            view.Columns.Clear();
            newRow.Columns.Clear();
            foreach (GridEXColumn c in RootTable.Columns.List)
            {
                c.View = MakeColumn(c);
                c.View.DataPropertyName = c.Bound ? c.DataMember : "";
                c.View.ReadOnly = c.View.ReadOnly || c.EditType == "NoEdit";
                view.Columns.Add(c.View);
                c.NewView = MakeColumn(c);
                newRow.Columns.Add(c.NewView);
            }
            if (newRow.Columns.Count > 0) newRow.Rows.Add();
            ApplyAllow();
        }

        static DataGridViewColumn MakeColumn(GridEXColumn c)
        {
            DataGridViewColumn v;
            if (c.ColumnType == "Image")
            {
                v = new DataGridViewImageColumn();
                v.DefaultCellStyle.NullValue = null;
            }
            else if (c.ColumnType == "CheckBox" || c.EditType == "CheckBox")
                v = new DataGridViewCheckBoxColumn();
            else if (c.ValueList != null && c.EditType == "DropDownList")
            {
                DataGridViewComboBoxColumn combo = new DataGridViewComboBoxColumn();
                combo.CellTemplate = new ValueListCell();
                combo.DataSource = c.ValueList;
                combo.ValueMember = "Value";
                combo.DisplayMember = "Text";
                v = combo;
            }
            else
                v = new DataGridViewTextBoxColumn();
            v.Name = c.Key;
            v.Tag = c;
            v.HeaderText = c.Caption;
            v.Visible = c.Visible;
            v.Width = c.Width;
            v.FillWeight = c.Width;
            v.ReadOnly = !c.Bound || c.ColumnType == "Image";
            v.DefaultCellStyle.Format = c.FormatString;
            return v;
        }

        static bool Allowed(InheritableBoolean table, InheritableBoolean grid)
        {
            return (table == InheritableBoolean.Default ? grid : table) == InheritableBoolean.True;
        }

        // New records are typed into a line of their own above the grid (see CommitNewRow).
        void ApplyAllow()
        {
            newRow.Visible = Allowed(RootTable.AllowAddNew, allowAddNew) && newRow.Columns.Count > 0;
            view.AllowUserToDeleteRows = Allowed(RootTable.AllowDelete, allowDelete);
        }

        // The GridEXRow of a grid row, made (and LoadingRow raised) the first time it is needed.
        internal GridEXRow RowAt(int index)
        {
            object item = index >= 0 && index < view.Rows.Count ? view.Rows[index].DataBoundItem : null;
            if (item == null) return new GridEXRow(this, null, index);
            GridEXRow row;
            if (!rows.TryGetValue(item, out row))
            {
                rows[item] = row = new GridEXRow(this, item, index);
                if (LoadingRow != null) LoadingRow(this, new RowLoadEventArgs(row));
            }
            row.Position = index;
            return row;
        }

        internal object ReadField(object item, string key)
        {
            GridEXColumn c = RootTable.Columns[key];
            string member = c == null ? key : c.Bound ? c.DataMember : null;
            if (item == null || member == null) return null;
            PropertyDescriptor p = TypeDescriptor.GetProperties(item).Find(member, true);
            return p == null ? null : p.GetValue(item);
        }

        internal IEnumerable<GridEXColumn> VisibleColumns
        {
            get { return RootTable.Columns.List.Where(c => c.Visible); }
        }

        internal string CellText(int row, GridEXColumn c)
        {
            GridEXCell cell = RowAt(row).Cells[c.Key];
            return cell.Text ?? FormatValue(c, cell.Value);
        }

        internal static string FormatValue(GridEXColumn c, object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (c.ValueList != null)
                foreach (GridEXValueListItem item in c.ValueList)
                    if (Convert.ToString(item.Value) == Convert.ToString(value)) return item.Text;
            IFormattable f = value as IFormattable;
            if (f != null && !string.IsNullOrEmpty(c.FormatString))
            {
                try { return f.ToString(c.FormatString, null); }
                catch (FormatException) { }
            }
            return Convert.ToString(value);
        }

        void FormatCell(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            DataGridViewColumn v = view.Columns[e.ColumnIndex];
            GridEXColumn c = (GridEXColumn)v.Tag;
            GridEXCell cell = RowAt(e.RowIndex).Cells[c.Key];
            if (cell.FormatStyle != null && !cell.FormatStyle.BackColor.IsEmpty) e.CellStyle.BackColor = cell.FormatStyle.BackColor;
            if (v is DataGridViewImageColumn)
            {
                int index = cell.ImageIndex;
                if (index < 0 && c.ValueList != null)
                {
                    GridEXValueListItem item = c.ValueList.FirstOrDefault(i => Convert.ToString(i.Value) == Convert.ToString(cell.Value));
                    if (item != null) index = item.ImageIndex;
                }
                ImageList images = ExternalImageList;
                e.Value = images != null && index >= 0 && index < images.Images.Count ? images.Images[index] : null;
                e.FormattingApplied = true;
            }
            else if (c.ValueList != null || (!c.Bound && v is DataGridViewTextBoxColumn))
            {
                e.Value = FormatValue(c, cell.Value);
                e.FormattingApplied = true;
            }
        }

        // Cells whose Text a LoadingRow handler set are painted with that text.
        void PaintCell(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= RowCount) return;
            string text = RowAt(e.RowIndex).Cells[view.Columns[e.ColumnIndex].Name].Text;
            if (text == null) return;
            bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
            using (Brush b = new SolidBrush(selected ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor))
                e.Graphics.FillRectangle(b, e.CellBounds);
            using (Pen p = new Pen(view.GridColor))
            {
                Rectangle r = e.CellBounds;
                e.Graphics.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
                e.Graphics.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
            }
            TextRenderer.DrawText(e.Graphics, text, e.CellStyle.Font, e.CellBounds,
                selected ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            e.Handled = true;
        }

        void CurrentCellChanged(object sender, EventArgs e)
        {
            if (deleting) { lastRow = -1; return; }
            if (Row == lastRow) return;
            // While a row is being removed from the list the view still points at it: the
            // selection is reported once the list has settled.
            object item = Row >= 0 ? view.Rows[Row].DataBoundItem : null;
            DataRowView drv = item as DataRowView;
            if (Row >= 0 && Manager != null && (item == null || drv != null && (drv.Row.RowState == DataRowState.Detached || drv.Row.RowState == DataRowState.Deleted)))
            {
                lastRow = -1;
                if (IsHandleCreated) BeginInvoke((MethodInvoker)delegate { CurrentCellChanged(this, EventArgs.Empty); });
                return;
            }
            lastRow = Row;
            rows.Clear();
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        void BeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            bool isNew = sender == newRow;
            if (!(isNew ? Allowed(RootTable.AllowAddNew, allowAddNew) : Allowed(RootTable.AllowEdit, allowEdit)))
            {
                e.Cancel = true;
                return;
            }
            GridEXColumn c = (GridEXColumn)view.Columns[e.ColumnIndex].Tag;
            EditingCellEventArgs a = new EditingCellEventArgs(c, isNew ? newRow.Rows[0].Cells[e.ColumnIndex].Value : RowAt(e.RowIndex).Cells[c.Key].Value);
            if (EditingCell != null) EditingCell(this, a);
            e.Cancel = a.Cancel;
        }

        // Adds the typed new-row line through the CurrencyManager: AddingRecord sees the pending row
        // (GetValue, BindingContext[...].Current) and may veto it, which keeps the line for editing.
        void CommitNewRow(CancelEventArgs validating)
        {
            newRow.EndEdit();
            CurrencyManager cm = Manager;
            if (!newRowDirty || cm == null) return;
            PropertyDescriptorCollection props = cm.GetItemProperties();
            cm.AddNew();
            addingRow = new GridEXRow(this, cm.Current, cm.Position);
            foreach (GridEXColumn c in RootTable.Columns.List)
            {
                object value = newRow.Rows[0].Cells[c.NewView.Index].Value;
                PropertyDescriptor p = c.Bound ? props.Find(c.DataMember, true) : null;
                if (p != null && value != null && !"".Equals(value)) p.SetValue(cm.Current, value);
            }
            CancelEventArgs a = new CancelEventArgs();
            if (AddingRecord != null) AddingRecord(this, a);
            addingRow = null;
            if (a.Cancel)
            {
                cm.CancelCurrentEdit();
                if (validating != null) validating.Cancel = true;
            }
            else
            {
                cm.EndCurrentEdit();
                ClearNewRow();
            }
            Refetch();
            if (!a.Cancel && RecordAdded != null) RecordAdded(this, EventArgs.Empty);
        }

        // A drop-down cell that stores the chosen item's Value, whatever the runtime's combo cell does.
        sealed class ValueListCell : DataGridViewComboBoxCell
        {
            // Mono leaves the bound editor on the list's first item: it opens on the cell's own.
            public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                ComboBox editor = (ComboBox)DataGridView.EditingControl;
                editor.SelectedIndex = editor.FindStringExact(Convert.ToString(initialFormattedValue));
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                GridEXColumn c = (GridEXColumn)OwningColumn.Tag;
                GridEXValueListItem item = c.ValueList.FirstOrDefault(i => i.Text == Convert.ToString(formattedValue));
                return item != null ? item.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }
        }

        void ClearNewRow()
        {
            foreach (DataGridViewCell cell in newRow.Rows[0].Cells) cell.Value = null;
            newRowDirty = false;
        }

        // The Delete key deletes through Delete(), so DeletingRecords may keep the row (Mono's own
        // grid removes it without UserDeletingRow).
        sealed class GridView : DataGridView
        {
            internal MethodInvoker Delete;

            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyData != Keys.Delete || !AllowUserToDeleteRows || IsCurrentCellInEditMode) return base.ProcessDataGridViewKey(e);
                Delete();
                return true;
            }
        }

        // Enter adds the typed record; Escape (outside a cell edit) drops it.
        sealed class NewRowView : DataGridView
        {
            internal MethodInvoker Commit, Clear;

            protected override bool ProcessDialogKey(Keys keyData)
            {
                if (keyData == Keys.Enter) Commit();
                else if (keyData == Keys.Escape && !IsCurrentCellInEditMode) Clear();
                else return base.ProcessDialogKey(keyData);
                return true;
            }

            // Mono hands the grid's keys here instead of to ProcessDialogKey.
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                if (e.KeyData == Keys.Enter || (e.KeyData == Keys.Escape && !IsCurrentCellInEditMode)) return ProcessDialogKey(e.KeyData);
                return base.ProcessDataGridViewKey(e);
            }
        }

        internal void InvalidateTotals()
        {
            footer.Visible = RootTable.TotalRow == InheritableBoolean.True;
            footer.Invalidate();
        }

        // The total row: each visible column's aggregate, under that column.
        void PaintTotals(object sender, PaintEventArgs e)
        {
            bool first = true;
            foreach (GridEXColumn c in VisibleColumns)
            {
                string text = c.AggregateFunction != AggregateFunction.None ? Aggregate(c) : first ? "Totals" : null;
                first = false;
                Rectangle r = c.View == null ? Rectangle.Empty : view.GetColumnDisplayRectangle(c.View.Index, false);
                if (text != null && r.Width > 0)
                    TextRenderer.DrawText(e.Graphics, text, Font, new Rectangle(r.X, 0, r.Width, footer.Height), ForeColor,
                        TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        string Aggregate(GridEXColumn c)
        {
            int n = 0;
            decimal sum = 0;
            long ticks = 0;
            IComparable max = null, min = null;
            for (int i = 0; i < RowCount; i++)
            {
                object v = RowAt(i).Cells[c.Key].Value;
                if (v == null || v == DBNull.Value) continue;
                n++;
                TypeCode code = Type.GetTypeCode(v.GetType());
                if (v is TimeSpan) ticks += ((TimeSpan)v).Ticks;
                else if (code >= TypeCode.SByte && code <= TypeCode.Decimal) sum += Convert.ToDecimal(v);
                IComparable k = v as IComparable;
                if (k != null && (max == null || k.CompareTo(max) > 0)) max = k;
                if (k != null && (min == null || k.CompareTo(min) < 0)) min = k;
            }
            object result = null;
            switch (c.AggregateFunction)
            {
                case AggregateFunction.Count: return n.ToString();
                case AggregateFunction.Sum: result = ticks != 0 ? (object)new TimeSpan(ticks) : sum; break;
                case AggregateFunction.Avg: if (n > 0) result = ticks != 0 ? (object)new TimeSpan(ticks / n) : Math.Round(sum / n, 2); break;
                case AggregateFunction.Max: result = max; break;
                case AggregateFunction.Min: result = min; break;
            }
            return FormatValue(c, result);
        }
    }
}
