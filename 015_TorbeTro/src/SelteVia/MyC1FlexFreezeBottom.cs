/*
 * Pins the last rows of a C1FlexGrid as a footer. A second grid with no border and no scroll bars
 * shows the same data, sits over the bottom of the main grid and keeps the same horizontal scroll.
 * Changes in either grid and selection changes in the main grid repaint the footer, resize and
 * visibility changes lay it out again, and editing in the footer is cancelled.
 */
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
        /// <summary>
        /// Number of trailing rows frozen in the footer; it also fixes the footer's height at 20
        /// pixels per row.
        /// </summary>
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
            // Owner drawing lets the footer blank out every data row except the trailing ones.
            _footerGrid.OwnerDrawCell += FooterGrid_OwnerDrawCell;
            _footerGrid.SetupEditor += FooterGrid_SetupEditor;
            _footerGrid.AfterScroll += FooterGrid_AfterScroll;
            _footerGrid.GridChanged += Grid_GridChanged;
            Controls.Add(_footerGrid);
            // The footer is bound to the main grid itself, so both show the same rows and columns.
            _footerGrid.DataSource = grid;

            // Added as a child of the main grid, so its bounds are in the grid's client
            // coordinates.
            grid.Controls.Add(this);
            grid.Resize += MainGrid_Resize;
            grid.VisibleChanged += MainGrid_Resize;
            grid.AfterScroll += MainGrid_AfterScroll;
            grid.SelChange += MainGrid_SelChange;
            grid.GridChanged += Grid_GridChanged;

            AdjustLayout();
        }

        private void MainGrid_Resize(object sender, EventArgs e)
        {
            AdjustLayout();
        }

        /// <summary>The footer sits at the foot of the main grid, _rows rows high, as wide as the grid.</summary>
        private void AdjustLayout()
        {
            Visible = _mainGrid.Visible;
            // The height is a fixed 20 pixels per frozen row, so 2 rows give 40; the grid's actual
            // row height is not read.
            int h = _rows * 20;
            // The top is clamped at 0: a 40-pixel footer in a 300-pixel client area sits at y =
            // 260, while a 30-pixel grid puts it at 0.
            SetBounds(0, Math.Max(0, _mainGrid.ClientSize.Height - h), _mainGrid.ClientSize.Width, h);
            _footerGrid.SetBounds(0, 0, Width, h);
            // After a resize, the footer copies the main grid's horizontal scroll.
            SynchScrollPosition(false);
        }

        /// <summary>Keeps both grids at the same horizontal scroll; fromFooter: the footer leads.</summary>
        private void SynchScrollPosition(bool fromFooter)
        {
            // Only X is copied and each grid keeps its own Y, so the columns line up while the
            // footer's vertical position stays where it is.
            if (fromFooter) _mainGrid.ScrollPosition = new System.Drawing.Point(_footerGrid.ScrollPosition.X, _mainGrid.ScrollPosition.Y);
            else _footerGrid.ScrollPosition = new System.Drawing.Point(_mainGrid.ScrollPosition.X, _footerGrid.ScrollPosition.Y);
        }

        /// <summary>Only the last _rows rows (the totals) are drawn in the footer.</summary>
        private void FooterGrid_OwnerDrawCell(object sender, OwnerDrawCellEventArgs e)
        {
            // Marking a cell handled skips drawing it, so non-fixed rows before the last _rows
            // stay blank; with 10 rows, 1 fixed and _rows = 2, rows 1 to 7 are blank and rows 8
            // and 9 are drawn.
            if (e.Row >= _footerGrid.Rows.Fixed && e.Row < _footerGrid.Rows.Count - _rows) e.Handled = true;
        }

        private void FooterGrid_SetupEditor(object sender, RowColEventArgs e)
        {
            // Cancels every editor in the footer, so its cells cannot be edited.
            e.Cancel = true;
        }

        private void FooterGrid_AfterScroll(object sender, RangeEventArgs e)
        {
            // Scrolling the footer drives the main grid, and scrolling the main grid drives the
            // footer back; because only X is copied, both settle on the same value.
            SynchScrollPosition(true);
        }

        private void Grid_GridChanged(object sender, GridChangedEventArgs e)
        {
            _footerGrid.Invalidate();
        }

        private void MainGrid_SelChange(object sender, EventArgs e)
        {
            _footerGrid.Invalidate();
        }

        private void MainGrid_AfterScroll(object sender, RangeEventArgs e)
        {
            SynchScrollPosition(false);
        }
    }
}
