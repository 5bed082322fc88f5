/*
 * A flat MyComboBox that creates its own private My_Text box and keeps it hidden and disabled.
 */
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro.MyControl;
namespace valvalio.MyContral
{
	public partial class My_CommboBox : MyComboBox
	{
		private My_Text textBox = new My_Text();

		private IContainer components = null;

		public My_CommboBox()
		{
			InitializeComponent();
			base.FlatStyle = FlatStyle.Flat;
			textBox.Visible = false;
			textBox.Enabled = false;
		}
	}
}
