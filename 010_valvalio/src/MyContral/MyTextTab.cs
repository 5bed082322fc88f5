/*
 * A TextBox subclass whose constructor only runs designer initialization.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class MyTextTab : TextBox
	{
		private IContainer components = null;

		public MyTextTab()
		{
			InitializeComponent();
		}
	}
}
