// Stand-in for C1.Win.C1FlexGrid (part 1 of 2): styles, ranges, rows, columns, enums and event arguments of the small
// working grid in FlexGrid.cs. Own code on Windows Forms, written from how the project's code calls the grid.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Util.Localization
{
    public enum Language { Default, English, Chinese, ChineseSimplified }
}

namespace C1.Framework
{
    // The project's files import this namespace; nothing in it is called.
    internal static class Namespace { }
}

namespace C1.Win.C1FlexGrid.Util.BaseControls
{
    public enum BorderStyleEnum { None, FixedSingle, Fixed3D, Light3D, Solid3D, Double }
}

namespace C1.Win.C1FlexGrid
{
    public enum KeyActionEnum { None, MoveDown, MoveAcross, MoveAcrossOut }
    public enum SelectionModeEnum { Default, Cell, CellRange, Row, RowRange, Column, ColumnRange, ListBox }
    public enum ClipboardCopyModeEnum { None, DataOnly, All }
    public enum DrawModeEnum { Normal, OwnerDraw }
    public enum AutoSearchEnum { None, FromTop, FromCursor }
    public enum AggregateEnum { None, Sum, Count, Average, Max, Min }
    public enum TextAlignEnum { LeftTop, LeftCenter, LeftBottom, CenterTop, CenterCenter, CenterBottom, RightTop, RightCenter, RightBottom, GeneralTop, GeneralCenter, GeneralBottom }
    [Flags] public enum SortFlags { None = 0, Ascending = 1, Descending = 2, IgnoreCase = 8 }
    public enum AllowSortingEnum { None, SingleColumn }
    public enum AllowResizingEnum { None, Columns, Rows, Both }
    public enum AllowMergingEnum { None, Free, RestrictRows, RestrictCols, RestrictAll, FixedOnly }
    public enum GridChangedTypeEnum { GridChanged, LayoutChanged, CellChanged }
    public enum HitTestTypeEnum { None, Cell, ColumnHeader, RowHeader, ColumnResize }
    [Flags] public enum PrintGridFlags { None = 0, FitToPageWidth = 2, ShowPreviewDialog = 8, ShowPrintDialog = 16 }
    public enum FileFormatEnum { TextComma, TextTab, Excel }
    [Flags] public enum FileFlags { None = 0, IncludeFixedCells = 1, VisibleOnly = 2 }
    [Flags] public enum DrawCellFlags { Background = 1, Border = 2, Content = 4, All = 7 }

    /// <summary>A cell look; unset values come from the parent style (Normal at the root, then the grid).</summary>
    public class CellStyle
    {
        internal readonly C1FlexGrid grid;
        internal readonly CellStyle parent;
        readonly bool temp;
        Color? back, fore; Font font; TextAlignEnum? align; string format; Type type; bool? wrap;

        internal CellStyle(C1FlexGrid g, string name, CellStyle p, bool transient = false) { grid = g; Name = name; parent = p; temp = transient; }
        public string Name { get; }
        public Color BackColor { get => back ?? parent?.BackColor ?? grid.BackColor; set { back = value; Touch(); } }
        public Color ForeColor { get => fore ?? parent?.ForeColor ?? grid.ForeColor; set { fore = value; Touch(); } }
        public Font Font { get => font ?? parent?.Font ?? grid.Font; set { font = value; Touch(); } }
        public TextAlignEnum TextAlign { get => align ?? parent?.TextAlign ?? TextAlignEnum.GeneralCenter; set { align = value; Touch(); } }
        public string Format { get => format ?? parent?.Format; set { format = value; Touch(); } }
        public Type DataType { get => type ?? parent?.DataType; set => type = value; }
        public bool WordWrap { get => wrap ?? parent?.WordWrap ?? false; set { wrap = value; Touch(); } }
        internal bool HasType => type != null;
        void Touch() { if (!temp) grid.Invalidate(); }

        /// <summary>Copies the values this style (and its non-root parents) set explicitly.</summary>
        internal void Overlay(CellStyle s)
        {
            if (s == null) return;
            if (s.parent != null && s.parent != grid.Styles.Normal) Overlay(s.parent);
            back = s.back ?? back; fore = s.fore ?? fore; font = s.font ?? font; align = s.align ?? align;
            format = s.format ?? format; type = s.type ?? type; wrap = s.wrap ?? wrap;
        }
    }

    public class CellStyleCollection
    {
        readonly C1FlexGrid grid;
        readonly Dictionary<string, CellStyle> map = new Dictionary<string, CellStyle>(StringComparer.OrdinalIgnoreCase);

