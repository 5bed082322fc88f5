/*
 * Shows the CF_YYCSSET table in a grid ordered by its CFCS column and lets the user add, change or
 * delete rows. RefreshData loads the table into m_tabYyCs and binds it through bsYyCs. EditRow
 * passes that table and the selected row to Frm西医用法次数设置Edit, which changes them in place, so after
 * an OK result the grid is refreshed from memory rather than reloaded.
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
	/// 西医用法次数设置浏览.
	/// </summary>
	public partial class Frm西医用法次数设置Brow : DockContent
	{
		#region 自定义内部变量...
		/// <summary>
		/// Replaced on every RefreshData call; EditRow always hands the current one to the dialog.
		/// </summary>
		private DataTable m_tabYyCs;
		private const string _strTableName = @"CF_YYCSSET";

		private TorbeTro.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton m_btnClose;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private TorbeTro.MyControl.MyC1FlexGrid m_dgdbYyCs;

		private readonly BindingSource bsYyCs = new BindingSource();
		/// <summary>
		/// Column used to sort the rows in RefreshData.
		/// </summary>
		private readonly string m_strKeyColName = "CFCS";
		private System.ComponentModel.IContainer components = null;
		#endregion
		#region 构造函数...
		/// <summary>
		/// Runs obvozo.Startup once, before the first instance of this form is built.
		/// </summary>
		static Frm西医用法次数设置Brow()
		{
			obvozo.Startup();
		}

		/// <summary>
		/// 西医用法次数设置浏览.
		/// </summary>
		public Frm西医用法次数设置Brow()
		{
			InitializeComponent();
		}

		#endregion

		#region 事件处理函数

		/// <summary>
		/// 关闭按钮...
		/// </summary>
		private void m_btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		/// <summary>The rows of CF_YYCSSET into the grid.</summary>
		private void RefreshData()
		{
			m_tabYyCs = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName + " order by " + m_strKeyColName + "");
			m_tabYyCs.TableName = _strTableName;
			bsYyCs.DataSource = m_tabYyCs;
			m_dgdbYyCs.DataSource = bsYyCs;
		}

		/// <summary>Adds (ADD) or edits (CHG) a row in the edit dialog.</summary>
		private void EditRow(string strStat)
		{
			DataRow dr = m_dgdbYyCs.MySelRowEvent();
			// Only changing needs a selected row; when adding, the dialog creates the row itself.
			if (strStat == "CHG" && dr == null) return;
			// An OK result means the dialog has already saved the row, so only the bindings need
			// resetting.
			using (var f = new Frm西医用法次数设置Edit(strStat, dr, m_tabYyCs))
				if (f.ShowDialog(this) == DialogResult.OK) bsYyCs.ResetBindings(false);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// Deletion goes ahead only when MyDeleteBeforeTrue(1) returns true.
			if (m_dgdbYyCs.MyDeleteBeforeTrue(1)) m_dgdbYyCs.MyDeleteDtRow();
		}
	}
}
