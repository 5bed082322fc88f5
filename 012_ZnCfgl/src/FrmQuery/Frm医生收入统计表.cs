/*
 * Shows each doctor's outpatient income for a date range, one row per doctor and one column per
 * fee with 合计 last. Query_Click loads the prescriptions through queryCls, charged only when
 * radioButton1 is checked. It totals them by CF_YS with GetFyTotal and shows them in mergeView1
 * with ShowFyTotal. The option handler is empty, so changing options takes effect only on the next
 * query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
    
    public partial class Frm医生收入统计表 : DockContent
    {
        private DataTable dataTable;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource = new BindingSource();
        private string helpId = "";
        /// <summary>
        /// Created with the form, so the fee dictionary is read once when the form is built.
        /// </summary>
        private readonly CfglQueryCls queryCls = new CfglQueryCls();
        private string extraCondition = "";
        private string queryType = "";
        private const string StrWhere = "";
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
        private TorbeTro.MyControl.MyPanel panel4;
        private CheckBox checkBox1;
        private CheckBox checkBox2;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private IContainer components = null;
        public Frm医生收入统计表(string type)
		{
            queryType = type;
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

        private void OnOptionChanged(object sender, EventArgs e)
        {

        }

        /// <summary>Each doctor's income of the range (charged prescriptions, or all with 全部), one column a fee.</summary>
        private void Query_Click(object sender, EventArgs e)
        {
            DateTime[] d = queryCls.GetQzrq(dateRange1.RunQzrq);
            // The fee columns come first from Cf_DictFym and then from any other fee found, and
            // empty cells become 0. Prescriptions with an empty doctor share one row keyed "".
            dataTable = queryCls.GetFyTotal(queryCls.GetCf(d[0], d[1], radioButton1.Checked), "CF_YS", "医生");
            bindingSource.DataSource = dataTable;
            // ShowFyTotal binds the table itself rather than bindingSource, and sets every column
            // after the first to FymWith.
            queryCls.ShowFyTotal(mergeView1, dataTable);
        }
    }
}
