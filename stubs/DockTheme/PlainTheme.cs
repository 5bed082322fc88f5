// Plain theme for DockPanelSuite 3.1.1, standing in for the theme packages that are not served: it sets every factory
// of the DockPanel's extender; tab strips, captions, auto-hide strips and dock indicators are drawn plainly with GDI+.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using static WeifenLuo.WinFormsUI.Docking.DockPanelExtender;

namespace Zn.DockTheme
{
    /// <summary>Set as <c>dockPanel.Theme = new PlainTheme();</c> before the first content is shown.</summary>
    public class PlainTheme : ThemeBase
    {
        public PlainTheme()
        {
            var f = new Factory();
            Extender.DockPaneFactory = f; Extender.DockPaneSplitterControlFactory = f; Extender.WindowSplitterControlFactory = f;
            Extender.FloatWindowFactory = f; Extender.DockWindowFactory = f; Extender.DockPaneCaptionFactory = f;
            Extender.DockPaneStripFactory = f; Extender.AutoHideStripFactory = f; Extender.AutoHideWindowFactory = f;
            Extender.PaneIndicatorFactory = f; Extender.PanelIndicatorFactory = f; Extender.DockOutlineFactory = f;
            Extender.DockIndicatorFactory = f;
        }
    }

    class Factory : IDockPaneFactory, IDockPaneSplitterControlFactory, IWindowSplitterControlFactory, IFloatWindowFactory,
        IDockWindowFactory, IDockPaneCaptionFactory, IDockPaneStripFactory, IAutoHideStripFactory, IAutoHideWindowFactory,
        IPaneIndicatorFactory, IPanelIndicatorFactory, IDockOutlineFactory, IDockIndicatorFactory
    {
        public DockPane CreateDockPane(IDockContent c, DockState s, bool show) { NoMdi(c.DockHandler.DockPanel); return new Pane(c, s, show); }
        public DockPane CreateDockPane(IDockContent c, FloatWindow w, bool show) => new Pane(c, w, show);
        public DockPane CreateDockPane(IDockContent c, DockPane prev, DockAlignment a, double p, bool show) => new Pane(c, prev, a, p, show);
        public DockPane CreateDockPane(IDockContent c, Rectangle r, bool show) => new Pane(c, r, show);
        public DockPane.SplitterControlBase CreateSplitterControl(DockPane pane) => new DockPane.SplitterControlBase(pane);
        public SplitterBase CreateSplitterControl(ISplitterHost host) => new WindowSplitter(host);
        public FloatWindow CreateFloatWindow(DockPanel p, DockPane pane) => new Float(p, pane);
        public FloatWindow CreateFloatWindow(DockPanel p, DockPane pane, Rectangle r) => new Float(p, pane, r);
        public DockWindow CreateDockWindow(DockPanel p, DockState s) => new Window(p, s);
        public DockPaneCaptionBase CreateDockPaneCaption(DockPane pane) => new Caption(pane);
        public DockPaneStripBase CreateDockPaneStrip(DockPane pane) => new Strip(pane);
        public AutoHideStripBase CreateAutoHideStrip(DockPanel p) { NoMdi(p); return new AutoHideStrip(p); }
        // Mono cannot show MDI children through the DockPanel, so documents are docked as windows: switched when the
        // theme is applied and again before the first pane, in case DockingMdi was set after the theme.
        static void NoMdi(DockPanel p) { if (p.DocumentStyle == DocumentStyle.DockingMdi) p.DocumentStyle = DocumentStyle.DockingWindow; }
        public DockPanel.AutoHideWindowControl CreateAutoHideWindow(DockPanel p) => new AutoHideWindow(p);
        public DockPanel.IPaneIndicator CreatePaneIndicator(ThemeBase t) => new PaneIndicator();
        public DockPanel.IPanelIndicator CreatePanelIndicator(DockStyle s, ThemeBase t) => new PanelIndicator(s);
        public DockOutlineBase CreateDockOutline() => new Outline();
        public DockPanel.DockDragHandler.DockIndicator CreateDockIndicator(DockPanel.DockDragHandler h) => new DockPanel.DockDragHandler.DockIndicator(h);
    }

