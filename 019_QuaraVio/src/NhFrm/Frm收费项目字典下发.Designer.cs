namespace QuaraVio.NhFrm
{
    partial class Frm收费项目字典下发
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm收费项目字典下发));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.C选择 = new System.Windows.Forms.ToolStripComboBox();
            this.B下载字典 = new System.Windows.Forms.ToolStripButton();
            this.B更新本地数据库 = new System.Windows.Forms.ToolStripButton();
            this.B表列 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("toolStrip1.BackgroundImage")));
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.C选择,
            this.B下载字典,
            this.B更新本地数据库,
            this.B表列,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(763, 35);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(15, 5, 5, 5);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(68, 25);
            this.toolStripLabel1.Text = "选择字典：";
            // 
            // C选择
            // 
            this.C选择.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.C选择.Items.AddRange(new object[] {
            "药品",
            "诊疗",
            "一次性材料",
            "发票大项"});
            this.C选择.Margin = new System.Windows.Forms.Padding(5);
            this.C选择.Name = "C选择";
            this.C选择.Size = new System.Drawing.Size(135, 25);
            this.C选择.SelectedIndexChanged += new System.EventHandler(this.C选择_SelectedIndexChanged);
            // 
            // B下载字典
            // 
            this.B下载字典.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B下载字典.Margin = new System.Windows.Forms.Padding(5);
            this.B下载字典.Name = "B下载字典";
            this.B下载字典.Size = new System.Drawing.Size(60, 25);
            this.B下载字典.Text = "下载字典";
            this.B下载字典.Click += new System.EventHandler(this.B下载疾病信息_Click);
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
            this.myC1FlexGrid1.Language = (C1.Util.Localization.Language)20;
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 35);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(763, 453);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            // 
            // Frm收费项目字典下发
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(763, 488);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "Frm字典下发";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收费项目字典下发";
            this.Load += new System.EventHandler(this.Frm获取疾病信息_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B下载字典;
        private System.Windows.Forms.ToolStripButton B更新本地数据库;
        private System.Windows.Forms.ToolStripButton B表列;
        private System.Windows.Forms.ToolStripButton B返回系统;
        private System.Windows.Forms.ToolStripComboBox C选择;
        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
