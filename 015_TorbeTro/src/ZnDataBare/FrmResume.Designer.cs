namespace TorbeTro.ZnDataBare
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmResume
    {
        private void InitializeComponent()
        {
            this.pictureBox1 = new PictureBox(); this.openFileDialog1 = new OpenFileDialog(); this.panel1 = new Panel(); this.panel2 = new Panel();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label();
            this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button();
            this.label1.Text = "数据库恢复"; this.label1.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold); this.label1.AutoSize = true; this.label1.Location = new Point(60, 14);
            this.label2.Text = "用备份文件恢复数据库，当前数据将被备份时的数据替换。"; this.label2.AutoSize = true; this.label2.Location = new Point(60, 40);
            this.pictureBox1.Location = new Point(12, 12); this.pictureBox1.Size = new Size(40, 40);
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 64; this.panel1.Controls.AddRange(new Control[] { this.pictureBox1, this.label1, this.label2 });
            this.label3.Text = "备份文件："; this.label3.AutoSize = true; this.label3.Location = new Point(12, 16);
            this.label4.AutoSize = true; this.label4.Location = new Point(80, 16);
            this.button1.Text = "选择文件"; this.button1.Location = new Point(330, 11); this.button1.Click += new System.EventHandler(this.BtnFile_Click);
            this.label5.Text = "恢复前请让其它工作站退出系统。"; this.label5.AutoSize = true; this.label5.ForeColor = Color.Red; this.label5.Location = new Point(12, 44);
            this.label6.Text = "恢复完成后请重新登录。"; this.label6.AutoSize = true; this.label6.Location = new Point(12, 66);
            this.panel2.Location = new Point(0, 64); this.panel2.Size = new Size(420, 92); this.panel2.Controls.AddRange(new Control[] { this.label3, this.label4, this.button1, this.label5, this.label6 });
            this.openFileDialog1.Filter = "备份文件(*.bak)|*.bak|所有文件(*.*)|*.*";
            this.button2.Text = "恢复"; this.button2.Location = new Point(240, 164); this.button2.Click += new System.EventHandler(this.BtnResume_Click);
            this.button3.Text = "退出"; this.button3.Location = new Point(330, 164); this.button3.Click += new System.EventHandler(this.BtnExit_Click);
            this.ClientSize = new Size(420, 200);
            this.Controls.AddRange(new Control[] { this.panel1, this.panel2, this.button2, this.button3 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据库恢复";
        }
    }
}
