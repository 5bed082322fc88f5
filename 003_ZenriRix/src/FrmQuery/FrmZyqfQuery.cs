/*
 * Lists patients admitted in a date range with their prepaid, spent and balance figures, in a flex
 * grid. btnQuery_Click reads the rows, applies the search text through MyCommon and, when the
 * second radio button is checked, keeps only balances below zero. The query toolbar button simply
 * runs the same handler.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;

namespace ZenriRix.FrmQuery
{
	/// <summary>
	/// 欠费催费单
	/// </summary>
	public partial class FrmZyqfQuery : WeifenLuo.WinFormsUI.Docking.DockContent
	{

		DataTable _dtShow;
	    readonly MyCommon _myCommon = new MyCommon(); 
        readonly BindingSource _bindingSource = new BindingSource();
		/// <summary>
		/// The source name passed to ZyQuery.Query; rows are selected by xx_ryrq.
		/// </summary>
		const String _strTableName = "QueryBlfzxxZyFzxy";
		private System.ComponentModel.IContainer components = null;

		private System.Windows.Forms.Label label1;
		private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
		private System.Windows.Forms.Panel panel1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private valvalio.MyContral.Mydatetime05 myDatetime1;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.Label label2;
		private TorbeTro.MyControl.MyComboBox myComboBox1;
		private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private TorbeTro.MyControl.MyLine myLine1;
		private System.Windows.Forms.ToolStripButton toolStripButton7;

		/// <summary>
		/// 欠费催费单
		/// </summary>
		public FrmZyqfQuery()
		{
			InitializeComponent();
			ZenriRix.Cls.ZyQuery.Captions(this);
		}

        private void toolStripButton_query_Click(object sender, EventArgs e)
        {
            // Forwards to btnQuery_Click with the same arguments.
            this.btnQuery_Click(sender, e);
        }

        /// <summary>
		/// 关闭
		/// </summary>
		/// <summary>Patients' prepaid, spent and balance; 欠费: the balance below zero.</summary>
		private void btnQuery_Click(object sender, EventArgs e)
		{
			_dtShow = ZenriRix.Cls.ZyQuery.Query(_strTableName, "xx_ryrq", myDatetime1.RunQzrq, "");
			_bindingSource.DataSource = _dtShow;
			// Sets the search filter on zy_zyh and xx_xm before the arrears condition is added.
			_myCommon.BsQuery(tTextBoxEx1.Text, new[] { "zy_zyh", "xx_xm" }, _bindingSource);
			// The arrears condition is ANDed with any search filter. For example, a filter X
			// becomes (X) and ye<0, and with no filter it is just ye<0.
			if (radioButton2.Checked) _bindingSource.Filter = string.IsNullOrEmpty(_bindingSource.Filter) ? "ye<0" : "(" + _bindingSource.Filter + ") and ye<0";
			// The grid is bound after the filter is set.
			myC1FlexGrid1.DataSource = _bindingSource;
		}

		private void toolStripButton_quit_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void 帮助_Click(object sender, EventArgs e)
		{
			// Opens help topic 350806 through ZnGeneral.ShowHelp.
			ZnGeneral.ShowHelp("350806");
		}

	}
}
