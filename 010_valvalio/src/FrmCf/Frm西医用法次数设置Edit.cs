using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace valvalio.FrmCf
{
	/// <summary>
	/// 西医用法次数设置编辑...
	/// </summary>
	public partial class Frm西医用法次数设置Edit : Form
	{
		#region 自定义内部变量...
		private DataRow m_drEdit;  //被编辑的数据行...
		private readonly DataTable m_tabF; //主表...
		private readonly string m_strStat; //编辑状态...

		private TorbeTro.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.Label label1;
		private TorbeTro.MyControl.MyTextBox m_mtxtCode;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private TorbeTro.MyControl.MyNumericUpDown m_numCyDefault;
		private System.ComponentModel.IContainer components = null;

		#endregion
		#region 构造函数...
		/// <summary>
		/// Runs obvozo.Startup once, before the first instance of this dialog is built.
		/// </summary>
		static Frm西医用法次数设置Edit()
		{
			obvozo.Startup();
		}

		/// <summary>
		/// 西医用法次数设置编辑...
		/// </summary>
		/// <param name="vStat">编辑状态:ADD  , CHG .</param>
		/// <param name="vKey">编辑状态:在这塞入一个被编辑的数据行...</param>
		/// <param name="vTable">编辑状态:ADD时是主表..</param>
		public Frm西医用法次数设置Edit(string vStat, DataRow vKey, DataTable vTable)
		{
			// Stored before InitializeComponent so designer-wired handlers already see the edit
			// state, row and table.
			this.m_strStat = vStat;
			// In the ADD state this row may be null, since the main table is the target instead.
			this.m_drEdit = vKey;
			this.m_tabF = vTable;

			InitializeComponent();
		}

		#endregion

		#region 事件处理区...
		/// <summary>
		/// Closes without copying control values back to the row.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		private static readonly string[] Cols = { "CFCS", "CYDEFAULT" };

		private Control[] Boxes => new Control[] { m_mtxtCode, m_numCyDefault };

		/// <summary>The row's values into the controls (a new row when adding).</summary>
		private void LoadRow(object sender, EventArgs e)
		{
			if (m_strStat == "ADD") m_drEdit = m_tabF.NewRow();
			for (int i = 0; i < Cols.Length; i++)
				if (Boxes[i] is NumericUpDown n) n.Value = ZnGeneral.GetValueDecimal(m_drEdit[Cols[i]]);
				else Boxes[i].Text = m_drEdit[Cols[i]].ToString();
		}

		/// <summary>Writes the controls into the row and saves it.</summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if (Boxes[0].Text.Trim().Length == 0)
			{
				ZnGeneral.JbMess("用法次数不能为空！");
				return;
			}
			for (int i = 0; i < Cols.Length; i++)
				m_drEdit[Cols[i]] = i == 1 ? (object)m_numCyDefault.Value : Boxes[i].Text.Trim();
			if (m_strStat == "ADD")
			{
				m_tabF.Rows.Add(m_drEdit);
				TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(m_drEdit);
			}
			else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(m_drEdit);
			m_drEdit.AcceptChanges();
			DialogResult = DialogResult.OK;
		}
	}
}
