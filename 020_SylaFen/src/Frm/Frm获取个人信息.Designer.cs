namespace SylaFen.Frm
{
    partial class Frm获取个人信息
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
            this.B开始查询 = new System.Windows.Forms.Button();
            this.B返回 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.T身份证号 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.T性别 = new System.Windows.Forms.TextBox();
            this.T住址1111 = new System.Windows.Forms.Label();
            this.T住址 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T人属性 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.T参合人姓名 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.T参合状态 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.T农合分类 = new TorbeTro.MyControl.MyComboBox();
            this.SuspendLayout();
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Location = new System.Drawing.Point(32, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 13;
            this.label23.Text = "个人编号";
            // 
            // T个人编号
            // 
            this.T个人编号.BackColor = System.Drawing.Color.OldLace;
            this.T个人编号.Location = new System.Drawing.Point(96, 78);
            this.T个人编号.Name = "T个人编号";
            this.T个人编号.ReadOnly = true;
            this.T个人编号.Size = new System.Drawing.Size(126, 21);
            this.T个人编号.TabIndex = 0;
            this.T个人编号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(238, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "医疗证号";
            // 
            // T医疗证号
            // 
            this.T医疗证号.Location = new System.Drawing.Point(302, 47);
            this.T医疗证号.Name = "T医疗证号";
            this.T医疗证号.Size = new System.Drawing.Size(126, 21);
            this.T医疗证号.TabIndex = 8;
            // 
            // B开始查询
            // 
            this.B开始查询.Location = new System.Drawing.Point(161, 197);
            this.B开始查询.Name = "B开始查询";
            this.B开始查询.Size = new System.Drawing.Size(93, 24);
            this.B开始查询.TabIndex = 9;
            this.B开始查询.Text = "开始查询";
            this.B开始查询.UseVisualStyleBackColor = true;
            this.B开始查询.Click += new System.EventHandler(this.B开始查询_Click);
            // 
            // B返回
            // 
            this.B返回.Location = new System.Drawing.Point(275, 197);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(93, 24);
            this.B返回.TabIndex = 10;
            this.B返回.Text = "返回系统";
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(32, 113);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 21;
            this.label3.Text = "身份证号";
            // 
            // T身份证号
            // 
            this.T身份证号.BackColor = System.Drawing.Color.OldLace;
            this.T身份证号.Location = new System.Drawing.Point(96, 109);
            this.T身份证号.Name = "T身份证号";
            this.T身份证号.ReadOnly = true;
            this.T身份证号.Size = new System.Drawing.Size(126, 21);
            this.T身份证号.TabIndex = 2;
            this.T身份证号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(238, 82);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 17;
            this.label5.Text = "性\u3000\u3000别";
            // 
            // T性别
            // 
            this.T性别.BackColor = System.Drawing.Color.OldLace;
            this.T性别.Location = new System.Drawing.Point(302, 78);
            this.T性别.Name = "T性别";
            this.T性别.ReadOnly = true;
            this.T性别.Size = new System.Drawing.Size(126, 21);
            this.T性别.TabIndex = 1;
            this.T性别.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T住址1111
            // 
            this.T住址1111.AutoSize = true;
            this.T住址1111.BackColor = System.Drawing.Color.Transparent;
            this.T住址1111.Location = new System.Drawing.Point(238, 144);
            this.T住址1111.Name = "T住址1111";
            this.T住址1111.Size = new System.Drawing.Size(53, 12);
            this.T住址1111.TabIndex = 25;
            this.T住址1111.Text = "住\u3000\u3000址";
            // 
            // T住址
            // 
            this.T住址.BackColor = System.Drawing.Color.OldLace;
            this.T住址.Location = new System.Drawing.Point(302, 140);
            this.T住址.Name = "T住址";
            this.T住址.ReadOnly = true;
            this.T住址.Size = new System.Drawing.Size(126, 21);
            this.T住址.TabIndex = 5;
            this.T住址.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(238, 113);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 23;
            this.label8.Text = "人 属 性";
            // 
            // T人属性
            // 
            this.T人属性.BackColor = System.Drawing.Color.OldLace;
            this.T人属性.Location = new System.Drawing.Point(302, 109);
            this.T人属性.Name = "T人属性";
            this.T人属性.ReadOnly = true;
            this.T人属性.Size = new System.Drawing.Size(126, 21);
            this.T人属性.TabIndex = 3;
            this.T人属性.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(20, 51);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 31;
            this.label9.Text = "参合人姓名";
            // 
            // T参合人姓名
            // 
            this.T参合人姓名.Location = new System.Drawing.Point(96, 47);
            this.T参合人姓名.Name = "T参合人姓名";
            this.T参合人姓名.Size = new System.Drawing.Size(126, 21);
            this.T参合人姓名.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(32, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 33;
            this.label1.Text = "参合状态";
            // 
            // T参合状态
            // 
            this.T参合状态.BackColor = System.Drawing.Color.OldLace;
            this.T参合状态.Location = new System.Drawing.Point(96, 140);
            this.T参合状态.Name = "T参合状态";
            this.T参合状态.ReadOnly = true;
            this.T参合状态.Size = new System.Drawing.Size(126, 21);
            this.T参合状态.TabIndex = 4;
            this.T参合状态.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(32, 21);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(53, 12);
            this.label19.TabIndex = 1313;
            this.label19.Text = "农合分类";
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
            this.T农合分类.Location = new System.Drawing.Point(96, 17);
            this.T农合分类.Name = "T农合分类";
            this.T农合分类.Size = new System.Drawing.Size(126, 20);
            this.T农合分类.TabIndex = 6;
            // 
            // Frm获取个人信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(460, 243);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.T农合分类);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.T参合状态);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.T参合人姓名);
            this.Controls.Add(this.T住址1111);
            this.Controls.Add(this.T住址);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.T人属性);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.T身份证号);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T性别);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.T个人编号);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T医疗证号);
            this.Controls.Add(this.B开始查询);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(476, 281);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(476, 281);
            this.Name = "Frm获取个人信息";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "获取个人信息";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm获取个人信息_Load);
            this.Shown += new System.EventHandler(this.Frm获取个人信息_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox T个人编号;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox T医疗证号;
        private System.Windows.Forms.Button B开始查询;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox T身份证号;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox T性别;
        private System.Windows.Forms.Label T住址1111;
        private System.Windows.Forms.TextBox T住址;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox T人属性;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox T参合人姓名;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox T参合状态;
        private System.Windows.Forms.Label label19;
        private TorbeTro.MyControl.MyComboBox T农合分类;
    }
}
