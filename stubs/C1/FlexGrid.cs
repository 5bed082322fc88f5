// Stand-in for C1.Win.C1FlexGrid.C1FlexGrid (part 2 of 2): a small working grid drawn with GDI+ on Windows Forms, with
// fixed rows/columns, binding to a DataTable/DataView/BindingSource, editing, sorting, owner-draw, print and text export.
// Own code, written from how the project's code calls the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid.Util.BaseControls;

namespace C1.Win.C1FlexGrid
{
    public class C1FlexGrid : Control, ISupportInitialize
    {
        readonly VScrollBar vbar = new VScrollBar { TabStop = false, Visible = false };
        readonly HScrollBar hbar = new HScrollBar { TabStop = false, Visible = false };
        int[] rowPos = { 0 }, colPos = { 0 };
        bool dirty = true, inCalc, redraw = true, layoutEvent, dragSel, sortClick;
        Rectangle view;
        int sx, sy, row = -1, col = -1, rowSel = -1, colSel = -1, resizeCol = -1, resizeX, resizeW;
        object dataSource; string dataMember = "";
        IList list; IBindingList bindingList; CurrencyManager cm; bool syncing;
        Control editor; TextBox textEditor; ComboBox comboEditor; int editRow, editCol; bool ending;
        readonly HashSet<Control> hooked = new HashSet<Control>();
        string search = ""; DateTime searchTime;
        BorderStyleEnum border = BorderStyleEnum.Fixed3D;
        ScrollBars scrollBars = ScrollBars.Both;

        public C1FlexGrid()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                     ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window; ForeColor = SystemColors.WindowText;
            Styles = new CellStyleCollection(this);
            Rows = new RowCollection(this); Cols = new ColumnCollection(this);
            Rows.Count = 50; Cols.Count = 10;
            row = rowSel = col = colSel = 1;
            vbar.Scroll += (s, e) => { if (!inCalc) SetScroll(sx, e.NewValue); };
            hbar.Scroll += (s, e) => { if (!inCalc) SetScroll(e.NewValue, sy); };
            Controls.Add(vbar); Controls.Add(hbar);
            TabStop = true;
        }

