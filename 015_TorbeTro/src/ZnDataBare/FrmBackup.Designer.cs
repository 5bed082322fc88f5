namespace TorbeTro.ZnDataBare
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmBackup
    {
        private void InitializeComponent()
        {
            this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button(); this.button4 = new Button(); this.pictureBox1 = new PictureBox();
            this.folderBrowserDialog1 = new FolderBrowserDialog(); this.panel1 = new Panel(); this.panel2 = new Panel(); this.panel3 = new Panel();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label();
            this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label();
            this.numericUpDown1 = new NumericUpDown(); this.numericUpDown2 = new NumericUpDown();
            this.label1.Text = "备份数据库"; this.label1.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold); this.label1.AutoSize = true; this.label1.Location = new Point(60, 14);
            this.label2.Text = "将数据库备份到指定的文件夹，文件名为数据库名加备份时间。"; this.label2.AutoSize = true; this.label2.Location = new Point(60, 40);
            this.pictureBox1.Location = new Point(12, 12); this.pictureBox1.Size = new Size(40, 40);
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 64; this.panel1.Controls.AddRange(new Control[] { this.pictureBox1, this.label1, this.label2 });
            this.label3.Text = "备份路径："; this.label3.AutoSize = true; this.label3.Location = new Point(12, 16);
            this.label4.AutoSize = true; this.label4.Location = new Point(80, 16);
            this.button1.Text = "选择路径"; this.button1.Location = new Point(330, 11); this.button1.Click += new System.EventHandler(this.BtnPath_Click);
            this.label5.Text = "备份时请不要进行其它操作。"; this.label5.AutoSize = true; this.label5.ForeColor = Color.Red; this.label5.Location = new Point(12, 44);
            this.panel2.Location = new Point(0, 64); this.panel2.Size = new Size(420, 70); this.panel2.Controls.AddRange(new Control[] { this.label3, this.label4, this.button1, this.label5 });
            this.label6.Text = "自动备份"; this.label6.AutoSize = true; this.label6.Location = new Point(12, 10);
            this.label7.Text = "间隔"; this.label7.AutoSize = true; this.label7.Location = new Point(12, 40);
            this.numericUpDown1.Location = new Point(50, 36); this.numericUpDown1.Width = 60; this.numericUpDown1.Maximum = 720;
            this.label8.Text = "小时"; this.label8.AutoSize = true; this.label8.Location = new Point(114, 40);
            this.label9.Text = "保留"; this.label9.AutoSize = true; this.label9.Location = new Point(160, 40);
            this.numericUpDown2.Location = new Point(198, 36); this.numericUpDown2.Width = 60; this.numericUpDown2.Maximum = 999;
            this.label10.Text = "个文件"; this.label10.AutoSize = true; this.label10.Location = new Point(262, 40);
            this.label11.Text = "0 表示不自动备份"; this.label11.AutoSize = true; this.label11.Location = new Point(12, 66);
            this.button4.Text = "保存设置"; this.button4.Location = new Point(330, 35); this.button4.Click += new System.EventHandler(this.BtnSave_Click);
            this.panel3.Location = new Point(0, 134); this.panel3.Size = new Size(420, 90);
            this.panel3.Controls.AddRange(new Control[] { this.label6, this.label7, this.numericUpDown1, this.label8, this.label9, this.numericUpDown2, this.label10, this.label11, this.button4 });
            this.button2.Text = "备份"; this.button2.Location = new Point(240, 232); this.button2.Click += new System.EventHandler(this.BtnBackup_Click);
            this.button3.Text = "退出"; this.button3.Location = new Point(330, 232); this.button3.Click += new System.EventHandler(this.BtnExit_Click);
            this.ClientSize = new Size(420, 268);
            this.Controls.AddRange(new Control[] { this.panel1, this.panel2, this.panel3, this.button2, this.button3 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "备份数据库";
            this.Load += new System.EventHandler(this.FrmBackup_Load);
        }
    }
}
