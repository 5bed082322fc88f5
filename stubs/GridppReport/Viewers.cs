// Stand-in for Grid++Report's ActiveX controls (AxgrproLib, grdesLib, AxgrdesLib): plain Windows Forms controls written
// from the project's callers. The print viewer shows the report's pages, the display viewer lists the records in a grid,
// the designer edits the report text.
using System;
using System.Drawing;
using System.Windows.Forms;
using grproLib;

namespace AxgrproLib
{
    public class _IGRPrintViewerEvents_CustomButtonClickEvent
    {
        public int buttonID;
        public _IGRPrintViewerEvents_CustomButtonClickEvent(int buttonID) { this.buttonID = buttonID; }
    }
    public delegate void _IGRPrintViewerEvents_CustomButtonClickEventHandler(object sender, _IGRPrintViewerEvents_CustomButtonClickEvent e);

    /// <summary>Page preview of a report run, with its own small toolbar.</summary>
    public class AxGRPrintViewer : UserControl
    {
        readonly Panel view = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = SystemColors.AppWorkspace };
        GRLayout layout;
        int page;
        float zoom = 1f;

        public IGridppReport Report { get; set; }
        /// <summary>Raised by custom toolbar buttons; the plain toolbar here has none.</summary>
        public event _IGRPrintViewerEvents_CustomButtonClickEventHandler CustomButtonClick;

        public AxGRPrintViewer()
        {
            var bar = new ToolStrip();
            bar.Items.Add("打印", null, (s, e) => Print(true));
            bar.Items.Add("上一页", null, (s, e) => PriorPage());
            bar.Items.Add("下一页", null, (s, e) => NextPage());
            bar.Items.Add("放大", null, (s, e) => ZoomIn());
            bar.Items.Add("缩小", null, (s, e) => ZoomOut());
            typeof(Panel).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(view, true, null);
            view.Paint += DrawPage;
            view.Resize += (s, e) => view.Invalidate();
            Controls.Add(view);
            Controls.Add(bar);
        }

        float Scale => zoom * 0.96f;

        /// <summary>Runs the report (its events fire) and shows the first page.</summary>
        public void Start()
        {
            if (Report == null) return;
            layout = Report.Generate();
            view.BackColor = layout.Skin;
            page = 0;
            Refit();
        }
        public void Stop() { layout = null; view.Invalidate(); }
        public void PriorPage() { if (page > 0) page--; Refit(); }
        public void NextPage() { if (layout != null && page < layout.PageCount(GRLayout.Margins) - 1) page++; Refit(); }
        public void ZoomIn() { zoom = Math.Min(4f, zoom * 1.25f); Refit(); }
        public void ZoomOut() { zoom = Math.Max(0.25f, zoom / 1.25f); Refit(); }
        public void Print(bool showPrintDialog) => layout?.Print(Report.Printer.PrinterName, showPrintDialog);

        void Refit()
        {
            view.AutoScrollMinSize = new Size((int)(GRLayout.Paper.Width * Scale) + 40, (int)(GRLayout.Paper.Height * Scale) + 40);
            view.Invalidate();
        }

        void DrawPage(object sender, PaintEventArgs e)
        {
            if (layout == null) return;
            var g = e.Graphics;
            g.TranslateTransform(view.AutoScrollPosition.X + Math.Max(20, (view.ClientSize.Width - GRLayout.Paper.Width * Scale) / 2), view.AutoScrollPosition.Y + 20);
            g.ScaleTransform(Scale, Scale);
            g.FillRectangle(Brushes.White, 0, 0, GRLayout.Paper.Width, GRLayout.Paper.Height);
            layout.Draw(g, GRLayout.Margins, page);
        }
    }

    /// <summary>Query display of a report run: title, parameters and the records in a read-only grid.</summary>
    public class AxGRDisplayViewer : UserControl
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter };
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            RowHeadersVisible = false, BackgroundColor = SystemColors.Window
        };

        public IGridppReport Report { get; set; }

        public AxGRDisplayViewer()
        {
            Controls.Add(grid);
            Controls.Add(title);
        }

        public void Start()
        {
            if (Report == null) return;
            var l = Report.Generate();
            title.Text = l.Title + (l.ParamLine != "" ? "\n" + l.ParamLine : "");
            Stop();
            foreach (var c in l.Cols) grid.Columns.Add(c, c);
            foreach (var r in l.Rows) grid.Rows.Add(r);
        }
        public void Stop()
        {
            grid.Rows.Clear();
            grid.Columns.Clear();
        }
    }
}

namespace grdesLib
{
    public enum GRDesignerWindowLayout { grdlHorizontal = 1, grdlVertical = 2 }
}

namespace AxgrdesLib
{
    using grdesLib;

    /// <summary>Plain report designer: the report text to edit beside the fields and parameters read from it.</summary>
    public class AxGRDesigner : UserControl
    {
        readonly TextBox text = new TextBox
        {
            Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, AcceptsTab = true, Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 10f)
        };
        readonly ListBox items = new ListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        IGridppReport report;
        GRDesignerWindowLayout windowLayout = GRDesignerWindowLayout.grdlHorizontal;

        /// <summary>Raised by the designer's save button after the text is posted to the report.</summary>
        public event EventHandler SaveReport;

        public AxGRDesigner()
        {
            var bar = new ToolStrip();
            bar.Items.Add("保存", null, (s, e) => { Post(); SaveReport?.Invoke(this, EventArgs.Empty); });
            bar.Items.Add("预览", null, (s, e) => { Post(); report?.PrintPreview(true); });
            split.Panel1.Controls.Add(text);
            split.Panel2.Controls.Add(items);
            Controls.Add(split);
            Controls.Add(bar);
        }

        public IGridppReport Report
        {
            get => report;
            set { report = value; text.Text = value?.SaveToStr() ?? ""; ShowItems(); }
        }

        /// <summary>Writes the edited text back into the report.</summary>
        public void Post()
        {
            if (report == null) return;
            var title = report.Title;
            report.LoadFromStr(text.Text);
            if (report.Title == "") report.Title = title;
            ShowItems();
        }

        void ShowItems()
        {
            items.Items.Clear();
            if (report == null) return;
            foreach (IGRField f in report.DetailGrid.Recordset.Fields) items.Items.Add("字段: " + f.Name);
            foreach (IGRParameter p in report.Parameters) items.Items.Add("参数: " + p.Name);
        }

        public GRDesignerWindowLayout WindowLayout
        {
            get => windowLayout;
            set { windowLayout = value; split.Orientation = value == GRDesignerWindowLayout.grdlVertical ? Orientation.Horizontal : Orientation.Vertical; }
        }
        public bool AsFormUI { get; set; }
        public bool AsNativeUI { get; set; }

        /// <summary>Puts an item of the given control type at the caret for the user to fill in.</summary>
        public void PrepareInsertControl(int controlType)
        {
            text.SelectedText = "Item\r\n\tControlType=" + controlType + "\r\nEnd\r\n";
        }
    }
}
