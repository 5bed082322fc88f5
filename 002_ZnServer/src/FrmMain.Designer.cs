namespace ZnServer
{
    partial class FrmMain
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuThStart = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuThStop = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSetTime = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUpSet = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAutoFile = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsslStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslUser = new System.Windows.Forms.ToolStripStatusLabel();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiShow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiGood_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiChkProgram = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.dgvLoginUser = new BraraRen.MyContral.MyDataGridView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiSystem, this.tsmiHelp });
            this.tsmiSystem.Text = "系统";
            this.tsmiSystem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuThStart, this.toolStripSeparator1, this.menuThStop, this.toolStripSeparator4, this.tsmiSetTime, this.tsmiUpSet, this.tsmiAutoFile, this.ExitAppToolStripMenuItem });
            this.menuThStart.Text = "启动服务";
            this.menuThStart.Click += new System.EventHandler(this.menuThStart_Click);
            this.menuThStop.Text = "停止服务";
            this.menuThStop.Enabled = false;
            this.menuThStop.Click += new System.EventHandler(this.menuThStop_Click);
            this.tsmiSetTime.Text = "设置时间";
            this.tsmiSetTime.Click += new System.EventHandler(this.tsmiSetTime_Click);
            this.tsmiUpSet.Text = "数据中心上传设置";
            this.tsmiUpSet.Click += new System.EventHandler(this.tsmiUpSet_Click);
            this.tsmiAutoFile.Text = "自动归档布局";
            this.tsmiAutoFile.Click += new System.EventHandler(this.tsmiAutoFile_Click);
            this.ExitAppToolStripMenuItem.Text = "退出";
            this.ExitAppToolStripMenuItem.Click += new System.EventHandler(this.ExitAppToolStripMenuItem_Click);
            this.tsmiHelp.Text = "帮助";
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsslStatus, this.tsslTime, this.tsslUser });
            this.tsslStatus.Text = "服务未启动";
            this.tsslStatus.Spring = true;
            this.tsslStatus.Click += new System.EventHandler(this.tsslStatus_Click);
            this.notifyIcon1.Text = "ZnServer";
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.DoubleClick += new System.EventHandler(this.tsmiShow_Click);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiShow, this.toolStripSeparator2, this.tsmiGood_Button, this.tsmiChkProgram, this.toolStripSeparator3 });
            this.tsmiShow.Text = "显示主窗口";
            this.tsmiShow.Click += new System.EventHandler(this.tsmiShow_Click);
            this.tsmiGood_Button.Text = "网络检查";
            this.tsmiGood_Button.Click += new System.EventHandler(this.tsmiGood_Button_Click);
            this.tsmiChkProgram.Text = "程序检查";
            this.tsmiChkProgram.Click += new System.EventHandler(this.tsmiChkProgram_Click);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 40;
            this.myPanel1.Controls.Add(this.lblTitle);
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitle.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Text = "在线用户";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dgvLoginUser.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLoginUser.ReadOnly = true;
            this.dgvLoginUser.AllowUserToAddRows = false;
            this.dgvLoginUser.AutoGenerateColumns = false;
            this.dgvLoginUser.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "yhdm", HeaderText = "用户代码" });
            this.dgvLoginUser.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "yhxm", HeaderText = "用户姓名", Width = 120 });
            this.dgvLoginUser.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "jqmc", HeaderText = "计算机名", Width = 150 });
            this.dgvLoginUser.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "ip", HeaderText = "IP地址", Width = 120 });
            this.dgvLoginUser.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "dlsj", HeaderText = "登录时间", Width = 150 });
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dgvLoginUser);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务器管理";
            this.Load += new System.EventHandler(this.FrmMain_Load);
        }
    }
}
