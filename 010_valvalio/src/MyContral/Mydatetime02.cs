/*
 * A UserControl that holds two private date pickers, a combo box and labels. It offers a
 * setter-only Value that stores text and a RunQzrq string with plain get and set, both filled from
 * outside.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace valvalio.MyContral
{
	public partial class Mydatetime02 : UserControl
	{
		private IContainer components;

		private string valueText;

		private string runQzrq;

		private DateTimePicker dateTimePicker1;

		private DateTimePicker dateTimePicker2;

		private Label label2;

		public MyComboBox comboBox1;

		public Label label1;

		public string Value
		{
			set
			{
				valueText = value;
			}
		}

		public string RunQzrq
		{
			get
			{
				return runQzrq;
			}
			set
			{
				runQzrq = value;
			}
		}

		public Mydatetime02()
		{
			InitializeComponent();
		}
	}
}
