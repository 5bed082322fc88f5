namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;
    using C1.Win.C1Chart;

    partial class MyChar
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.radioButton1 = new RadioButton(); this.radioButton2 = new RadioButton(); this.myChart1 = new C1Chart();
            this.radioButton1.Text = "柱形图"; this.radioButton1.Checked = true; this.radioButton1.AutoSize = true; this.radioButton1.Location = new Point(8, 6);
            this.radioButton2.Text = "折线图"; this.radioButton2.AutoSize = true; this.radioButton2.Location = new Point(90, 6);
            this.radioButton1.CheckedChanged += (s, e) => this.ShowChar();
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 30; this.panel1.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton2 });
            this.myChart1.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.myChart1, this.panel1 });
            this.Size = new Size(480, 320);
            this.Load += new System.EventHandler(this.MyChar_Load);
            this.Load += (s, e) => this.ShowChar();
        }
    }
}
