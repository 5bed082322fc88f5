/*
 * Queries the stock batches in yk_kcxxb in a docked form. QueryData filters by code or name text
 * and, unless _param is "all", drops batches with zero stock. It binds the result and shows the
 * batch count and the stock value in label2. Double-clicking a grid row opens FrmYfCxMx with that
 * row and the whole result table.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmCx
{
    /// <summary>
    /// 药库库存查询
    /// </summary>
    public partial class FrmCxYkKcxl : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// The last query result, which both the grid and the detail dialog read.
        /// </summary>
        private System.Data.DataTable _queryTable;
        private const string _strTable = "yk_kcxxb";
        readonly MyCommon _myCommon = new MyCommon();
        readonly DataTable _stockTable = new DataTable();
        readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// "all" also lists batches with kcsl = 0. The parameterless constructor leaves this as "",
        /// so zero-stock batches are hidden.
        /// </summary>
        readonly string _param = "";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private BraraRen.MyContral.TTextBoxEx txtSearch;
        private Label label1;
        private BraraRen.MyContral.MyDataGridView dgvStock;
        private valvalio.MyContral.Mydatetime02 mydatetime;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private Panel panel1;
        private Panel panel2;
        private Label label2;
        private IContainer components = null;

        public FrmCxYkKcxl()
        {
            InitializeComponent();
        }

        public FrmCxYkKcxl(string param)
        {
            _param = param;
            InitializeComponent();
        }

       private void btnClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("150209");
        }

        /// <summary>
        /// Forwards the cell event to ShowDetail, which needs its RowIndex.
        /// </summary>
        private void dgvStock_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowDetail(sender, e);
        }
        static FrmCxYkKcxl()
        {
            obvozo.Startup();
        }


        /// <summary>查询: the batches in stock whose code or name hold the text (_param "all": also the empty ones), with their total.</summary>
        private void QueryData(object sender, EventArgs e)
        {
            // The kcsl<>0 filter is added unless _param is "all". Sorting by ypmc, then yxq, puts
            // each drug's batches together in expiry order.
            _queryTable = IxleRen.YkClass.YkStock.Query(_strTable, "select * from " + _strTable + " where (ypbm like @t or ypmc like @t)" + (_param == "all" ? "" : " and kcsl<>0") + " order by ypmc, yxq",
                IxleRen.YkClass.YkStock.P("@t", "%" + txtSearch.Text.Trim() + "%"));
            _bindingSource.DataSource = _queryTable;
            // Stock value is the sum of kcsl × jj over all rows; Select() with no filter returns
            // every row. For example, rows 10 × 1.5 and 4 × 2 give "23.00".
            label2.Text = "批次 " + _queryTable.Rows.Count + "　库存金额 " + System.Linq.Enumerable.Sum(_queryTable.Select(), r => ZnGeneral.GetValueDecimal(r["kcsl"]) * ZnGeneral.GetValueDecimal(r["jj"])).ToString("0.00");
        }

        /// <summary>双击: the stock row's detail.</summary>
        private void ShowDetail(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is a header click. A row not bound to a DataRowView is ignored.
            if (e.RowIndex < 0 || !(dgvStock.Rows[e.RowIndex].DataBoundItem is DataRowView drv)) return;
            // Passing the whole result table lets the detail form list every batch with the same
            // ypbm.
            new FrmYfCxMx(drv.Row, drv.Row.Table).ShowDialog(this);
        }
    }
}
