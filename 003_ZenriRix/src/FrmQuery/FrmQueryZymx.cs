/*
 * Lists the fee lines for a date range, ordered by execution time (zy_zxsj), in a flex grid. The
 * range comes from the two pickers, and the patient number typed in the text box narrows the
 * result to one patient. The other handlers close the page or open help topic 350801.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;

namespace ZenriRix.FrmQuery
{
	/// <summary>
	/// 费用查询
	/// </summary>
	public partial class FrmQueryZymx : WeifenLuo.WinFormsUI.Docking.DockContent
	{
		readonly MyCommon _myCommon = new MyCommon();
		DataTable _dtShow;
		Hashtable _ht;
		readonly BindingSource _bindingSource1 = new BindingSource();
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
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
		private System.Windows.Forms.Label label2;
		private TorbeTro.MyControl.MyPanel myPanel4;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
		private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
		private TorbeTro.MyControl.MyPanel myPanel5;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label3;
		private TorbeTro.MyControl.MyComboBox myComboBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.Label label5;
		private TorbeTro.MyControl.MyDateTime10 myDateTime1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;

		/// <summary>
		/// 费用查询
		/// </summary>
		public FrmQueryZymx()
		{
			InitializeComponent();
			ZenriRix.Cls.ZyQuery.Captions(this);
		}

		/// <summary>
		/// 关闭
		/// </summary>
		/// <summary>Fee lines in the range, of one patient when a number is given.</summary>
		private void Query_Click(object sender, EventArgs e)
		{
			// The patient number is trimmed, so a number typed with spaces around it still
			// matches.
			_dtShow = ZenriRix.Cls.ZyQuery.Query("query_fzxm", "zy_zxsj", ZenriRix.Cls.ZyQuery.Qzrq(myDateTime1.dateTimePicker1, myDateTime1.dateTimePicker2), textBox1.Text.Trim(), "zy_zxsj");
			_bindingSource1.DataSource = _dtShow;
			myC1FlexGrid1.DataSource = _bindingSource1;
		}

		private void CloseToolStripButton_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void 帮助_Click(object sender, System.EventArgs e)
		{
			// Opens help topic 350801 through ZnGeneral.ShowHelp.
			ZnGeneral.ShowHelp("350801");
		}
	}
}
