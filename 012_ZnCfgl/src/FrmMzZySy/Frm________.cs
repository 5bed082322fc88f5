using System;
using System.Data;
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
		/// <summary>
		/// Id of the selected row; null until a selection sets it.
		/// </summary>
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
		/// Reloads with an empty argument, which gives the unfiltered load.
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
			// Opens help with the fixed id "2601" rather than a field.
			TorbeTro.SelteVia.ZnGeneral.ShowHelp("2601");
		}

		/// <summary>
		/// Reloads the detail on every cell click, including header clicks and clicks on the row
		/// already shown.
		/// </summary>
		private void grid1_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			LoadDetail();
		}
		#endregion

	}
}
