using System;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;

namespace TorbeTro.SelteVia
{
    /// <summary>
    /// 网格底部冻结行
    /// </summary>
    public partial class MyC1FlexFreezeBottom : Panel
    {
        private readonly C1FlexGrid _footerGrid;
        private readonly C1FlexGrid _mainGrid;
        private readonly int _rows;

        internal MyC1FlexFreezeBottom(C1FlexGrid grid, int rows)
        {
            _mainGrid = grid;
            _rows = rows;

            _footerGrid = new C1FlexGrid
            {
                ScrollBars = ScrollBars.None,
                BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None,
                DrawMode = DrawModeEnum.OwnerDraw
            };
            _footerGrid.OwnerDrawCell += FooterGrid_OwnerDrawCell;
            _footerGrid.SetupEditor += FooterGrid_SetupEditor;
            _footerGrid.AfterScroll += FooterGrid_AfterScroll;
            _footerGrid.GridChanged += Grid_GridChanged;
            Controls.Add(_footerGrid);
            // The footer binds to the main grid, so it shows the same columns and data.
            _footerGrid.DataSource = grid;

            // The panel is hosted inside the main grid, so it moves with it.
            grid.Controls.Add(this);
            grid.Resize += MainGrid_Resize;
            // Visibility changes reuse the resize handler to redo the layout.
            grid.VisibleChanged += MainGrid_Resize;
            grid.AfterScroll += MainGrid_AfterScroll;
            grid.SelChange += MainGrid_SelChange;
            grid.GridChanged += Grid_GridChanged;

            // Lays out once now, before any resize event has fired.
            AdjustLayout();
        }

        private void MainGrid_Resize(object sender, EventArgs e)
        {
            AdjustLayout();
        }

        private void MainGrid_AfterScroll(object sender, RangeEventArgs e)
        {
            SynchScrollPosition(false);
        }
    }
}
