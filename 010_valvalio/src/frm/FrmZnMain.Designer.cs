namespace valvalio.frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.SelteVia;

    partial class FrmZnMain
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new MenuStrip();
            this.imageList1 = new ImageList(this.components);
            this.ToolStripMenuItem1 = new ToolStripMenuItem(); this.ToolStripMenuItem2 = new ToolStripMenuItem(); this.ToolStripMenuItem3 = new ToolStripMenuItem();
            this.ToolStripMenuItem4 = new ToolStripMenuItem(); this.ToolStripMenuItem5 = new ToolStripMenuItem(); this.ToolStripMenuItem6 = new ToolStripMenuItem();
            this.ToolStripMenuItem7 = new ToolStripMenuItem(); this.ToolStripMenuItem8 = new ToolStripMenuItem(); this.ToolStripMenuItem9 = new ToolStripMenuItem();
            this.ToolStripMenuItem10 = new ToolStripMenuItem(); this.ToolStripMenuItem11 = new ToolStripMenuItem(); this.ToolStripMenuItem12 = new ToolStripMenuItem();
            this.ToolStripMenuItem13 = new ToolStripMenuItem(); this.ToolStripMenuItem14 = new ToolStripMenuItem(); this.ToolStripMenuItem15 = new ToolStripMenuItem();
            this.ToolStripMenuItem16 = new ToolStripMenuItem(); this.ToolStripMenuItem17 = new ToolStripMenuItem(); this.ToolStripMenuItem18 = new ToolStripMenuItem();
            this.ToolStripMenuItem19 = new ToolStripMenuItem(); this.ToolStripMenuItem20 = new ToolStripMenuItem(); this.ToolStripMenuItem21 = new ToolStripMenuItem();
            this.ToolStripMenuItem22 = new ToolStripMenuItem();
            this.ToolStripSeparator1 = new ToolStripSeparator(); this.ToolStripSeparator2 = new ToolStripSeparator(); this.ToolStripSeparator3 = new ToolStripSeparator();
            this.ToolStripSeparator4 = new ToolStripSeparator(); this.ToolStripSeparator5 = new ToolStripSeparator(); this.ToolStripSeparator6 = new ToolStripSeparator();
            this.ToolStripSeparator7 = new ToolStripSeparator(); this.ToolStripSeparator8 = new ToolStripSeparator(); this.ToolStripSeparator9 = new ToolStripSeparator();
            this.panelMain = new global::Windows.Forms.Panel();
            this.SysMainLeft = new global::Windows.Forms.XPanderPanelList();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.timer1 = new Timer(this.components);
            this.statusStrip1 = new StatusStrip();
            this.StatusLabel1 = new ToolStripStatusLabel(); this.StatusLabel2 = new ToolStripStatusLabel(); this.StatusLabel3 = new ToolStripStatusLabel();
            this.StatusLabel4 = new ToolStripStatusLabel(); this.StatusLabel5 = new ToolStripStatusLabel(); this.StatusLabel6 = new ToolStripStatusLabel();
            this.StatusLabel7 = new ToolStripStatusLabel(); this.StatusLabel8 = new ToolStripStatusLabel(); this.StatusLabel9 = new ToolStripStatusLabel();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel(); this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new TextBox(); this.textBox2 = new TextBox(); this.pictureBox1 = new PictureBox(); this.button1 = new Button(); this.label1 = new Label();
            this.SuspendLayout();
            this.ToolStripMenuItem1.Text = "系统(&S)";
            this.ToolStripMenuItem1.DropDownItems.AddRange(new ToolStripItem[] { this.ToolStripMenuItem2, this.ToolStripSeparator1, this.ToolStripMenuItem3, this.ToolStripMenuItem4,
                this.ToolStripSeparator2, this.ToolStripMenuItem5, this.ToolStripMenuItem6, this.ToolStripMenuItem7, this.ToolStripSeparator3, this.ToolStripMenuItem8 });
            this.ToolStripMenuItem2.Text = "重新登录"; this.ToolStripMenuItem3.Text = "锁定系统"; this.ToolStripMenuItem4.Text = "修改密码";
            this.ToolStripMenuItem5.Text = "数据备份"; this.ToolStripMenuItem6.Text = "数据恢复"; this.ToolStripMenuItem7.Text = "系统设置"; this.ToolStripMenuItem8.Text = "退出系统";
            this.ToolStripMenuItem8.Click += (s, e) => { using (var frm = new TorbeTro.ZnForm.FrmExit()) frm.ShowDialog(this); };
            this.ToolStripMenuItem2.Click += new System.EventHandler(this.MenuRelogin_Click); this.ToolStripMenuItem3.Click += new System.EventHandler(this.MenuLock_Click);
            this.ToolStripMenuItem4.Click += new System.EventHandler(this.MenuPassword_Click);
            foreach (ToolStripMenuItem i in new[] { this.ToolStripMenuItem5, this.ToolStripMenuItem6, this.ToolStripMenuItem7, this.ToolStripMenuItem20, this.ToolStripMenuItem21 }) i.Click += new System.EventHandler(this.MenuDialog_Click);
            this.ToolStripMenuItem9.Text = "窗口(&W)";
            var navigation = new ToolStripMenuItem("操作导航"); navigation.Click += new System.EventHandler(this.MenuNavigation_Click);
            this.ToolStripMenuItem9.DropDownItems.AddRange(new ToolStripItem[] { navigation, this.ToolStripMenuItem10, this.ToolStripMenuItem11, this.ToolStripSeparator4, this.ToolStripMenuItem12, this.ToolStripMenuItem13 });
            this.ToolStripMenuItem10.Text = "层叠"; this.ToolStripMenuItem11.Text = "平铺"; this.ToolStripMenuItem12.Text = "关闭当前窗口"; this.ToolStripMenuItem13.Text = "关闭所有窗口";
            foreach (ToolStripMenuItem i in new[] { this.ToolStripMenuItem10, this.ToolStripMenuItem11, this.ToolStripMenuItem12, this.ToolStripMenuItem13 }) i.Click += new System.EventHandler(this.MenuWindow_Click);
            this.ToolStripMenuItem14.Text = "帮助(&H)";
            this.ToolStripMenuItem14.DropDownItems.AddRange(new ToolStripItem[] { this.ToolStripMenuItem15, this.ToolStripSeparator5, this.ToolStripMenuItem16, this.ToolStripSeparator6,
                this.ToolStripMenuItem17, this.ToolStripSeparator7, this.ToolStripMenuItem18, this.ToolStripMenuItem19, this.ToolStripSeparator8, this.ToolStripMenuItem20,
                this.ToolStripSeparator9, this.ToolStripMenuItem21, this.ToolStripMenuItem22 });
            this.ToolStripMenuItem15.Text = "帮助"; this.ToolStripMenuItem15.Click += new System.EventHandler(this.BtnHelp_Click);
            this.ToolStripMenuItem16.Text = "访问网站"; this.ToolStripMenuItem16.Click += new System.EventHandler(this.ToolStripMenuItem64_Click);
            this.ToolStripMenuItem17.Text = "记事本"; this.ToolStripMenuItem18.Text = "写字板"; this.ToolStripMenuItem19.Text = "计算器";
            this.ToolStripMenuItem17.Click += (s, e) => ZnGeneral.RunFile("notepad.exe"); this.ToolStripMenuItem18.Click += (s, e) => ZnGeneral.RunFile("write.exe");
            this.ToolStripMenuItem19.Click += (s, e) => ZnGeneral.RunFile("calc.exe");
            this.ToolStripMenuItem20.Text = "万年历"; this.ToolStripMenuItem21.Text = "软件激活"; this.ToolStripMenuItem22.Text = "关于";
            this.ToolStripMenuItem22.Click += (s, e) => valvalio.MyClass.MyMenuClass.SysAbout();
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.ToolStripMenuItem1, this.ToolStripMenuItem9, this.ToolStripMenuItem14 });
            this.SysMainLeft.Dock = DockStyle.Left; this.SysMainLeft.Width = 180;
            this.dockPanel1.Dock = DockStyle.Fill;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingMdi;
            this.dockPanel1.Theme = new Zn.DockTheme.PlainTheme();
            this.panelMain.Dock = DockStyle.Fill;
            this.panelMain.Controls.Add(this.dockPanel1);
            this.StatusLabel1.Text = "操作员："; this.StatusLabel3.Text = "科室："; this.StatusLabel5.Text = "测试版";
            this.StatusLabel9.Spring = true;
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.StatusLabel1, this.StatusLabel2, this.StatusLabel3, this.StatusLabel4, this.StatusLabel5,
                this.StatusLabel6, this.StatusLabel7, this.StatusLabel8, this.StatusLabel9 });
            this.timer1.Interval = 1000;
            this.timer1.Tick += (s, e) => this.StatusLabel8.Text = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 0;
            this.myPanel2.Visible = false; this.myPanel3.Visible = false;
            this.textBox1.Visible = false; this.textBox2.Visible = false; this.pictureBox1.Visible = false; this.label1.Visible = false;
            this.button1.Visible = false; this.button1.Click += new System.EventHandler(this.BtnHelp_Click);
            this.myPanel2.Controls.AddRange(new Control[] { this.textBox1, this.textBox2, this.pictureBox1, this.button1, this.label1 });
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.ClientSize = new Size(1024, 700);
            this.Controls.AddRange(new Control[] { this.panelMain, this.SysMainLeft, this.myPanel1, this.myPanel2, this.myPanel3, this.menuStrip1, this.statusStrip1 });
            this.WindowState = FormWindowState.Maximized;
            this.FormClosed += new FormClosedEventHandler(this.ZnMain_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
