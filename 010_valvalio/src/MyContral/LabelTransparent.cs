/*
 * A Label that skips painting its background, so only the base paint of its text is drawn.
 */
using System.ComponentModel;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public class LabelTransparent : Label
	{
		private IContainer components = null;

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		public LabelTransparent()
		{
		}

		private void InitializeComponent()
		{
			components = new Container();
		}
	}
}
