namespace SylaFen.FrmQuery
{
    partial class Frm获取门诊已补偿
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm获取门诊已补偿));
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B获取数据 = new System.Windows.Forms.ToolStripButton();
            this.B查看明细 = new System.Windows.Forms.ToolStripButton();
            this.B门诊结算单打印 = new System.Windows.Forms.ToolStripButton();
            this.B住院结算单打印 = new System.Windows.Forms.ToolStripDropDownButton();
            this.打印结算单ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.B优抚结算单打印 = new System.Windows.Forms.ToolStripMenuItem();
            this.B单据冲正 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B退出 = new System.Windows.Forms.ToolStripButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.myDateTime101 = new TorbeTro.MyControl.MyDateTime10();
            this.B全部显示 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.T检索 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.T农合分类 = new TorbeTro.MyControl.MyComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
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
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1184, 513);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.B全部显示);
            this.panel1.Controls.Add(this.T检索);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1184, 65);
            this.panel1.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label3.Location = new System.Drawing.Point(360, 42);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(437, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "注：根据“姓名、住址、医疗证号、医生、疾病名称、补偿序号”关键字智能检索";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.toolStrip1);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1184, 35);
            this.panel2.TabIndex = 5;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B获取数据,
            this.B查看明细,
            this.B门诊结算单打印,
            this.B住院结算单打印,
            this.B单据冲正,
            this.B表列,
            this.B退出});
            this.toolStrip1.Location = new System.Drawing.Point(437, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(747, 35);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B获取数据
            // 
            this.B获取数据.AutoToolTip = false;
            this.B获取数据.Image = global::SylaFen.Properties.Resources.jbcx;
            this.B获取数据.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B获取数据.Margin = new System.Windows.Forms.Padding(5);
            this.B获取数据.MergeIndex = 1;
            this.B获取数据.Name = "B获取数据";
            this.B获取数据.Size = new System.Drawing.Size(76, 25);
            this.B获取数据.Text = "获取数据";
            this.B获取数据.Click += new System.EventHandler(this.B获取数据_Click);
            // 
            // B查看明细
            // 
            this.B查看明细.AutoToolTip = false;
            this.B查看明细.Image = global::SylaFen.Properties.Resources.jb233;
            this.B查看明细.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B查看明细.Margin = new System.Windows.Forms.Padding(5);
            this.B查看明细.MergeIndex = 1;
            this.B查看明细.Name = "B查看明细";
            this.B查看明细.Size = new System.Drawing.Size(76, 25);
            this.B查看明细.Text = "查看明细";
            this.B查看明细.Click += new System.EventHandler(this.B查看明细_Click);
            // 
            // B门诊结算单打印
            // 
            this.B门诊结算单打印.Image = global::SylaFen.Properties.Resources.jb916;
            this.B门诊结算单打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B门诊结算单打印.Margin = new System.Windows.Forms.Padding(5);
            this.B门诊结算单打印.Name = "B门诊结算单打印";
            this.B门诊结算单打印.Size = new System.Drawing.Size(88, 25);
            this.B门诊结算单打印.Text = "结算单打印";
            this.B门诊结算单打印.Click += new System.EventHandler(this.B门诊结算单打印_Click);
            // 
            // B住院结算单打印
            // 
            this.B住院结算单打印.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打印结算单ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.B优抚结算单打印});
            this.B住院结算单打印.Image = global::SylaFen.Properties.Resources.a00960;
            this.B住院结算单打印.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B住院结算单打印.Margin = new System.Windows.Forms.Padding(5);
            this.B住院结算单打印.Name = "B住院结算单打印";
            this.B住院结算单打印.Size = new System.Drawing.Size(97, 25);
            this.B住院结算单打印.Text = "结算单打印";
            // 
            // 打印结算单ToolStripMenuItem
            // 
            this.打印结算单ToolStripMenuItem.Name = "打印结算单ToolStripMenuItem";
            this.打印结算单ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.打印结算单ToolStripMenuItem.Text = "住院结算单打印";
            this.打印结算单ToolStripMenuItem.Click += new System.EventHandler(this.B打印结算单_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(157, 6);
            // 
            // B优抚结算单打印
            // 
            this.B优抚结算单打印.Name = "B优抚结算单打印";
            this.B优抚结算单打印.Size = new System.Drawing.Size(160, 22);
            this.B优抚结算单打印.Text = "优抚结算单打印";
            this.B优抚结算单打印.Click += new System.EventHandler(this.B优抚结算单打印_Click);
            // 
            // B单据冲正
            // 
            this.B单据冲正.Image = global::SylaFen.Properties.Resources.jbno;
            this.B单据冲正.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B单据冲正.Margin = new System.Windows.Forms.Padding(5);
            this.B单据冲正.Name = "B单据冲正";
            this.B单据冲正.Size = new System.Drawing.Size(76, 25);
            this.B单据冲正.Text = "单据冲正";
            this.B单据冲正.Click += new System.EventHandler(this.B单据冲正_Click);
            // 
            // B表列
            // 
            this.B表列.AutoToolTip = false;
            this.B表列.Image = global::SylaFen.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.MergeIndex = 1;
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(69, 25);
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
            this.B退出.Size = new System.Drawing.Size(68, 25);
            this.B退出.Text = "返回[&X]";
            this.B退出.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.T农合分类);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.myDateTime101);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(437, 35);
            this.panel3.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "选择起止";
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.Location = new System.Drawing.Point(55, 3);
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(254, 27);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 0;
            this.myDateTime101.Value = "2013-09-21～2013-09-21";
            // 
            // B全部显示
            // 
            this.B全部显示.BackColor = System.Drawing.Color.Transparent;
            this.B全部显示.FlatAppearance.BorderSize = 0;
            this.B全部显示.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.B全部显示.Location = new System.Drawing.Point(277, 36);
            this.B全部显示.Name = "B全部显示";
            this.B全部显示.Size = new System.Drawing.Size(63, 23);
            this.B全部显示.TabIndex = 4;
            this.B全部显示.Text = "全部显示";
            this.B全部显示.UseVisualStyleBackColor = false;
            this.B全部显示.Click += new System.EventHandler(this.B全部显示_Click);
            // 
            // T检索
            // 
            this.T检索.Location = new System.Drawing.Point(86, 38);
            this.T检索.Name = "T检索";
            this.T检索.Size = new System.Drawing.Size(182, 21);
            this.T检索.TabIndex = 3;
            this.T检索.TextChanged += new System.EventHandler(this.T检索_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(18, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "智能检索：";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(312, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 1307;
            this.label19.Text = "分类";
            // 
            // T农合分类
            // 
            this.T农合分类.DropDownHeight = 300;
            this.T农合分类.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T农合分类.FormattingEnabled = true;
            this.T农合分类.IntegralHeight = false;
            this.T农合分类.Items.AddRange(new object[] {
            "黔合",
            "百合"});
            this.T农合分类.Location = new System.Drawing.Point(349, 8);
            this.T农合分类.Name = "T农合分类";
            this.T农合分类.Size = new System.Drawing.Size(76, 20);
            this.T农合分类.TabIndex = 1306;
            // 
            // Frm获取门诊已补偿
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(1184, 578);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm获取门诊已补偿";
            this.Text = "获取门诊已补偿明细列表 ";
            this.Load += new System.EventHandler(this.FrmZydj_Load);
            this.Shown += new System.EventHandler(this.FrmZydj_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B获取数据;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B退出;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox T检索;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton B查看明细;
        private TorbeTro.MyControl.MyButtonPelmenia B全部显示;
        private System.Windows.Forms.ToolStripDropDownButton B住院结算单打印;
        private System.Windows.Forms.ToolStripMenuItem 打印结算单ToolStripMenuItem;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem B优抚结算单打印;
        private System.Windows.Forms.ToolStripButton B门诊结算单打印;
        private System.Windows.Forms.ToolStripButton B单据冲正;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox T农合分类;
    }
}
