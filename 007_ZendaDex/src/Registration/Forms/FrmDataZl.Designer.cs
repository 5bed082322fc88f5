namespace ZendaDex.Frm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmDataZl
    {
        private void InitializeComponent()
        {
            this.button1 = new Button(); this.progressBar1 = new ProgressBar(); this.label1 = new Label(); this.button2 = new Button();
            this.SuspendLayout();
            this.label1.Text = "数据整理"; this.label1.Location = new Point(20, 20); this.label1.AutoSize = true;
            this.progressBar1.SetBounds(20, 50, 360, 23);
            this.button1.Text = "开始"; this.button1.Location = new Point(210, 90); this.button1.Click += new System.EventHandler(this.Button1_Click);
            this.button2.Text = "关闭"; this.button2.Location = new Point(300, 90); this.button2.Click += new System.EventHandler(this.CloseButton_Click);
            this.Controls.AddRange(new Control[] { this.label1, this.progressBar1, this.button1, this.button2 });
            this.ClientSize = new Size(400, 130);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据整理";
            this.ResumeLayout(false);
        }
    }
}
