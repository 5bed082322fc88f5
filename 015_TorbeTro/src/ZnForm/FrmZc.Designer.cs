namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmZc
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel(); this.textBoxMachineCode = new TextBox(); this.textBox1 = new TextBox(); this.textBox2 = new TextBox();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button();
            this.label4.Text = "软件注册"; this.label4.Font = new Font(this.Font.FontFamily, 12f); this.label4.AutoSize = true; this.label4.Location = new Point(12, 10);
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 40; this.myPanel1.Controls.Add(this.label4);
            this.label3.Text = "机器码"; this.label3.AutoSize = true; this.label3.Location = new Point(12, 15); this.textBoxMachineCode.ReadOnly = true; this.textBoxMachineCode.SetBounds(70, 12, 300, 21);
            this.button3.Text = "复制"; this.button3.SetBounds(376, 11, 60, 23); this.button3.Click += (s, e) => Clipboard.SetText(this.textBoxMachineCode.Text);
            this.label1.Text = "注册码"; this.label1.AutoSize = true; this.label1.Location = new Point(12, 47); this.textBox1.SetBounds(70, 44, 366, 21);
            this.label2.Text = "结果"; this.label2.AutoSize = true; this.label2.Location = new Point(12, 79); this.textBox2.ReadOnly = true; this.textBox2.SetBounds(70, 76, 366, 21);
            // No registration check is in the code, so no code is ever taken.
            this.button1.Text = "注册"; this.button1.SetBounds(270, 110, 80, 26);
            this.button1.Click += (s, e) => { this.registerCode = this.textBox1.Text.Trim(); this.resultText = "注册码无效"; this.textBox2.Text = this.resultText; };
            this.button2.Text = "关闭"; this.button2.SetBounds(356, 110, 80, 26); this.button2.Click += new System.EventHandler(this.ButtonClose_Click);
            this.myPanel2.Dock = DockStyle.Fill; this.myPanel2.Controls.AddRange(new Control[] { this.label3, this.textBoxMachineCode, this.button3, this.label1, this.textBox1, this.label2, this.textBox2, this.button1, this.button2 });
            this.ClientSize = new Size(450, 188);
            this.Controls.AddRange(new Control[] { this.myPanel2, this.myPanel1 });
            this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件注册";
        }
    }
}
