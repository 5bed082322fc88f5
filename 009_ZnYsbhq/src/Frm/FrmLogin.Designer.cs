namespace ZnYsbhq.Frm
{
  partial class FrmLogin
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null)) components.Dispose();
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.MyPanelDialog1 = new TorbeTro.MyControl.MyPanel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.label3 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.txtUserName = new TorbeTro.MyControl.MyTextBox();
      this.label2 = new System.Windows.Forms.Label();
      this.txtUserPass = new TorbeTro.MyControl.MyTextBox();
      this.checkBox1 = new System.Windows.Forms.CheckBox();
      this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
      this.buttonFrame2 = new TorbeTro.MyControl.ButtonFrame();
      this.MyPanelDialog1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.MyPanelDialog1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.MyPanelDialog1.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.label1, this.txtUserName, this.label2, this.txtUserPass, this.checkBox1, this.buttonFrame1, this.buttonFrame2 });
      this.MyPanelDialog1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panel1.Height = 50;
      this.panel1.BackColor = System.Drawing.Color.SteelBlue;
      this.panel1.Controls.Add(this.label3);
      this.panel1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
      this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.label3.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
      this.label3.ForeColor = System.Drawing.Color.White;
      this.label3.Text = "智能私人隐私保护器";
      this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.label3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_MouseDown);
      this.label1.Location = new System.Drawing.Point(40, 73);
      this.label1.Size = new System.Drawing.Size(60, 20);
      this.label1.Text = "用户名";
      this.txtUserName.Location = new System.Drawing.Point(105, 70);
      this.txtUserName.Size = new System.Drawing.Size(180, 25);
      this.label2.Location = new System.Drawing.Point(40, 108);
      this.label2.Size = new System.Drawing.Size(60, 20);
      this.label2.Text = "密  码";
      this.txtUserPass.Location = new System.Drawing.Point(105, 105);
      this.txtUserPass.Size = new System.Drawing.Size(180, 25);
      this.txtUserPass.PasswordChar = '*';
      this.checkBox1.Location = new System.Drawing.Point(105, 135);
      this.checkBox1.Size = new System.Drawing.Size(180, 22);
      this.checkBox1.Text = "显示密码";
      this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
      this.buttonFrame1.Location = new System.Drawing.Point(105, 168);
      this.buttonFrame1.Size = new System.Drawing.Size(80, 30);
      this.buttonFrame1.Text = "登录";
      this.buttonFrame1.Click += new System.EventHandler(this.BtnOk_Click);
      this.buttonFrame2.Location = new System.Drawing.Point(205, 168);
      this.buttonFrame2.Size = new System.Drawing.Size(80, 30);
      this.buttonFrame2.Text = "退出";
      this.buttonFrame2.Click += new System.EventHandler(this.BtnExit_Click);
      this.ClientSize = new System.Drawing.Size(340, 220);
      this.Controls.Add(this.MyPanelDialog1);
      this.AcceptButton = this.buttonFrame1;
      this.CancelButton = this.buttonFrame2;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "智能私人隐私保护器";
      this.Load += new System.EventHandler(this.FrmLogin_Load);
      this.Shown += new System.EventHandler(this.FrmLogin_Shown);
    }
  }
}
