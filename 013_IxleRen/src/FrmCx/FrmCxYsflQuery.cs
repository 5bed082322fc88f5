/*
 * Queries receipt lines in query_ypxl in a docked form. radioButton1 filters on receipt date (rq)
 * and radioButton2 on expiry (yxq), combined with drug text and an optional supplier. QueryData
 * binds the result to _bindingSource. ShowDetail opens FrmYfCxMx for the current row against that
 * same result table.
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
    /// 药品验收养护查询
    /// </summary>
    public partial class FrmCxYsflQuery : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable _dataTable1;
        private DataTable _dataTable2;
        private const string _strTable = "query_ypxl";
        readonly MyCommon _myCommon = new MyCommon();
        private readonly string _queryType;
        readonly BindingSource _bindingSource = new BindingSource();
        /// <summary>
        /// The last query result, which ShowDetail also passes on for the drug's rows.
        /// </summary>
        DataTable _resultTable = new DataTable();
        /// <summary>
        /// The where-clause of the last query.
        /// </summary>
        string _condition = "";
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Button button4;
        private Label label1;
        private Label label2;
        private valvalio.MyContral.Mydatetime04 mydatetime;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private TorbeTro.MyControl.MyPanel myPanel5;
        private TorbeTro.MyControl.MyComboBox comboBox1;
        private Label label3;
        private TorbeTro.MyControl.MyComboBox comboBox2;
        private Label label4;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid;
        private TextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private IContainer components = null;

        public FrmCxYsflQuery(string queryType)
        {
            _queryType = queryType;
            InitializeComponent();
        }
        
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>查询: the receipt lines (验收) whose receipt date (radioButton1) or expiry (radioButton2, 养护) falls in the range, of the supplier chosen, whose drug holds the text.</summary>
        private void QueryData(object sender, EventArgs e)
        {
            // r[0] is used with >= and r[1] with <, so the range ends just before r[1].
            DateTime[] r = IxleRen.YkClass.YkStock.Range(mydatetime);
            // The column is yxq when radioButton2 is checked and rq otherwise. An empty supplier
            // box or 全部 drops the ghs condition. For example, expiry mode with 全部 gives "yxq>=@a
            // and yxq<@b and (ypbm like @t or ypmc like @t)".
            _condition = (radioButton2.Checked ? "yxq" : "rq") + ">=@a and " + (radioButton2.Checked ? "yxq" : "rq") + "<@b and (ypbm like @t or ypmc like @t)" + (comboBox1.Text == "" || comboBox1.Text == "全部" ? "" : " and ghs=@g");
            // @g is always supplied, even when the clause does not use it. Results are ordered by
            // rq and rkdh in both date modes.
            _resultTable = IxleRen.YkClass.YkStock.Query(_strTable, "select * from " + _strTable + " where " + _condition + " order by rq, rkdh",
                IxleRen.YkClass.YkStock.P("@a", r[0]), IxleRen.YkClass.YkStock.P("@b", r[1]), IxleRen.YkClass.YkStock.P("@t", "%" + textBox1.Text.Trim() + "%"), IxleRen.YkClass.YkStock.P("@g", comboBox1.Text));
            _bindingSource.DataSource = _resultTable;
        }

        /// <summary>A row double-clicked: the drug's rows in FrmYfCxMx.</summary>
        private void ShowDetail(object sender, EventArgs e)
        {
            // Nothing opens without a current DataRowView. The detail lists that drug's rows from
            // the current result only. The using block disposes the dialog after it closes.
            if (_bindingSource.Current is DataRowView v) using (var f = new FrmYfCxMx(v.Row, _resultTable)) f.ShowDialog(this);
        }

       
        static FrmCxYsflQuery()
        {
            obvozo.Startup();
        }
    }
}