    // The library's pane and window constructors are protected: these subclasses only open them to the factory.
    class Pane : DockPane
    {
        public Pane(IDockContent c, DockState s, bool show) : base(c, s, show) { }
        public Pane(IDockContent c, FloatWindow w, bool show) : base(c, w, show) { }
        public Pane(IDockContent c, DockPane prev, DockAlignment a, double p, bool show) : base(c, prev, a, p, show) { }
        public Pane(IDockContent c, Rectangle r, bool show) : base(c, r, show) { }
    }
    class Float : FloatWindow
    {
        public Float(DockPanel p, DockPane pane) : base(p, pane) { }
        public Float(DockPanel p, DockPane pane, Rectangle r) : base(p, pane, r) { }
    }
    class Window : DockWindow { public Window(DockPanel p, DockState s) : base(p, s) { } }

    /// <summary>The window an auto-hidden content slides out in: its splitter on the side facing the documents, the pane beside it.</summary>
    class AutoHideWindow : DockPanel.AutoHideWindowControl
    {
        public AutoHideWindow(DockPanel p) : base(p) { }
        protected override void OnLayout(LayoutEventArgs e)
        {
            var r = ClientRectangle;
            var sp = r;
            int n = DockPanel.Theme.Measures.AutoHideSplitterSize;
            if (DockState == DockState.DockLeftAutoHide) { sp.X = r.Right - n; sp.Width = n; r.Width -= n; }
            else if (DockState == DockState.DockRightAutoHide) { sp.Width = n; r.X += n; r.Width -= n; }
            else if (DockState == DockState.DockTopAutoHide) { sp.Y = r.Bottom - n; sp.Height = n; r.Height -= n; }
            else { sp.Height = n; r.Y += n; r.Height -= n; }
            m_splitter.Bounds = sp;
            if (ActivePane != null) ActivePane.Bounds = r;
            base.OnLayout(e);
        }
    }

    /// <summary>Splitter between a dock window and the documents: dragging it resizes the dock window.</summary>
    class WindowSplitter : SplitterBase
    {
        readonly ISplitterHost host;
        public WindowSplitter(ISplitterHost h) { host = h; BackColor = SystemColors.ControlDark; }
        protected override int SplitterSize => host.IsDockWindow ? host.DockPanel.Theme.Measures.SplitterSize : host.DockPanel.Theme.Measures.AutoHideSplitterSize;
        protected override void StartDrag() => host.DockPanel.BeginDrag(host, RectangleToScreen(ClientRectangle));
    }

    class Caption : DockPaneCaptionBase
    {
        public Caption(DockPane pane) : base(pane) { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        protected override int MeasureHeight() => Font.Height + 6;
        protected override void OnRefreshChanges() => Invalidate();
        protected override void OnPaint(PaintEventArgs e)
        {
            bool on = DockPane.IsActivated;
            e.Graphics.Clear(on ? SystemColors.ActiveCaption : SystemColors.InactiveCaption);
            TextRenderer.DrawText(e.Graphics, DockPane.CaptionText, Font, new Rectangle(4, 0, Width - 8, Height),
                on ? SystemColors.ActiveCaptionText : SystemColors.InactiveCaptionText, Flags);
        }
        internal const TextFormatFlags Flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
    }

