/*
 * Shows the charged outpatient income of a date range, either by day (radioButton1) or by
 * department, one column per fee with 合计 last. Query_Click fetches through the form's queryCls,
 * totals with GetFyTotal, binds the result to grid1, and writes a total line into label1. The
 * option handler is empty, so a change of grouping takes effect only on the next query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    
    public partial class OutpatientQueryForm : DockContent
    {
        private DataTable dataTable;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource = new BindingSource();
        private readonly string queryType = "";
        private string helpId = "";
        /// <summary>
        /// Created with the form, so the fee dictionary is read once, when the form is built.
        /// </summary>
        private readonly CfglQueryCls queryCls = new CfglQueryCls();

        #region 自动设置
        private string[] fieldNames;
        private string reportTitle;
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
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private TorbeTro.MyControl.MyPanel panel4;
        private Label label1;
        private MyC1FlexGrid grid1;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private IContainer components = null;
        public OutpatientQueryForm(string type)
		{
            // The constructor's value replaces the "" initializer, since a readonly field can
            // still be set in the constructor.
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

        /// <summary>The outpatient income (charged prescriptions) of the date range, by day or by department, one column a fee.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            DateTime[] d = queryCls.GetQzrq(dateRange1.RunQzrq);
            // The caption follows the same radio button as the key: 日期 with CF_CFRQ, otherwise 科室
            // with CF_KS.
            dataTable = queryCls.GetFyTotal(queryCls.GetCf(d[0], d[1], true), radioButton1.Checked ? "CF_CFRQ" : "CF_KS", radioButton1.Checked ? "日期" : "科室");
            bindingSource.DataSource = dataTable;
            grid1.DataSource = bindingSource;
            // The count is of summary rows (days or departments), not prescriptions. For example,
            // three days with totals 100, 200 and 50 give "合计 3 条，金额 350.00".
            label1.Text = CfglQueryCls.GetTotal(dataTable, "合计");
        }
    }
}
