/*
 * Lets the user pick a department and a doctor for one DataRow and writes the choices back into
 * that row. Load binds the department list (the distinct non-empty ks values of sy_user) and the
 * user list, then shows the row's current values. OK copies the two texts into the row and closes
 * with an OK result, so saving the row is left to the caller.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;
namespace IxleRen.FrmXs
{
	public partial class FrmEditKsys : Form
	{
		private readonly DataRow _dataRow;
		private DataTable _table;
		private TorbeTro.MyControl.MyComboBox comboBox1;
		private Label label1;
		private TorbeTro.MyControl.MyPanel panel1;
		private Button button1;
		private Button button2;
		private TorbeTro.MyControl.MyComboBox comboBox2;
		private Label label2;
		private readonly MyCommon _myCommon = new MyCommon();
		private global::System.ComponentModel.IContainer components = null;
		public FrmEditKsys(DataRow dataRow)
		{
			this._dataRow = dataRow;
			this.InitializeComponent();
		}
		private void CloseButton_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>The departments and doctors (operators) to choose from, the row's own first.</summary>
		private void FrmEditKsys_Load(object sender, EventArgs e)
		{
			_table = IxleRen.YkClass.ZnYkClass.Sql("select yhxm, ks from sy_user");
			comboBox1.DataSource = IxleRen.YkClass.ZnYkClass.Sql("select distinct ks from sy_user where ks<>''");
			comboBox1.DisplayMember = "ks";
			comboBox2.DataSource = _table;
			comboBox2.DisplayMember = "yhxm";
			comboBox1.Text = _dataRow["ks"].ToString();
			// The ys column is optional: a row whose table lacks it shows an empty doctor box and,
			// on OK, only gets ks.
			comboBox2.Text = _dataRow.Table.Columns.Contains("ys") ? _dataRow["ys"].ToString() : "";
		}

		/// <summary>确定: the chosen department and doctor into the row.</summary>
		private void OkButton_Click(object sender, EventArgs e)
		{
			_dataRow["ks"] = comboBox1.Text;
			if (_dataRow.Table.Columns.Contains("ys")) _dataRow["ys"] = comboBox2.Text;
			DialogResult = DialogResult.OK;
		}
	}
}