    /// <summary>Tabs of a pane, shrunk to fit its width; a click selects a tab, the x on the active tab closes it.</summary>
    class Strip : DockPaneStripBase
    {
        public Strip(DockPane pane) : base(pane) { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        protected override int MeasureHeight() => Font.Height + 8;
        protected override void EnsureTabVisible(IDockContent content) { }
        protected override void OnRefreshChanges() => Invalidate();

        Rectangle TabRect(int index)
        {
            int n = Tabs.Count, sum = 0, x = 2, avail = Width - 4;
            var w = new int[n];
            for (int i = 0; i < n; i++) sum += w[i] = TextRenderer.MeasureText(Tabs[i].Content.DockHandler.TabText ?? "", Font).Width + 26;
            for (int i = 0; i < index; i++) x += sum > avail ? w[i] * avail / sum : w[i];
            return new Rectangle(x, 2, sum > avail ? w[index] * avail / sum : w[index], Height - 2);
        }
        static Rectangle CloseRect(Rectangle r) => new Rectangle(r.Right - 16, r.Y + (r.Height - 12) / 2, 12, 12);
        bool Closable(IDockContent c) => c == DockPane.ActiveContent && c.DockHandler.CloseButton && c.DockHandler.CloseButtonVisible;

        protected override int HitTest(Point point)
        {
            for (int i = 0; i < Tabs.Count; i++) if (TabRect(i).Contains(point)) return i;
            return -1;
        }
        protected override Rectangle GetTabBounds(Tab tab) => TabRect(Tabs.IndexOf(tab));
        public override GraphicsPath GetOutline(int index)
        {
            var path = new GraphicsPath();
            path.AddRectangle(RectangleToScreen(TabRect(index)));
            return path;
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int i = HitTest(e.Location);
            if (e.Button == MouseButtons.Left && i >= 0 && Closable(Tabs[i].Content) && CloseRect(TabRect(i)).Contains(e.Location)) TryCloseTab(i);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(SystemColors.Control);
            g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
            for (int i = 0; i < Tabs.Count; i++)
            {
                var c = Tabs[i].Content;
                var r = TabRect(i);
                bool on = c == DockPane.ActiveContent;
                g.FillRectangle(on ? SystemBrushes.Window : SystemBrushes.ControlLight, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - (on ? 1 : 2));
                TextRenderer.DrawText(g, c.DockHandler.TabText, Font, new Rectangle(r.X + 4, r.Y, r.Width - 22, r.Height), SystemColors.ControlText, Caption.Flags);
                if (!Closable(c)) continue;
                var x = CloseRect(r);
                g.DrawLine(SystemPens.ControlText, x.Left + 2, x.Top + 2, x.Right - 3, x.Bottom - 3);
                g.DrawLine(SystemPens.ControlText, x.Left + 2, x.Bottom - 3, x.Right - 3, x.Top + 2);
            }
        }
    }

    /// <summary>Tabs of auto-hidden contents along the DockPanel's edges; hovering or clicking one slides it in.</summary>
    class AutoHideStrip : AutoHideStripBase
    {
        public AutoHideStrip(DockPanel panel) : base(panel) { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }
        protected override int MeasureHeight() => Font.Height + 6;

