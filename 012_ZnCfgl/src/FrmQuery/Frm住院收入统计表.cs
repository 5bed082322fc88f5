/*
 * Builds an inpatient income cross table for a date range: one column per fee category with 合计
 * last. The rows are days, departments (checkBox1) or doctors (checkBox2). Query_Click fetches the
 * fee lines through the form's queryCls, pivots them with CfglQueryCls.Pivot and binds the result
 * to grid1 through bindingSource.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using System.Collections.Generic;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    public partial class Frm住院收入统计表 : DockContent
    {
		private DataTable dataTable;

        private Dictionary<string, AggregateEnum> aggregates;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource = new BindingSource();
        private string queryType;
        /// <summary>
        /// Created with the form, so its Cf_DictFym read happens once, when the form is built.
        /// </summary>
        private readonly CfglQueryCls queryCls = new CfglQueryCls();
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
        private Mydatetime05 dateRange1;
        private TorbeTro.MyControl.MyPanel panel3;
        private TorbeTro.MyControl.MyPanel panel4;
        private CheckBox checkBox1;
        private MyC1FlexGrid grid1;
        private CheckBox checkBox2;
        private IContainer components = null;
        public Frm住院收入统计表(string type)
		{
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

        /// <summary>The inpatient income of the range by day (or by department / doctor), one column a fee category.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            DateTime[] d = queryCls.GetQzrq(dateRange1.RunQzrq);
            // checkBox1 takes precedence: with both boxes checked the rows are departments, and
            // with neither they are days.
            string strRow = checkBox1.Checked ? "ks" : checkBox2.Checked ? "ys" : "rq";
            // rq is the yyyy-MM-dd text of the execution time, so each day forms one row. The
            // caption passed must match the grouping chosen on the line above.
            dataTable = CfglQueryCls.Pivot(queryCls.GetZyFy(d[0], d[1]), strRow, "lb", "je", checkBox1.Checked ? "科室" : checkBox2.Checked ? "医生" : "日期");
            bindingSource.DataSource = dataTable;
            grid1.DataSource = bindingSource;
        }
    }
}
