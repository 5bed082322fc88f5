namespace TorbeTro.MyControl
{
    using System.Windows.Forms;

    partial class TextShadow
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.label1.Dock = DockStyle.Fill; this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter; this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            this.label1.Paint += (s, e) => this.Draw(e.Graphics, this.label1.Text, this.label1.Font, (System.Drawing.RectangleF)this.label1.ClientRectangle);
            this.Controls.Add(this.label1);
            this.Size = new System.Drawing.Size(400, 80);
        }
    }
}
