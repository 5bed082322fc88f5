/*
 * A MaskedTextBox subclass whose constructor only runs designer initialization.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class MyMaskedTextBox : MaskedTextBox
	{
		private IContainer components = null;

		public MyMaskedTextBox()
		{
			InitializeComponent();
		}
	}
}
