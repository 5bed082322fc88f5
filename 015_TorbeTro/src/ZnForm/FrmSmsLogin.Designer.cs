namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmSmsLogin
    {
        private void InitializeComponent()
        {
            this.panel1 = new MyPanel(); this.label1 = new Label(); this.label2 = new Label(); this.myTxtUser = new MyTextBox(); this.myTxtPass = new MyTextBox();
            this.checkBox1 = new CheckBox(); this.btnOK = new Button(); this.btnCancel = new Button();
            this.label1.Text = "账号"; this.label1.AutoSize = true; this.label1.Location = new Point(16, 19); this.myTxtUser.SetBounds(70, 15, 200, 21);
            this.label2.Text = "密码"; this.label2.AutoSize = true; this.label2.Location = new Point(16, 51); this.myTxtPass.SetBounds(70, 47, 200, 21); this.myTxtPass.PasswordChar = '*';
            this.myTxtUser.Leave += new System.EventHandler(this.myTxtUser_SelectedIndexChanged);
            this.checkBox1.Text = "记住密码"; this.checkBox1.AutoSize = true; this.checkBox1.Location = new Point(70, 76);
            this.btnOK.Text = "确定"; this.btnOK.Location = new Point(114, 102);
            this.btnOK.Click += (s, e) => { this.RunName = this.myTxtUser.Text; this.RunPass = this.myTxtPass.Text; this.DialogResult = DialogResult.OK; };
            this.btnCancel.Text = "取消"; this.btnCancel.Location = new Point(195, 102); this.btnCancel.DialogResult = DialogResult.Cancel;
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label1, this.myTxtUser, this.label2, this.myTxtPass, this.checkBox1, this.btnOK, this.btnCancel });
            this.ClientSize = new Size(290, 140);
            this.Controls.Add(this.panel1);
            this.AcceptButton = this.btnOK; this.CancelButton = this.btnCancel;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "短信登录";
        }
    }
}
