using System.Windows.Forms;

namespace BraraRen.MyContral
{
    /// <summary>统计表格：DataGridView whose grids repaint on scroll (FrmSqQuery and the 003/012 query screens).</summary>
    public class RowMergeView : DataGridView
    {
    }
}
