/*
 * Queries auxiliary fee lines for a date range and totals them by department. Query_Click reads
 * the lines into the right-hand grid, builds a table of distinct departments with their sum of
 * xy_se, and then calls FzlbFilter. FzlbFilter narrows the fee lines by the search text and by the
 * department current in the left grid. The two binding sources share this order: _dtFzlb must be
 * built from _dtShow before the filter can use it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;

namespace ZenriRix.FrmQuery
{
	/// <summary>
	/// 费用查询
	/// </summary>
	public partial class FrmQueryZyfz : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		DataTable _dtShow;
		DataTable _dtFzlb;
		readonly MyCommon _myCommon = new MyCommon(); 
		readonly BindingSource _bsShow = new BindingSource() ;
		readonly BindingSource _bsFzlb = new BindingSource();
		private System.ComponentModel.IContainer components = null;

		private TorbeTro.MyControl.MyPanel myPanel1;
		private TorbeTro.MyControl.MyPanel myPanel2;
		private System.Windows.Forms.Label label1;
		private BraraRen.MyContral.TTextBoxEx tTextBoxEx1;
		private TorbeTro.MyControl.MyPanel myPanel3;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
		private valvalio.MyContral.Mydatetime05 myDatetime1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
		private System.Windows.Forms.Label label2;
		private TorbeTro.MyControl.MyComboBox myComboBox1;
		private System.Windows.Forms.Label label3;
		private TorbeTro.MyControl.MyComboBox myComboBox2;
		private System.Windows.Forms.Label label4;
		private TorbeTro.MyControl.MyComboBox myComboBox3;
		private TorbeTro.MyControl.MyPanel myPanel4;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private RowMergeView rowMergeView1;
		private TorbeTro.MyControl.MyPanel myPanel5;
		private BraraRen.MyContral.MyDataGridView myDataGridView1;
		private TorbeTro.MyControl.MyPanel myPanel6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.RadioButton radioButton2;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;

		public FrmQueryZyfz()
		{
			InitializeComponent();
			ZenriRix.Cls.ZyQuery.Captions(this);
		}

		/// <summary>
		/// 关闭
		/// </summary>
		/// <summary>Auxiliary-department fees in the range; left the departments with their totals.</summary>
		private void Query_Click(object sender, EventArgs e)
		{
			// The empty fourth argument means no patient number is given.
			_dtShow = ZenriRix.Cls.ZyQuery.Query("query_fzxm", "zy_zxsj", myDatetime1.RunQzrq, "");
			_bsShow.DataSource = _dtShow;
			rowMergeView1.DataSource = _bsShow;
			// Builds a distinct list of ks values from the fee lines.
			_dtFzlb = _dtShow.DefaultView.ToTable(true, "ks");
			_dtFzlb.Columns.Add("je", typeof(decimal));
			// Sums xy_se for each department. Quotes are doubled for the filter literal, so a ks
			// of a'b becomes ks='a''b'. A null ks turns into ks='', which matches no row, so its
			// je is DBNull.
			foreach (DataRow dr in _dtFzlb.Rows) dr["je"] = _dtShow.Compute("sum(xy_se)", "ks='" + dr["ks"].ToString().Replace("'", "''") + "'");
			_bsFzlb.DataSource = _dtFzlb;
			myDataGridView1.DataSource = _bsFzlb;
			FzlbFilter();
		}

		/// <summary>The fees of the chosen department, further by patient number or name.</summary>
		private void FzlbFilter()
		{
			// MyCommon sets the search on _bsShow across zy_zyh and xx_xm.
			_myCommon.BsQuery(tTextBoxEx1.Text, new[] { "zy_zyh", "xx_xm" }, _bsShow);
			// Whatever filter BsQuery left is wrapped and ANDed with the department. For example,
			// a filter X with ks 内科 becomes (X) and ks='内科'. With no current department, only the
			// search filter applies.
			if (_bsFzlb.Current is DataRowView drv) _bsShow.Filter = (string.IsNullOrEmpty(_bsShow.Filter) ? "" : "(" + _bsShow.Filter + ") and ") + "ks='" + drv["ks"].ToString().Replace("'", "''") + "'";
		}

		private void CloseToolStripButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void FrmQueryZyfz_Scroll(object sender, ScrollEventArgs e)
		{
			// Repaints the whole form after scrolling.
			this.Refresh();
		}
	}
}
