/*
 * Lists the inpatient fee lines of a date range, optionally for one department. With checkBox1
 * checked it shows their sums per patient and category instead. Query_Click fetches the lines
 * through the queryCls built in the constructor, fills the department list on the first query,
 * filters, optionally pivots, and binds the result to grid1. The option and help handlers take no
 * other part in the query.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    public partial class FrmQueryZyfz : DockContent
    {
		private readonly valvalio.MyClass.MyCommon myCommon;
		private DataTable dataTable;
        private readonly BindingSource bindingSource;
        private readonly string queryType;
        private readonly CfglQueryCls queryCls;
        private string helpId;
        private readonly string insuranceType;

        #region
        private IContainer components;
        private string[] fieldNames;
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem2;
        private TorbeTro.MyControl.MyPanel panel2;
        private Mydatetime05 dateRange1;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyPanel panel4;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private MyComboBox comboBox1;
        private Label label1;
        private CheckBox checkBox3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RadioButton radioButton4;
        private MyC1FlexGrid grid1;
        /// <summary>
        /// queryType is first cleared and then set to type, so the constructor's argument is the
        /// value kept. insuranceType is read once, when the form is built.
        /// </summary>
        public FrmQueryZyfz(string type)
		{
            myCommon = new valvalio.MyClass.MyCommon();
            bindingSource = new BindingSource();
            queryType = "";
            queryCls = new CfglQueryCls();
            insuranceType = valvalio.MyClass.CfPublic.GetYbLx();
            components = null;
            queryType = type;
            InitializeComponent();
        }
        #endregion

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void OnOptionChanged(object sender, EventArgs e)
        {

        }

        private void Help_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp(helpId);
        }

        /// <summary>The inpatient fee lines of the range (of the department chosen), or with 汇总 their sums by patient and category.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            DateTime[] d = queryCls.GetQzrq(dateRange1.RunQzrq);
            // GetZyFy compares the first 10 characters of the execution time with yyyy-MM-dd text,
            // so both end days are included.
            dataTable = queryCls.GetZyFy(d[0], d[1]);
            // Filled only on the first query that has no entries, with distinct nonblank
            // departments.
            if (comboBox1.Items.Count == 0)
                foreach (string s in dataTable.Rows.Cast<DataRow>().Select(r => r["ks"].ToString()).Where(s => s.Length > 0).Distinct()) comboBox1.Items.Add(s);
            // Exact department match; doubled single quotes keep a name holding one from breaking
            // the filter.
            if (comboBox1.Text.Length > 0) dataTable = new DataView(dataTable) { RowFilter = "ks='" + comboBox1.Text.Replace("'", "''") + "'" }.ToTable();
            // The pivot runs after the department filter. Each patient name gets a row, each
            // category a column, blank categories go to 其他, and 合计 is last: 西药 30 and 检查 50 give
            // 30, 50, 80.
            if (checkBox1.Checked) dataTable = CfglQueryCls.Pivot(dataTable, "xm", "lb", "je", "姓名");
            bindingSource.DataSource = dataTable;
            grid1.DataSource = bindingSource;
            // Captions are set only for the raw lines, because the pivot's columns are the
            // categories found.
            if (!checkBox1.Checked) Configuration.Models.Cfgl.SetCaptions(grid1, "rq:日期,zyh:住院号,xm:姓名,ks:科室,ys:医生,lb:类别,xmmc:项目,sl:数量,dj:单价,je:金额");
        }
    }
}
