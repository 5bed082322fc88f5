/*
 * Draws a soft shadow for a string. The text rectangle is first moved Distance pixels in the
 * direction of Angle. The text is then drawn in black 2*Radius+1 times, shifted diagonally by
 * -Radius to +Radius, and each pass uses alpha Alpha/(Radius+1) so that overlapping passes darken
 * the middle. The point overloads measure the string to build a rectangle, and a null StringFormat
 * becomes GenericDefault.
 */
using System.Windows.Forms;
using System.Drawing;

namespace valvalio.MyClass
{
  public partial class TextShadow
  {
	private int[] _kernel;
	private int _kernelSum, _nBrightness = 5 ,_nDistance = 10;
        private double _dAngle = 60;
        private byte _nAlpha = 192;

        public int Radius { get; set; }

        public int Distance { set { _nDistance = value; } }

        public double Angle { set { _dAngle = value; } }

        public byte Alpha { set { _nAlpha = value; } }

        public void Draw(Graphics g, string text, Font font, RectangleF rect)
        {
            Draw(g, text, font, rect, null);
        }

        public void Draw(Graphics g, string text, Font font, PointF point)
        {
            Draw(g, text, font, point, null);
        }

        /// <summary>The text's shadow: moved by Distance along Angle, Alpha-transparent, spread over Radius.</summary>
        public void Draw(Graphics g, string text, Font font, RectangleF rect, StringFormat sf)
        {
            // Converts degrees to radians. With the defaults, 60° and distance 10, the shift is
            // about (5, 8.66), which is right and down because screen Y grows downwards.
            double a = _dAngle * System.Math.PI / 180;
            rect.Offset((float)(_nDistance * System.Math.Cos(a)), (float)(_nDistance * System.Math.Sin(a)));
            // With Radius 0 there is one pass at the full alpha of 192; with Radius 2 there are
            // five passes at 192/3 = 64 each.
            using (var b = new SolidBrush(Color.FromArgb(_nAlpha / (Radius + 1), Color.Black)))
                for (int i = -Radius; i <= Radius; i++)
                    g.DrawString(text, font, b, new RectangleF(rect.X + i, rect.Y + i, rect.Width, rect.Height), sf ?? StringFormat.GenericDefault);
        }

        public void Draw(Graphics g, string text, Font font, PointF point, StringFormat sf)
        {
            // MeasureString sizes the rectangle to the text, so drawing starts at the given point.
            Draw(g, text, font, new RectangleF(point, g.MeasureString(text, font)), sf);
        }
  }
}
