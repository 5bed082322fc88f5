/*
 * A tile-like user control with a panel, a picture box and a label. It also has designer-visible
 * colour, image and text properties and a UserClicked event. label1_MouseEnter turns the
 * background to the semi-transparent Mycolor, and label1_MouseUp turns it back to transparent.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace TorbeTro.MyControl
{
    /// <summary>The tile was clicked.</summary>
    public delegate void BtnClickHandle(object sender, EventArgs e);

    public partial class MyMetro : System.Windows.Forms.UserControl
    {
        private Panel panel1;
        private PictureBox pictureBox1;
        private Label label1;

        //背景颜色
        [DescriptionAttribute("背景颜色")]
        [Category("Appearance")]
        [Browsable(true)]
        public Color PanelBackColor { get; set; }
        /// <summary>
        /// An alpha of 75 out of 255 makes the hover green mostly see-through, unlike the opaque
        /// Mycolor1.
        /// </summary>
        Color Mycolor = Color.FromArgb(75, 0, 128, 0);
        Color Mycolor1 = Color.FromArgb(0, 128, 0);

        //背景图片
        Image _PanelImage = null;
        [DescriptionAttribute("背景图片")]
        [Category("Appearance")]
        [Browsable(true)]
        public Image PanelImage { get; set; }
        //背景文字
        string _PanelText = null;
        [DescriptionAttribute("背景文字")]
        [Category("Appearance")]
        [Browsable(true)]
        public string PanelText { get; set; }


        public event BtnClickHandle UserClicked;//定义一个事件

        private System.ComponentModel.IContainer components = null;

        //构造函数
        public MyMetro()
        {
            InitializeComponent();
            // Calling the mouse-up handler here starts the tile on a transparent background.
            label1_MouseUp(new object(), new EventArgs());
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            this.BackColor = Mycolor;
        }

        private void label1_MouseUp(object sender, EventArgs e)
        {
            this.BackColor = Color.Transparent;
        }
    }
}
