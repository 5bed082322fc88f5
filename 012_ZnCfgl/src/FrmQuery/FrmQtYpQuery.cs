/*
 * Sums the drugs prescribed from a chosen start date to today by drug name, and lists the
 * prescription lines of the drug chosen in the upper grid. Query_Click loads the drug lines (西药,
 * 中药, 中成药) through CfglQueryCls into dataTable1 and groups them into dataTable2 for grid1 through
 * bindingSource1. It then calls Drug_Changed, which reads the current drug of bindingSource1 and
 * shows the matching lines of dataTable1 in grid2 through bindingSource2. Drug_Changed does
 * nothing until a query has filled dataTable1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using TorbeTro.MyControl;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using Configuration.Models;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    public partial class FrmQtYpQuery : DockContent
    {
        /// <summary>
        /// Every drug line of the last query, unfiltered by name; stays null until the first query.
        /// </summary>
        private DataTable dataTable1;
        /// <summary>
        /// The per-drug summary shown in grid1, one row per distinct XY_YM.
        /// </summary>
        private DataTable dataTable2;
        private DataTable dataTable3;
        private DataTable dataTable4;
        private DataTable dataTable5;
        private DataTable dataTable6;
        private readonly Cfgl cfgl = new Cfgl();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        #region
        private MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private MyPanel panel2;
        private MyPanel panel3;
        private MyPanel panel4;
        private Label label1;
        private MyTextBox textBox1;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private SplitContainer splitContainer1;
        private Button button4;
        private MyDateTimeTb dateTime1;
        private MyC1FlexGrid grid1;
        private MyC1FlexGrid grid2;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private MyPanel panel5;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem2;
        private IContainer components = null;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        public FrmQtYpQuery()
		{

            InitializeComponent();
		}
        #endregion

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The drugs prescribed from the date chosen to today (charged ones, or all), summed by drug; below, the prescriptions of the drug chosen.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            var queryCls = new CfglQueryCls();
            // With radioButton1 checked only charged prescriptions count. GetCf adds a day to the
            // end, so prescriptions written today are included.
            dataTable1 = queryCls.GetItems(queryCls.GetCf(dateTime1.dateTimePicker1.Value.Date, DateTime.Today, radioButton1.Checked), "西药,中药,中成药");
            dataTable2 = new DataTable();
            dataTable2.Columns.Add("药品");
            dataTable2.Columns.Add("规格");
            dataTable2.Columns.Add("单位");
            dataTable2.Columns.Add("数量", typeof(decimal));
            dataTable2.Columns.Add("金额", typeof(decimal));
            // An empty text box keeps every drug. The spec and unit come from the first line of
            // each group, so the same name with different specs makes one row; quantities 2 and 3
            // with amounts 10 and 15 give 5 and 25.
            foreach (var g in dataTable1.Rows.Cast<DataRow>().Where(r => r["XY_YM"].ToString().Contains(textBox1.Text.Trim())).GroupBy(r => r["XY_YM"].ToString()))
                dataTable2.Rows.Add(g.Key, g.First()["XY_GG"], g.First()["XY_DW"], g.Sum(r => ZnGeneral.GetValueDecimal(r["XY_ZJL"])), g.Sum(r => ZnGeneral.GetValueDecimal(r["XY_SE"])));
            bindingSource1.DataSource = dataTable2;
            grid1.DataSource = bindingSource1;
            // Refreshes the lower grid so it matches the new current row of grid1.
            Drug_Changed(sender, e);
        }

        private void Drug_Changed(object sender, EventArgs e)
        {
            if (dataTable1 == null) return;
            // Empty when no drug row is current, so the filter then matches only lines with an
            // empty name.
            string strYp = bindingSource1.Position >= 0 && bindingSource1.Position < bindingSource1.Count && bindingSource1.Current is DataRowView v ? v["药品"].ToString() : "";
            bindingSource2.DataSource = dataTable1;
            // Doubling single quotes keeps a name such as A'B from breaking the filter expression.
            bindingSource2.Filter = "XY_YM='" + strYp.Replace("'", "''") + "'";
            grid2.DataSource = bindingSource2;
            Cfgl.SetCaptions(grid2, "CF_CFRQ:日期,CF_CFH:处方号,CF_XM:姓名,CF_YS:医生,XY_ZJL:数量,XY_SJ:单价,XY_SE:金额,CF_ZT:状态");
        }
    }
}
