namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmTreeViewBrow
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel(); this.myTreeViewEx1 = new MyTreeViewEx(); this.buttonFrame1 = new ButtonFrame(); this.buttonFrame2 = new ButtonFrame();
            this.myTreeViewEx1.Dock = DockStyle.Fill;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.Add(this.myTreeViewEx1);
            this.buttonFrame1.Text = "确定"; this.buttonFrame1.Location = new Point(120, 6); this.buttonFrame1.Click += new System.EventHandler(this.ButtonFrame1_Click);
            this.buttonFrame2.Text = "退出"; this.buttonFrame2.Location = new Point(205, 6); this.buttonFrame2.Click += (s, e) => this.Close();
            this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 36; this.myPanel2.Controls.AddRange(new Control[] { this.buttonFrame1, this.buttonFrame2 });
            this.ClientSize = new Size(300, 460);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
        }
    }
}
