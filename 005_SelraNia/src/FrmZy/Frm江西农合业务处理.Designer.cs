namespace SelraNia.FrmZy
{
    partial class Frm江西农合业务处理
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm江西农合业务处理));
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.B全部显示 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.T检索 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.B住院登记 = new System.Windows.Forms.ToolStripButton();
            this.B住院费用上传 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B删除住院明细记录 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.B删除住院登记 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.删除住院补偿ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B补偿结算1111 = new System.Windows.Forms.ToolStripDropDownButton();
            this.B住院补偿预算 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.B出院结算申请 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.B出院结算 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.打印结算单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B修改 = new System.Windows.Forms.ToolStripDropDownButton();
            this.修改住院登记编号ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.修改住院补偿编码ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.B上传发票 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.B退出 = new System.Windows.Forms.ToolStripButton();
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
            this.myC1FlexGrid1.Language = C1.Util.Localization.Language.Chinese;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 65);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1101, 554);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.B全部显示);
            this.panel1.Controls.Add(this.T检索);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1101, 65);
            this.panel1.TabIndex = 3;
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
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.B住院登记,
            this.B住院费用上传,
            this.toolStripButton1,
            this.B补偿结算1111,
            this.B表列,
            this.B修改,
            this.toolStripSeparator1,
            this.B上传发票,
            this.toolStripButton2,
            this.B退出});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1101, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新
            // 
            this.B刷新.AutoToolTip = false;
            this.B刷新.Image = ((System.Drawing.Image)(resources.GetObject("B刷新.Image")));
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
            this.B住院登记.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B住院登记.Margin = new System.Windows.Forms.Padding(5);
            this.B住院登记.MergeIndex = 1;
            this.B住院登记.Name = "B住院登记";
            this.B住院登记.Size = new System.Drawing.Size(60, 21);
            this.B住院登记.Text = "住院登记";
            this.B住院登记.Click += new System.EventHandler(this.B住院登记_Click);
            // 
            // B住院费用上传
            // 
            this.B住院费用上传.AutoToolTip = false;
            this.B住院费用上传.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B住院费用上传.Margin = new System.Windows.Forms.Padding(5);
            this.B住院费用上传.MergeIndex = 1;
            this.B住院费用上传.Name = "B住院费用上传";
            this.B住院费用上传.Size = new System.Drawing.Size(60, 21);
            this.B住院费用上传.Text = "费用上传";
            this.B住院费用上传.Click += new System.EventHandler(this.B住院费用上传_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B删除住院明细记录,
            this.toolStripMenuItem1,
            this.B删除住院登记,
            this.toolStripMenuItem6,
            this.删除住院补偿ToolStripMenuItem});
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(85, 21);
            this.toolStripButton1.Text = "删除上报";
            // 
            // B删除住院明细记录
            // 
            this.B删除住院明细记录.Name = "B删除住院明细记录";
            this.B删除住院明细记录.Size = new System.Drawing.Size(148, 22);
            this.B删除住院明细记录.Text = "删除住院明细";
            this.B删除住院明细记录.Click += new System.EventHandler(this.B删除住院明细记录_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // B删除住院登记
            // 
            this.B删除住院登记.Name = "B删除住院登记";
            this.B删除住院登记.Size = new System.Drawing.Size(148, 22);
            this.B删除住院登记.Text = "删除住院登记";
            this.B删除住院登记.Click += new System.EventHandler(this.B删除住院登记_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(145, 6);
            // 
            // 删除住院补偿ToolStripMenuItem
            // 
            this.删除住院补偿ToolStripMenuItem.Name = "删除住院补偿ToolStripMenuItem";
            this.删除住院补偿ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除住院补偿ToolStripMenuItem.Text = "删除住院补偿";
            this.删除住院补偿ToolStripMenuItem.Click += new System.EventHandler(this.B住院补偿作废);
            // 
            // B补偿结算1111
            // 
            this.B补偿结算1111.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B住院补偿预算,
            this.toolStripMenuItem2,
            this.B出院结算申请,
            this.toolStripSeparator2,
            this.B出院结算,
            this.toolStripMenuItem5,
            this.打印结算单ToolStripMenuItem});
            this.B补偿结算1111.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B补偿结算1111.Margin = new System.Windows.Forms.Padding(5);
            this.B补偿结算1111.Name = "B补偿结算1111";
            this.B补偿结算1111.Size = new System.Drawing.Size(69, 21);
            this.B补偿结算1111.Text = "补偿结算";
            // 
            // B住院补偿预算
            // 
            this.B住院补偿预算.Name = "B住院补偿预算";
            this.B住院补偿预算.Size = new System.Drawing.Size(152, 22);
            this.B住院补偿预算.Text = "住院补偿预算";
            this.B住院补偿预算.Click += new System.EventHandler(this.B住院补偿预算_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(149, 6);
            // 
            // B出院结算申请
            // 
            this.B出院结算申请.Name = "B出院结算申请";
            this.B出院结算申请.Size = new System.Drawing.Size(152, 22);
            this.B出院结算申请.Text = "出院结算申请";
            this.B出院结算申请.Click += new System.EventHandler(this.B出院结算申请_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // B出院结算
            // 
            this.B出院结算.Name = "B出院结算";
            this.B出院结算.Size = new System.Drawing.Size(152, 22);
            this.B出院结算.Text = "出院补偿结算";
            this.B出院结算.Click += new System.EventHandler(this.B出院结算_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(149, 6);
            // 
            // 打印结算单ToolStripMenuItem
            // 
            this.打印结算单ToolStripMenuItem.Name = "打印结算单ToolStripMenuItem";
            this.打印结算单ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.打印结算单ToolStripMenuItem.Text = "打印结算单";
            this.打印结算单ToolStripMenuItem.Click += new System.EventHandler(this.打印结算单ToolStripMenuItem_Click);
            // 
            // B表列
            // 
            this.B表列.AutoToolTip = false;
            this.B表列.Image = ((System.Drawing.Image)(resources.GetObject("B表列.Image")));
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.MergeIndex = 1;
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(69, 21);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B修改
            // 
            this.B修改.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.修改住院登记编号ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.修改住院补偿编码ToolStripMenuItem});
            this.B修改.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B修改.Margin = new System.Windows.Forms.Padding(5);
            this.B修改.Name = "B修改";
            this.B修改.Size = new System.Drawing.Size(69, 21);
            this.B修改.Text = "修改编码";
            // 
            // 修改住院登记编号ToolStripMenuItem
            // 
            this.修改住院登记编号ToolStripMenuItem.Name = "修改住院登记编号ToolStripMenuItem";
            this.修改住院登记编号ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改住院登记编号ToolStripMenuItem.Text = "修改住院登记编号";
            this.修改住院登记编号ToolStripMenuItem.Click += new System.EventHandler(this.修改住院登记编号ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(169, 6);
            // 
            // 修改住院补偿编码ToolStripMenuItem
            // 
            this.修改住院补偿编码ToolStripMenuItem.Name = "修改住院补偿编码ToolStripMenuItem";
            this.修改住院补偿编码ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.修改住院补偿编码ToolStripMenuItem.Text = "修改住院补偿编码";
            this.修改住院补偿编码ToolStripMenuItem.Click += new System.EventHandler(this.修改住院补偿编码ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // B上传发票
            // 
            this.B上传发票.Image = global::SelraNia.Properties.Resources.jbprint;
            this.B上传发票.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B上传发票.Margin = new System.Windows.Forms.Padding(5);
            this.B上传发票.Name = "B上传发票";
            this.B上传发票.Size = new System.Drawing.Size(76, 21);
            this.B上传发票.Text = "打印发票";
            this.B上传发票.Click += new System.EventHandler(this.B上传发票_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(69, 21);
            this.toolStripButton2.Text = "帮助[&H]";
            this.toolStripButton2.Click += new System.EventHandler(this.B帮助);
            // 
            // B退出
            // 
            this.B退出.AutoToolTip = false;
            this.B退出.Image = ((System.Drawing.Image)(resources.GetObject("B退出.Image")));
            this.B退出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B退出.Margin = new System.Windows.Forms.Padding(5);
            this.B退出.MergeIndex = 1;
            this.B退出.Name = "B退出";
            this.B退出.Size = new System.Drawing.Size(68, 21);
            this.B退出.Text = "返回[&X]";
            this.B退出.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // Frm江西农合业务处理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(1101, 619);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm江西农合业务处理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "江西农合结算业务处理";
            this.Load += new System.EventHandler(this.FrmZydj_Load);
            this.Shown += new System.EventHandler(this.FrmZydj_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B刷新;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B退出;
        private System.Windows.Forms.ToolStripButton B住院费用上传;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox T检索;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton B住院登记;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyButtonPelmenia B全部显示;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem B删除住院明细记录;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem B删除住院登记;
        private System.Windows.Forms.ToolStripDropDownButton B补偿结算1111;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem B出院结算;
        private System.Windows.Forms.ToolStripMenuItem B住院补偿预算;
        private System.Windows.Forms.ToolStripMenuItem B出院结算申请;
        private System.Windows.Forms.ToolStripDropDownButton B修改;
        private System.Windows.Forms.ToolStripMenuItem 修改住院登记编号ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 修改住院补偿编码ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton B上传发票;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem 打印结算单ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem 删除住院补偿ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}
