/*
 * Shows the rows of the CF_DICT2 table in a grid and lets the user add, change or delete them.
 * RefreshData loads the table into m_tabDict and binds it to the grid through bsDict. EditRow
 * hands that same table and the selected row to FrmDict2Edit, which writes its changes straight
 * into them, so RefreshData must have run before EditRow. After a successful edit the grid is
 * refreshed from the in-memory table rather than reloaded from the database.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using WeifenLuo.WinFormsUI.Docking;

using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace valvalio.FrmCf
{
	/// <summary>
	/// 中药药剂字典浏览.
	/// </summary>
	public partial class FrmDict2Brow : DockContent
	{
		#region 自定义内部变量...
		/// <summary>
		/// Replaced on every RefreshData call; the edit dialog adds new rows to whichever table is
		/// current when it opens.
		/// </summary>
		private DataTable m_tabDict;
		private const string _strTableName = @"CF_DICT2";

		private TorbeTro.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton m_btnClose;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private TorbeTro.MyControl.MyC1FlexGrid m_dgdbDict2;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private readonly BindingSource bsDict = new BindingSource();
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region 构造函数...
		/// <summary>
		/// Runs obvozo.Startup once, before the first instance of this form is built.
		/// </summary>
		static FrmDict2Brow()
		{
			obvozo.Startup();
		}

		/// <summary>
		/// 中药药剂字典浏览.
		/// </summary>
		public FrmDict2Brow()
		{
			InitializeComponent();
		}

		#endregion

		#region 事件处理函数

		/// <summary>
		/// 关闭按钮...
		/// </summary>
		private void m_btnClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// F4帮助键
		/// </summary>
		private void F4Help(object sender, EventArgs e)
		{
			ZnGeneral.ShowHelp("0510");
		}
		#endregion

		/// <summary>The rows of CF_DICT2 into the grid.</summary>
		private void RefreshData()
		{
			// Each call fetches a new table ordered by id and rebinds the grid to it, so the
			// previous table object is no longer shown.
			m_tabDict = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName + " order by id");
			m_tabDict.TableName = _strTableName;
			bsDict.DataSource = m_tabDict;
			m_dgdbDict2.DataSource = bsDict;
		}

		/// <summary>Adds (ADD) or edits (CHG) a row in the edit dialog.</summary>
		private void EditRow(string strStat)
		{
			DataRow dr = m_dgdbDict2.MySelRowEvent();
			// Adding needs no selection because the dialog makes its own new row, but changing
			// does, so CHG with no selected row opens nothing.
			if (strStat == "CHG" && dr == null) return;
			// ResetBindings(false) repaints the grid because the dialog changed row values in
			// place while the columns stay the same.
			using (var f = new FrmDict2Edit(strStat, dr, m_tabDict))
				if (f.ShowDialog(this) == DialogResult.OK) bsDict.ResetBindings(false);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// The selected row is removed only when MyDeleteBeforeTrue(1) returns true.
			if (m_dgdbDict2.MyDeleteBeforeTrue(1)) m_dgdbDict2.MyDeleteDtRow();
		}
	}
}
