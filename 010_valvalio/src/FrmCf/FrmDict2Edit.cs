/*
 * Dialog that edits one row of a table supplied by the caller: either a new row (ADD) or an
 * existing one (CHG). On load, LoadRow copies the row's columns into controls through two parallel
 * arrays, Cols and Boxes. On save, btnSave_Click checks the name, copies the controls back, adds
 * the row to the table when adding, and stores it through RunDataAdd or RunDataEdit. It then
 * accepts the row's changes and returns OK, which the browse form uses as its cue to refresh the
 * grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace valvalio.FrmCf
{
	/// <summary>
	/// 中药药剂字典编辑.
	/// </summary>
	public partial class FrmDict2Edit : Form
	{
		#region 自定义内部变量...
		private DataRow m_drEdit;  //被编辑的数据行...
		private readonly DataTable m_tabF; //主表...
		private readonly string m_strStat; //编辑状态...

		private TorbeTro.MyControl.MyPanel myPanel1;
		private System.Windows.Forms.Label label1;
		private TorbeTro.MyControl.MyTextBox m_txtName;
		private System.Windows.Forms.Label label2;
		private TorbeTro.MyControl.MyTextBox m_txtASName;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.CheckBox m_chkittr1;
		private System.Windows.Forms.CheckBox m_chkittr2;
		private System.Windows.Forms.CheckBox m_chkittr3;
		private System.Windows.Forms.CheckBox m_chkittr4;
		private System.Windows.Forms.CheckBox m_chkittr5;
		private System.Windows.Forms.CheckBox m_chkittr6;
		private System.Windows.Forms.CheckBox m_chkittr7;
		private System.Windows.Forms.CheckBox m_chkittr8;
		private System.Windows.Forms.CheckBox m_chkittr9;
		private System.Windows.Forms.CheckBox m_ckbitrfa;
		private System.Windows.Forms.CheckBox m_ckbitrfb;
		private System.Windows.Forms.CheckBox m_ckbitrfc;
		private TorbeTro.MyControl.MyComboBox m_cboNem;
		private System.Windows.Forms.Label label3;
		private System.ComponentModel.IContainer components = null;

		#endregion
		#region 构造函数...
		/// <summary>
		/// Runs obvozo.Startup once, before the first instance of this dialog is built.
		/// </summary>
		static FrmDict2Edit()
		{
			obvozo.Startup();
		}

		/// <summary>
		/// 中药药剂字典编辑.
		/// </summary>
		/// <param name="vStat">编辑状态:ADD  , CHG .</param>
		/// <param name="vKey">编辑状态:在这塞入一个被编辑的数据行...</param>
		/// <param name="vTable">编辑状态:ADD时是主表..</param>
		public FrmDict2Edit(string vStat, DataRow vKey, DataTable vTable)
		{
			this.m_strStat = vStat;
			this.m_drEdit = vKey;
			this.m_tabF = vTable;

			InitializeComponent();
		}

		#endregion

		#region 事件处理区...
		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#endregion

		/// <summary>
		/// Column names matched by index to the controls in Boxes, 16 of each, so a column added
		/// here needs its control at the same position there.
		/// </summary>
		private static readonly string[] Cols = { "NAME", "ASNAME", "NEM", "ISSTOP", "ITTR1", "ITTR2", "ITTR3", "ITTR4", "ITTR5", "ITTR6", "ITTR7", "ITTR8", "ITTR9", "ITRFA", "ITRFB", "ITRFC" };

		/// <summary>
		/// Built afresh on every access, so it reads the control fields after InitializeComponent
		/// has set them.
		/// </summary>
		private Control[] Boxes => new Control[] { m_txtName, m_txtASName, m_cboNem, checkBox1, m_chkittr1, m_chkittr2, m_chkittr3, m_chkittr4, m_chkittr5, m_chkittr6, m_chkittr7, m_chkittr8, m_chkittr9, m_ckbitrfa, m_ckbitrfb, m_ckbitrfc };

		/// <summary>The row's values into the controls (a new row when adding).</summary>
		private void LoadRow(object sender, EventArgs e)
		{
			// The new row stays detached until save, so cancelling the dialog leaves the table
			// unchanged.
			if (m_strStat == "ADD") m_drEdit = m_tabF.NewRow();
			// Check boxes get the column as a bool through GetValueBool; the text boxes and the
			// combo box get its string form, which is empty for DBNull.
			for (int i = 0; i < Cols.Length; i++)
				if (Boxes[i] is CheckBox c) c.Checked = ZnGeneral.GetValueBool(m_drEdit[Cols[i]]);
				else Boxes[i].Text = m_drEdit[Cols[i]].ToString();
		}

		/// <summary>Writes the controls into the row and saves it.</summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			// Boxes[0] is the name box; a blank or whitespace-only name keeps the dialog open and
			// leaves the row untouched.
			if (Boxes[0].Text.Trim().Length == 0)
			{
				ZnGeneral.JbMess("药剂名称不能为空！");
				return;
			}
			// Check boxes store a bool and every other control stores its trimmed text.
			for (int i = 0; i < Cols.Length; i++)
				m_drEdit[Cols[i]] = Boxes[i] is CheckBox c ? (object)c.Checked : Boxes[i].Text.Trim();
			if (m_strStat == "ADD")
			{
				// The detached row is added to the caller's table before it is saved.
				m_tabF.Rows.Add(m_drEdit);
				TorbeTro.MyDataConnection.RunSqlCommon.RunDataAdd(m_drEdit);
			}
			else TorbeTro.MyDataConnection.RunSqlCommon.RunDataEdit(m_drEdit);
			// Marks the row Unchanged, so the table holds no pending changes for it after the
			// save.
			m_drEdit.AcceptChanges();
			// Setting DialogResult closes the modal dialog and makes ShowDialog return OK to the
			// caller.
			DialogResult = DialogResult.OK;
		}
	}
}
