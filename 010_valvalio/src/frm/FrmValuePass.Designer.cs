namespace valvalio.frm
{
    partial class FrmValuePass
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1.Text = "请输入操作员密码确认此操作";
            this.label1.SetBounds(12, 10, 260, 18);
            this.label2.Text = "密码";
            this.label2.SetBounds(12, 44, 60, 18);
            this.myTextBox1.PasswordChar = '*';
            this.myTextBox1.SetBounds(80, 40, 180, 21);
            this.label3.Text = "确认密码";
            this.label3.SetBounds(12, 74, 60, 18);
            this.myTextBox2.PasswordChar = '*';
            this.myTextBox2.SetBounds(80, 70, 180, 21);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.myTextBox1, this.label3, this.myTextBox2 });
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.SetBounds(110, 6, 70, 26);
            this.myButtonPelmenia1.Click += (s, e) => CheckPass();
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonPelmenia2.SetBounds(190, 6, 70, 26);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 38;
            this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Text = "密码确认";
            this.AcceptButton = this.myButtonPelmenia1;
            this.CancelButton = this.myButtonPelmenia2;
            this.ClientSize = new System.Drawing.Size(280, 140);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
