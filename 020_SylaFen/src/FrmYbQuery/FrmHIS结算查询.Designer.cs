namespace SylaFen.FrmYbQuery
{
    partial class FrmHIS结算查询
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHIS结算查询));
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel1 = new System.Windows.Forms.Panel();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDateTime101 = new TorbeTro.MyControl.MyDateTime10();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).BeginInit();
            this.panel1.SuspendLayout();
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
            this.myC1FlexGrid1.Location = new System.Drawing.Point(0, 40);
            this.myC1FlexGrid1.Name = "myC1FlexGrid1";
            this.myC1FlexGrid1.Rows.Count = 3;
            this.myC1FlexGrid1.Rows.DefaultSize = 20;
            this.myC1FlexGrid1.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.myC1FlexGrid1.Size = new System.Drawing.Size(952, 448);
            this.myC1FlexGrid1.StyleInfo = resources.GetString("myC1FlexGrid1.StyleInfo");
            this.myC1FlexGrid1.TabIndex = 15;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.myButtonPelmenia4);
            this.panel1.Controls.Add(this.myButtonPelmenia3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myButtonPelmenia1);
            this.panel1.Controls.Add(this.myButtonPelmenia2);
            this.panel1.Controls.Add(this.myDateTime101);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(952, 40);
            this.panel1.TabIndex = 16;
            // 
            // myButtonPelmenia3
            // 
            this.myButtonPelmenia3.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia3.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia3.Image = global::SylaFen.Properties.Resources.exit;
            this.myButtonPelmenia3.Location = new System.Drawing.Point(530, 8);
            this.myButtonPelmenia3.Name = "myButtonPelmenia3";
            this.myButtonPelmenia3.Size = new System.Drawing.Size(88, 23);
            this.myButtonPelmenia3.TabIndex = 18;
            this.myButtonPelmenia3.Text = "返回系统";
            this.myButtonPelmenia3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia3.UseVisualStyleBackColor = false;
            this.myButtonPelmenia3.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "选择起止";
            // 
            // myButtonPelmenia1
            // 
            this.myButtonPelmenia1.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia1.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia1.Image = global::SylaFen.Properties.Resources.jbcx;
            this.myButtonPelmenia1.Location = new System.Drawing.Point(342, 8);
            this.myButtonPelmenia1.Name = "myButtonPelmenia1";
            this.myButtonPelmenia1.Size = new System.Drawing.Size(88, 23);
            this.myButtonPelmenia1.TabIndex = 16;
            this.myButtonPelmenia1.Text = "获取数据";
            this.myButtonPelmenia1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia1.UseVisualStyleBackColor = false;
            this.myButtonPelmenia1.Click += new System.EventHandler(this.B获取数据_Click);
            // 
            // myButtonPelmenia2
            // 
            this.myButtonPelmenia2.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia2.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia2.Image = global::SylaFen.Properties.Resources.jb988;
            this.myButtonPelmenia2.Location = new System.Drawing.Point(436, 8);
            this.myButtonPelmenia2.Name = "myButtonPelmenia2";
            this.myButtonPelmenia2.Size = new System.Drawing.Size(88, 23);
            this.myButtonPelmenia2.TabIndex = 17;
            this.myButtonPelmenia2.Text = "表列设置";
            this.myButtonPelmenia2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia2.UseVisualStyleBackColor = false;
            this.myButtonPelmenia2.Click += new System.EventHandler(this.B表列_Click);
            // 
            // myDateTime101
            // 
            this.myDateTime101.BackColor = System.Drawing.Color.Transparent;
            this.myDateTime101.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myDateTime101.Location = new System.Drawing.Point(71, 5);
            this.myDateTime101.Name = "myDateTime101";
            this.myDateTime101.Size = new System.Drawing.Size(254, 33);
            this.myDateTime101.StrRq = "今天";
            this.myDateTime101.TabIndex = 15;
            this.myDateTime101.Value = "2013-12-15～2013-12-15";
            // 
            // myButtonPelmenia4
            // 
            this.myButtonPelmenia4.BackColor = System.Drawing.Color.Transparent;
            this.myButtonPelmenia4.FlatAppearance.BorderSize = 0;
            this.myButtonPelmenia4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButtonPelmenia4.Image = global::SylaFen.Properties.Resources.jb233;
            this.myButtonPelmenia4.Location = new System.Drawing.Point(624, 8);
            this.myButtonPelmenia4.Name = "myButtonPelmenia4";
            this.myButtonPelmenia4.Size = new System.Drawing.Size(103, 23);
            this.myButtonPelmenia4.TabIndex = 24;
            this.myButtonPelmenia4.Text = "取消门诊结算";
            this.myButtonPelmenia4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.myButtonPelmenia4.UseVisualStyleBackColor = false;
            this.myButtonPelmenia4.Click += new System.EventHandler(this.myButtonPelmenia4_Click);
            // 
            // FrmHIS结算查询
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
            this.Name = "FrmHIS结算查询";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "结算信息查询";
            this.Load += new System.EventHandler(this.Frm获取疾病信息_Load);
            ((System.ComponentModel.ISupportInitialize)(this.myC1FlexGrid1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private TorbeTro.MyControl.MyC1FlexGrid myC1FlexGrid1;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyDateTime10 myDateTime101;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
    }
}
