namespace SylaFen.FrmZy
{
    partial class Frm农合医嘱当天上传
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm农合医嘱当天上传));
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.T农合分类 = new TorbeTro.MyControl.MyComboBox();
            this.B全部显示 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.T检索 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.B退出 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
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
            this.myC1FlexGrid1.Font = new System.Drawing.Font("宋体", 9F);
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
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1082, 554);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 2;
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            this.myC1FlexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.myC1FlexGrid1_MouseDoubleClick);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.T农合分类);
            this.panel1.Controls.Add(this.B全部显示);
            this.panel1.Controls.Add(this.T检索);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1082, 65);
            this.panel1.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(401, 41);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 1311;
            this.label19.Text = "农合分类：";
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
            this.T农合分类.Location = new System.Drawing.Point(472, 37);
            this.T农合分类.Name = "T农合分类";
            this.T农合分类.Size = new System.Drawing.Size(92, 20);
            this.T农合分类.TabIndex = 1310;
            this.T农合分类.SelectedIndexChanged += new System.EventHandler(this.T农合分类_SelectedIndexChanged);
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
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.toolStripButton1,
            this.toolStripButton2,
            this.B退出,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1082, 31);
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
            // toolStripButton1
            // 
            this.toolStripButton1.AutoToolTip = false;
            this.toolStripButton1.Image = global::SylaFen.Properties.Resources.jb914;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton1.MergeIndex = 1;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(76, 21);
            this.toolStripButton1.Text = "费用上传";
            this.toolStripButton1.Click += new System.EventHandler(this.B住院费用上传_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = global::SylaFen.Properties.Resources.jbhelp;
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
            this.B退出.Image = global::SylaFen.Properties.Resources.exit;
            this.B退出.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B退出.Margin = new System.Windows.Forms.Padding(5);
            this.B退出.MergeIndex = 1;
            this.B退出.Name = "B退出";
            this.B退出.Size = new System.Drawing.Size(68, 21);
            this.B退出.Text = "返回[&X]";
            this.B退出.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.toolStripLabel1.Size = new System.Drawing.Size(111, 28);
            this.toolStripLabel1.Text = "toolStripLabel1";
            // 
            // Frm农合医嘱当天上传
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(245)))));
            this.ClientSize = new System.Drawing.Size(1082, 619);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm农合医嘱当天上传";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "农合医嘱当天上传管理";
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

        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B刷新;
        private System.Windows.Forms.ToolStripButton B退出;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox T检索;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia B全部显示;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox T农合分类;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
    }
}
