namespace SylaFen
{
    partial class FrmIgzMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmIgzMain));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.LabSydw = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabYfm = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabSbip = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.TxtFwq = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.LabTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.B下载疾病信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.B下载手术代码 = new System.Windows.Forms.ToolStripMenuItem();
            this.B下载农合目录信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.B下载医疗机构操作员 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B下载百合疾病信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.下载百合目录信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.医保业务处理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B出院医保业务处理 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.B修改密码 = new System.Windows.Forms.ToolStripMenuItem();
            this.医保人员信息查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.入出院信息查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.结算信息查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B出院病人一览表 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医疗费用结算单明细打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.B医疗费用结算单汇总打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.B下载医保目录信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.B下载医保疾病信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.下载编码对照信息ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.hIS住院结算查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hIS门诊结算查询ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.statusStrip1.SuspendLayout();
            this.mainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("statusStrip1.BackgroundImage")));
            this.statusStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LabSydw,
            this.LabYfm,
            this.LabSbip,
            this.toolStripStatusLabel1,
            this.TxtFwq,
            this.LabDate,
            this.LabTime});
            this.statusStrip1.Location = new System.Drawing.Point(0, 600);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(965, 30);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // LabSydw
            // 
            this.LabSydw.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LabSydw.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LabSydw.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.LabSydw.Name = "LabSydw";
            this.LabSydw.Padding = new System.Windows.Forms.Padding(11, 2, 2, 2);
            this.LabSydw.Size = new System.Drawing.Size(73, 25);
            this.LabSydw.Text = "使用单位";
            // 
            // LabYfm
            // 
            this.LabYfm.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LabYfm.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LabYfm.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.LabYfm.Name = "LabYfm";
            this.LabYfm.Size = new System.Drawing.Size(60, 25);
            this.LabYfm.Text = "地区编码";
            // 
            // LabSbip
            // 
            this.LabSbip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LabSbip.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LabSbip.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.LabSbip.Name = "LabSbip";
            this.LabSbip.Size = new System.Drawing.Size(60, 25);
            this.LabSbip.Text = "医院编码";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStripStatusLabel1.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(617, 25);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // TxtFwq
            // 
            this.TxtFwq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.TxtFwq.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.TxtFwq.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.TxtFwq.Name = "TxtFwq";
            this.TxtFwq.Size = new System.Drawing.Size(48, 25);
            this.TxtFwq.Text = "服务器";
            // 
            // LabDate
            // 
            this.LabDate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LabDate.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.LabDate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.LabDate.Name = "LabDate";
            this.LabDate.Size = new System.Drawing.Size(60, 25);
            this.LabDate.Text = "当前日期";
            // 
            // LabTime
            // 
            this.LabTime.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LabTime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.LabTime.Name = "LabTime";
            this.LabTime.Size = new System.Drawing.Size(32, 25);
            this.LabTime.Text = "时间";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // mainMenu
            // 
            this.mainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("mainMenu.BackgroundImage")));
            this.mainMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem4,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7});
            this.mainMenu.Location = new System.Drawing.Point(0, 0);
            this.mainMenu.Name = "mainMenu";
            this.mainMenu.Size = new System.Drawing.Size(965, 25);
            this.mainMenu.TabIndex = 6;
            this.mainMenu.Text = "mainMenu";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator3,
            this.B下载疾病信息,
            this.B下载手术代码,
            this.B下载农合目录信息,
            this.B下载医疗机构操作员,
            this.toolStripSeparator1,
            this.B下载百合疾病信息,
            this.下载百合目录信息ToolStripMenuItem});
            // 处理方法在窗体代码里，设计器未挂上菜单的补上
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripSeparator(),
            new System.Windows.Forms.ToolStripMenuItem("获取参合人员信息", null, this.B获取参合人员信息_Click),
            new System.Windows.Forms.ToolStripMenuItem("获取个人信息", null, this.B获取个人信息_Click),
            new System.Windows.Forms.ToolStripMenuItem("获取家庭信息", null, this.B获取家庭信息_Click),
            new System.Windows.Forms.ToolStripMenuItem("获取个人编号", null, this.B获取个人编号_Click),
            new System.Windows.Forms.ToolStripMenuItem("获取家庭编号", null, this.B获取家庭编号_Click),
            new System.Windows.Forms.ToolStripMenuItem("获取住院补偿序号", null, this.B获取住院补偿序号_Click),
            new System.Windows.Forms.ToolStripSeparator(),
            new System.Windows.Forms.ToolStripMenuItem("获取门诊已补偿明细列表", null, this.获取门诊已补偿明细列表ToolStripMenuItem_Click),
            new System.Windows.Forms.ToolStripMenuItem("获取住院已补偿明细表", null, this.获取住院已补偿明细表ToolStripMenuItem_Click),
            new System.Windows.Forms.ToolStripSeparator(),
            new System.Windows.Forms.ToolStripMenuItem("删除住院上传记录", null, this.B删除住院上传记录_Click),
            new System.Windows.Forms.ToolStripMenuItem("删除门诊上传记录", null, this.B删除门诊上传记录_Click)});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(92, 21);
            this.toolStripMenuItem2.Text = "农合业务处理";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(184, 22);
            this.toolStripMenuItem1.Text = "农合住院业务处理";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // B下载疾病信息
            // 
            this.B下载疾病信息.Name = "B下载疾病信息";
            this.B下载疾病信息.Size = new System.Drawing.Size(184, 22);
            this.B下载疾病信息.Text = "下载黔合疾病信息";
            this.B下载疾病信息.Click += new System.EventHandler(this.B下载疾病信息_Click);
            // 
            // B下载手术代码
            // 
            this.B下载手术代码.Name = "B下载手术代码";
            this.B下载手术代码.Size = new System.Drawing.Size(184, 22);
            this.B下载手术代码.Text = "下载手术代码";
            this.B下载手术代码.Click += new System.EventHandler(this.B下载手术代码_Click);
            // 
            // B下载农合目录信息
            // 
            this.B下载农合目录信息.Name = "B下载农合目录信息";
            this.B下载农合目录信息.Size = new System.Drawing.Size(184, 22);
            this.B下载农合目录信息.Text = "下载黔合目录信息";
            this.B下载农合目录信息.Click += new System.EventHandler(this.B下载农合目录信息_Click);
            // 
            // B下载医疗机构操作员
            // 
            this.B下载医疗机构操作员.Name = "B下载医疗机构操作员";
            this.B下载医疗机构操作员.Size = new System.Drawing.Size(184, 22);
            this.B下载医疗机构操作员.Text = "下载医疗机构操作员";
            this.B下载医疗机构操作员.Click += new System.EventHandler(this.B下载医疗机构操作员_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // B下载百合疾病信息
            // 
            this.B下载百合疾病信息.Name = "B下载百合疾病信息";
            this.B下载百合疾病信息.Size = new System.Drawing.Size(184, 22);
            this.B下载百合疾病信息.Text = "下载百合疾病信息";
            this.B下载百合疾病信息.Click += new System.EventHandler(this.B下载百合疾病信息_Click);
            // 
            // 下载百合目录信息ToolStripMenuItem
            // 
            this.下载百合目录信息ToolStripMenuItem.Name = "下载百合目录信息ToolStripMenuItem";
            this.下载百合目录信息ToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.下载百合目录信息ToolStripMenuItem.Text = "下载百合目录信息";
            this.下载百合目录信息ToolStripMenuItem.Click += new System.EventHandler(this.下载百合目录信息ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.医保业务处理ToolStripMenuItem,
            this.toolStripSeparator2,
            this.B出院医保业务处理});
            this.toolStripMenuItem4.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripMenuItem("清单管理", null, this.清单管理ToolStripMenuItem_Click)});
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(92, 21);
            this.toolStripMenuItem4.Text = "医保业务处理";
            // 
            // 医保业务处理ToolStripMenuItem
            // 
            this.医保业务处理ToolStripMenuItem.Name = "医保业务处理ToolStripMenuItem";
            this.医保业务处理ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.医保业务处理ToolStripMenuItem.Text = "在院医保业务处理";
            this.医保业务处理ToolStripMenuItem.Click += new System.EventHandler(this.医保业务处理ToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
            // 
            // B出院医保业务处理
            // 
            this.B出院医保业务处理.Name = "B出院医保业务处理";
            this.B出院医保业务处理.Size = new System.Drawing.Size(172, 22);
            this.B出院医保业务处理.Text = "出院医保业务处理";
            this.B出院医保业务处理.Click += new System.EventHandler(this.B出院医保业务处理_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B修改密码,
            this.医保人员信息查询ToolStripMenuItem,
            this.toolStripSeparator4,
            this.入出院信息查询ToolStripMenuItem,
            this.结算信息查询ToolStripMenuItem,
            this.B出院病人一览表,
            this.B医疗费用结算单明细打印,
            this.B医疗费用结算单汇总打印,
            this.toolStripMenuItem6,
            this.B下载医保目录信息,
            this.B下载医保疾病信息,
            this.下载编码对照信息ToolStripMenuItem1,
            this.toolStripMenuItem9,
            this.hIS住院结算查询ToolStripMenuItem,
            this.hIS门诊结算查询ToolStripMenuItem});
            this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            new System.Windows.Forms.ToolStripMenuItem("医院信息查询", null, this.B医院信息查询_Click)});
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(92, 21);
            this.toolStripMenuItem5.Text = "医保业务查询";
            // 
            // B修改密码
            // 
            this.B修改密码.Name = "B修改密码";
            this.B修改密码.Size = new System.Drawing.Size(208, 22);
            this.B修改密码.Text = "修改密码";
            this.B修改密码.Click += new System.EventHandler(this.B修改密码_Click);
            // 
            // 医保人员信息查询ToolStripMenuItem
            // 
            this.医保人员信息查询ToolStripMenuItem.Name = "医保人员信息查询ToolStripMenuItem";
            this.医保人员信息查询ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.医保人员信息查询ToolStripMenuItem.Text = "医保人员信息查询";
            this.医保人员信息查询ToolStripMenuItem.Click += new System.EventHandler(this.医保人员信息查询ToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(205, 6);
            // 
            // 入出院信息查询ToolStripMenuItem
            // 
            this.入出院信息查询ToolStripMenuItem.Name = "入出院信息查询ToolStripMenuItem";
            this.入出院信息查询ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.入出院信息查询ToolStripMenuItem.Text = "入出院信息查询";
            this.入出院信息查询ToolStripMenuItem.Click += new System.EventHandler(this.入出院信息查询ToolStripMenuItem_Click);
            // 
            // 结算信息查询ToolStripMenuItem
            // 
            this.结算信息查询ToolStripMenuItem.Name = "结算信息查询ToolStripMenuItem";
            this.结算信息查询ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.结算信息查询ToolStripMenuItem.Text = "结算信息查询";
            this.结算信息查询ToolStripMenuItem.Click += new System.EventHandler(this.结算信息查询ToolStripMenuItem_Click);
            // 
            // B出院病人一览表
            // 
            this.B出院病人一览表.Name = "B出院病人一览表";
            this.B出院病人一览表.Size = new System.Drawing.Size(208, 22);
            this.B出院病人一览表.Text = "出院病人一览表";
            this.B出院病人一览表.Click += new System.EventHandler(this.B出院病人一览表_Click);
            // 
            // B医疗费用结算单明细打印
            // 
            this.B医疗费用结算单明细打印.Name = "B医疗费用结算单明细打印";
            this.B医疗费用结算单明细打印.Size = new System.Drawing.Size(208, 22);
            this.B医疗费用结算单明细打印.Text = "医疗费用结算单明细打印";
            this.B医疗费用结算单明细打印.Click += new System.EventHandler(this.B医疗费用结算单明细打印_Click);
            // 
            // B医疗费用结算单汇总打印
            // 
            this.B医疗费用结算单汇总打印.Name = "B医疗费用结算单汇总打印";
            this.B医疗费用结算单汇总打印.Size = new System.Drawing.Size(208, 22);
            this.B医疗费用结算单汇总打印.Text = "医疗费用结算单汇总打印";
            this.B医疗费用结算单汇总打印.Click += new System.EventHandler(this.B医疗费用结算单汇总打印_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(205, 6);
            // 
            // B下载医保目录信息
            // 
            this.B下载医保目录信息.Name = "B下载医保目录信息";
            this.B下载医保目录信息.Size = new System.Drawing.Size(208, 22);
            this.B下载医保目录信息.Text = "下载医保目录信息";
            this.B下载医保目录信息.Click += new System.EventHandler(this.B下载医保目录信息_Click);
            // 
            // B下载医保疾病信息
            // 
            this.B下载医保疾病信息.Name = "B下载医保疾病信息";
            this.B下载医保疾病信息.Size = new System.Drawing.Size(208, 22);
            this.B下载医保疾病信息.Text = "下载医保疾病信息";
            this.B下载医保疾病信息.Click += new System.EventHandler(this.B下载医保疾病信息_Click);
            // 
            // 下载编码对照信息ToolStripMenuItem1
            // 
            this.下载编码对照信息ToolStripMenuItem1.Name = "下载编码对照信息ToolStripMenuItem1";
            this.下载编码对照信息ToolStripMenuItem1.Size = new System.Drawing.Size(208, 22);
            this.下载编码对照信息ToolStripMenuItem1.Text = "下载编码对照信息";
            this.下载编码对照信息ToolStripMenuItem1.Click += new System.EventHandler(this.下载编码对照信息ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(205, 6);
            // 
            // hIS住院结算查询ToolStripMenuItem
            // 
            this.hIS住院结算查询ToolStripMenuItem.Name = "hIS住院结算查询ToolStripMenuItem";
            this.hIS住院结算查询ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.hIS住院结算查询ToolStripMenuItem.Text = "HIS住院结算查询";
            this.hIS住院结算查询ToolStripMenuItem.Click += new System.EventHandler(this.hIS住院结算查询ToolStripMenuItem_Click);
            // 
            // hIS门诊结算查询ToolStripMenuItem
            // 
            this.hIS门诊结算查询ToolStripMenuItem.Name = "hIS门诊结算查询ToolStripMenuItem";
            this.hIS门诊结算查询ToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.hIS门诊结算查询ToolStripMenuItem.Text = "HIS门诊结算查询";
            this.hIS门诊结算查询ToolStripMenuItem.Click += new System.EventHandler(this.hIS门诊结算查询ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripSeparator8,
            this.toolStripMenuItem10});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(68, 21);
            this.toolStripMenuItem7.Text = "退出系统";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem8.Text = "关于...";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(121, 6);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem10.Text = "返回系统";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // dockPanel1
            // 
            this.dockPanel1.AllowEndUserDocking = false;
            this.dockPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dockPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel1.DockBackColor = System.Drawing.Color.Transparent;
            this.dockPanel1.Location = new System.Drawing.Point(0, 25);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(965, 575);
            dockPanelGradient1.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            dockPanelGradient1.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            autoHideStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            tabGradient2.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient2.StartColor = System.Drawing.Color.White;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            dockPanelGradient2.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.Color.White;
            tabGradient3.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient3.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(237)))), ((int)(((byte)(255)))));
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            dockPaneStripSkin1.TextFont = new System.Drawing.Font("微软雅黑", 9F);
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Theme = new Zn.DockTheme.PlainTheme();
            this.dockPanel1.TabIndex = 13;
            // 
            // FrmIgzMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(965, 630);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "FrmIgzMain";
            this.Text = "贵州省医疗保险结算管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmImain_Load);
            this.Shown += new System.EventHandler(this.FrmImain_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LabSydw;
        private System.Windows.Forms.ToolStripStatusLabel LabYfm;
        private System.Windows.Forms.ToolStripStatusLabel LabSbip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel LabDate;
        private System.Windows.Forms.ToolStripStatusLabel LabTime;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        public WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.ToolStripStatusLabel TxtFwq;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem B下载疾病信息;
        private System.Windows.Forms.ToolStripMenuItem B下载手术代码;
        private System.Windows.Forms.ToolStripMenuItem B下载农合目录信息;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem B下载医疗机构操作员;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 医保业务处理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下载百合目录信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem B下载百合疾病信息;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 医保人员信息查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 入出院信息查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem B修改密码;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem B出院医保业务处理;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 结算信息查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem B出院病人一览表;
        private System.Windows.Forms.ToolStripMenuItem B医疗费用结算单明细打印;
        private System.Windows.Forms.ToolStripMenuItem B医疗费用结算单汇总打印;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 下载编码对照信息ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem hIS住院结算查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hIS门诊结算查询ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem B下载医保疾病信息;
        private System.Windows.Forms.ToolStripMenuItem B下载医保目录信息;
    }
}
