namespace ZendaDex.FrmSQ
{
    partial class FrmDaLogin
    {
        private void InitializeComponent()
        {
            this.panelTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.panelMain = new TorbeTro.MyControl.MyPanel();
            this.lblUser = new System.Windows.Forms.Label();
            this.cmbUser = new TorbeTro.MyControl.MyComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new TorbeTro.MyControl.MyTextBox();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.btnLogin = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.panelTop.SuspendLayout();
            this.panelMain.SuspendLayout();
            this.SuspendLayout();
            this.panelTop.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Size = new System.Drawing.Size(360, 40);
            this.panelTop.Controls.Add(this.lblTitle);
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseDown);
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.FontFamily, 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Size = new System.Drawing.Size(290, 24);
            this.lblTitle.Text = "健康档案 用户登录";
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PanelTop_MouseDown);
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(326, 6);
            this.btnClose.Size = new System.Drawing.Size(28, 26);
            this.btnClose.Text = "×";
            this.btnClose.Click += new System.EventHandler(this.BtnExit_Click);
            this.panelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMain.Controls.Add(this.lblUser);
            this.panelMain.Controls.Add(this.cmbUser);
            this.panelMain.Controls.Add(this.lblPassword);
            this.panelMain.Controls.Add(this.txtPassword);
            this.panelMain.Controls.Add(this.textBox2);
            this.panelMain.Controls.Add(this.btnLogin);
            this.panelMain.Controls.Add(this.btnExit);
            this.lblUser.Location = new System.Drawing.Point(40, 32);
            this.lblUser.Size = new System.Drawing.Size(70, 22);
            this.lblUser.Text = "用户名：";
            this.cmbUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbUser.Location = new System.Drawing.Point(115, 29);
            this.cmbUser.Size = new System.Drawing.Size(190, 24);
            this.lblPassword.Location = new System.Drawing.Point(40, 72);
            this.lblPassword.Size = new System.Drawing.Size(70, 22);
            this.lblPassword.Text = "密  码：";
            this.txtPassword.Location = new System.Drawing.Point(115, 69);
            this.txtPassword.Size = new System.Drawing.Size(190, 24);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtPassword_KeyDown);
            this.textBox2.Location = new System.Drawing.Point(-100, -100);
            this.textBox2.Size = new System.Drawing.Size(10, 20);
            this.textBox2.TabStop = false;
            this.textBox2.GotFocus += new System.EventHandler(this.TextBox2_GotFocus);
            this.btnLogin.Location = new System.Drawing.Point(115, 112);
            this.btnLogin.Size = new System.Drawing.Size(85, 30);
            this.btnLogin.Text = "登录";
            this.btnLogin.Click += new System.EventHandler(this.BtnLogin_Click);
            this.btnExit.Location = new System.Drawing.Point(220, 112);
            this.btnExit.Size = new System.Drawing.Size(85, 30);
            this.btnExit.Text = "退出";
            this.btnExit.Click += new System.EventHandler(this.BtnExit_Click);
            this.AcceptButton = this.btnLogin;
            this.ClientSize = new System.Drawing.Size(360, 210);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.panelTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Load += new System.EventHandler(this.FrmDaLogin_Load);
            this.panelTop.ResumeLayout(false);
            this.panelMain.ResumeLayout(false);
            this.panelMain.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
