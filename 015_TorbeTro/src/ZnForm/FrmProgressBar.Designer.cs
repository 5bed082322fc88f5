namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmProgressBar
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.progressBar1 = new ProgressBar(); this.label2 = new Label();
            this.panel1.Dock = DockStyle.Fill; this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.progressBar1.Location = new Point(12, 14); this.progressBar1.Size = new Size(330, 22);
            this.label2.Text = "0%"; this.label2.Location = new Point(348, 18); this.label2.AutoSize = true;
            this.panel1.Controls.AddRange(new Control[] { this.progressBar1, this.label2 });
            this.ClientSize = new Size(390, 50);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.None; this.StartPosition = FormStartPosition.CenterScreen; this.TopMost = true; this.ShowInTaskbar = false;
            this.Text = "进度";
            this.Activated += new System.EventHandler(this.FrmProgressBar_Activated);
        }
    }
}
