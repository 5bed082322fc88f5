/*
 * Holds shadow settings and draws shadowed text by passing them to valvalio.MyClass.TextShadow.
 * All four Draw overloads funnel into the RectangleF overload that takes a StringFormat. The point
 * overloads first measure the text to build that rectangle. Drawing starts with radius 5, distance
 * 5, angle 60 and alpha 192, and the Angle and Alpha setters change the last two.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    public partial class TextShadow : UserControl
    {
        private string _text;
        private Font _titleFont;
        private Color _titleFr;
        private int[] _radiusRatio;
        public Label label1;

        public string TextStr{ get; set; }

        public Font TextFont{ get; set; }

        public Color TextColor{ get; set; }


        public int Radius{ get; set; }

        public int Distance{ get; set; }

        public double Angle
        {
            set { _angle = value; }
        }

        public byte Alpha
        {
            set { _alpha = value; }
        }

        public TextShadow()
        {
            _titleFr = Color.Green;
            _text = "";
            _titleFont = new Font("宋体", 50f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
            InitializeComponent();
            _titleFont = new Font("宋体", 50f, System.Drawing.FontStyle.Regular, GraphicsUnit.Pixel);
        }

        private int _radius = 5;
        private int _distance = 5;
        private double _angle = 60;
        private byte _alpha = 192;
        private int _canWidth = 0;
        private IContainer components = null;


        /// <summary>
        /// The convenience overloads pass a null StringFormat.
        /// </summary>
        public void Draw(Graphics g, string text, Font font, RectangleF rect)
        {
            Draw(g, text, font, rect, null);
        }

        public void Draw(Graphics g, string text, Font font, PointF point)
        {
            Draw(g, text, font, point, null);
        }

        /// <summary>Draws the shadow through the shared valvalio TextShadow with this control's settings.</summary>
        public void Draw(Graphics g, string text, Font font, RectangleF rect, StringFormat sf)
        {
            // A new drawing object is built on each call from the current private settings, so a
            // change through Angle or Alpha shows on the next draw.
            new valvalio.MyClass.TextShadow { Radius = _radius, Distance = _distance, Angle = _angle, Alpha = _alpha }.Draw(g, text, font, rect, sf);
        }

        public void Draw(Graphics g, string text, Font font, PointF point, StringFormat sf)
        {
            // The rectangle starts at point and is as large as MeasureString reports for text in
            // font.
            Draw(g, text, font, new RectangleF(point, g.MeasureString(text, font)), sf);
        }

        private void label1_Click(object sender, EventArgs e)
        {
        }
    }
}
