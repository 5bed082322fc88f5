namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmMail
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.label5 = new Label(); this.txt邮件 = new TextBox(); this.txt内容 = new TextBox(); this.btnOK = new Button(); this.btnCancel = new Button();
            this.label5.Text = "邮件"; this.label5.AutoSize = true; this.label5.Location = new Point(10, 13);
            this.txt邮件.Location = new Point(50, 10); this.txt邮件.Width = 330;
            this.txt内容.Multiline = true; this.txt内容.Location = new Point(10, 40); this.txt内容.Size = new Size(370, 160);
            this.btnCancel.Text = "发送"; this.btnCancel.Location = new Point(220, 210); this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnOK.Text = "退出"; this.btnOK.Location = new Point(305, 210); this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label5, this.txt邮件, this.txt内容, this.btnCancel, this.btnOK });
            this.ClientSize = new Size(392, 245);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "邮件";
            this.Activated += new System.EventHandler(this.FrmMail_Activated);
        }
    }
}
