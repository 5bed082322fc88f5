namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmLock
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtPass = new TextBox(); this.timer1 = new Timer(this.components); this.panel1 = new Panel(); this.panel2 = new Panel();
            this.btnCancel = new Button(); this.btnOK = new Button(); this.btnOut = new Button(); this.btnClear = new Button(); this.label3 = new Label(); this.lblInfo = new Label();
            this.label3.Text = "系统已锁定，请输入密码解锁"; this.label3.AutoSize = true; this.label3.Location = new Point(20, 16);
            this.txtPass.PasswordChar = '*'; this.txtPass.Location = new Point(20, 44); this.txtPass.Width = 250;
            this.btnOK.Text = "解锁"; this.btnOK.Location = new Point(20, 80); this.btnOK.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnClear.Text = "清除"; this.btnClear.Location = new Point(105, 80); this.btnClear.Click += (s, e) => this.txtPass.Clear();
            this.btnOut.Text = "退出系统"; this.btnOut.Location = new Point(190, 80); this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            this.btnCancel.Visible = false; this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.lblInfo.Text = "忘记密码?"; this.lblInfo.AutoSize = true; this.lblInfo.ForeColor = Color.Blue; this.lblInfo.Location = new Point(20, 118);
            this.lblInfo.Click += new System.EventHandler(this.lblInfo_Click);
            this.panel2.Size = new Size(300, 145); this.panel2.BorderStyle = BorderStyle.FixedSingle;
            this.panel2.Controls.AddRange(new Control[] { this.label3, this.txtPass, this.btnOK, this.btnClear, this.btnOut, this.btnCancel, this.lblInfo });
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.Add(this.panel2);
            this.panel1.Resize += (s, e) => this.panel2.Location = new Point((this.panel1.Width - 300) / 2, (this.panel1.Height - 145) / 2);
            this.timer1.Interval = 1000; this.timer1.Tick += new System.EventHandler(this.FrmLock_Activated); this.timer1.Enabled = true;
            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.panel1);
            this.AcceptButton = this.btnOK;
            this.FormBorderStyle = FormBorderStyle.None; this.WindowState = FormWindowState.Maximized; this.ShowInTaskbar = false;
            this.Text = "锁定";
            this.Activated += new System.EventHandler(this.FrmLock_Activated);
            this.FormClosing += (s, e) => e.Cancel = !this.blnLock && e.CloseReason == CloseReason.UserClosing;
        }
    }
}
