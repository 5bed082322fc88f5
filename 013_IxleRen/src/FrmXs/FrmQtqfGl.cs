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
        /// Name of the query source this screen reads. It is a const, so every instance uses the
        /// same source.
        /// </summary>
        private const string _strTable = "query_cf_cfmxbx";
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// Starts as an empty table rather than null, so code that touches it before the first
        /// query still has a table to work with.
        /// </summary>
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

        /// <summary>
        /// The button only forwards to QueryData, so querying has one code path.
        /// </summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        /// <summary>
        /// Passes this screen's fixed help key.
        /// </summary>
        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("250604");
        }


        /// <summary>欠费查询</summary>
        private void QueryData()
        {
            _dataTable = TorbeTro.MyDataConnection.MySql.GetDataTable("*", _strTable, "", "") ?? new DataTable(_strTable);
            _bindingSource.DataSource = _dataTable;
            _grid.DataSource = _bindingSource;
        }
    }
}
