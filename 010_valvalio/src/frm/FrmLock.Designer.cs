namespace valvalio.frm
{
    partial class FrmLock
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlInput = new TorbeTro.MyControl.MyPanel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnUnlock = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.timerTop = new System.Windows.Forms.Timer(this.components);
            this.lblTitle.Text = "系统已锁定，请输入操作员密码解锁";
            this.lblTitle.Font = new System.Drawing.Font(System.Windows.Forms.Control.DefaultFont.FontFamily, 14F);
            this.lblTitle.SetBounds(20, 20, 400, 30);
            this.lblPassword.Text = "密码";
            this.lblPassword.SetBounds(10, 14, 40, 18);
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.SetBounds(55, 10, 180, 21);
            this.btnUnlock.Text = "解锁";
            this.btnUnlock.SetBounds(245, 9, 60, 23);
            this.btnUnlock.Click += new System.EventHandler(this.btnUnlock_Click);
            this.btnExit.Text = "退出系统";
            this.btnExit.SetBounds(310, 9, 70, 23);
            this.btnExit.Click += (s, e) => TorbeTro.SelteVia.ZnGeneral.SysExit();
            this.btnHelp.Text = "帮助";
            this.btnHelp.SetBounds(385, 9, 50, 23);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.pnlInput.SetBounds(20, 60, 445, 42);
            this.pnlInput.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblPassword, this.txtPassword, this.btnUnlock, this.btnExit, this.btnHelp });
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTitle, this.pnlInput });
            this.timerTop.Interval = 1000;
            this.timerTop.Enabled = true;
            this.timerTop.Tick += new System.EventHandler(this.timerTop_Tick);
            this.Controls.Add(this.pnlMain);
            this.Text = "界面锁定";
            this.AcceptButton = this.btnUnlock;
            this.ClientSize = new System.Drawing.Size(490, 120);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Load += (s, e) => ShowWindow(FindWindow("Shell_TrayWnd", null), SwHide);
            this.FormClosing += (s, e) => e.Cancel = !unlocked && e.CloseReason == System.Windows.Forms.CloseReason.UserClosing;
            // Opened from the menu (not as a dialog), it holds the program's windows until unlocked, as 锁定系统's dialog does.
            this.VisibleChanged += (s, e) => { if (!this.Modal) Hold(this.Visible); };
            this.FormClosed += (s, e) => Hold(false);
        }
    }
}
