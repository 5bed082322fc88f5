namespace SylaFen.FrmYb
{
    partial class Frm清单管理
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm清单管理));
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.清单申请ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.取消申请ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.清算汇总单打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.myDateTime101 = new TorbeTro.MyControl.MyDateTime10();
            this.清算清单打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.清算申请查询打印ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 36);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(952, 452);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 36);
            this.panel1.TabIndex = 16;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton5,
            this.toolStripButton6});
            this.toolStrip1.Location = new System.Drawing.Point(254, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(698, 36);
            this.toolStrip1.TabIndex = 28;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = global::SylaFen.Properties.Resources.jbcx;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 26);
            this.toolStripButton1.Text = "查询清单";
            this.toolStripButton1.Click += new System.EventHandler(this.B查询清单_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清单申请ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.取消申请ToolStripMenuItem});
            this.toolStripButton2.Image = global::SylaFen.Properties.Resources.jb233;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(85, 26);
            this.toolStripButton2.Text = "清单管理";
            // 
            // 清单申请ToolStripMenuItem
            // 
            this.清单申请ToolStripMenuItem.Name = "清单申请ToolStripMenuItem";
            this.清单申请ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.清单申请ToolStripMenuItem.Text = "清单申请";
            this.清单申请ToolStripMenuItem.Click += new System.EventHandler(this.B清单申请_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // 取消申请ToolStripMenuItem
            // 
            this.取消申请ToolStripMenuItem.Name = "取消申请ToolStripMenuItem";
            this.取消申请ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.取消申请ToolStripMenuItem.Text = "取消清单申请";
            this.取消申请ToolStripMenuItem.Click += new System.EventHandler(this.B取消申请_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.清算汇总单打印ToolStripMenuItem,
            this.清算清单打印ToolStripMenuItem,
            this.清算申请查询打印ToolStripMenuItem});
            this.toolStripButton3.Image = global::SylaFen.Properties.Resources.jbprint;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(85, 26);
            this.toolStripButton3.Text = "报表打印";
            // 
            // 清算汇总单打印ToolStripMenuItem
            // 
            this.清算汇总单打印ToolStripMenuItem.Name = "清算汇总单打印ToolStripMenuItem";
            this.清算汇总单打印ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.清算汇总单打印ToolStripMenuItem.Text = "清算汇总单打印";
            this.清算汇总单打印ToolStripMenuItem.Click += new System.EventHandler(this.清算汇总单打印ToolStripMenuItem_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.Image = global::SylaFen.Properties.Resources.jb988;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(76, 26);
            this.toolStripButton5.Text = "表列设置";
            this.toolStripButton5.Click += new System.EventHandler(this.B表列_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.Image = global::SylaFen.Properties.Resources.exit;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(76, 26);
            this.toolStripButton6.Text = "返回系统";
            this.toolStripButton6.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myDateTime101.Dock = System.Windows.Forms.DockStyle.Left;
            this.myDateTime101.Location = new System.Drawing.Point(0, 0);
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(254, 36);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 27;
            this.myDateTime101.Value = "2013-12-15～2013-12-15";
            // 
            // 清算清单打印ToolStripMenuItem
            // 
            this.清算清单打印ToolStripMenuItem.Name = "清算清单打印ToolStripMenuItem";
            this.清算清单打印ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.清算清单打印ToolStripMenuItem.Text = "清算清单打印";
            this.清算清单打印ToolStripMenuItem.Click += new System.EventHandler(this.清算清单打印ToolStripMenuItem_Click);
            // 
            // 清算申请查询打印ToolStripMenuItem
            // 
            this.清算申请查询打印ToolStripMenuItem.Name = "清算申请查询打印ToolStripMenuItem";
            this.清算申请查询打印ToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.清算申请查询打印ToolStripMenuItem.Text = "清算申请查询打印";
            this.清算申请查询打印ToolStripMenuItem.Click += new System.EventHandler(this.清算申请查询打印ToolStripMenuItem_Click);
            // 
            // Frm清单管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(952, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm清单管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算信息查询";
            this.Load += new System.EventHandler(this.Frm获取疾病信息_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton2;
        private System.Windows.Forms.ToolStripMenuItem 清单申请ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 取消申请ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripDropDownButton toolStripButton3;
        private System.Windows.Forms.ToolStripMenuItem 清算汇总单打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清算清单打印ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清算申请查询打印ToolStripMenuItem;
    }
}
