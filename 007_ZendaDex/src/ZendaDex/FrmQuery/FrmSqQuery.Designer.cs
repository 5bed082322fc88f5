namespace ZendaDex.FrmQuery
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmSqQuery
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelTop = new MyPanel(); this.panelButtons = new MyPanel(); this.panelLeft = new MyPanel(); this.panelTree = new MyPanel();
            this.panelBottom = new MyPanel(); this.panelDetail = new MyPanel(); this.panelDetailTop = new MyPanel(); this.panelHeader = new MyPanel();
            this.panelCaption = new MyPanel(); this.panelLogo = new MyPanel(); this.panelFilter = new MyPanel();
            this.btnQuery = new MyButtonPelmenia(); this.btnClose = new MyButtonPelmenia(); this.btnStat = new MyButtonPelmenia();
            this.lblTitle = new Label(); this.lblStart = new Label(); this.lblEnd = new Label(); this.lblFrom = new Label(); this.lblTo = new Label();
            this.lblType = new Label(); this.lblCaption = new Label(); this.lblInfo = new Label(); this.lblArea = new Label();
            this.gridMenu = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem(); this.menuSeparator1 = new ToolStripSeparator(); this.menuItem2 = new ToolStripMenuItem();
            this.menuSeparator2 = new ToolStripSeparator(); this.menuItem3 = new ToolStripMenuItem();
            this.tabMain = new BraraRen.MyContral.MyTabControl(); this.tabPage1 = new TabPage(); this.tabPage2 = new TabPage(); this.tabPage3 = new TabPage();
            this.tabDetail = new BraraRen.MyContral.MyTabControl(); this.tabPageDetail = new TabPage();
            this.treeQuery = new TreeView(); this.imageList = new ImageList(this.components);
            this.chkByDate = new CheckBox(); this.numStart = new valvalio.MyContral.MyNumericUpDown(); this.numEnd = new valvalio.MyContral.MyNumericUpDown();
            this.panelOptions = new Panel(); this.btnHelp = new Button();
            this.gridPage1 = new BraraRen.MyContral.RowMergeView(); this.gridPage2 = new BraraRen.MyContral.RowMergeView();
            this.gridPage3 = new BraraRen.MyContral.RowMergeView(); this.gridDetail = new BraraRen.MyContral.RowMergeView();
            this.dtpStart = new DateTimePicker(); this.dtpEnd = new DateTimePicker(); this.panelGrid = new global::Windows.Forms.Panel();
            this.cmbType = new MyComboBox(); this.cmbArea = new MyComboBox(); this.picLogo = new PictureBox();
            this.SuspendLayout();
            this.menuItem1.Text = "导出"; this.menuItem2.Text = "打印"; this.menuItem3.Text = "刷新";
            this.gridMenu.Items.AddRange(new ToolStripItem[] { this.menuItem1, this.menuSeparator1, this.menuItem2, this.menuSeparator2, this.menuItem3 });
            this.panelTop.Dock = DockStyle.Top; this.panelTop.Height = 40;
            this.lblTitle.Text = "居民基本信息网络统计"; this.lblTitle.Location = new Point(10, 10); this.lblTitle.AutoSize = true;
            this.panelButtons.Dock = DockStyle.Right; this.panelButtons.Width = 260;
            this.btnQuery.Text = "查询"; this.btnQuery.Location = new Point(5, 6);
            this.btnStat.Text = "统计"; this.btnStat.Location = new Point(85, 6);
            this.btnQuery.Click += new System.EventHandler(this.BtnQuery_Click); this.btnStat.Click += new System.EventHandler(this.BtnStat_Click);
            this.btnClose.Text = "关闭"; this.btnClose.Location = new Point(165, 6); this.btnClose.Click += new System.EventHandler(this.BtnClose_Click);
            this.panelButtons.Controls.AddRange(new Control[] { this.btnQuery, this.btnStat, this.btnClose });
            this.panelTop.Controls.AddRange(new Control[] { this.lblTitle, this.panelButtons });
            this.panelFilter.Dock = DockStyle.Top; this.panelFilter.Height = 34;
            this.lblFrom.Text = "起始日期"; this.lblFrom.Location = new Point(10, 9); this.lblFrom.AutoSize = true;
            this.dtpStart.Location = new Point(75, 5); this.dtpStart.Width = 120; this.dtpStart.Format = DateTimePickerFormat.Short;
            this.lblTo.Text = "终止日期"; this.lblTo.Location = new Point(205, 9); this.lblTo.AutoSize = true;
            this.dtpEnd.Location = new Point(270, 5); this.dtpEnd.Width = 120; this.dtpEnd.Format = DateTimePickerFormat.Short;
            this.lblType.Text = "类型"; this.lblType.Location = new Point(400, 9); this.lblType.AutoSize = true;
            this.cmbType.Location = new Point(440, 5); this.cmbType.Width = 100; this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lblArea.Text = "区域"; this.lblArea.Location = new Point(550, 9); this.lblArea.AutoSize = true;
            this.cmbArea.Location = new Point(590, 5); this.cmbArea.Width = 120; this.cmbArea.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnHelp.Text = "帮助"; this.btnHelp.Location = new Point(720, 4); this.btnHelp.Click += new System.EventHandler(this.BtnHelp_Click);
            this.panelFilter.Controls.AddRange(new Control[] { this.lblFrom, this.dtpStart, this.lblTo, this.dtpEnd, this.lblType, this.cmbType, this.lblArea, this.cmbArea, this.btnHelp });
            this.panelLeft.Dock = DockStyle.Left; this.panelLeft.Width = 200;
            this.panelTree.Dock = DockStyle.Fill; this.treeQuery.Dock = DockStyle.Fill; this.treeQuery.ImageList = this.imageList;
            this.panelTree.Controls.Add(this.treeQuery);
            this.treeQuery.HideSelection = false; this.treeQuery.AfterSelect += new TreeViewEventHandler(this.TreeQuery_AfterSelect);
            this.panelOptions.Dock = DockStyle.Bottom; this.panelOptions.Height = 60;
            this.chkByDate.Text = "按日期计"; this.chkByDate.Location = new Point(5, 5);
            this.lblStart.Text = "从"; this.lblStart.Location = new Point(5, 34); this.lblStart.AutoSize = true;
            this.numStart.Location = new Point(25, 30); this.numStart.Width = 60;
            this.lblEnd.Text = "到"; this.lblEnd.Location = new Point(95, 34); this.lblEnd.AutoSize = true;
            this.numEnd.Location = new Point(115, 30); this.numEnd.Width = 60;
            this.panelOptions.Controls.AddRange(new Control[] { this.chkByDate, this.lblStart, this.numStart, this.lblEnd, this.numEnd });
            this.panelLeft.Controls.AddRange(new Control[] { this.panelTree, this.panelOptions });
            this.panelGrid.Dock = DockStyle.Fill; this.panelGrid.Text = "统计结果";
            this.tabMain.Dock = DockStyle.Fill;
            this.tabPage1.Text = "总比"; this.tabPage2.Text = "按日期计"; this.tabPage3.Text = "合计";
            foreach (var g in new[] { this.gridPage1, this.gridPage2, this.gridPage3, this.gridDetail }) { g.Dock = DockStyle.Fill; g.ContextMenuStrip = this.gridMenu; g.ReadOnly = true; g.AllowUserToAddRows = false; }
            this.gridPage1.Scroll += new ScrollEventHandler(this.GridPage1_Scroll);
            this.gridPage2.Scroll += new ScrollEventHandler(this.GridPage2_Scroll);
            this.gridPage3.Scroll += new ScrollEventHandler(this.GridPage3_Scroll);
            this.tabPage1.Controls.Add(this.gridPage1); this.tabPage2.Controls.Add(this.gridPage2); this.tabPage3.Controls.Add(this.gridPage3);
            this.tabMain.TabPages.AddRange(new[] { this.tabPage1, this.tabPage2, this.tabPage3 });
            this.panelGrid.Controls.Add(this.tabMain);
            this.panelDetail.Dock = DockStyle.Bottom; this.panelDetail.Height = 200;
            this.panelDetailTop.Dock = DockStyle.Top; this.panelDetailTop.Height = 24;
            this.lblInfo.Text = "明细"; this.lblInfo.Location = new Point(5, 4); this.lblInfo.AutoSize = true;
            this.panelDetailTop.Controls.Add(this.lblInfo);
            this.tabDetail.Dock = DockStyle.Fill; this.tabPageDetail.Text = "明细";
            this.tabPageDetail.Controls.Add(this.gridDetail); this.tabDetail.TabPages.Add(this.tabPageDetail);
            this.panelDetail.Controls.AddRange(new Control[] { this.tabDetail, this.panelDetailTop });
            this.panelBottom.Dock = DockStyle.Bottom; this.panelBottom.Height = 24;
            this.panelHeader.Dock = DockStyle.Left; this.panelHeader.Width = 40;
            this.panelLogo.Dock = DockStyle.Fill; this.picLogo.Dock = DockStyle.Fill; this.panelLogo.Controls.Add(this.picLogo);
            this.panelHeader.Controls.Add(this.panelLogo);
            this.panelCaption.Dock = DockStyle.Fill;
            this.lblCaption.Dock = DockStyle.Fill; this.panelCaption.Controls.Add(this.lblCaption);
            this.panelBottom.Controls.AddRange(new Control[] { this.panelCaption, this.panelHeader });
            this.ClientSize = new Size(1000, 640);
            this.Controls.AddRange(new Control[] { this.panelGrid, this.panelDetail, this.panelLeft, this.panelFilter, this.panelTop, this.panelBottom });
            this.Load += new System.EventHandler(this.LoadQueries);
            this.Text = "综合查询";
            this.ResumeLayout(false);
        }
    }
}
