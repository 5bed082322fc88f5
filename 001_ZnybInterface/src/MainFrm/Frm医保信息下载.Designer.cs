namespace ZnybInterface.MainFrm
{
    partial class Frm医保信息下载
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
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm医保信息下载));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B下载疾病信息 = new System.Windows.Forms.ToolStripButton();
            this.B更新本地数据库 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.myPanel1 = new System.Windows.Forms.Panel();
            this.pageC1FlexGrid1 = new TorbeTro.MyControl.PageC1FlexGrid();
            this.toolStrip1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::ZnybInterface.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B下载疾病信息,
            this.B更新本地数据库,
            this.B表列,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(763, 35);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B下载疾病信息
            // 
            this.B下载疾病信息.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B下载疾病信息.Margin = new System.Windows.Forms.Padding(5);
            this.B下载疾病信息.Name = "B下载疾病信息";
            this.B下载疾病信息.Size = new System.Drawing.Size(60, 25);
            this.B下载疾病信息.Text = "下载数据";
            this.B下载疾病信息.Click += new System.EventHandler(this.B下载疾病信息_Click);
            // 
            // B更新本地数据库
            // 
            this.B更新本地数据库.Enabled = false;
            this.B更新本地数据库.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B更新本地数据库.Margin = new System.Windows.Forms.Padding(5);
            this.B更新本地数据库.Name = "B更新本地数据库";
            this.B更新本地数据库.Size = new System.Drawing.Size(96, 25);
            this.B更新本地数据库.Text = "更新本地数据库";
            this.B更新本地数据库.Click += new System.EventHandler(this.B更新本地数据库_Click);
            // 
            // B表列
            // 
            this.B表列.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B表列.Margin = new System.Windows.Forms.Padding(5);
            this.B表列.Name = "B表列";
            this.B表列.Size = new System.Drawing.Size(60, 25);
            this.B表列.Text = "表列设置";
            this.B表列.Click += new System.EventHandler(this.B表列_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(60, 25);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.Transparent;
            this.myPanel1.Controls.Add(this.toolStrip1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(763, 35);
            this.myPanel1.TabIndex = 17;
            // 
            // pageC1FlexGrid1
            // 
            this.pageC1FlexGrid1.BackColor = System.Drawing.Color.Transparent;
            this.pageC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageC1FlexGrid1.Location = new System.Drawing.Point(0, 35);
            this.pageC1FlexGrid1.Name = "pageC1FlexGrid1";
            this.pageC1FlexGrid1.PageC1Gridbs = null;
            this.pageC1FlexGrid1.PageC1GridDt = null;
            this.pageC1FlexGrid1.PageC1GridstrTableName = null;
            this.pageC1FlexGrid1.Size = new System.Drawing.Size(763, 453);
            this.pageC1FlexGrid1.TabIndex = 18;
            // 
            // Frm医保信息下载
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(763, 488);
            this.Controls.Add(this.pageC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Frm医保信息下载";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "医保下载信息";
            this.Load += new System.EventHandler(this.Frm医保信息下载_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B下载疾病信息;
        private System.Windows.Forms.ToolStripButton B更新本地数据库;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.Panel myPanel1;
        private TorbeTro.MyControl.PageC1FlexGrid pageC1FlexGrid1;
    }
}
