/*
 * Shows a patient's orders in four grids that all read one query of zy_yz: long-term, temporary,
 * stopped and every order. LoadData runs the query once, then gives each grid its own filtered
 * DataView through a binding source, so the four filters never interfere. The constructor builds
 * the controls and then passes the form to ZyQuery.Captions; the other handlers close the form or
 * open its help topic.
 */
using BraraRen.MyContral;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using WeifenLuo.WinFormsUI.Docking;
using System.Windows.Forms;
using System;
using System.Data;
using TorbeTro.SelteVia;
using ZenriRix.Cls;
using Configuration.Models;

namespace ZenriRix.FrmFsz
{
    public partial class FrmYzqd : DockContent
    {
        /*私有变量 */
        /*=====================*/
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly Configuration.Models.Cfgl _cfgl = new Configuration.Models.Cfgl();

        private DataTable _table1;
        private DataTable _table2;
        private DataTable _table3;
        private DataTable _table4;
        private DataTable _table5;
        /// <summary>
        /// Readonly and reused: each LoadData points them at fresh DataViews instead of replacing
        /// them, and index i of the arrays in LoadData pairs _bindingSource(i+1) with
        /// rowMergeView(i+1).
        /// </summary>
        private readonly BindingSource _bindingSource1 = new BindingSource();
        private readonly BindingSource _bindingSource2 = new BindingSource();
        private readonly BindingSource _bindingSource3 = new BindingSource();
        private readonly BindingSource _bindingSource4 = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        
        private MyPanel panel1;
        private RowMergeView rowMergeView1;
        private MyPanel panel2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private MyPanel panel3;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private RadioButton radioButton5;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private RowMergeView rowMergeView2;
        private RowMergeView rowMergeView3;
        private RowMergeView rowMergeView4;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private MyPanel panel4;
        private RadioButton radioButton6;
        private RadioButton radioButton7;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripSeparator toolStripSeparator1;
        private TorbeTro.MyControl.MyButtonPelmenia button4;


        /*构造函数 */
        /*=======================*/

        public FrmYzqd()
        {
            // The control fields are null until this setup call, so it must come before Captions
            // or any handler touches them.
            O0O11101OO1O0Ol01lO();
            ZenriRix.Cls.ZyQuery.Captions(this);
        }


        /*功能函数 */
        /*==========================*/

        /*事件 */
        /*=====================*/
        /// <summary>The orders: long-term, temporary, stopped, all.</summary>
        private void LoadData()
        {
            _table5 = ZenriRix.Cls.ZyQuery.Query("zy_yz", "kssj", null, "", "zy_zyh, kssj");
            // Filters by tab index: 0 long-term (yzlx='长期'), 1 temporary (yzlx='临时'), 2 stopped
            // (tzsj set), 3 the empty string, which shows every row.
            string[] f = { "yzlx='长期'", "yzlx='临时'", "tzsj is not null", "" };
            RowMergeView[] g = { rowMergeView1, rowMergeView2, rowMergeView3, rowMergeView4 };
            BindingSource[] b = { _bindingSource1, _bindingSource2, _bindingSource3, _bindingSource4 };
            // The bound 4 must match the length of all three arrays; a fifth grid needs an entry
            // in each.
            for (int i = 0; i < 4; i++)
            {
                // each tab its own view: binding sources on one table share its DefaultView, and the last filter would win
                b[i].DataSource = new DataView(_table5);
                b[i].Filter = f[i];
                // Binding the grid to the binding source rather than the view keeps the filter and
                // the current row on b[i].
                g[i].DataSource = b[i];
            }
        }

        private void Grid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void MenuItem_Click(object sender, EventArgs e)
        {
        }

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Help_Click(object sender, EventArgs e)
        {
            /*帮助*/
            ZnGeneral.ShowHelp("4002");
        }

        /*---------------------*/
    }

}
