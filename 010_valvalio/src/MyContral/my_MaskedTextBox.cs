/*
 * A MaskedTextBox subclass drawn with a fixed single border, set after designer initialization.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class my_MaskedTextBox : MaskedTextBox
	{
		private IContainer components = null;

		public my_MaskedTextBox()
		{
			InitializeComponent();
			base.BorderStyle = BorderStyle.FixedSingle;
		}
	}
}
