namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class ButtonDh
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PicIco = new Panel(); this.lblCaption = new Label();
            this.PicIco.Dock = DockStyle.Top; this.PicIco.Height = 48; this.PicIco.BackgroundImage = _icoImage; this.PicIco.BackgroundImageLayout = ImageLayout.Center;
            this.lblCaption.Dock = DockStyle.Fill; this.lblCaption.Text = _captionText; this.lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            foreach (Control c in new Control[] { this.PicIco, this.lblCaption })
            {
                c.Click += (s, e) => _onButtonClick?.Invoke(this, e);
                c.MouseDown += (s, e) => _onButtonMouseDown?.Invoke(this, e);
                c.MouseEnter += (s, e) => this.BackColor = Color.FromArgb(236, 244, 255);
                c.MouseLeave += (s, e) => this.BackColor = _backColor;
            }
            this.Controls.AddRange(new Control[] { this.lblCaption, this.PicIco });
            this.BackColor = _backColor; this.Cursor = Cursors.Hand;
            this.Size = new Size(80, 72);
        }
    }
}
