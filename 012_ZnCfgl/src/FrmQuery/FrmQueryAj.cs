/*
 * Counts and sums the exam, lab and treatment lines of all prescriptions in a date range, charged
 * or not, grouped three ways: by item, by department and by doctor. Query_Click loads the lines
 * once into dataTable4 through CfglQueryCls. It builds one summary table for each grouping and
 * binds each to its merge view through its own binding source. It then lists every line in grid1
 * with a total line in label1.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.OleDb;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    public partial class FrmQueryAj : DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataTable dataTable3;
        /// <summary>
        /// Every exam, lab and treatment line of the last query; the three summaries are built from
        /// it.
        /// </summary>
        private DataTable dataTable4;

        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private readonly BindingSource bindingSource3 = new BindingSource();
        private BindingSource bindingSource4 = new BindingSource();
        #region 自动设置
        private TorbeTro.MyControl.MyPanel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menuItem2;
        private TorbeTro.MyControl.MyPanel panel2;
        private RowMergeView mergeView1;
        private Mydatetime05 dateRange1;
        private TorbeTro.MyControl.MyPanel panel3;
        private MyTabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private RowMergeView mergeView2;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label1;
        private TabPage tabPage3;
        private RowMergeView mergeView3;
        private TabPage tabPage4;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menuItem4;
        private BraraRen.MyContral.MyDataGridView grid1;
        private IContainer components = null;
        public FrmQueryAj()
		{

            InitializeComponent();
		}
        #endregion

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>The exam, lab and treatment items prescribed in the range: counted and summed by item, by department, by doctor, and listed.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            var queryCls = new CfglQueryCls();
            // With no range chosen GetQzrq gives today for both ends.
            DateTime[] d = queryCls.GetQzrq(dateRange1.RunQzrq);
            // false keeps the prescriptions of every state, not only the charged ones.
            dataTable4 = queryCls.GetItems(queryCls.GetCf(d[0], d[1], false), "检查,检验,治疗");
            // These arrays are matched by index, so view i groups by keys[i] under the caption
            // captions[i] through sources[i]; all three must keep the same order and length 3.
            DataGridView[] views = { mergeView1, mergeView2, mergeView3 };
            string[] keys = { "XY_YM", "CF_KS", "CF_YS" }, captions = { "项目", "科室", "医生" };
            BindingSource[] sources = { bindingSource1, bindingSource2, bindingSource3 };
            for (int i = 0; i < 3; i++)
            {
                DataTable dt = new DataTable();
                dt.Columns.Add(captions[i]);
                dt.Columns.Add("次数", typeof(int));
                dt.Columns.Add("金额", typeof(decimal));
                // Keys are compared as text, and a DBNull department or doctor becomes "", so such
                // lines form one group. For example, three lines of item X with amounts 20, 20 and
                // 30 give the row X, 3, 70.
                foreach (var g in dataTable4.Rows.Cast<DataRow>().GroupBy(r => r[keys[i]].ToString()))
                    dt.Rows.Add(g.Key, g.Count(), g.Sum(r => ZnGeneral.GetValueDecimal(r["XY_SE"])));
                sources[i].DataSource = dt;
                views[i].DataSource = sources[i];
            }
            // Reads the tables back from the binding sources, so the fields refer to the same
            // objects that are shown.
            dataTable1 = (DataTable)bindingSource1.DataSource;
            dataTable2 = (DataTable)bindingSource2.DataSource;
            dataTable3 = (DataTable)bindingSource3.DataSource;
            bindingSource4.DataSource = dataTable4;
            grid1.DataSource = bindingSource4;
            Configuration.Models.Cfgl.SetCaptions(grid1, "CF_CFRQ:日期,CF_CFH:处方号,CF_XM:姓名,CF_KS:科室,CF_YS:医生,XY_YM:项目,XY_ZJL:数量,XY_SE:金额,CF_ZT:状态");
            // Gives for example "合计 5 条，金额 120.00": the count of all lines and the sum of XY_SE.
            label1.Text = CfglQueryCls.GetTotal(dataTable4, "XY_SE");
        }
    }
}