        #region properties
        public RowCollection Rows { get; }
        public ColumnCollection Cols { get; }
        public CellStyleCollection Styles { get; }
        public bool AllowEditing { get; set; } = true;
        public AllowSortingEnum AllowSorting { get; set; } = AllowSortingEnum.SingleColumn;
        public AllowResizingEnum AllowResizing { get; set; } = AllowResizingEnum.Columns;
        public AllowMergingEnum AllowMerging { get; set; }
        public SelectionModeEnum SelectionMode { get; set; }
        public KeyActionEnum KeyActionEnter { get; set; } = KeyActionEnum.MoveDown;
        public KeyActionEnum KeyActionTab { get; set; }
        public ClipboardCopyModeEnum ClipboardCopyMode { get; set; }
        public bool AutoClipboard { get; set; }
        public AutoSearchEnum AutoSearch { get; set; }
        public DrawModeEnum DrawMode { get; set; }
        public C1.Util.Localization.Language Language { get; set; }
        /// <summary>Kept as given (the designer's style text); the look is set through Styles.</summary>
        public string StyleInfo { get; set; }
        public bool ShowCursor { get => showCursor; set { showCursor = value; Invalidate(); } }
        bool showCursor, extendLastCol;
        public bool ExtendLastCol { get => extendLastCol; set { extendLastCol = value; Dirty(); } }
        public BorderStyleEnum BorderStyle { get => border; set { border = value; Dirty(); } }
        public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; Dirty(); } }

        /// <summary>"count,fixed,..." as the designer writes it: sets Cols.Count and Cols.Fixed.</summary>
        public string ColumnInfo
        {
            get => Cols.Count + "," + Cols.Fixed + ",0,0,0,100,Columns:";
            set
            {
                var p = (value ?? "").Split(',');
                if (p.Length > 1 && int.TryParse(p[0], out int n) && int.TryParse(p[1], out int f)) { Cols.Count = n; Cols.Fixed = f; }
            }
        }

        /// <summary>False stops painting (for bulk changes); true repaints.</summary>
        public bool Redraw { get => redraw; set { redraw = value; if (value) Dirty(); } }

        public int Row { get => row; set => Select(value, col); }
        public int Col { get => col; set => Select(row, value); }
        public int RowSel { get => rowSel; set => SetSel(row, col, value, colSel, true); }
        public int ColSel { get => colSel; set => SetSel(row, col, rowSel, value, true); }
        public CellRange Selection => new CellRange(this, row, col, rowSel, colSel);
        public Control Editor => editor;
        public int MouseRow => HitTest(PointToClient(MousePosition)).Row;
        public int MouseCol => HitTest(PointToClient(MousePosition)).Column;
        #endregion

        #region events
        public event RangeEventHandler AfterScroll, AfterRowColChange;
        public event EventHandler SelChange, RowColChange;
        public event OwnerDrawCellEventHandler OwnerDrawCell;
        public event RowColEventHandler SetupEditor, StartEdit, BeforeEdit, AfterEdit, CellChanged;
        public event ValidateEditEventHandler ValidateEdit;
        public event ListChangedEventHandler AfterDataRefresh;
        public event SortColEventHandler BeforeSort, AfterSort;
        public event GridChangedEventHandler GridChanged;
        #endregion

        public void BeginInit() { }
        public void EndInit() { }

        #region data binding
        /// <summary>A DataTable, DataView, DataSet (with DataMember), BindingSource or other list; anything else unbinds.</summary>
        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }

        void Bind()
        {
            FinishEditing(true);
            if (bindingList != null) bindingList.ListChanged -= OnListChanged;
            if (cm != null) cm.PositionChanged -= OnPositionChanged;
            list = null; bindingList = null; cm = null;
            if (dataSource is IList || dataSource is IListSource)
                list = ListBindingHelper.GetList(dataSource, dataMember) as IList;
            if (list == null)
            {
                Cols.list.RemoveAll(c => c.pd != null); Cols.Changed();
                Rows.Count = Rows.Fixed;
                return;
            }
            if (dataSource is BindingSource bs) cm = bs.CurrencyManager;
            if (cm != null) cm.PositionChanged += OnPositionChanged;
            bindingList = list as IBindingList;
            if (bindingList != null) bindingList.ListChanged += OnListChanged;
            MakeColumns();
            LoadRows(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }

        /// <summary>One column per field after the fixed columns; kept as they are while the fields stay the same.</summary>
        void MakeColumns()
        {
            var props = ListBindingHelper.GetListItemProperties(list).Cast<PropertyDescriptor>()
                .Where(p => !typeof(IList).IsAssignableFrom(p.PropertyType)).ToList();
            var bound = Cols.list.Where(c => c.pd != null).ToList();
            if (bound.Count == props.Count && bound.All(c => props.Any(p => p.Name == c.pd.Name)))
            {
                foreach (var c in bound) c.pd = props.First(p => p.Name == c.pd.Name);
                return;
            }
            Cols.list.RemoveRange(Math.Min(Cols.Fixed, Cols.Count), Math.Max(0, Cols.Count - Cols.Fixed));
            while (Cols.list.Count < Cols.Fixed) Cols.list.Add(new Column(this));
            foreach (var p in props) Cols.list.Add(new Column(this) { pd = p, Name = p.Name, Caption = p.DisplayName });
            Cols.Changed();
        }

        void LoadRows(ListChangedEventArgs e)
        {
            object current = row >= Rows.Fixed && row < Rows.Count ? Rows[row].item : null;
            Rows.list.RemoveRange(Math.Min(Rows.Fixed, Rows.Count), Math.Max(0, Rows.Count - Rows.Fixed));
            while (Rows.list.Count < Rows.Fixed) Rows.list.Add(new Row(this));
            for (int i = 0; i < list.Count; i++) Rows.list.Add(new Row(this) { item = list[i], dataIndex = i });
            Rows.Changed();
            int r = cm != null && cm.Position >= 0 ? Rows.Fixed + cm.Position : Rows.list.FindIndex(x => x.item != null && x.item.Equals(current));
            if (r < Rows.Fixed || r >= Rows.Count) r = Rows.Count > Rows.Fixed ? Rows.Fixed : -1;
            row = -1;
            Select(r, Math.Max(col, Cols.Fixed));
            AfterDataRefresh?.Invoke(this, e);
            RaiseGridChanged(GridChangedTypeEnum.GridChanged, -1, -1);
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { Invalidate(); return; }
            FinishEditing(true);
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType.ToString().StartsWith("PropertyDescriptor")) MakeColumns();
            LoadRows(e);
        }

        void OnPositionChanged(object sender, EventArgs e)
        {
            if (syncing) return;
            int r = Rows.list.FindIndex(x => x.dataIndex == cm.Position && x.item != null);
            if (r >= 0) Select(r, col);
        }
        #endregion

        #region cell data
        public object this[int row, int col] { get => GetData(row, col); set => SetData(row, col, value); }
        public object this[int row, string col] { get => GetData(row, col); set => SetData(row, col, value); }

        int ColIndex(string name) { int c = Cols.IndexOf(name); if (c < 0) throw new ArgumentException("No column " + name); return c; }

        /// <summary>Row 0 of the fixed rows holds the captions; bound cells read the data item (DBNull stays DBNull).</summary>
        public object GetData(int row, int col)
        {
            Row r = Rows[row]; Column c = Cols[col];
            if (r.item != null && c.pd != null) return c.pd.GetValue(r.item);
            if (r.vals != null && r.vals.TryGetValue(c, out var v)) return v;
            return row == 0 && Rows.Fixed > 0 ? c.Caption : null;
        }
        public object GetData(int row, string col) => GetData(row, ColIndex(col));

        public string GetDataDisplay(int row, int col) => Display(GetData(row, col), CellStyleFor(row, col, false).Format);
        public string GetDataDisplay(int row, string col) => GetDataDisplay(row, ColIndex(col));

        static string Display(object v, string format)
        {
            if (v == null || v is DBNull) return "";
            if (!string.IsNullOrEmpty(format) && v is IFormattable f) return f.ToString(format, CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }

        public bool SetData(int row, int col, object value) => SetData(row, col, value, true);
        public bool SetData(int row, string col, object value) => SetData(row, ColIndex(col), value, true);

        /// <summary>Stores the value (converted to the column's type when coerce is set); false when it does not fit.</summary>
        public bool SetData(int row, int col, object value, bool coerce)
        {
            Row r = Rows[row]; Column c = Cols[col];
            try
            {
                if (row == 0 && Rows.Fixed > 0 && r.item == null) c.Caption = value?.ToString();
                else
                {
                    Type t = c.DataType;
                    if (coerce && t != null) value = Coerce(value, t);
                    if (r.item != null && c.pd != null)
                    {
                        c.pd.SetValue(r.item, value ?? (r.item is System.Data.DataRowView ? DBNull.Value : null));
                        (r.item as IEditableObject)?.EndEdit();
                    }
                    else (r.vals ?? (r.vals = new Dictionary<Column, object>()))[c] = value;
                }
            }
            catch (Exception) { return false; }
            Invalidate();
            CellChanged?.Invoke(this, new RowColEventArgs(row, col));
            RaiseGridChanged(GridChangedTypeEnum.CellChanged, row, col);
            return true;
        }

        static object Coerce(object v, Type t)
        {
            t = Nullable.GetUnderlyingType(t) ?? t;
            if (v == null || v is DBNull || v is string e && e.Trim().Length == 0 && t != typeof(string)) return null;
            if (t.IsInstanceOfType(v) || t == typeof(object)) return v;
            if (t == typeof(bool) && v is string s) return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s == "是";
            return Convert.ChangeType(v, t, CultureInfo.CurrentCulture);
        }

        /// <summary>Empties the unbound cells and the cell styles.</summary>
        public void Clear()
        {
            foreach (Row r in Rows) { r.vals = null; r.styles = null; }
            Invalidate();
        }

        /// <summary>Sum/Count/Average/Max/Min of the numbers in a block of cells.</summary>
        public double Aggregate(AggregateEnum function, int r1, int c1, int r2, int c2)
        {
            var nums = new List<double>();
            for (int r = Math.Min(r1, r2); r <= Math.Max(r1, r2); r++)
                for (int c = Math.Min(c1, c2); c <= Math.Max(c1, c2); c++)
                {
                    object v = GetData(r, c);
                    if (v != null && !(v is DBNull) && !(v is bool) && double.TryParse(Convert.ToString(v, CultureInfo.CurrentCulture), out double d)) nums.Add(d);
                }
            if (function == AggregateEnum.Count) return nums.Count;
            if (nums.Count == 0) return 0;
            switch (function)
            {
                case AggregateEnum.Sum: return nums.Sum();
                case AggregateEnum.Average: return nums.Average();
                case AggregateEnum.Max: return nums.Max();
                case AggregateEnum.Min: return nums.Min();
                default: return 0;
            }
        }

        /// <summary>First row from rowStart whose text in col matches, or -1.</summary>
        public int FindRow(string text, int rowStart, int col, bool caseSensitive, bool fullMatch, bool wrap)
        {
            var cmp = caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int n = Rows.Count - Rows.Fixed;
            for (int i = 0, r = Math.Max(rowStart, Rows.Fixed); i < n; i++, r++)
            {
                if (r >= Rows.Count) { if (!wrap) break; r = Rows.Fixed; }
                string s = GetDataDisplay(r, col);
                if (fullMatch ? string.Equals(s, text, cmp) : s.StartsWith(text ?? "", cmp)) return r;
            }
            return -1;
        }

        public CellRange GetCellRange(int row, int col) => new CellRange(this, row, col, row, col);
        public CellRange GetCellRange(int r1, int c1, int r2, int c2) => new CellRange(this, r1, c1, r2, c2);

        public CellStyle GetCellStyle(int row, int col) => Rows[row].styles != null && Rows[row].styles.TryGetValue(Cols[col], out var s) ? s : null;

        public void SetCellStyle(int row, int col, CellStyle style)
        {
            Row r = Rows[row];
            if (style == null) r.styles?.Remove(Cols[col]);
            else (r.styles ?? (r.styles = new Dictionary<Column, CellStyle>()))[Cols[col]] = style;
            Invalidate();
        }
        public void SetCellStyle(int row, int col, string styleName) => SetCellStyle(row, col, Styles[styleName]);

        /// <summary>The look of one cell: base style, then column, row and cell styles, then Highlight when selected.</summary>
        internal CellStyle CellStyleFor(int r, int c, bool withSelection)
        {
            bool fixedCell = r < Rows.Fixed || c < Cols.Fixed;
            var s = new CellStyle(this, null, fixedCell ? Styles.Fixed : (r - Rows.Fixed) % 2 == 1 ? Styles.Alternate : Styles.Normal, true);
            if (!fixedCell) { s.Overlay(Cols[c].style); s.Overlay(Rows[r].style); }
            s.Overlay(GetCellStyle(r, c));
            if (withSelection && !fixedCell && IsSelected(r, c)) s.Overlay(Styles.Highlight);
            return s;
        }

        bool IsSelected(int r, int c)
        {
            var s = Selection;
            switch (SelectionMode)
            {
                case SelectionModeEnum.ListBox: return Rows[r].Selected || r == row;
                case SelectionModeEnum.Row: case SelectionModeEnum.RowRange: return r >= s.TopRow && r <= s.BottomRow;
                case SelectionModeEnum.Column: case SelectionModeEnum.ColumnRange: return c >= s.LeftCol && c <= s.RightCol;
                case SelectionModeEnum.Cell: return r == row && c == col;
                default: return s.Contains(r, c);
            }
        }

        static bool IsNumber(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte;

        bool IsCheck(int r, int c) => r >= Rows.Fixed && c >= Cols.Fixed && Cols[c].DataType == typeof(bool);
        #endregion

        #region layout and scrolling
        internal void Dirty()
        {
            dirty = layoutEvent = true;
            if (Rows == null || Cols == null) return;
            if (row >= Rows.Count || rowSel >= Rows.Count) row = rowSel = Rows.Count > Rows.Fixed ? Rows.Count - 1 : -1;
            if (col >= Cols.Count || colSel >= Cols.Count) col = colSel = Cols.Count > Cols.Fixed ? Cols.Count - 1 : -1;
            Invalidate();
        }

        protected override void OnGotFocus(EventArgs e) { Invalidate(); base.OnGotFocus(e); }
        protected override void OnLostFocus(EventArgs e) { Invalidate(); base.OnLostFocus(e); }

        int FixedRows => Math.Min(Rows.Fixed + Rows.Frozen, Rows.Count);
        int FixedCols => Math.Min(Cols.Fixed + Cols.Frozen, Cols.Count);

        void Calc()
        {
            if (!dirty || inCalc) return;
            inCalc = true;
            try
            {
                dirty = false;
                rowPos = new int[Rows.Count + 1];
                for (int i = 0; i < Rows.Count; i++) rowPos[i + 1] = rowPos[i] + Rows[i].HeightDisplay;
                colPos = new int[Cols.Count + 1];
                for (int i = 0; i < Cols.Count; i++) colPos[i + 1] = colPos[i] + Cols[i].WidthDisplay;
                int b = border == BorderStyleEnum.None ? 0 : border == BorderStyleEnum.FixedSingle || border == BorderStyleEnum.Light3D ? 1 : 2;
                var area = Rectangle.Inflate(ClientRectangle, -b, -b);
                int totH = rowPos[Rows.Count], totW = colPos[Cols.Count], fh = rowPos[FixedRows], fw = colPos[FixedCols];
                bool canV = scrollBars == ScrollBars.Vertical || scrollBars == ScrollBars.Both;
                bool canH = scrollBars == ScrollBars.Horizontal || scrollBars == ScrollBars.Both;
                bool needV = canV && totH > area.Height;
                bool needH = canH && totW > area.Width - (needV ? vbar.Width : 0);
                needV = canV && totH > area.Height - (needH ? hbar.Height : 0);
                view = new Rectangle(area.X, area.Y, Math.Max(0, area.Width - (needV ? vbar.Width : 0)), Math.Max(0, area.Height - (needH ? hbar.Height : 0)));
                if (extendLastCol && totW < view.Width)
                {
                    int last = Cols.list.FindLastIndex(x => x.Visible);
                    if (last >= 0) { for (int i = last + 1; i <= Cols.Count; i++) colPos[i] += view.Width - totW; totW = view.Width; }
                }
                sy = Math.Max(0, Math.Min(sy, totH - view.Height));
                sx = Math.Max(0, Math.Min(sx, totW - view.Width));
                SetBar(vbar, needV, new Rectangle(view.Right, area.Y, vbar.Width, view.Height), totH - fh, view.Height - fh, sy);
                SetBar(hbar, needH, new Rectangle(area.X, view.Bottom, view.Width, hbar.Height), totW - fw, view.Width - fw, sx);
                if (editor != null) editor.Bounds = EditorBounds(editRow, editCol);
            }
            finally { inCalc = false; }
            if (layoutEvent) { layoutEvent = false; RaiseGridChanged(GridChangedTypeEnum.LayoutChanged, -1, -1); }
        }

        static void SetBar(ScrollBar bar, bool show, Rectangle bounds, int total, int page, int value)
        {
            bar.Visible = show;
            if (!show) return;
            bar.Bounds = bounds;
            bar.Minimum = 0; bar.Maximum = Math.Max(0, total - 1); bar.LargeChange = Math.Max(1, page); bar.SmallChange = 20;
            bar.Value = Math.Max(0, Math.Min(value, bar.Maximum));
        }

        protected override void OnLayout(LayoutEventArgs e) { dirty = true; Calc(); base.OnLayout(e); }
        protected override void OnFontChanged(EventArgs e) { Dirty(); base.OnFontChanged(e); }

        void RaiseGridChanged(GridChangedTypeEnum type, int r, int c) => GridChanged?.Invoke(this, new GridChangedEventArgs(type, r, c));

        Rectangle VisibleRange() { Calc(); return Rectangle.FromLTRB(LeftCol, TopRow, RightCol, BottomRow); }

        void SetScroll(int x, int y)
        {
            Calc();
            x = Math.Max(0, Math.Min(x, colPos[Cols.Count] - view.Width));
            y = Math.Max(0, Math.Min(y, rowPos[Rows.Count] - view.Height));
            if (x == sx && y == sy) return;
            FinishEditing(false);
            var old = VisibleRange();
            sx = x; sy = y;
            inCalc = true;
            if (vbar.Visible) vbar.Value = Math.Min(sy, vbar.Maximum);
            if (hbar.Visible) hbar.Value = Math.Min(sx, hbar.Maximum);
            inCalc = false;
            Invalidate();
            var now = VisibleRange();
            AfterScroll?.Invoke(this, new RangeEventArgs(new CellRange(this, old.Top, old.Left, old.Bottom, old.Right), new CellRange(this, now.Top, now.Left, now.Bottom, now.Right)));
        }

        /// <summary>Scroll offset, as a negative point like AutoScrollPosition (either sign is taken).</summary>
        public Point ScrollPosition { get => new Point(-sx, -sy); set => SetScroll(Math.Abs(value.X), Math.Abs(value.Y)); }

        public int TopRow { get { Calc(); return RowAt(view.Y + rowPos[FixedRows], true); } set { Calc(); SetScroll(sx, rowPos[value] - rowPos[FixedRows]); } }
        public int LeftCol { get { Calc(); return ColAt(view.X + colPos[FixedCols], true); } set { Calc(); SetScroll(colPos[value] - colPos[FixedCols], sy); } }
        public int BottomRow { get { Calc(); int r = RowAt(view.Bottom - 1, true); return r < 0 ? Rows.Count - 1 : r; } }
        public int RightCol { get { Calc(); int c = ColAt(view.Right - 1, true); return c < 0 ? Cols.Count - 1 : c; } }

        /// <summary>Scrolls so the cell is in view.</summary>
        public void ShowCell(int r, int c)
        {
            Calc();
            int y = sy, x = sx;
            if (r >= FixedRows && r < Rows.Count)
            {
                int top = rowPos[r] - rowPos[FixedRows], h = view.Height - rowPos[FixedRows];
                if (top < y) y = top; else if (rowPos[r + 1] - rowPos[FixedRows] > y + h) y = rowPos[r + 1] - rowPos[FixedRows] - h;
            }
            if (c >= FixedCols && c < Cols.Count)
            {
                int left = colPos[c] - colPos[FixedCols], w = view.Width - colPos[FixedCols];
                if (left < x) x = left; else if (colPos[c + 1] - colPos[FixedCols] > x + w) x = Math.Max(left, colPos[c + 1] - colPos[FixedCols] - w);
            }
            SetScroll(x, y);
        }

        /// <summary>Row under a client y (scrollable rows only when scrolling is set), -1 when none.</summary>
        int RowAt(int y, bool scrolling = false)
        {
            y -= view.Y;
            int fh = rowPos[FixedRows];
            if (!scrolling && y < fh) return Find(rowPos, 0, FixedRows, y);
            return Find(rowPos, FixedRows, Rows.Count, Math.Max(y, fh) + sy);
        }

        int ColAt(int x, bool scrolling = false)
        {
            x -= view.X;
            int fw = colPos[FixedCols];
            if (!scrolling && x < fw) return Find(colPos, 0, FixedCols, x);
            return Find(colPos, FixedCols, Cols.Count, Math.Max(x, fw) + sx);
        }

        static int Find(int[] pos, int from, int to, int v)
        {
            int lo = from, hi = to - 1, r = -1;
            while (lo <= hi) { int m = (lo + hi) / 2; if (pos[m] <= v) { r = m; lo = m + 1; } else hi = m - 1; }
            return r >= 0 && v < pos[r + 1] ? r : -1;
        }

        public Rectangle GetCellRect(int r, int c)
        {
            Calc();
            int x = view.X + colPos[c] - (c >= FixedCols ? sx : 0), y = view.Y + rowPos[r] - (r >= FixedRows ? sy : 0);
            return new Rectangle(x, y, colPos[c + 1] - colPos[c], rowPos[r + 1] - rowPos[r]);
        }

        public HitTestInfo HitTest(Point p) => HitTest(p.X, p.Y);

        public HitTestInfo HitTest(int x, int y)
        {
            Calc();
            if (!view.Contains(x, y)) return new HitTestInfo(-1, -1, HitTestTypeEnum.None);
            int r = RowAt(y), c = ColAt(x);
            if (r >= 0 && r < Rows.Fixed && (AllowResizing == AllowResizingEnum.Columns || AllowResizing == AllowResizingEnum.Both))
            {
                int rc = ColAt(x + 3);
                if (rc >= 0 && rc != ColAt(x - 3) && rc - 1 >= 0) return new HitTestInfo(r, rc - 1, HitTestTypeEnum.ColumnResize);
                if (rc < 0 && c >= 0 && x >= GetCellRect(r, c).Right - 3) return new HitTestInfo(r, c, HitTestTypeEnum.ColumnResize);
            }
            var t = r < 0 || c < 0 ? HitTestTypeEnum.None : r < Rows.Fixed ? HitTestTypeEnum.ColumnHeader : c < Cols.Fixed ? HitTestTypeEnum.RowHeader : HitTestTypeEnum.Cell;
            return new HitTestInfo(r, c, t);
        }

        public void AutoSizeCols() { for (int c = 0; c < Cols.Count; c++) AutoSizeCol(c); }

        /// <summary>Widest text of the column (first 1000 rows) plus a margin.</summary>
        public void AutoSizeCol(int c)
        {
            using (var g = CreateGraphics())
            {
                float w = 0;
                for (int r = 0; r < Math.Min(Rows.Count, 1000); r++)
                    if (Rows[r].Visible) w = Math.Max(w, g.MeasureString(GetDataDisplay(r, c), r < Rows.Fixed ? Styles.Fixed.Font : Styles.Normal.Font).Width);
                if (w > 0) Cols[c].Width = (int)w + 8;
            }
        }
        #endregion

        #region selection
        public void Select(int row, int col) => SetSel(row, col, row, col, true);
        public void Select(int row, int col, int rowSel, int colSel) => SetSel(row, col, rowSel, colSel, true);
        public void Select(CellRange range) => SetSel(range.r1, range.c1, range.r2, range.c2, true);

        void SetSel(int r, int c, int rs, int cs, bool show)
        {
            r = Math.Min(r, Rows.Count - 1); c = Math.Min(c, Cols.Count - 1);
            rs = Math.Min(rs, Rows.Count - 1); cs = Math.Min(cs, Cols.Count - 1);
            if (SelectionMode == SelectionModeEnum.Cell || SelectionMode == SelectionModeEnum.Row || SelectionMode == SelectionModeEnum.ListBox) { rs = r; cs = c; }
            bool moved = r != row || c != col;
            if (!moved && rs == rowSel && cs == colSel) return;
            if (moved && !FinishEditing(false)) return;
            var old = Selection;
            row = r; col = c; rowSel = rs; colSel = cs;
            if (show && r >= 0 && c >= 0) ShowCell(rs, cs);
            Invalidate();
            if (moved)
            {
                if (cm != null && r >= 0 && Rows[r].item != null && cm.Position != Rows[r].dataIndex)
                {
                    syncing = true;
                    try { cm.Position = Rows[r].dataIndex; } finally { syncing = false; }
                }
                RowColChange?.Invoke(this, EventArgs.Empty);
                AfterRowColChange?.Invoke(this, new RangeEventArgs(old, Selection));
            }
            SelChange?.Invoke(this, EventArgs.Empty);
        }
        #endregion

        #region painting
        protected override void OnPaint(PaintEventArgs e)
        {
            if (!redraw) return;
            Calc();
            var g = e.Graphics;
            using (var b = new SolidBrush(Styles.EmptyArea.BackColor)) g.FillRectangle(b, ClientRectangle);
            int fh = rowPos[FixedRows], fw = colPos[FixedCols];
            PaintRegion(g, FixedRows, Rows.Count, FixedCols, Cols.Count, new Rectangle(view.X + fw, view.Y + fh, view.Width - fw, view.Height - fh));
            PaintRegion(g, 0, FixedRows, FixedCols, Cols.Count, new Rectangle(view.X + fw, view.Y, view.Width - fw, fh));
            PaintRegion(g, FixedRows, Rows.Count, 0, FixedCols, new Rectangle(view.X, view.Y + fh, fw, view.Height - fh));
            PaintRegion(g, 0, FixedRows, 0, FixedCols, new Rectangle(view.X, view.Y, fw, fh));
            if (vbar.Visible && hbar.Visible) g.FillRectangle(SystemBrushes.Control, vbar.Left, hbar.Top, vbar.Width, hbar.Height);
            var rc = new Rectangle(0, 0, Width - 1, Height - 1);
            if (border == BorderStyleEnum.FixedSingle || border == BorderStyleEnum.Light3D) g.DrawRectangle(SystemPens.ControlDark, rc);
            else if (border != BorderStyleEnum.None) ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
            base.OnPaint(e);
        }

        void PaintRegion(Graphics g, int r0, int r1, int c0, int c1, Rectangle clip)
        {
            clip.Intersect(view);
            if (clip.Width <= 0 || clip.Height <= 0 || r0 >= r1 || c0 >= c1) return;
            g.SetClip(clip);
            int rs = Math.Max(r0, RowAt(clip.Top)), cs = Math.Max(c0, ColAt(clip.Left));
            for (int r = rs; r < r1; r++)
            {
                if (!Rows[r].Visible) continue;
                var top = GetCellRect(r, cs);
                if (top.Top >= clip.Bottom) break;
                for (int c = cs; c < c1; c++)
                {
                    if (!Cols[c].Visible) continue;
                    var rc = GetCellRect(r, c);
                    if (rc.Left >= clip.Right) break;
                    PaintCell(g, r, c, rc);
                }
            }
            g.ResetClip();
        }

        void PaintCell(Graphics g, int r, int c, Rectangle rc)
        {
            if (editor != null && r == editRow && c == editCol)
            {
                using (var b = new SolidBrush(editor.BackColor)) g.FillRectangle(b, rc);
                return;
            }
            var st = CellStyleFor(r, c, true);
            string text = IsCheck(r, c) ? "" : Display(GetData(r, c), st.Format);
            if (DrawMode == DrawModeEnum.OwnerDraw && OwnerDrawCell != null)
            {
                var e = new OwnerDrawCellEventArgs(this, g, r, c, st, rc, text);
                OwnerDrawCell(this, e);
                if (e.Handled) return;
                st = e.Style ?? st; text = e.Text;
            }
            Render(g, r, c, rc, st, text, DrawCellFlags.All);
            if (r == row && c == col && Focused && editor == null && SelectionMode != SelectionModeEnum.Row && SelectionMode != SelectionModeEnum.ListBox)
                ControlPaint.DrawFocusRectangle(g, new Rectangle(rc.X, rc.Y, rc.Width - 1, rc.Height - 1));
        }

        /// <summary>Draws one cell: background, text (or check box for bool columns, cursor mark in the fixed column), lines.</summary>
        internal void Render(Graphics g, int r, int c, Rectangle rc, CellStyle st, string text, DrawCellFlags flags)
        {
            bool fixedCell = r < Rows.Fixed || c < Cols.Fixed;
            if ((flags & DrawCellFlags.Background) != 0)
                using (var b = new SolidBrush(st.BackColor)) g.FillRectangle(b, rc);
            if ((flags & DrawCellFlags.Content) != 0)
            {
                if (IsCheck(r, c) && string.IsNullOrEmpty(text))
                {
                    int s = Math.Min(13, rc.Height - 2);
                    ControlPaint.DrawCheckBox(g, rc.X + (rc.Width - s) / 2, rc.Y + (rc.Height - s) / 2, s, s, GetData(r, c) is bool v && v ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
                }
                else if (!string.IsNullOrEmpty(text))
                {
                    var a = st.TextAlign;
                    if (a >= TextAlignEnum.GeneralTop)
                    {
                        a = r < Rows.Fixed ? TextAlignEnum.CenterCenter : IsNumber(GetData(r, c)) ? TextAlignEnum.RightCenter : TextAlignEnum.LeftCenter;
                        a += (int)st.TextAlign - (int)TextAlignEnum.GeneralCenter;
                    }
                    int ai = (int)a;
                    using (var sf = new StringFormat { Alignment = (StringAlignment)(ai / 3), LineAlignment = (StringAlignment)(ai % 3), Trimming = StringTrimming.EllipsisCharacter })
                    using (var b = new SolidBrush(st.ForeColor))
                    {
                        if (!st.WordWrap) sf.FormatFlags |= StringFormatFlags.NoWrap;
                        g.DrawString(text, st.Font, b, new RectangleF(rc.X + 2, rc.Y + 1, rc.Width - 4, rc.Height - 2), sf);
                    }
                }
                if (showCursor && c < Cols.Fixed && r == row && r >= Rows.Fixed && c == Cols.Fixed - 1)
                {
                    int m = rc.Y + rc.Height / 2, x = rc.X + rc.Width / 2 - 2;
                    g.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x, m - 4), new Point(x + 4, m), new Point(x, m + 4) });
                }
            }
            if ((flags & DrawCellFlags.Border) != 0)
            {
                var pen = fixedCell ? SystemPens.ControlDark : SystemPens.ControlLight;
                g.DrawLine(pen, rc.Right - 1, rc.Top, rc.Right - 1, rc.Bottom - 1);
                g.DrawLine(pen, rc.Left, rc.Bottom - 1, rc.Right - 1, rc.Bottom - 1);
            }
        }
        #endregion

        #region editing
        bool CanEdit(int r, int c) => AllowEditing && r >= Rows.Fixed && c >= Cols.Fixed && r < Rows.Count && c < Cols.Count
                                       && Rows[r].AllowEditing && Cols[c].AllowEditing && (Cols[c].pd == null || !Cols[c].pd.IsReadOnly || Rows[r].item == null);

        public bool StartEditing() => StartEditing(row, col);
        public bool StartEditing(int r, int c) => BeginEdit(r, c, null);

        /// <summary>BeforeEdit, StartEdit, then a text box, a drop-down (ComboList) or the column's Editor over the cell, then SetupEditor.</summary>
        bool BeginEdit(int r, int c, string typed)
        {
            if (!FinishEditing(false) || !CanEdit(r, c)) return false;
            var a = new RowColEventArgs(r, c);
            BeforeEdit?.Invoke(this, a);
            if (a.Cancel) return false;
            if (IsCheck(r, c)) { Commit(r, c, !(GetData(r, c) is bool v && v)); return true; }
            StartEdit?.Invoke(this, a);
            if (a.Cancel) return false;
            Select(r, c);
            var column = Cols[c];
            string text = typed ?? GetDataDisplay(r, c);
            Control ed = column.Editor;
            if (ed == null && !string.IsNullOrEmpty(column.ComboList))
            {
                if (comboEditor == null) comboEditor = new ComboBox { Visible = false };
                comboEditor.Items.Clear();
                comboEditor.Items.AddRange(column.ComboList.Split('|').Where(s => s.Length > 0).ToArray());
                comboEditor.DropDownStyle = column.ComboList.StartsWith("|") ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                ed = comboEditor;
            }
            if (ed == null) ed = textEditor ?? (textEditor = new TextBox { Visible = false, AutoSize = false, BorderStyle = System.Windows.Forms.BorderStyle.None });
            Hook(ed);
            editor = ed; editRow = r; editCol = c;
            if (ed.Parent != this) Controls.Add(ed);
            ed.Font = CellStyleFor(r, c, false).Font;
            ed.Bounds = EditorBounds(r, c);
            if (ed is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDownList) cb.SelectedIndex = cb.Items.IndexOf(text);
            else ed.Text = text;
            ed.Visible = true; ed.BringToFront();
            SetupEditor?.Invoke(this, new RowColEventArgs(r, c));
            ed.Focus();
            if (ed is TextBox tb) { if (typed != null) tb.SelectionStart = tb.Text.Length; else tb.SelectAll(); }
            return true;
        }

        void Hook(Control ed)
        {
            if (!hooked.Add(ed)) return;
            ed.Leave += (s, e) => { if (editor == s) FinishEditing(false); };
            ed.KeyDown += (s, e) =>
            {
                if (editor != s || ed is ComboBox && ((ComboBox)ed).DroppedDown) return;
                if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { e.Handled = true; if (FinishEditing(false)) Navigate(e.KeyData); }
            };
        }

        Rectangle EditorBounds(int r, int c)
        {
            var rc = GetCellRect(r, c);
            rc.Intersect(view);
            return new Rectangle(rc.X + 1, rc.Y + 1, Math.Max(rc.Width - 2, 10), Math.Max(rc.Height - 2, 10));
        }

        public bool FinishEditing() => FinishEditing(false);

        /// <summary>Ends editing: ValidateEdit (may cancel and keep the editor), the value into the cell, AfterEdit.</summary>
        public bool FinishEditing(bool cancel)
        {
            if (editor == null || ending) return true;
            ending = true;
            try
            {
                object value = editor is ComboBox cb && cb.DropDownStyle == ComboBoxStyle.DropDownList ? cb.SelectedItem ?? cb.Text : editor.Text;
                if (!cancel && !Commit(editRow, editCol, value)) return false;
                var ed = editor;
                editor = null;
                bool hadFocus = ed.ContainsFocus;
                ed.Visible = false;
                if (hadFocus) Focus();
                Invalidate();
                return true;
            }
            finally { ending = false; }
        }

        bool Commit(int r, int c, object value)
        {
            var ve = new ValidateEditEventArgs(r, c);
            ValidateEdit?.Invoke(this, ve);
            if (ve.Cancel) return false;
            if (!SetData(r, c, value)) System.Media.SystemSounds.Beep.Play();
            else AfterEdit?.Invoke(this, new RowColEventArgs(r, c));
            return true;
        }

        #endregion

        #region sorting
        /// <summary>Sorts the data rows by a column: through the bound list when it sorts, else the grid's own rows.</summary>
        public void Sort(SortFlags order, int col)
        {
            FinishEditing(false);
            var column = Cols[col];
            foreach (Column x in Cols) x.Sort = SortFlags.None;
            bool desc = (order & SortFlags.Descending) != 0;
            column.Sort = desc ? SortFlags.Descending : SortFlags.Ascending;
            if (column.pd != null && bindingList != null && bindingList.SupportsSorting)
            {
                bindingList.ApplySort(column.pd, desc ? ListSortDirection.Descending : ListSortDirection.Ascending);
                return;
            }
            var cmp = (order & SortFlags.IgnoreCase) != 0 ? StringComparer.CurrentCultureIgnoreCase : StringComparer.CurrentCulture;
            int from = Rows.Fixed;
            var rows = Rows.list.GetRange(from, Rows.Count - from);
            var sorted = rows.Select(x => new { x, v = GetData(x.idx, col) }).OrderBy(p => p.v, Comparer<object>.Create((a, b) =>
            {
                if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
                if (b == null || b is DBNull) return 1;
                if (IsNumber(a) && IsNumber(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
                if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
                return cmp.Compare(a.ToString(), b.ToString());
            })).Select(p => p.x).ToList();
            if (desc) sorted.Reverse();
            Row cur = row >= from ? Rows[row] : null;
            Rows.list.RemoveRange(from, rows.Count);
            Rows.list.AddRange(sorted);
            Rows.Changed();
            if (cur != null) { row = -1; Select(cur.idx, col); }
        }

        void HeaderSort(int c)
        {
            var e = new SortColEventArgs(c, Cols[c].Sort == SortFlags.Ascending ? SortFlags.Descending : SortFlags.Ascending);
            BeforeSort?.Invoke(this, e);
            if (e.Cancel) return;
            if (!e.Handled) Sort(e.Order, c);
            AfterSort?.Invoke(this, e);
        }
        #endregion

        #region mouse and keyboard
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (!FinishEditing(false)) return;
            if (!Focused) Focus();
            if (e.Button != MouseButtons.Left) return;
            var h = HitTest(e.X, e.Y);
            if (h.Type == HitTestTypeEnum.ColumnResize) { resizeCol = h.Column; resizeX = e.X; resizeW = Cols[h.Column].WidthDisplay; Capture = true; return; }
            if (h.Type == HitTestTypeEnum.None) return;
            if (h.Row < Rows.Fixed) { sortClick = AllowSorting != AllowSortingEnum.None && h.Column >= Cols.Fixed; return; }
            int c = h.Column < Cols.Fixed ? Math.Max(col, Cols.Fixed) : h.Column;
            bool wasCurrent = h.Row == row && c == col;
            if (SelectionMode == SelectionModeEnum.ListBox)
            {
                bool on = !Rows[h.Row].Selected;
                if ((ModifierKeys & Keys.Control) == 0) foreach (Row x in Rows) x.Selected = false;
                Rows[h.Row].Selected = on || (ModifierKeys & Keys.Control) == 0;
            }
            if ((ModifierKeys & Keys.Shift) != 0 && row >= 0) SetSel(row, col, h.Row, c, true);
            else Select(h.Row, c);
            dragSel = true;
            if (h.Column >= Cols.Fixed && IsCheck(h.Row, c)) BeginEdit(h.Row, c, null);
            else if (wasCurrent && h.Column >= Cols.Fixed && Cols[c].Editor == null && !string.IsNullOrEmpty(Cols[c].ComboList) && BeginEdit(h.Row, c, null))
                comboEditor.DroppedDown = true;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (resizeCol >= 0) { Cols[resizeCol].Width = Math.Max(4, resizeW + e.X - resizeX); sortClick = false; return; }
            var h = HitTest(e.X, e.Y);
            Cursor = h.Type == HitTestTypeEnum.ColumnResize ? Cursors.VSplit : Cursors.Default;
            if (dragSel && e.Button == MouseButtons.Left && h.Row >= Rows.Fixed && h.Column >= Cols.Fixed) SetSel(row, col, h.Row, h.Column, true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            var h = HitTest(e.X, e.Y);
            if (sortClick && resizeCol < 0 && h.Type == HitTestTypeEnum.ColumnHeader) HeaderSort(h.Column);
            resizeCol = -1; dragSel = sortClick = false; Capture = false;
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            var h = HitTest(PointToClient(MousePosition));
            if (h.Type == HitTestTypeEnum.Cell && editor == null && !IsCheck(h.Row, h.Column)) BeginEdit(h.Row, h.Column, null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            SetScroll(sx, sy - e.Delta / 120 * 3 * Rows.DefaultSize);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right: case Keys.PageUp: case Keys.PageDown:
                case Keys.Home: case Keys.End: case Keys.Enter: return true;
                case Keys.Tab: return KeyActionTab != KeyActionEnum.None;
            }
            return base.IsInputKey(keyData);
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (editor != null)
            {
                var k = keyData & Keys.KeyCode;
                if (k == Keys.Escape) { FinishEditing(true); return true; }
                if ((k == Keys.Up || k == Keys.Down) && editor is TextBox) { if (FinishEditing(false)) Navigate(keyData); return true; }
                if (k == Keys.Enter || k == Keys.Tab && KeyActionTab != KeyActionEnum.None)
                {
                    if (editor is ComboBox cb && cb.DroppedDown) cb.DroppedDown = false;
                    if (FinishEditing(false)) Navigate(keyData);
                    return true;
                }
            }
            return base.ProcessDialogKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            if (e.KeyCode == Keys.F2) StartEditing();
            else if (e.Control && e.KeyCode == Keys.C && AutoClipboard) CopySelection();
            else if (e.KeyCode == Keys.Space && row >= 0 && col >= 0 && IsCheck(row, col)) BeginEdit(row, col, null);
            else { Navigate(e.KeyData); return; }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || row < 0 || col < 0 || e.KeyChar == ' ' && IsCheck(row, col)) return;
            if (CanEdit(row, col)) { e.Handled = BeginEdit(row, col, e.KeyChar.ToString()); return; }
            if (AutoSearch == AutoSearchEnum.None) return;
            search = (DateTime.Now - searchTime).TotalSeconds > 1 ? e.KeyChar.ToString() : search + e.KeyChar;
            searchTime = DateTime.Now;
            int r = FindRow(search, AutoSearch == AutoSearchEnum.FromTop ? Rows.Fixed : row, col, false, false, true);
            if (r >= 0) Select(r, col);
        }

        /// <summary>Moves the cursor for an arrow/page/home/end key, or Enter and Tab by KeyActionEnter/KeyActionTab.</summary>
        void Navigate(Keys keyData)
        {
            if (row < 0 || col < 0) return;
            bool shift = (keyData & Keys.Shift) != 0, ctrl = (keyData & Keys.Control) != 0;
            int r = shift ? rowSel : row, c = shift ? colSel : col, page = Math.Max(1, BottomRow - TopRow);
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: r = Step(Rows.list, r, -1, Rows.Fixed); break;
                case Keys.Down: r = Step(Rows.list, r, 1, Rows.Fixed); break;
                case Keys.Left: c = Step(Cols.list, c, -1, Cols.Fixed); break;
                case Keys.Right: c = Step(Cols.list, c, 1, Cols.Fixed); break;
                case Keys.PageUp: r = Math.Max(Rows.Fixed, r - page); break;
                case Keys.PageDown: r = Math.Min(Rows.Count - 1, r + page); break;
                case Keys.Home: if (ctrl) r = Step(Rows.list, Rows.Fixed - 1, 1, Rows.Fixed); c = Step(Cols.list, Cols.Fixed - 1, 1, Cols.Fixed); break;
                case Keys.End: if (ctrl) r = Step(Rows.list, Rows.Count, -1, Rows.Fixed); c = Step(Cols.list, Cols.Count, -1, Cols.Fixed); break;
                case Keys.Enter: case Keys.Tab:
                    var act = (keyData & Keys.KeyCode) == Keys.Enter ? KeyActionEnter : KeyActionTab;
                    int dir = shift ? -1 : 1; shift = false; r = row; c = col;
                    if (act == KeyActionEnum.MoveDown) r = Step(Rows.list, r, dir, Rows.Fixed);
                    else if (act != KeyActionEnum.None)
                    {
                        int nc = Step(Cols.list, c, dir, Cols.Fixed);
                        if (nc != c) c = nc;
                        else if (Step(Rows.list, r, dir, Rows.Fixed) != r) { r = Step(Rows.list, r, dir, Rows.Fixed); c = Step(Cols.list, dir > 0 ? Cols.Fixed - 1 : Cols.Count, dir, Cols.Fixed); }
                        else if (act == KeyActionEnum.MoveAcrossOut) { Parent?.SelectNextControl(this, dir > 0, true, true, true); return; }
                    }
                    break;
                default: return;
            }
            if (r < 0 || c < 0) return;
            if (shift && SelectionMode != SelectionModeEnum.Cell && SelectionMode != SelectionModeEnum.Row && SelectionMode != SelectionModeEnum.ListBox) SetSel(row, col, r, c, true);
            else Select(r, c);
        }

        /// <summary>Next visible row/column from i in direction d, not before the fixed ones; i itself when there is none.</summary>
        static int Step<T>(List<T> items, int i, int d, int min) where T : RowCol
        {
            for (int j = i + d; j >= min && j < items.Count; j += d) if (items[j].Visible) return j;
            return i >= min && i < items.Count ? i : -1;
        }

        void CopySelection()
        {
            var s = Selection;
            bool rows = SelectionMode == SelectionModeEnum.Row || SelectionMode == SelectionModeEnum.RowRange || SelectionMode == SelectionModeEnum.ListBox;
            int c1 = rows ? Cols.Fixed : s.LeftCol, c2 = rows ? Cols.Count - 1 : s.RightCol;
            var sb = new StringBuilder();
            if (ClipboardCopyMode == ClipboardCopyModeEnum.All) sb.Append(Line(0, c1, c2, "\t")).Append("\r\n");
            for (int r = s.TopRow; r <= s.BottomRow; r++)
                if (Rows[r].Visible && (SelectionMode != SelectionModeEnum.ListBox || Rows[r].Selected || r == row)) sb.Append(Line(r, c1, c2, "\t")).Append("\r\n");
            try { Clipboard.SetText(sb.ToString()); } catch (Exception) { }
        }

        string Line(int r, int c1, int c2, string sep, bool quote = false) =>
            string.Join(sep, Enumerable.Range(c1, c2 - c1 + 1).Where(c => Cols[c].Visible).Select(c =>
            {
                string t = GetDataDisplay(r, c);
                return quote && (t.Contains(sep) || t.Contains("\"") || t.Contains("\n")) ? "\"" + t.Replace("\"", "\"\"") + "\"" : t;
            }));
        #endregion

        #region print and save
        public bool PrintGrid(string docName) => PrintGrid(docName, PrintGridFlags.FitToPageWidth, null, null);
        public bool PrintGrid(string docName, PrintGridFlags flags) => PrintGrid(docName, flags, null, null);

        /// <summary>Prints the visible rows page by page (header rows repeated), through the preview or print dialog if asked.</summary>
        public bool PrintGrid(string docName, PrintGridFlags flags, string header, string footer)
        {
            Calc();
            using (var doc = new PrintDocument { DocumentName = docName ?? "" })
            {
                int next = 0, page = 0;
                doc.BeginPrint += (s, e) => { next = Rows.Fixed; page = 0; };
                doc.PrintPage += (s, e) =>
                {
                    var g = e.Graphics; var m = e.MarginBounds;
                    float scale = (flags & PrintGridFlags.FitToPageWidth) != 0 && colPos[Cols.Count] > m.Width ? (float)m.Width / colPos[Cols.Count] : 1f;
                    g.TranslateTransform(m.Left, m.Top); g.ScaleTransform(scale, scale);
                    float bottom = m.Height / scale, y = 0;
                    if (!string.IsNullOrEmpty(header)) { g.DrawString(header, Font, Brushes.Black, 0, y); y += Font.Height * 1.5f; }
                    float foot = string.IsNullOrEmpty(footer) ? 0 : Font.Height * 1.5f;
                    for (int r = 0; r < Rows.Fixed; r++) y = PrintRow(g, r, y);
                    int first = next;
                    while (next < Rows.Count && (y + Rows[next].HeightDisplay <= bottom - foot || next == first)) y = PrintRow(g, next++, y);
                    if (foot > 0) g.DrawString(footer.Replace("{0}", (++page).ToString()), Font, Brushes.Black, 0, bottom - Font.Height);
                    e.HasMorePages = next < Rows.Count;
                };
                try
                {
                    if ((flags & PrintGridFlags.ShowPreviewDialog) != 0) using (var d = new PrintPreviewDialog { Document = doc }) d.ShowDialog();
                    else if ((flags & PrintGridFlags.ShowPrintDialog) != 0) { using (var d = new PrintDialog { Document = doc }) if (d.ShowDialog() == DialogResult.OK) doc.Print(); }
                    else doc.Print();
                    return true;
                }
                catch (Exception) { return false; }
            }
        }

        float PrintRow(Graphics g, int r, float y)
        {
            if (!Rows[r].Visible) return y;
            for (int c = 0; c < Cols.Count; c++)
                if (Cols[c].Visible && colPos[c + 1] > colPos[c])
                    Render(g, r, c, new Rectangle(colPos[c], (int)y, colPos[c + 1] - colPos[c], Rows[r].Height), CellStyleFor(r, c, false), IsCheck(r, c) ? null : GetDataDisplay(r, c), DrawCellFlags.All);
            return y + Rows[r].Height;
        }

        /// <summary>Writes the grid as comma- or tab-separated text (Excel: tab-separated UTF-16, which Excel opens).</summary>
        public void SaveGrid(string fileName, FileFormatEnum format, FileFlags flags = FileFlags.IncludeFixedCells)
        {
            string sep = format == FileFormatEnum.TextComma ? "," : "\t";
            int r0 = (flags & FileFlags.IncludeFixedCells) != 0 ? 0 : Rows.Fixed;
            using (var w = new StreamWriter(fileName, false, format == FileFormatEnum.Excel ? Encoding.Unicode : new UTF8Encoding(true)))
                for (int r = r0; r < Rows.Count; r++)
                    if (Rows[r].Visible || (flags & FileFlags.VisibleOnly) == 0) w.WriteLine(Line(r, Cols.Fixed, Cols.Count - 1, sep, format == FileFormatEnum.TextComma));
        }

        public void SaveExcel(string fileName, FileFlags flags = FileFlags.IncludeFixedCells) => SaveGrid(fileName, FileFormatEnum.Excel, flags);
        public void SaveExcel(string fileName, string sheetName, FileFlags flags) => SaveGrid(fileName, FileFormatEnum.Excel, flags);
        #endregion
    }
}
