/*
 * Shows the charged outpatient income of each day in a date range, one column per fee with 合计
 * last. Query_Click loads the charged prescriptions through the form's queryCls, totals them by
 * CF_CFRQ with GetFyTotal, and shows the result in mergeView1. A change of dates runs the same
 * query, so each change reads the database again.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    
    public partial class Frm门诊收入统计表 : DockContent
    {
        private DataTable dataTable;

        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource = new BindingSource();
        private string helpId = "";
        private readonly CfglQueryCls queryCls = new CfglQueryCls();
        private const string StrWhere = "";
        #region 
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
        private IContainer components = null;
        public Frm门诊收入统计表()
		{
            InitializeComponent();
		}
        #endregion

        private void Close_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Repaints the whole form on each scroll of mergeView1.
        /// </summary>
        private void mergeView1_Scroll(object sender, ScrollEventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Reruns the full query on every date change.
        /// </summary>
        private void OnDateChanged(object sender, EventArgs e)
        {
            Query_Click(sender, e);
        }

        /// <summary>The outpatient income of each day of the range (charged prescriptions), one column a fee (StrWhere adds no condition).</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            DateTime[] d = queryCls.GetQzrq(dateRange1.RunQzrq);
            // CF_CFRQ is a date, so GetFyTotal keys it as yyyy-MM-dd; prescriptions at 10:00 and
            // 15:00 on one day add into the same row.
            dataTable = queryCls.GetFyTotal(queryCls.GetCf(d[0], d[1], true), "CF_CFRQ", "日期");
            bindingSource.DataSource = dataTable;
            queryCls.ShowFyTotal(mergeView1, dataTable);
        }
    }
}
