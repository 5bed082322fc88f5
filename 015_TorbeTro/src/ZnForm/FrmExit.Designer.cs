namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmExit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.panel1 = new Panel(); this.label1 = new Label(); this.label2 = new Label(); this.textBox1 = new TextBox();
            this.myButtonFrame1 = new ButtonFrame(); this.myButtonFrame2 = new ButtonFrame(); this.myButtonFrame3 = new ButtonFrame();
            this.label1.Text = "退出系统"; this.label1.Font = new Font(this.Font.FontFamily, 12f); this.label1.AutoSize = true; this.label1.Location = new Point(16, 12);
            this.label2.Text = "确定要退出系统吗？"; this.label2.AutoSize = true; this.label2.Location = new Point(18, 44);
            this.textBox1.Visible = false;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.label2, this.textBox1 });
            this.myButtonFrame1.Text = "退出"; this.myButtonFrame1.Location = new Point(60, 10); this.myButtonFrame1.Click += new System.EventHandler(this.myButtonFrame1_Click);
            this.myButtonFrame2.Text = "取消"; this.myButtonFrame2.Location = new Point(145, 10); this.myButtonFrame2.Click += new System.EventHandler(this.ButCance_Click);
            this.myButtonFrame3.Visible = false;
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 44; this.panel1.Controls.AddRange(new Control[] { this.myButtonFrame1, this.myButtonFrame2, this.myButtonFrame3 });
            this.ClientSize = new Size(290, 124);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.panel1 });
            this.AcceptButton = this.myButtonFrame1; this.CancelButton = this.myButtonFrame2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "退出";
        }
    }
}
