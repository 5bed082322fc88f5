namespace SylaFen.FrmZy
{
    partial class Frm住院费用上传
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm住院费用上传));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B刷新 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.ButExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.T提示 = new System.Windows.Forms.ToolStripLabel();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B刷新,
            this.toolStripButton2,
            this.B表列,
            this.ButExit,
            this.toolStripSeparator1,
            this.T提示});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1057, 33);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B刷新
            // 
            this.B刷新.AutoToolTip = false;
            this.B刷新.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B刷新.Margin = new System.Windows.Forms.Padding(5);
            this.B刷新.MergeIndex = 1;
            this.B刷新.Name = "B刷新";
            this.B刷新.Size = new System.Drawing.Size(52, 23);
            this.B刷新.Text = "刷新[&R]";
            this.B刷新.Click += new System.EventHandler(this.B刷新_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoToolTip = false;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.RightToLeftAutoMirrorImage = true;
            this.toolStripButton2.Size = new System.Drawing.Size(135, 23);
            this.toolStripButton2.Text = "未上传费用明细上传[&S]";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // B表列
            // 
            this.B表列.Image = global::SylaFen.Properties.Resources.jb988;
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(69, 23);
            this.B表列.Text = "表列[&G]";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // ButExit
            // 
            this.ButExit.AutoToolTip = false;
            this.ButExit.Image = global::SylaFen.Properties.Resources.exit;
            this.ButExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ButExit.Margin = new System.Windows.Forms.Padding(5);
            this.ButExit.MergeIndex = 1;
            this.ButExit.Name = "ButExit";
            this.ButExit.Size = new System.Drawing.Size(68, 23);
            this.ButExit.Text = "返回[&X]";
            this.ButExit.Click += new System.EventHandler(this.ButExit_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(5);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // T提示
            // 
            this.T提示.ForeColor = System.Drawing.Color.Red;
            this.T提示.Margin = new System.Windows.Forms.Padding(5);
            this.T提示.Name = "T提示";
            this.T提示.Size = new System.Drawing.Size(96, 23);
            this.T提示.Text = "toolStripLabel1";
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
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 33);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(1057, 569);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 4;
            this.myC1FlexGrid1.AfterDataRefresh += new System.ComponentModel.ListChangedEventHandler(this.myC1FlexGrid1_AfterDataRefresh);
            this.myC1FlexGrid1.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.myC1FlexGrid1_OwnerDrawCell);
            this.myC1FlexGrid1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.myC1FlexGrid1_MouseDoubleClick);
            // 
            // Frm住院费用上传
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(220, 231, 245);
            this.ClientSize = new System.Drawing.Size(1057, 602);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm住院费用上传";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "住院费用上传";
            this.Load += new System.EventHandler(this.FrmZyYzzb_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B刷新;
        private System.Windows.Forms.ToolStripButton ButExit;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel T提示;
    }
}
