/*
 * A Panel that holds a source image, a selection rectangle, drawing and selection flags, and a
 * two-pixel red pen. It creates a Graphics for its own surface once, in the constructor.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace valvalio.MyContral
{
	public partial class MyPicCut : Panel
	{
		private IContainer components;

		public Image RunImage;

		private Image sourceImage;

		private Rectangle selectRect;

		private readonly Graphics graphics;

		private bool isDrawing;

		private bool isSelected;

		private readonly Pen redPen = new Pen(Color.Red, 2f);

		public MyPicCut()
		{
			InitializeComponent();
			graphics = CreateGraphics();
		}
	}
}
