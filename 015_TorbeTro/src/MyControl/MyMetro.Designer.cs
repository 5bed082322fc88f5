namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyMetro
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel(); this.pictureBox1 = new PictureBox(); this.label1 = new Label();
            this.panel1.Dock = DockStyle.Fill; this.panel1.BackColor = Mycolor1;
            this.pictureBox1.Dock = DockStyle.Fill; this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage; this.pictureBox1.BackColor = Color.Transparent;
            this.label1.Dock = DockStyle.Bottom; this.label1.Height = 24; this.label1.ForeColor = Color.White; this.label1.BackColor = Color.Transparent;
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            foreach (Control c in new Control[] { this.pictureBox1, this.label1 })
            {
                c.MouseEnter += new System.EventHandler(this.label1_MouseEnter);
                c.MouseLeave += new System.EventHandler(this.label1_MouseUp);
                c.Click += (s, e) => UserClicked?.Invoke(this, e);
            }
            this.panel1.Paint += (s, e) => { if (this.label1.Text != PanelText) this.label1.Text = PanelText; if (this.pictureBox1.Image != PanelImage) this.pictureBox1.Image = PanelImage; if (PanelBackColor != Color.Empty && this.panel1.BackColor != PanelBackColor) this.panel1.BackColor = PanelBackColor; };
            this.panel1.Controls.AddRange(new Control[] { this.pictureBox1, this.label1 });
            this.Controls.Add(this.panel1);
            this.Padding = new Padding(3);
            this.Size = new Size(120, 100);
        }
    }
}
