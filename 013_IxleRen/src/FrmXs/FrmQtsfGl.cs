/*
 * Lists prescriptions waiting for payment and takes payment for the selected one, with a view of
 * its lines. SearchButton_Click fills _mainGrid. Entering a cell there loads that prescription's
 * lines into _detailGrid, and entering a detail cell binds the fee table into _itemGrid.
 * ChargeButton_Click hands the prescription number to RcYf.Charge and searches again when Charge
 * reports success. The prescription and fee tables come from Cfgl in the constructor.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    public partial class FrmQtsfGl : DockContent
    {
        private DataTable _dataTable;
        private TorbeTro.MyControl.MyPanel _topPanel;
        private SplitContainer _mainSplit;
        private SplitContainer _detailSplit;
        private BraraRen.MyContral.WhDataGridView _mainGrid;
        private BraraRen.MyContral.MyDataGridView _detailGrid;
        private BraraRen.MyContral.MyDataGridView _itemGrid;
        private TorbeTro.MyControl.MyButtonPelmenia _searchButton;
        private TextBox _searchTextBox;
        private Label _searchLabel;
        private readonly DataTable _cfqTable;
        private DataTable _itemTable;
        private DataTable _detailTable;
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();
        private IContainer components = null;
        private readonly DataTable _fybTable;
        private readonly BindingSource _detailBindingSource = new BindingSource();
        private readonly BindingSource _itemBindingSource = new BindingSource();
        private readonly RcYf _rcYf = new RcYf();
        private readonly Cfgl _cfgl = new Cfgl();
        private string _currentCode;
        private ToolStrip _toolStrip;
        private ToolStripButton _toolButton1;
        private ToolStripButton _toolButton2;
        private ToolStripDropDownButton _dropDownButton;
        private ToolStripMenuItem _dropDownItem1;
        private ToolStripSeparator _dropDownSeparator;
        private ToolStripMenuItem _dropDownItem2;
        private DataTable _extraTable;
        private ToolStripButton _toolButton3;
        private ToolStripButton _toolButton4;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQtsfGl()
        {
            // Both tables are fetched before InitializeComponent, so they exist by the time the
            // controls are built, and they are kept for the form's life.
            _cfqTable = _cfgl.GetCfqNew();
            _fybTable = _cfgl.GetFybNew();
            InitializeComponent();
        }
        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("2502");
        }

        private void FocusItemGrid(object sender, EventArgs e)
        {
            _itemGrid.Focus();
        }

        private void MainGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            ShowMainRowDetails(sender, e);
        }

        private void DetailGrid_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            LoadItems();
        }


        /// <summary>The items of the prescription in the current main row.</summary>
        private void ShowMainRowDetails(object sender, DataGridViewCellEventArgs e)
        {
            // Skips header cells (RowIndex -1), rows without a bound DataRowView, and sources
            // lacking a cfh column, so nothing is queried without a prescription number.
            if (e.RowIndex < 0 || !(_mainGrid.Rows[e.RowIndex].DataBoundItem is DataRowView drv) || !drv.Row.Table.Columns.Contains("cfh")) return;
            // A null result becomes an empty table, so the detail grid is cleared rather than left
            // showing the previous prescription.
            _detailTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from query_cf_cfmxbx where cfh=@cfh", new[] { new System.Data.SqlClient.SqlParameter("@cfh", drv["cfh"].ToString()) }) ?? new DataTable();
            _detailBindingSource.DataSource = _detailTable;
            _detailGrid.DataSource = _detailBindingSource;
        }

        /// <summary>The fee items (费用表) of the prescription.</summary>
        private void LoadItems()
        {
            // Binds the fee table loaded in the constructor; nothing here depends on which detail
            // row was entered.
            _itemBindingSource.DataSource = _fybTable;
            _itemGrid.DataSource = _itemBindingSource;
        }

        /// <summary>The prescriptions awaiting payment (划价, or 欠费 still owing), by number or name.</summary>
        private void SearchButton_Click(object sender, EventArgs e)
        {
            // zt is in the group, so a prescription with both priced and owing lines shows as two
            // rows, for example 划价 40 and 欠费 15, each with its own sum.
            _dataTable = ZnYkClass.Sql("select cfh, xm, ks, zt, sum(je) je from query_cf_cfmxbx where zt in (N'划价', N'欠费') and (cfh like @p0 or xm like @p0) group by cfh, xm, ks, zt order by cfh",
                "%" + _searchTextBox.Text.Trim() + "%");
            _bindingSource.DataSource = _dataTable;
            _mainGrid.DataSource = _bindingSource;
        }

        /// <summary>收费: the current prescription's payment (FrmQtSound), then the list again.</summary>
        private void ChargeButton_Click(object sender, EventArgs e)
        {
            // Without a current row a message is shown and nothing is charged.
            if (!(_bindingSource.Current is DataRowView drv))
            {
                ZnGeneral.JbMess("请先选择要收费的处方！");
                return;
            }
            // Charge gets the form as its owner, and the list is run again only when Charge
            // returns true.
            if (_rcYf.Charge(drv["cfh"].ToString(), this)) SearchButton_Click(sender, e);
        }
    }
}
