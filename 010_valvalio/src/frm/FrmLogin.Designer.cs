namespace valvalio.frm
{
    partial class FrmLogin
    {
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.cboDepartment = new System.Windows.Forms.ComboBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.cboUser = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new TorbeTro.MyControl.MyTextBox();
            this.btnLogin = new TorbeTro.MyControl.ButtonFrame();
            this.btnCancel = new TorbeTro.MyControl.ButtonFrame();
            this.btnHelp = new TorbeTro.MyControl.ButtonFrame();
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 50;
            this.pnlTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlTop_MouseDown);
            this.lblDepartment.Text = "科室";
            this.lblUser.Text = "用户名";
            this.lblPassword.Text = "登录密码";
            System.Windows.Forms.Control[] c = { this.lblDepartment, this.cboDepartment, this.lblUser, this.cboUser, this.lblPassword, this.txtPassword };
            for (int i = 0; i < 6; i += 2)
            {
                c[i].SetBounds(40, 23 + i * 16, 70, 18);
                c[i + 1].SetBounds(115, 20 + i * 16, 170, 21);
            }
            this.cboDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartment.SelectedIndexChanged += new System.EventHandler(this.cboDepartment_SelectedIndexChanged);
            this.cboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.txtPassword.PasswordChar = '*';
            this.btnLogin.Text = "登录";
            this.btnLogin.SetBounds(40, 130, 75, 27);
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(125, 130, 75, 27);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnHelp.Text = "帮助";
            this.btnHelp.SetBounds(210, 130, 75, 27);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDepartment, this.cboDepartment, this.lblUser, this.cboUser, this.lblPassword, this.txtPassword, this.btnLogin, this.btnCancel, this.btnHelp });
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlTop);
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(330, 230);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.Shown += new System.EventHandler(this.FrmLogin_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmLogin_FormClosed);
        }
    }
}