        IEnumerable<KeyValuePair<Tab, Rectangle>> Items()
        {
            foreach (var s in new[] { DockState.DockLeftAutoHide, DockState.DockRightAutoHide, DockState.DockTopAutoHide, DockState.DockBottomAutoHide })
            {
                var r = GetTabStripRectangle(s);
                bool v = s == DockState.DockLeftAutoHide || s == DockState.DockRightAutoHide;
                int pos = v ? r.Y : r.X;
                foreach (Pane p in GetPanes(s))
                    foreach (Tab t in p.AutoHideTabs)
                    {
                        int len = TextRenderer.MeasureText(t.Content.DockHandler.TabText ?? "", Font).Width + 12;
                        yield return new KeyValuePair<Tab, Rectangle>(t, v ? new Rectangle(r.X, pos, r.Width, len) : new Rectangle(pos, r.Y, len, r.Height));
                        pos += len + 2;
                    }
            }
        }
        protected override IDockContent HitTest(Point point)
        {
            foreach (var i in Items()) if (i.Value.Contains(point)) return i.Key.Content;
            return null;
        }
        protected override Rectangle GetTabBounds(Tab tab)
        {
            foreach (var i in Items()) if (i.Key == tab) return i.Value;
            return Rectangle.Empty;
        }
        // The strip spans the whole DockPanel; Mono does not clip it to its edge strips, so it stays at the back of the
        // z-order where only those strips are left uncovered by the dock windows.
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (Parent != null && Parent.Controls.GetChildIndex(this) < Parent.Controls.Count - 1) SendToBack();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            g.Clear(SystemColors.Control);
            using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = StringAlignment.Center })
                foreach (var i in Items())
                {
                    var r = i.Value;
                    g.FillRectangle(SystemBrushes.ControlLight, r);
                    g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                    if (r.Height > r.Width) { g.TranslateTransform(r.Right, r.Y); g.RotateTransform(90); r = new Rectangle(0, 0, r.Height, r.Width); }
                    g.DrawString(i.Key.Content.DockHandler.TabText, Font, SystemBrushes.ControlText, r, sf);
                    g.ResetTransform();
                }
        }
    }

    /// <summary>The five-spot guide shown over a pane while a content is dragged.</summary>
    class PaneIndicator : Control, DockPanel.IPaneIndicator
    {
        internal const int S = 28;
        static readonly DockStyle[] Spots = { DockStyle.Top, DockStyle.Left, DockStyle.Fill, DockStyle.Right, DockStyle.Bottom };
        DockStyle status;
        public PaneIndicator()
        {
            Size = new Size(3 * S, 3 * S);
            DisplayingGraphicsPath = new GraphicsPath();
            foreach (var d in Spots) DisplayingGraphicsPath.AddRectangle(Spot(d));
        }
        static Rectangle Spot(DockStyle d)
        {
            int x = d == DockStyle.Left ? 0 : d == DockStyle.Right ? 2 : 1, y = d == DockStyle.Top ? 0 : d == DockStyle.Bottom ? 2 : 1;
            return new Rectangle(x * S, y * S, S, S);
        }
        public GraphicsPath DisplayingGraphicsPath { get; }
        public DockStyle Status { get => status; set { status = value; Invalidate(); } }
        public DockStyle HitTest(Point pt)
        {
            var p = PointToClient(pt);
            foreach (var d in Spots) if (Visible && Spot(d).Contains(p)) return d;
            return DockStyle.None;
        }
        protected override void OnPaint(PaintEventArgs e) { foreach (var d in Spots) PanelIndicator.Draw(e.Graphics, Spot(d), d, d == status); }
    }

    /// <summary>One guide spot at an edge of the DockPanel.</summary>
    class PanelIndicator : Control, DockPanel.IPanelIndicator
    {
        readonly DockStyle side;
        DockStyle status;
        public PanelIndicator(DockStyle s) { side = s; Size = new Size(PaneIndicator.S, PaneIndicator.S); }
        public DockStyle Status { get => status; set { status = value; Invalidate(); } }
        public DockStyle HitTest(Point pt) => Visible && ClientRectangle.Contains(PointToClient(pt)) ? side : DockStyle.None;
        protected override void OnPaint(PaintEventArgs e) => Draw(e.Graphics, ClientRectangle, side, status == side);

        /// <summary>A framed square with a dark band on the side the content would dock to.</summary>
        internal static void Draw(Graphics g, Rectangle r, DockStyle d, bool hot)
        {
            g.FillRectangle(hot ? SystemBrushes.Highlight : SystemBrushes.Window, r);
            g.DrawRectangle(SystemPens.ControlDarkDark, r.X, r.Y, r.Width - 1, r.Height - 1);
            r.Inflate(-5, -5);
            if (d == DockStyle.Top || d == DockStyle.Bottom) { r.Height /= 3; if (d == DockStyle.Bottom) r.Y += 2 * r.Height + 1; }
            else if (d != DockStyle.Fill) { r.Width /= 3; if (d == DockStyle.Right) r.X += 2 * r.Width + 1; }
            g.FillRectangle(SystemBrushes.ControlDark, r);
        }
    }

    /// <summary>The shaded area where a dragged content would land.</summary>
    class Outline : DockOutlineBase
    {
        readonly DragForm form = new DragForm { BackColor = SystemColors.Highlight, Opacity = 0.5, StartPosition = FormStartPosition.Manual };
        protected override void OnShow()
        {
            Rectangle r;
            if (DockTo is DockPane p) r = Part(p.RectangleToScreen(p.DisplayingRectangle), ContentIndex >= 0 ? DockStyle.Fill : Dock, 2);
            else if (DockTo is DockPanel d) r = Part(d.RectangleToScreen(FlagFullEdge ? d.DockArea : d.DocumentWindowBounds), Dock, 4);
            else r = FloatWindowBounds;
            form.Bounds = r;
            form.Show(false);
        }
        protected override void OnClose() => form.Hide();
        static Rectangle Part(Rectangle r, DockStyle d, int div)
        {
            if (d == DockStyle.Top || d == DockStyle.Bottom) { int h = r.Height / div; if (d == DockStyle.Bottom) r.Y = r.Bottom - h; r.Height = h; }
            else if (d == DockStyle.Left || d == DockStyle.Right) { int w = r.Width / div; if (d == DockStyle.Right) r.X = r.Right - w; r.Width = w; }
            return r;
        }
    }
}
