namespace SylaFen.Frm
{
    partial class Frm获取住院补偿序号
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
            this.label23 = new System.Windows.Forms.Label();
            this.T个人编号 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.T医疗证号 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.T病人姓名 = new System.Windows.Forms.TextBox();
            this.B开始查询 = new System.Windows.Forms.Button();
            this.B返回 = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.T农合分类 = new TorbeTro.MyControl.MyComboBox();
            this.SuspendLayout();
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(38, 104);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 13;
            this.label23.Text = "补偿序号：";
            // 
            // T个人编号
            // 
            this.T个人编号.BackColor = System.Drawing.Color.AntiqueWhite;
            this.T个人编号.Location = new System.Drawing.Point(109, 100);
            this.T个人编号.Name = "T个人编号";
            this.T个人编号.ReadOnly = true;
            this.T个人编号.Size = new System.Drawing.Size(178, 21);
            this.T个人编号.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(38, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "医疗证号：";
            // 
            // T医疗证号
            // 
            this.T医疗证号.Location = new System.Drawing.Point(109, 70);
            this.T医疗证号.Name = "T医疗证号";
            this.T医疗证号.Size = new System.Drawing.Size(178, 21);
            this.T医疗证号.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(38, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "病人姓名：";
            // 
            // T病人姓名
            // 
            this.T病人姓名.Location = new System.Drawing.Point(109, 40);
            this.T病人姓名.Name = "T病人姓名";
            this.T病人姓名.Size = new System.Drawing.Size(178, 21);
            this.T病人姓名.TabIndex = 2;
            // 
            // B开始查询
            // 
            this.B开始查询.Location = new System.Drawing.Point(61, 141);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(93, 24);
            this.B开始查询.TabIndex = 4;
            this.B开始查询.Text = "开始查询";
            this.B开始查询.UseVisualStyleBackColor = true;
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click);
            // 
            // B返回
            // 
            this.B返回.Location = new System.Drawing.Point(175, 141);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(93, 24);
            this.B返回.TabIndex = 5;
            this.B返回.Text = "返回系统";
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(38, 16);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 1313;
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
            this.T农合分类.Location = new System.Drawing.Point(109, 12);
            this.T农合分类.Name = "T农合分类";
            this.T农合分类.Size = new System.Drawing.Size(178, 20);
            this.T农合分类.TabIndex = 1;
            // 
            // Frm获取住院补偿序号
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(330, 183);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.T农合分类);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.T个人编号);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T医疗证号);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.T病人姓名);
            this.Controls.Add(this.B开始查询);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(346, 221);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(346, 221);
            this.Name = "Frm获取住院补偿序号";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取住院补偿序号";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm获取住院补偿序号_Load);
            this.Shown += new System.EventHandler(this.Frm获取住院补偿序号_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox T个人编号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox T医疗证号;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox T病人姓名;
        private System.Windows.Forms.Button B开始查询;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox T农合分类;
    }
}
