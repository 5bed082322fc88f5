/*
 * Shows prescriptions in the owing state with the amount each still owes, and opens the payment
 * window for the selected one. QueryData sums the owing lines per prescription, adds a qfje column
 * filled from RcYf.Owed, and binds the result to _grid. PayButton_Click passes the number, name
 * and that figure to FrmSfWindows and reloads after a successful payment.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using IxleRen.YkClass;

namespace IxleRen.FrmXs
{
    public partial class FrmQtqfGl : DockContent
    {
        /// <summary>
        /// Source of the owing lines; only QueryData reads it.
        /// </summary>
        private const string _strTable = "query_cf_cfmxbx";
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();
        private DataTable _dataTable = new DataTable();
        private TorbeTro.MyControl.MyPanel _topPanel;
        private TorbeTro.MyControl.MyButtonPelmenia _queryButton;
        private BraraRen.MyContral.TTextBoxEx _searchTextBox;
        private Label _searchLabel;
        private RadioButton _radio1;
        private RadioButton _radio2;
        private Label _comboLabel;
        private TorbeTro.MyControl.MyComboBox _comboBox;
        private TorbeTro.MyControl.MyC1FlexGrid _grid;
        private ToolStrip _toolStrip;
        private ToolStripButton _toolButton1;
        private ToolStripButton _toolButton2;
        private ToolStripButton _toolButton3;
        private ToolStripButton _toolButton4;
        private ToolStripButton _toolButton5;
        private ToolStripButton _toolButton6;
        private Panel _gridPanel;
        private ToolStripSeparator _toolSeparator;
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmQtqfGl()
        {
            InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("250604");
        }


        /// <summary>欠费查询: the prescriptions still owing, by number or name, with what each owes.</summary>
        private void QueryData()
        {
            // Grouping by cfh, xm and ks gives one row per prescription, so two lines of 30 and 20
            // under one number show as je 50. The search is a contains match on number or name,
            // and an empty box matches all rows.
            _dataTable = ZnYkClass.Sql("select cfh, xm, ks, sum(je) je from " + _strTable + " where zt=N'欠费' and (cfh like @p0 or xm like @p0) group by cfh, xm, ks order by cfh", "%" + _searchTextBox.Text.Trim() + "%");
            // qfje is not in the SQL result, so it is added to the returned table here before
            // being filled.
            _dataTable.Columns.Add("qfje", typeof(decimal));
            // Each row costs one Owed call with a fresh RcYf, so load time grows with the number
            // of prescriptions listed.
            foreach (DataRow dr in _dataTable.Rows) dr["qfje"] = new RcYf().Owed(dr["cfh"].ToString());
            _bindingSource.DataSource = _dataTable;
            _grid.DataSource = _bindingSource;
        }

        /// <summary>补缴: the current prescription's arrears paid in FrmSfWindows.</summary>
        private void PayButton_Click(object sender, EventArgs e)
        {
            if (!(_bindingSource.Current is DataRowView drv))
            {
                ZnGeneral.JbMess("请先选择欠费的处方！");
                return;
            }
            // qfje travels in the array, so the payment window starts from the figure Owed gave at
            // the last load rather than a new lookup. The list reloads only when the window
            // returns OK.
            using (var f = new FrmSfWindows(new object[] { drv["cfh"], drv["xm"], drv["qfje"] }))
                if (f.ShowDialog(this) == DialogResult.OK) QueryData();
        }
    }
}
