/*
 * Handles drug returns. The upper grid lists dispensed lines from query_cfqxfy matching a
 * number-or-name search, and the lower grid lists every return recorded in YK_FYJL. QueryRecords
 * reloads both grids together. ReturnButton_Click asks for a quantity, passes the selected row and
 * that quantity to RcYf.Return, shows the outcome and reloads so the line's remaining quantity and
 * the new return appear.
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
    public partial class FrmQt退药管理 : DockContent
    {
        private DataTable _mainTable;
        private DataTable _detailTable;
        private DataTable _extraTable;
        private string _currentNo;
        /// <summary>
        /// View queried for returnable lines; only QueryRecords reads it.
        /// </summary>
        private const string _strTableCfq = "query_cfqxfy";
        private readonly string _typeCode;
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly Cfgl _cfgl = new Cfgl();
        private readonly BindingSource _bindingSource = new BindingSource();
        private readonly BindingSource _detailBindingSource = new BindingSource();
        private readonly BindingSource _extraBindingSource = new BindingSource();
        private readonly string _option = "";
        private ToolStrip _toolStrip;
        private ToolStripButton _toolButton1;
        private ToolStripButton _toolButton2;
        private TorbeTro.MyControl.MyC1FlexGrid _mainGrid;
        private ToolStripButton _toolButton3;
        private TextBox _searchTextBox;
        private Button _searchButton;
        private Label _searchLabel;
        private TorbeTro.MyControl.MyPanel _infoPanel;
        private Label _infoLabel1;
        private Label _infoLabel2;
        private Label _infoLabel3;
        private Label _infoLabel4;
        private TorbeTro.MyControl.MyPanel _topPanel;
        private SplitContainer _splitContainer;
        private Label _infoLabel5;
        private Label _infoLabel6;
        private Label _infoLabel7;
        private Label _infoLabel8;
        private ToolStripButton _toolButton4;
        private TorbeTro.MyControl.MyPanel _detailPanel;
        private Label _detailLabel1;
        private Label _detailLabel2;
        private Label _detailLabel3;
        private Label _detailLabel4;
        private Label _detailLabel5;
        private Label _detailLabel6;
        private TorbeTro.MyControl.MyC1FlexGrid _detailGrid;
        private ToolStripButton _toolButton5;
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQt退药管理(string typeCode)
        {
            _typeCode = typeCode;
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQt退药管理(string typeCode, string option)
        {
            _typeCode = typeCode;
            _option = option;
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("2503");
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            QueryRecords();
        }

        private void Query_MouseClick(object sender, MouseEventArgs e)
        {
            QueryRecords();
        }


        /// <summary>退药: the dispensed lines, by prescription number or name, and the returns made.</summary>
        private void QueryRecords()
        {
            // Only lines in the dispensed state are listed, highest id first. The search is a
            // contains match on number or name.
            _mainTable = ZnYkClass.Sql("select * from " + _strTableCfq + " where zt=N'已发' and (cfh like @p0 or xm like @p0) order by id desc", "%" + _searchTextBox.Text.Trim() + "%");
            _bindingSource.DataSource = _mainTable;
            _mainGrid.DataSource = _bindingSource;
            // Return records are not filtered by the search, so this grid shows all returns
            // whatever is typed.
            _detailTable = ZnYkClass.Sql("select * from YK_FYJL where lx=N'退药' order by id desc");
            _detailBindingSource.DataSource = _detailTable;
            _detailGrid.DataSource = _detailBindingSource;
        }

        /// <summary>退药: how many of the current line come back (FrmEditNum), into stock and refunded.</summary>
        private void ReturnButton_Click(object sender, EventArgs e)
        {
            if (!(_bindingSource.Current is DataRowView drv))
            {
                ZnGeneral.JbMess("请先选择要退的药品！");
                return;
            }
            // The most that can still come back is the dispensed quantity minus what was already
            // returned, with a null tysl counting as none: sl 10 with tysl 3 gives 7.
            decimal left = Convert.ToDecimal(drv["sl"]) - (drv["tysl"] == DBNull.Value ? 0 : Convert.ToDecimal(drv["tysl"]));
            // The remaining amount, 7 in that example, is handed to the quantity dialog together
            // with 2 and an empty string.
            using (var f = new FrmEditNum(left, 2, ""))
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                // Return answers with an error text, empty meaning success, and that choice picks
                // the message shown.
                string err = new RcYf().Return(drv.Row, f.DecSl);
                ZnGeneral.JbMess(err == "" ? "退药成功！" : err);
            }
            // Reached only after OK; a cancelled dialog returns above without reloading.
            QueryRecords();
        }
    }
}
