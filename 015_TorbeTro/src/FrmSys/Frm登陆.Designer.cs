namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class Frm登陆
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label();
            this.myTextBox1 = new MyTextBox(); this.myTextBox2 = new MyTextBox(); this.myTextBox3 = new MyTextBox();
            this.buttonFrame1 = new ButtonFrame(); this.buttonFrame2 = new ButtonFrame(); this.buttonFrame3 = new ButtonFrame();
            Label[] l = { this.label1, this.label2, this.label3 }; string[] lt = { "单位", "用户", "密码" };
            MyTextBox[] t = { this.myTextBox1, this.myTextBox2, this.myTextBox3 };
            for (int i = 0; i < 3; i++) { l[i].Text = lt[i]; l[i].AutoSize = true; l[i].Location = new Point(30, 27 + i * 32); t[i].Location = new Point(80, 24 + i * 32); t[i].Width = 200; }
            this.myTextBox3.PasswordChar = '*';
            ButtonFrame[] b = { this.buttonFrame1, this.buttonFrame2, this.buttonFrame3 }; string[] bt = { "登录", "退出", "设置" };
            for (int i = 0; i < 3; i++) { b[i].Text = bt[i]; b[i].Size = new Size(75, 28); b[i].Location = new Point(40 + i * 85, 10); b[i].Click += new System.EventHandler(this.Handler_DoNothing); }
            this.buttonFrame2.DialogResult = DialogResult.Cancel;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.myTextBox1, this.myTextBox2, this.myTextBox3 });
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 48; this.panel1.Controls.AddRange(b);
            this.ClientSize = new Size(330, 170);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.panel1 });
            this.AcceptButton = this.buttonFrame1; this.CancelButton = this.buttonFrame2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "登陆";
        }
    }
}
