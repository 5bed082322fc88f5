/*
 * A DataGridView subclass that adds IsDataRow, a plain boolean flag kept in a private field that
 * is hidden from the debugger; reading or writing it has no side effects.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 重构MyDataGridView
    /// </summary>
    public partial class MyDataGridView : DataGridView
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isDataRow;
        public bool IsDataRow
        {
            get { return isDataRow; }
            set { isDataRow = value; }
        }

        private System.ComponentModel.IContainer components = null;
        public MyDataGridView()
        {
            InitializeComponent();
        }
    }
}
