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
		/// <summary>
		/// Holds the caller's row by reference, not a copy, so any edit to it shows in the caller's
		/// table.
		/// </summary>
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
	}
}
