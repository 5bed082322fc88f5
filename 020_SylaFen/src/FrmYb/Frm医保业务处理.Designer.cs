namespace SylaFen.FrmYb
{
    partial class Frm医保业务处理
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm医保业务处理));
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.B住院登记 = new System.Windows.Forms.ToolStripDropDownButton();
            this.住院登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.住院登记修改ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.取消住院登记ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B住院费用上传 = new System.Windows.Forms.ToolStripDropDownButton();
            this.费用上传ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.获取费用清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.删除上传费用清单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B出院办理 = new System.Windows.Forms.ToolStripDropDownButton();
            this.出院办理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.删除出院办理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B补偿结算1111 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B补偿预结算_多信息 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.B补偿结算 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.打印结算单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B住院结算信息查询 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.B住院补偿冲正 = new System.Windows.Forms.ToolStripMenuItem();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B退出 = new System.Windows.Forms.ToolStripButton();
            this.B全部显示 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.T检索 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // myC1FlexGrid1
            // 
            this.myC1FlexGrid1.AutoClipboard = true;
            this.myC1FlexGrid1.BackColor = System.Drawing.Color.White;
            this.myC1FlexGrid1.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.Light3D;
            this.myC1FlexGrid1.ClipboardCopyMode = C1.Win.C1FlexGrid.ClipboardCopyModeEnum.DataOnly;
            this.myC1FlexGrid1.ColumnInfo = "1,1,0,0,0,100,Columns:";
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid1.ForeColor = System.Drawing.Color.Black;
            this.myC1FlexGrid1.HsComboBox = null;
            this.myC1FlexGrid1.KeyActionEnter = C1.Win.C1FlexGrid.KeyActionEnum.MoveAcross;
            this.myC1FlexGrid1.KeyActionTab = C1.Win.C1FlexGrid.KeyActionEnum.MoveDown;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 65);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1218, 554);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel1
            // 
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.B全部显示);
            this.panel1.Controls.Add(this.T检索);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1218, 65);
            this.panel1.TabIndex = 3;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.B住院登记,
            this.B住院费用上传,
            this.B出院办理,
            this.B补偿结算1111,
            this.B表列,
            this.B退出});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1218, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新
            // 
            this.B刷新.AutoToolTip = false;
            this.B刷新.Image = global::SylaFen.Properties.Resources.jb916;
            this.B刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新.Margin = new System.Windows.Forms.Padding(5);
            this.B刷新.MergeIndex = 1;
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new System.Drawing.Size(68, 21);
            this.B刷新.Text = "刷新[&R]";
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // B住院登记
            // 
            this.B住院登记.AutoToolTip = false;
            this.B住院登记.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.住院登记ToolStripMenuItem,
            this.toolStripSeparator1,
            this.住院登记修改ToolStripMenuItem,
            this.toolStripMenuItem7,
            this.取消住院登记ToolStripMenuItem});
            this.B住院登记.Image = global::SylaFen.Properties.Resources.jb233;
            this.B住院登记.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B住院登记.Margin = new System.Windows.Forms.Padding(5);
            this.B住院登记.MergeIndex = 1;
            this.B住院登记.Name = "B住院登记";
            this.B住院登记.Size = new System.Drawing.Size(85, 21);
            this.B住院登记.Text = "住院登记";
            // 
            // 住院登记ToolStripMenuItem
            // 
            this.住院登记ToolStripMenuItem.Name = "住院登记ToolStripMenuItem";
            this.住院登记ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.住院登记ToolStripMenuItem.Text = "住院登记";
            this.住院登记ToolStripMenuItem.Click += new System.EventHandler(this.B住院登记_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // 住院登记修改ToolStripMenuItem
            // 
            this.住院登记修改ToolStripMenuItem.Name = "住院登记修改ToolStripMenuItem";
            this.住院登记修改ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.住院登记修改ToolStripMenuItem.Text = "住院登记修改";
            this.住院登记修改ToolStripMenuItem.Click += new System.EventHandler(this.住院登记修改ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(149, 6);
            // 
            // 取消住院登记ToolStripMenuItem
            // 
            this.取消住院登记ToolStripMenuItem.Name = "取消住院登记ToolStripMenuItem";
            this.取消住院登记ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.取消住院登记ToolStripMenuItem.Text = "取消住院登记";
            this.取消住院登记ToolStripMenuItem.Click += new System.EventHandler(this.B删除住院登记_Click);
            // 
            // B住院费用上传
            // 
            this.B住院费用上传.AutoToolTip = false;
            this.B住院费用上传.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.费用上传ToolStripMenuItem,
            this.toolStripMenuItem6,
            this.获取费用清单ToolStripMenuItem,
            this.toolStripMenuItem8,
            this.删除上传费用清单ToolStripMenuItem});
            this.B住院费用上传.Image = global::SylaFen.Properties.Resources.jb914;
            this.B住院费用上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B住院费用上传.Margin = new System.Windows.Forms.Padding(5);
            this.B住院费用上传.MergeIndex = 1;
            this.B住院费用上传.Name = "B住院费用上传";
            this.B住院费用上传.Size = new System.Drawing.Size(85, 21);
            this.B住院费用上传.Text = "费用上传";
            // 
            // 费用上传ToolStripMenuItem
            // 
            this.费用上传ToolStripMenuItem.Name = "费用上传ToolStripMenuItem";
            this.费用上传ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.费用上传ToolStripMenuItem.Text = "费用上传";
            this.费用上传ToolStripMenuItem.Click += new System.EventHandler(this.B住院费用上传_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(169, 6);
            // 
            // 获取费用清单ToolStripMenuItem
            // 
            this.获取费用清单ToolStripMenuItem.Name = "获取费用清单ToolStripMenuItem";
            this.获取费用清单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.获取费用清单ToolStripMenuItem.Text = "获取费用清单";
            this.获取费用清单ToolStripMenuItem.Click += new System.EventHandler(this.获取费用清单ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(169, 6);
            // 
            // 删除上传费用清单ToolStripMenuItem
            // 
            this.删除上传费用清单ToolStripMenuItem.Name = "删除上传费用清单ToolStripMenuItem";
            this.删除上传费用清单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.删除上传费用清单ToolStripMenuItem.Text = "取消上传费用清单";
            this.删除上传费用清单ToolStripMenuItem.Click += new System.EventHandler(this.B删除住院明细记录_Click);
            // 
            // B出院办理
            // 
            this.B出院办理.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.出院办理ToolStripMenuItem,
            this.toolStripMenuItem9,
            this.删除出院办理ToolStripMenuItem});
            this.B出院办理.Image = global::SylaFen.Properties.Resources.jb166;
            this.B出院办理.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B出院办理.Margin = new System.Windows.Forms.Padding(5);
            this.B出院办理.Name = "B出院办理";
            this.B出院办理.Size = new System.Drawing.Size(85, 21);
            this.B出院办理.Text = "出院办理";
            // 
            // 出院办理ToolStripMenuItem
            // 
            this.出院办理ToolStripMenuItem.Name = "出院办理ToolStripMenuItem";
            this.出院办理ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.出院办理ToolStripMenuItem.Text = "出院办理";
            this.出院办理ToolStripMenuItem.Click += new System.EventHandler(this.B出院办理_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(149, 6);
            // 
            // 删除出院办理ToolStripMenuItem
            // 
            this.删除出院办理ToolStripMenuItem.Name = "删除出院办理ToolStripMenuItem";
            this.删除出院办理ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.删除出院办理ToolStripMenuItem.Text = "取消出院办理";
            this.删除出院办理ToolStripMenuItem.Click += new System.EventHandler(this.B删除出院办理_Click);
            // 
            // B补偿结算1111
            // 
            this.B补偿结算1111.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B补偿预结算_多信息,
            this.toolStripMenuItem2,
            this.B补偿结算,
            this.toolStripMenuItem3,
            this.打印结算单ToolStripMenuItem,
            this.B住院结算信息查询,
            this.toolStripMenuItem4,
            this.B住院补偿冲正});
            this.B补偿结算1111.Image = global::SylaFen.Properties.Resources.a00960;
            this.B补偿结算1111.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B补偿结算1111.Margin = new System.Windows.Forms.Padding(5);
            this.B补偿结算1111.Name = "B补偿结算1111";
            this.B补偿结算1111.Size = new System.Drawing.Size(85, 21);
            this.B补偿结算1111.Text = "补偿结算";
            // 
            // B补偿预结算_多信息
            // 
            this.B补偿预结算_多信息.Name = "B补偿预结算_多信息";
            this.B补偿预结算_多信息.Size = new System.Drawing.Size(172, 22);
            this.B补偿预结算_多信息.Text = "补偿预结算";
            this.B补偿预结算_多信息.Click += new System.EventHandler(this.补偿预结算_多信息_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(169, 6);
            // 
            // B补偿结算
            // 
            this.B补偿结算.Name = "B补偿结算";
            this.B补偿结算.Size = new System.Drawing.Size(172, 22);
            this.B补偿结算.Text = "补偿结算";
            this.B补偿结算.Click += new System.EventHandler(this.B补偿结算_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(169, 6);
            // 
            // 打印结算单ToolStripMenuItem
            // 
            this.打印结算单ToolStripMenuItem.Name = "打印结算单ToolStripMenuItem";
            this.打印结算单ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.打印结算单ToolStripMenuItem.Text = "住院结算单打印";
            this.打印结算单ToolStripMenuItem.Click += new System.EventHandler(this.B打印结算单_Click);
            // 
            // B住院结算信息查询
            // 
            this.B住院结算信息查询.Name = "B住院结算信息查询";
            this.B住院结算信息查询.Size = new System.Drawing.Size(172, 22);
            this.B住院结算信息查询.Text = "住院结算信息查询";
            this.B住院结算信息查询.Click += new System.EventHandler(this.B住院结算信息查询_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(169, 6);
            // 
            // B住院补偿冲正
            // 
            this.B住院补偿冲正.Name = "B住院补偿冲正";
            this.B住院补偿冲正.Size = new System.Drawing.Size(172, 22);
            this.B住院补偿冲正.Text = "取消补偿结算";
            this.B住院补偿冲正.Click += new System.EventHandler(this.B补偿冲红_Click);
            // 
            // B表列
            // 
            this.B表列.AutoToolTip = false;
            this.B表列.Image = global::SylaFen.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.MergeIndex = 1;
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(69, 21);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B退出
            // 
            this.B退出.AutoToolTip = false;
            this.B退出.Image = global::SylaFen.Properties.Resources.exit;
            this.B退出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B退出.Margin = new System.Windows.Forms.Padding(5);
            this.B退出.MergeIndex = 1;
            this.B退出.Name = "B退出";
            this.B退出.Size = new System.Drawing.Size(68, 21);
            this.B退出.Text = "返回[&X]";
            this.B退出.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // B全部显示
            // 
            this.B全部显示.BackColor = System.Drawing.Color.Transparent;
            this.B全部显示.FlatAppearance.BorderSize = 0;
            this.B全部显示.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B全部显示.Location = new System.Drawing.Point(277, 35);
            this.B全部显示.Name = "B全部显示";
            this.B全部显示.Size = new System.Drawing.Size(63, 23);
            this.B全部显示.TabIndex = 4;
            this.B全部显示.Text = "全部显示";
            this.B全部显示.UseVisualStyleBackColor = false;
            this.B全部显示.Click += new System.EventHandler(this.B全部显示_Click);
            // 
            // T检索
            // 
            this.T检索.Location = new System.Drawing.Point(86, 37);
            this.T检索.Name = "T检索";
            this.T检索.Size = new System.Drawing.Size(182, 21);
            this.T检索.TabIndex = 3;
            this.T检索.TextChanged += new System.EventHandler(this.T检索_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "智能检索：";
            // 
            // Frm医保业务处理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1218, 619);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm医保业务处理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保结算业务处理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm医保业务处理_FormClosed);
            this.Load += new System.EventHandler(this.FrmZydj_Load);
            this.Shown += new System.EventHandler(this.FrmZydj_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B刷新;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B退出;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox T检索;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia B全部显示;
        private System.Windows.Forms.ToolStripDropDownButton B补偿结算1111;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem B补偿结算;
        private System.Windows.Forms.ToolStripMenuItem B补偿预结算_多信息;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem B住院补偿冲正;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 打印结算单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton B住院费用上传;
        private System.Windows.Forms.ToolStripMenuItem 费用上传ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 获取费用清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton B住院登记;
        private System.Windows.Forms.ToolStripMenuItem 住院登记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 住院登记修改ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem 取消住院登记ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem 删除上传费用清单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton B出院办理;
        private System.Windows.Forms.ToolStripMenuItem 出院办理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem 删除出院办理ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem B住院结算信息查询;
    }
}
