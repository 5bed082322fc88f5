/*
 * A single-line TextBox with a fixed single border, both set in the constructor after designer
 * initialization.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class My_Text : TextBox
	{
		private IContainer components = null;

		public My_Text()
		{
			InitializeComponent();
			base.BorderStyle = BorderStyle.FixedSingle;
			Multiline = false;
		}
	}
}
