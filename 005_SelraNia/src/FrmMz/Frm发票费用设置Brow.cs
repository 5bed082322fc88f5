/*
 * Dockable browse window over the JX_FPI table: the load handler reads it into _dtMain, which
 * _bsMain binds to the flex grid. 新增 and 修改 open Frm发票费用设置Edit modally with mode "A" or "E", the
 * selected row (null for a new one) and the same _dtMain behind the grid. 删除 asks for
 * confirmation, deletes the row through RunSqlCommon.RunDataDel and then drops it from _dtMain.
 * The search box filters _bsMain over BM, MC and HISMC, and 全部显示 clears that filter. IsDrv is the
 * shared guard that warns and returns null when no row is current.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SelraNia.FrmMz;
using WeifenLuo.WinFormsUI.Docking;

namespace SelraNia.FrmMz
{
    public partial class Frm发票费用设置Brow : DockContent
    {
        private DataTable _dtMain;
        private const string _strTableName = "JX_FPI";
        private readonly BindingSource _bsMain = new BindingSource();

        public Frm发票费用设置Brow()
        {
            InitializeComponent();
        }

        private void FrmCfdict2_Load(object sender, EventArgs e)
        {
            // Reads every column of JX_FPI, with "*" as the column list and an empty last
            // argument.
            _dtMain = MySql.GetDataTable("*", _strTableName, "");
            _bsMain.DataSource = _dtMain;
            SetGrid();
        }
        private void SetGrid()
        {
            // Builds the grid columns from _bsMain and the saved settings for the JX_FPI name.
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTableName);
        }

        #region 功能处理

        private void myButtonPelmenia1_Click(object sender, EventArgs e)
        {
            var frm
                = new Frm发票费用设置Edit("A", null, _dtMain);
            frm.ShowDialog();
            frm.Dispose();
        }
        private void myButtonPelmenia2_Click(object sender, EventArgs e)
        {
            var val = IsDrv();
            if (val != null)
            {
                var frm
                    = new Frm发票费用设置Edit("E", val, _dtMain);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void myButtonPelmenia4_Click(object sender, EventArgs e)
        {
            var drv = IsDrv();
            if (drv != null)
            {
                if (ZnGeneral.JbMess(string.Format("真的要删除【{0}】吗？",
                                                   drv["MC"]),
                                  "yesno"))
                {
                    // The database delete is called with the row while it still belongs to
                    // _dtMain, and only then is the row taken out of the local table, which also
                    // drops it from the grid.
                    RunSqlCommon.RunDataDel(drv);
                    _dtMain.Rows.Remove(drv);
                    ZnGeneral.JbMess("数据删除更新成功！", 1);
                }
            }
        }

        private DataRow IsDrv()
        {
            var drv = _bsMain.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            return drv.Row;
        }

        private void myButtonPelmenia3_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 表格显示项检索排序
        /// </summary>
        private void ButGrid_Click(object sender, EventArgs e)
        {
            // Opens the column layout dialog for this table; only an OK result rebuilds the grid
            // with SetGrid.
            var dr = MyC1GridClass.ButGridColSet(_strTableName, myC1FlexGrid1);
            if (dr == DialogResult.OK)
            {
                SetGrid();
            }
        }
        #endregion

        #region 检索
        /// <summary>
        /// 智能检索
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, filtering _bsMain by the text across the BM, MC and HISMC
            // columns.
            ZnGeneral.BsQueryAll(textBox1.Text, new[] { "BM", "MC", "HISMC" }, _bsMain);
        }
        /// <summary>
        /// 全部显示
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // If the box held text, clearing it fires TextChanged once more before the filter is
            // removed below.
            textBox1.Text = "";
            _bsMain.RemoveFilter();
            // Puts the current position on the first row, so edit and delete act on it until the
            // user selects another.
            _bsMain.MoveFirst();
            textBox1.Focus();
        }
        #endregion
    }
}
