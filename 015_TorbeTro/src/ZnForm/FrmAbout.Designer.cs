namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;

    partial class FrmAbout
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.panel2 = new Panel(); this.pictureBox1 = new PictureBox(); this.pictureBox2 = new PictureBox();
            this.button1 = new Button(); this.button2 = new Button();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label();
            this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label();
            this.textBox1 = new TextBox(); this.textBox2 = new TextBox(); this.textBox3 = new TextBox(); this.textBox4 = new TextBox();
            this.textBox5 = new TextBox(); this.textBox6 = new TextBox(); this.textBox7 = new TextBox(); this.textBox8 = new TextBox();
            this.SuspendLayout();
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 70; this.panel1.BackColor = Color.FromArgb(101, 147, 207);
            this.pictureBox1.Location = new Point(12, 11); this.pictureBox1.Size = new Size(48, 48);
            this.label1.Text = softName; this.label1.ForeColor = Color.White; this.label1.Font = new Font(Font.FontFamily, 14F, FontStyle.Bold);
            this.label1.Location = new Point(70, 20); this.label1.AutoSize = true;
            this.panel1.Controls.AddRange(new Control[] { this.pictureBox1, this.label1 });
            string[] captions = { "软件名称：", "软件版本：", "数据版本：", "使用单位：", "操作员：", "服务器：", "网址：" };
            TextBox[] boxes = { this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.textBox6, this.textBox7, this.textBox8 };
            Label[] labels = { this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label11 };
            string[] values = { softName, ZnCfVer.verSoft, ZnCfVer.verData, ZnGeneral.IniRead("dbconfig.ini", "dw"), ZnPublicClass.StrCzy,
                ZnGeneral.IniRead("dbconfig.ini", "local"), ZnGeneral.IniRead("dbconfig.ini", "WebUrl") };
            for (int i = 0; i < boxes.Length; i++)
            {
                labels[i].Text = captions[i]; labels[i].Location = new Point(20, 86 + i * 28); labels[i].AutoSize = true;
                boxes[i].Text = values[i]; boxes[i].ReadOnly = true; boxes[i].BorderStyle = BorderStyle.None;
                boxes[i].Location = new Point(100, 86 + i * 28); boxes[i].Width = 300;
            }
            this.textBox8.ForeColor = Color.Blue; this.textBox8.Cursor = Cursors.Hand;
            this.textBox8.MouseEnter += new System.EventHandler(this.Link_MouseEnter);
            this.textBox8.MouseLeave += (s, e) => this.SetLinkColor(s, Color.Blue);
            this.textBox8.Click += new System.EventHandler(this.LinkWeb_Click);
            this.panel2.Dock = DockStyle.Bottom; this.panel2.Height = 90;
            this.label8.Text = "版权所有，未经许可不得复制。"; this.label8.Location = new Point(20, 8); this.label8.AutoSize = true;
            this.textBox1.Multiline = true; this.textBox1.ReadOnly = true; this.textBox1.Location = new Point(20, 28); this.textBox1.Size = new Size(300, 50);
            this.label9.Visible = false; this.label10.Visible = false; this.pictureBox2.Visible = false; this.label7.Visible = true;
            this.button1.Text = "确定"; this.button1.Location = new Point(335, 28); this.button1.DialogResult = DialogResult.OK;
            this.button2.Text = "网站"; this.button2.Location = new Point(335, 56); this.button2.Click += new System.EventHandler(this.LinkWeb_Click);
            this.panel2.Controls.AddRange(new Control[] { this.label8, this.textBox1, this.button1, this.button2, this.label9, this.label10, this.pictureBox2 });
            this.AcceptButton = this.button1;
            this.ClientSize = new Size(430, 380);
            this.Controls.AddRange(new Control[] { this.label2, this.textBox2, this.label3, this.textBox3, this.label4, this.textBox4, this.label5, this.textBox5,
                this.label6, this.textBox6, this.label7, this.textBox7, this.label11, this.textBox8, this.panel2, this.panel1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.ResumeLayout(false);
        }

        private void SetLinkColor(object sender, Color color)
        {
            ((Control)sender).ForeColor = color;
        }
    }
}