        internal CellStyleCollection(C1FlexGrid g)
        {
            grid = g;
            Normal = map["Normal"] = new CellStyle(g, "Normal", null);
            Alternate = Add("Alternate");
            Fixed = Add("Fixed"); Fixed.BackColor = SystemColors.Control; Fixed.ForeColor = SystemColors.ControlText;
            Highlight = Add("Highlight"); Highlight.BackColor = SystemColors.Highlight; Highlight.ForeColor = SystemColors.HighlightText;
            Focus = Add("Focus");
            EmptyArea = Add("EmptyArea");
        }
        public CellStyle Normal { get; }
        public CellStyle Alternate { get; }
        public CellStyle Fixed { get; }
        public CellStyle Highlight { get; }
        public CellStyle Focus { get; }
        public CellStyle EmptyArea { get; }
        public CellStyle this[string name] => name != null && map.TryGetValue(name, out var s) ? s : null;
        public CellStyle Add(string name) => Add(name, Normal);
        public CellStyle Add(string name, CellStyle baseStyle) => map[name] = new CellStyle(grid, name, baseStyle ?? Normal);
        public bool Contains(string name) => map.ContainsKey(name);
    }

    /// <summary>A block of cells, r1/c1 to r2/c2 (either order); a class, so GetCellRange(..).Style = s works.</summary>
    public class CellRange
    {
        readonly C1FlexGrid grid;
        public int r1, c1, r2, c2;
        internal CellRange(C1FlexGrid g, int row1, int col1, int row2, int col2) { grid = g; r1 = row1; c1 = col1; r2 = row2; c2 = col2; }
        public int TopRow => Math.Min(r1, r2);
        public int BottomRow => Math.Max(r1, r2);
        public int LeftCol => Math.Min(c1, c2);
        public int RightCol => Math.Max(c1, c2);
        public bool IsSingleCell => r1 == r2 && c1 == c2;
        public bool IsValid => grid != null && TopRow >= 0 && LeftCol >= 0 && BottomRow < grid.Rows.Count && RightCol < grid.Cols.Count;
        public bool Contains(int row, int col) => row >= TopRow && row <= BottomRow && col >= LeftCol && col <= RightCol;
        public object Data
        {
            get => IsValid ? grid.GetData(TopRow, LeftCol) : null;
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) grid.SetData(r, c, value); }
        }
        public CellStyle Style
        {
            get => IsValid ? grid.GetCellStyle(TopRow, LeftCol) : null;
            set { for (int r = TopRow; r <= BottomRow; r++) for (int c = LeftCol; c <= RightCol; c++) grid.SetCellStyle(r, c, value); }
        }
    }

    /// <summary>What rows and columns share: index, visibility, editing, a style and user data.</summary>
    public abstract class RowCol
    {
        internal readonly C1FlexGrid grid;
        internal int idx;
        internal CellStyle style;
        bool visible = true;
        internal RowCol(C1FlexGrid g) { grid = g; }
        public int Index => idx;
        public bool Visible { get => visible; set { visible = value; grid.Dirty(); } }
        public bool AllowEditing { get; set; } = true;
        public object UserData { get; set; }
        public CellStyle Style { get => style ?? (style = new CellStyle(grid, null, grid.Styles.Normal)); set { style = value; grid.Invalidate(); } }
        public CellStyle StyleNew => Style;
        public string Format { get => Style.Format; set => Style.Format = value; }
        public TextAlignEnum TextAlign { get => Style.TextAlign; set => Style.TextAlign = value; }
    }

    public class Row : RowCol
    {
        internal object item;
        internal int dataIndex = -1;
        internal Dictionary<Column, object> vals;
        internal Dictionary<Column, CellStyle> styles;
        int height = -1;
        internal Row(C1FlexGrid g) : base(g) { }
        /// <summary>The bound item (a DataRowView for a DataTable/DataView/BindingSource), null for unbound rows.</summary>
        public object DataSource => item;
        public int Height { get => height < 0 ? grid.Rows.DefaultSize : height; set { height = value; grid.Dirty(); } }
        public int HeightDisplay => Visible ? Height : 0;
        public bool Selected { get; set; }
        public object this[int col] { get => grid.GetData(idx, col); set => grid.SetData(idx, col, value); }
        public object this[string col] { get => grid.GetData(idx, col); set => grid.SetData(idx, col, value); }
    }

    public class Column : RowCol
    {
        internal PropertyDescriptor pd;
        int width = -1;
        string caption = "";
        internal Column(C1FlexGrid g) : base(g) { }
        public string Name { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; grid.Invalidate(); } }
        public int Width { get => width >= 0 ? width : idx < grid.Cols.Fixed ? 17 : grid.Cols.DefaultSize; set { width = value; grid.Dirty(); } }
        public int WidthDisplay => Visible ? Width : 0;
        /// <summary>Set explicitly, or the bound field's type.</summary>
        public Type DataType
        {
            get => style != null && style.HasType ? style.DataType : pd == null ? null : Nullable.GetUnderlyingType(pd.PropertyType) ?? pd.PropertyType;
            set { Style.DataType = value; grid.Invalidate(); }
        }
        /// <summary>"a|b|c" edits with a drop-down list; a leading "|" lets the user type other text too.</summary>
        public string ComboList { get; set; }
        /// <summary>A control the grid uses as this column's editor.</summary>
        public Control Editor { get; set; }
        public SortFlags Sort { get; internal set; }
    }

    public abstract class RowColCollection<T> : IEnumerable where T : RowCol
    {
        internal readonly List<T> list = new List<T>();
        internal readonly C1FlexGrid grid;
        int fixedCount = 1, frozen, defaultSize = -1;
        internal RowColCollection(C1FlexGrid g) { grid = g; }
        internal abstract T Make();
        public int Count
        {
            get => list.Count;
            set
            {
                while (list.Count < value) list.Add(Make());
                if (list.Count > value) list.RemoveRange(Math.Max(value, 0), list.Count - Math.Max(value, 0));
                Changed();
            }
        }
        public int Fixed { get => fixedCount; set { fixedCount = value; if (Count < value) Count = value; else Changed(); } }
        public int Frozen { get => frozen; set { frozen = value; grid.Dirty(); } }
        public int DefaultSize
        {
            get => defaultSize > 0 ? defaultSize : this is RowCollection ? grid.Font.Height + 6 : 75;
            set { defaultSize = value; grid.Dirty(); }
        }
        public T this[int index] => list[index];
        public T Add() => Insert(list.Count);
        public T Insert(int index) { var x = Make(); list.Insert(index, x); Changed(); return x; }
        public void Remove(int index) { list.RemoveAt(index); Changed(); }
        public void Move(int from, int to) { var x = list[from]; list.RemoveAt(from); list.Insert(to, x); Changed(); }
        public IEnumerator GetEnumerator() => list.GetEnumerator();
        internal void Changed() { for (int i = 0; i < list.Count; i++) list[i].idx = i; grid.Dirty(); }
    }

    public class RowCollection : RowColCollection<Row>
    {
        internal RowCollection(C1FlexGrid g) : base(g) { }
        internal override Row Make() => new Row(grid);
    }

    public class ColumnCollection : RowColCollection<Column>
    {
        internal ColumnCollection(C1FlexGrid g) : base(g) { }
        internal override Column Make() => new Column(grid);
        /// <summary>The column of that Name (case-insensitive), or null.</summary>
        public Column this[string name] { get { int i = IndexOf(name); return i < 0 ? null : list[i]; } }
        public int IndexOf(string name) => list.FindIndex(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        public bool Contains(string name) => IndexOf(name) >= 0;
    }

    public struct HitTestInfo
    {
        internal HitTestInfo(int r, int c, HitTestTypeEnum t) { Row = r; Column = c; Type = t; }
        public int Row { get; }
        public int Column { get; }
        public HitTestTypeEnum Type { get; }
    }

    public class RowColEventArgs : EventArgs
    {
        public RowColEventArgs(int row, int col) { Row = row; Col = col; }
        public int Row { get; }
        public int Col { get; }
        public bool Cancel { get; set; }
    }

    public class ValidateEditEventArgs : RowColEventArgs
    {
        public ValidateEditEventArgs(int row, int col) : base(row, col) { }
    }

    public class RangeEventArgs : EventArgs
    {
        public RangeEventArgs(CellRange oldRange, CellRange newRange) { OldRange = oldRange; NewRange = newRange; }
        public CellRange OldRange { get; }
        public CellRange NewRange { get; }
    }

    public class SortColEventArgs : EventArgs
    {
        public SortColEventArgs(int col, SortFlags order) { Col = col; Order = order; }
        public int Col { get; }
        public SortFlags Order { get; set; }
        public bool Cancel { get; set; }
        public bool Handled { get; set; }
    }

    public class GridChangedEventArgs : EventArgs
    {
        public GridChangedEventArgs(GridChangedTypeEnum type, int row, int col) { GridChangedType = type; R1 = row; C1 = col; }
        public GridChangedTypeEnum GridChangedType { get; }
        public int R1 { get; }
        public int C1 { get; }
    }

    public class OwnerDrawCellEventArgs : EventArgs
    {
        readonly C1FlexGrid grid;
        internal OwnerDrawCellEventArgs(C1FlexGrid g, Graphics gr, int row, int col, CellStyle style, Rectangle bounds, string text)
        { grid = g; Graphics = gr; Row = row; Col = col; Style = style; Bounds = bounds; Text = text; }
        public Graphics Graphics { get; }
        public int Row { get; }
        public int Col { get; }
        public Rectangle Bounds { get; }
        /// <summary>This cell's own copy of its style: change it, or put a named style in its place.</summary>
        public CellStyle Style { get; set; }
        public string Text { get; set; }
        public bool Handled { get; set; }
        public void DrawCell() => DrawCell(DrawCellFlags.All);
        public void DrawCell(DrawCellFlags flags) => grid.Render(Graphics, Row, Col, Bounds, Style, Text, flags);
    }

    public delegate void RowColEventHandler(object sender, RowColEventArgs e);
    public delegate void ValidateEditEventHandler(object sender, ValidateEditEventArgs e);
    public delegate void RangeEventHandler(object sender, RangeEventArgs e);
    public delegate void SortColEventHandler(object sender, SortColEventArgs e);
    public delegate void GridChangedEventHandler(object sender, GridChangedEventArgs e);
    public delegate void OwnerDrawCellEventHandler(object sender, OwnerDrawCellEventArgs e);
}
