using System.Windows.Forms;
using System.Drawing;

namespace valvalio.MyClass
{
  public partial class TextShadow
  {
	private int[] _kernel;
	/// <summary>
	/// Default brightness is 5 and default distance is 10 until Distance is set.
	/// </summary>
	private int _kernelSum, _nBrightness = 5 ,_nDistance = 10;
        /// <summary>
        /// Default angle is 60 until Angle is set.
        /// </summary>
        private double _dAngle = 60;
        /// <summary>
        /// Alpha is a byte from 0 to 255, so the default of 192 is about 75 percent opacity
        /// (192/255 ≈ 0.75).
        /// </summary>
        private byte _nAlpha = 192;

        public int Radius { get; set; }

        /// <summary>
        /// Distance, Angle and Alpha are write-only and only replace the defaults above.
        /// </summary>
        public int Distance { set { _nDistance = value; } }

        public double Angle { set { _dAngle = value; } }

        public byte Alpha { set { _nAlpha = value; } }

        /// <summary>
        /// Both overloads forward to a wider Draw with null as the last argument.
        /// </summary>
        public void Draw(Graphics g, string text, Font font, RectangleF rect)
        {
            Draw(g, text, font, rect, null);
        }

        public void Draw(Graphics g, string text, Font font, PointF point)
        {
            Draw(g, text, font, point, null);
        }
  }
}
