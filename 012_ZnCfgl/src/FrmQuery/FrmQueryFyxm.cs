/*
 * Finds the charged items of a date range, narrowed by category, name, department and doctor. It
 * sums them by item in mergeView1 and lists the lines in grid1, with a total in label1.
 * Query_Click loads every kept line into dataTable1, filters it into dataTable2, and groups
 * dataTable2 into dataTable3. The department and doctor lists are filled from the first query that
 * has no entries yet.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using Configuration.Models;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    
    public partial class FrmQueryFyxm : DockContent
    {
        /// <summary>
        /// Every charged line of the category chosen, before the name, department and doctor
        /// filters.
        /// </summary>
        private DataTable dataTable1;
        /// <summary>
        /// The lines that pass the filters; both the detail grid and the summary read it.
        /// </summary>
        private DataTable dataTable2;
        /// <summary>
        /// One row per item name, summed from dataTable2.
        /// </summary>
        private DataTable dataTable3;
        private DataTable dataTable4;
        private DataTable dataTable5;
        private readonly Cfgl cfgl = new Cfgl();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();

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
        private TorbeTro.MyControl.MyPanel panel3;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private RowMergeView mergeView1;
        private Mydatetime05 dateRange1;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label1;
        private SplitContainer splitContainer1;
        private BraraRen.MyContral.MyDataGridView grid1;
        private TorbeTro.MyControl.MyPanel panel5;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private Label label2;
        private MyTextBox textBox1;
        private MyComboBox comboBox1;
        private Label label3;
        private MyComboBox comboBox2;
        private Label label4;
        private IContainer components = null;
        public FrmQueryFyxm()
		{
            InitializeComponent();
		}
        #endregion

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Refresh here is the form's own, so the whole form is repainted on each scroll of
        /// mergeView1.
        /// </summary>
        private void mergeView1_Scroll(object sender, ScrollEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// The items charged in the range (all, drugs or exam/treatment items), narrowed by name, department and doctor:
        /// summed by item above, listed below.
        /// </summary>
        private void Query_Click(object sender, EventArgs e)
        {
            var queryCls = new CfglQueryCls();
            DateTime[] d = queryCls.GetQzrq(dateRange1.RunQzrq);
            // radioButton2 keeps drug kinds and radioButton3 exam, lab and treatment kinds;
            // otherwise the empty list makes GetItems keep every kind.
            dataTable1 = queryCls.GetItems(queryCls.GetCf(d[0], d[1], true), radioButton2.Checked ? "西药,中药,中成药" : radioButton3.Checked ? "检查,检验,治疗" : "");
            // Runs only while the department list is empty, so departments or doctors that first
            // appear in a later range are not added.
            if (comboBox1.Items.Count == 0)
            {
                // Blank names are skipped and repeats removed, so each department and doctor
                // appears once.
                foreach (string s in dataTable1.Rows.Cast<DataRow>().Select(r => r["CF_KS"].ToString()).Where(s => s.Length > 0).Distinct()) comboBox1.Items.Add(s);
                foreach (string s in dataTable1.Rows.Cast<DataRow>().Select(r => r["CF_YS"].ToString()).Where(s => s.Length > 0).Distinct()) comboBox2.Items.Add(s);
            }
            dataTable2 = dataTable1.Clone();
            // The name is matched as a substring, while department and doctor must match exactly.
            // An empty combo text applies no limit.
            foreach (DataRow dr in dataTable1.Rows)
                if (dr["XY_YM"].ToString().Contains(textBox1.Text.Trim()) && (comboBox1.Text.Length == 0 || dr["CF_KS"].ToString() == comboBox1.Text)
                    && (comboBox2.Text.Length == 0 || dr["CF_YS"].ToString() == comboBox2.Text)) dataTable2.ImportRow(dr);
            dataTable3 = new DataTable();
            dataTable3.Columns.Add("项目");
            dataTable3.Columns.Add("类别");
            dataTable3.Columns.Add("数量", typeof(decimal));
            dataTable3.Columns.Add("金额", typeof(decimal));
            // The category comes from the first line of each name. Quantities and amounts of all
            // lines with that name are added together.
            foreach (var g in dataTable2.Rows.Cast<DataRow>().GroupBy(r => r["XY_YM"].ToString()))
                dataTable3.Rows.Add(g.Key, g.First()["LX"], g.Sum(r => ZnGeneral.GetValueDecimal(r["XY_ZJL"])), g.Sum(r => ZnGeneral.GetValueDecimal(r["XY_SE"])));
            bindingSource1.DataSource = dataTable3;
            mergeView1.DataSource = bindingSource1;
            bindingSource2.DataSource = dataTable2;
            grid1.DataSource = bindingSource2;
            Cfgl.SetCaptions(grid1, "CF_CFRQ:日期,CF_CFH:处方号,CF_XM:姓名,CF_KS:科室,CF_YS:医生,LX:类别,XY_YM:名称,XY_ZJL:数量,XY_SJ:单价,XY_SE:金额");
            // Counts and sums the filtered lines, not the summary rows.
            label1.Text = CfglQueryCls.GetTotal(dataTable2, "XY_SE");
        }
    }
}
