/*
 * Lists the charged outpatient prescription lines of a date range whose usage marks an injection
 * or an infusion, and shows the lines of the chosen prescription as text. Refresh calls LoadData,
 * which fetches every item line of the charged prescriptions through CfglQueryCls and keeps the
 * matching ones in dataTable2. It binds them to grid1 through bindingSource and then calls
 * LoadDetail. A cell click also calls LoadDetail, which reads the current row of bindingSource and
 * filters dataTable2 again, so both methods depend on the same dataTable2 and bindingSource.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using TorbeTro.MyControl;
using valvalio.MyClass;
using WeifenLuo.WinFormsUI.Docking;
using Configuration.Models;

namespace ZnCfgl.FrmMzZySy
{
	public partial class Frm门诊注射输液管理 : DockContent
	{
		private SplitContainer splitContainer1;

		private readonly MyCommon myCommon = new MyCommon();
		private readonly Cfgl cfgl = new Cfgl();
		#region 自动设置
		private Label label1;
		private TorbeTro.MyControl.MyPanel panel1;
		private TorbeTro.MyControl.MyButtonPelmenia button1;
		private TorbeTro.MyControl.MyPreview preview1;
		private System.Windows.Forms.Panel panel2;
		private Label label2;
		private MyDataGridView grid1;
		private ButtonFrame buttonFrame1;
		private MyPanel panel3;
		private Panel panel4;
		private Panel panel5;
		private Panel panel6;
		private Panel panel7;
		private Panel panel8;
		private Panel panel9;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private TextBox textBox1;
		private valvalio.MyContral.Mydatetime01 dateTime1;
		private RadioButton radioButton1;
		private CheckBox checkBox1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private DataTable dataTable1;
        private DataTable dataTable2;
		private readonly BindingSource bindingSource = new BindingSource();
		private string[] fieldNames;
		private DataTable dataTable3;
		private string selectedId;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private CheckBox checkBox2;

		private IContainer components = null;

		public Frm门诊注射输液管理()
		{

            InitializeComponent();
		}
		#endregion

		#region 窗体事件处理

		/// <summary>
		/// Every name contains the empty string, so the list is not narrowed by patient here.
		/// </summary>
		private void Refresh_Click(object sender, EventArgs e)
		{
			LoadData("");
		}

		private void Close_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void Help_Click(object sender, EventArgs e)
		{
			TorbeTro.SelteVia.ZnGeneral.ShowHelp("2601");
		}

		/// <summary>
		/// The click has already moved bindingSource to the clicked row, so LoadDetail reads that
		/// row.
		/// </summary>
		private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			LoadDetail();
		}
		#endregion


		#region 注射输液
		/// <summary>Usages that mark an injection (注射) or an infusion (输液).</summary>
		private static readonly string[][] usages = { new[] { "注射", "肌注", "静注", "皮下", "皮试" }, new[] { "静滴", "输液", "点滴" } };

		/// <summary>
		/// The injection and infusion lines (by their usage) of the charged prescriptions of the range, of the patients whose
		/// name holds strXm, one row a line.
		/// </summary>
		private void LoadData(string strXm)
		{
			var queryCls = new ZnCfgl.FrmQuery.CfglQueryCls();
			dataTable1 = queryCls.GetItems(queryCls.GetCf(dateTime1.dateTimePicker1.Value.Date, dateTime1.dateTimePicker2.Value.Date, true), "");
			// radioButton2 keeps only the injection words and radioButton3 only the infusion
			// words; with neither checked both lists apply, so a 静滴 line and a 皮试 line both pass.
			string[] kinds = radioButton2.Checked ? usages[0] : radioButton3.Checked ? usages[1] : usages[0].Concat(usages[1]).ToArray();
			// Clone copies the columns without rows, so ImportRow below can copy matching rows as
			// they are.
			dataTable2 = dataTable1.Clone();
			foreach (DataRow dr in dataTable1.Rows)
				if (dr["CF_XM"].ToString().Contains(strXm) && kinds.Any(k => dr["XY_YH"].ToString().Contains(k))) dataTable2.ImportRow(dr);
			// The grid is bound through bindingSource so that its Position and Current follow the
			// grid row that LoadDetail reads.
			bindingSource.DataSource = dataTable2;
			grid1.DataSource = bindingSource;
			fieldNames = new[] { "CF_CFRQ:日期", "CF_CFH:处方号", "CF_XM:姓名", "XY_YM:药品", "XY_GG:规格", "XY_ZJL:数量", "XY_DW:单位", "XY_YH:用法", "XY_DS:频次", "CF_YS:医生" };
			Cfgl.SetCaptions(grid1, string.Join(",", fieldNames));
			// Called last, so the detail matches the first row of the new list, or is cleared when
			// nothing matched.
			LoadDetail();
		}

		/// <summary>All the injection and infusion lines of the prescription chosen, listed below.</summary>
		private void LoadDetail()
		{
			// An empty source has Position -1, which the range check turns into a null selectedId.
			selectedId = bindingSource.Position >= 0 && bindingSource.Position < bindingSource.Count && bindingSource.Current is DataRowView v ? v["ID"].ToString() : null;
			// GetItems copies the prescription ID onto each of its lines, so the filter "ID=12"
			// gathers every kept line of prescription 12.
			dataTable3 = dataTable2 == null || selectedId == null ? null : new DataView(dataTable2) { RowFilter = "ID=" + selectedId }.ToTable();
			// With no row the label is empty; otherwise the first line is "name（number）" and each
			// line below reads like "XY_YM XY_GG × 2盒  静滴 XY_DS".
			label2.Text = dataTable3 == null || dataTable3.Rows.Count == 0 ? "" : dataTable3.Rows[0]["CF_XM"] + "（" + dataTable3.Rows[0]["CF_CFH"] + "）\n" +
				string.Join("\n", dataTable3.Rows.Cast<DataRow>().Select(r => r["XY_YM"] + " " + r["XY_GG"] + " × " + r["XY_ZJL"] + r["XY_DW"] + "  " + r["XY_YH"] + " " + r["XY_DS"]));
		}
		#endregion
	}
}
