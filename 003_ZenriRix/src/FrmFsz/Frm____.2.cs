using ZenriRix.Cls;
using Configuration.Models;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms.VisualStyles;

namespace ZenriRix.FrmFsz
{
    public partial class Frm医嘱冲减 : DockContent
    {
        /*私有变量 */
        /*==========================*/
        private readonly YbZyClass _ybZy = new YbZyClass();
        private readonly Cfgl _cfgl = new Cfgl();
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();

        private DataTable _table1;
        private DataTable _table2;
        private DataTable _table3;
        private DataTable _table4 ;
        /// <summary>
        /// The insurance type is read once per window, so a later change needs a new window.
        /// </summary>
        private readonly string _insuranceType = valvalio.MyClass.CfPublic.GetYbLx();
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripComboBox toolStripComboBox1;
        private ToolStripLabel toolStripLabel1;
        private MyDataGridView dataGridView1;
        private ToolStripTextBox toolStripTextBox1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton4;

        /*构造函数 */
        /*==========================*/
        public Frm医嘱冲减()
        {
            O0OOlO1l1O1l1110O10();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            /*关闭窗口*/
            Close();
        }

        /// <summary>
        /// Refresh and a filter change both reload through the same routine, so the list always
        /// reflects the current filter.
        /// </summary>
        private void Refresh_Click(object sender, EventArgs e)
        {
            /*数据刷新*/
            O0O0l11();
        }

        private void Grid_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The sender is passed on so the handler can read the row that was double-clicked.
            OOlO0ll001ll0O01OO0(sender, e);
        }

        /// <summary>
        /// Reloads on every change with no delay, so each edit to the filter triggers a fresh
        /// query.
        /// </summary>
        private void Filter_Changed(object sender, EventArgs e)
        {
            O0O0l11();
        }

        /*------------------------*/
    }
}
