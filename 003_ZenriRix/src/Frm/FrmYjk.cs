/*
 * Lists one patient's prepayments and adds new ones. LoadData fills the grid with the patient's
 * zy_yjk rows and shows the name and admission number above it. Add_Click builds a row from the
 * patient, lets FrmYjkEdit fill it, and saves the whole table through MyCommon. After a successful
 * save it refreshes the admission's totals and reloads the grid.
 */
using System.Windows.Forms;
using System.Data;
using valvalio.MyClass;

namespace ZenriRix.Frm
{
	public partial class FrmYjk : Form
	{
		readonly MyCommon _myCommon = new MyCommon(); 
		readonly BindingSource _Bs医疗卡 = new BindingSource();
		DataTable _dt医疗卡;
		const string StrJykh = "医疗卡号";
		const string StrDakh = "档案卡号";
		/// <summary>
		/// The patient's admission row. It supplies xx_xm, zy_zyh and id, the key passed to
		/// ZyQuery.UpdateTotals.
		/// </summary>
		readonly DataRow _dr;
		string _strPatLb;
		DataRow[] _drJkxx;
		readonly string _strYbLx;
		private System.ComponentModel.IContainer components = null;

		private TorbeTro.MyControl.MyPanel myPanel1;
		private TorbeTro.MyControl.MyPanel myPanel2;
		private TorbeTro.MyControl.MyPanel myPanel3;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
		private BraraRen.MyContral.MyDataGridView myDataGridView1;
		private System.Windows.Forms.Label label1;
		private TorbeTro.MyControl.MyComboBox myComboBox1;
		private TorbeTro.MyControl.MyTextNumBox tNumEditBox1;
		private System.Windows.Forms.Label label2;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
		private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
		private TorbeTro.MyControl.MyPanel myPanel4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;

		/// <summary>
		/// 医疗卡
		/// </summary>
		public FrmYjk(DataRow dr, string strYbLx)
		{
			_dr = dr;
			_strYbLx = strYbLx;
			InitializeComponent();
			ZenriRix.Cls.ZyQuery.Captions(this);
		}

		/// <summary>The patient's prepayments (zy_yjk).</summary>
		private void LoadData()
		{
			label3.Text = _dr["xx_xm"] + "  " + _dr["zy_zyh"];
			// Reads the zy_yjk rows for this zy_zyh, ordered by rq.
			_dt医疗卡 = ZenriRix.Cls.ZyQuery.Query("zy_yjk", "rq", null, _dr["zy_zyh"].ToString(), "rq");
			_Bs医疗卡.DataSource = _dt医疗卡;
			myDataGridView1.DataSource = _Bs医疗卡;
		}

		/// <summary>A new payment for the patient, entered in FrmYjkEdit.</summary>
		private void Add_Click(object sender, System.EventArgs e)
		{
			// Made with NewRow but added to the table only after OK, so a cancelled dialog leaves
			// _dt医疗卡 untouched.
			DataRow dr = _dt医疗卡.NewRow();
			dr["zy_zyh"] = _dr["zy_zyh"];
			dr["xm"] = _dr["xx_xm"];
			using (var f = new FrmYjkEdit(dr))
				if (f.ShowDialog(this) == DialogResult.OK)
				{
					_dt医疗卡.Rows.Add(dr);
					// Writes the whole table. Totals and the grid are refreshed only when this
					// returns true.
					if (_myCommon.FunInsertUpdateAll("zy_yjk", "交款", _dt医疗卡))
					{
						ZenriRix.Cls.ZyQuery.UpdateTotals(_dr["id"]);
						LoadData();
					}
				}
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
