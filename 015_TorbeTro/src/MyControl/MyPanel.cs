/*
 * A Panel subclass that repaints its whole surface whenever its resize handler runs, calling
 * Refresh so any custom painting is redone at the new size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TorbeTro.MyControl
{
    /// <summary>
    /// 绘制一条竖线的面板
    /// </summary>
    public partial class MyPanel:Panel
    {
        private const int intWith = 1;
        private readonly Color lineColor = Color.FromArgb(101, 147, 207);
        private System.ComponentModel.IContainer components = null;
        public MyPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 重绘
        /// </summary>
        private void MyPanel_Resize(object sender, System.EventArgs e)
        {
            this.Refresh();
        }
    }
}
