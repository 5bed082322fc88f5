/*
 * Modal dialog that asks for a date and a cashier scope; after an OK result the caller reads
 * RunDate and RunSfy.
 */
using System.Windows.Forms;
namespace IxleRen.FrmXs
{
	public partial class FrmJsSel : Form
	{
		private Label label1;
		private DateTimePicker dateTimePicker1;
		private Label label2;
		private Label label3;
		private Button button1;
		private Button button2;
		private Label label4;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		public string RunDate { get; set; }
		public string RunSfy { get; set; }
		private global::System.ComponentModel.IContainer components = null;
		public FrmJsSel()
		{
			this.InitializeComponent();
		}

		/// <summary>确定: the chosen date (yyyy-MM-dd) and cashier (this operator, or "" for all).</summary>
		private void OkButton_Click(object sender, System.EventArgs e)
		{
			RunDate = dateTimePicker1.Value.ToString("yyyy-MM-dd");
			// The first radio button limits the result to the logged-in operator's name; otherwise
			// RunSfy is "", which stands for all cashiers.
			RunSfy = radioButton1.Checked ? TorbeTro.SelteVia.ZnPublicClass.StrCzy : "";
			DialogResult = DialogResult.OK;
		}
	}
}
