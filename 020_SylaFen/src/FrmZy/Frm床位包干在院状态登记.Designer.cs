namespace SylaFen.FrmZy
{
    partial class Frm床位包干在院状态登记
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
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.B开始登记 = new System.Windows.Forms.Button();
            this.B返回 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.T病人姓名 = new TorbeTro.MyControl.MyTextBox();
            this.T医疗证号 = new TorbeTro.MyControl.MyTextBox();
            this.T起始时间 = new TorbeTro.MyControl.MyDateTimePicker();
            this.T结算时间 = new TorbeTro.MyControl.MyDateTimePicker();
            this.T在院状态 = new TorbeTro.MyControl.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(215, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "医疗证号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(25, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "病人姓名";
            // 
            // B开始登记
            // 
            this.B开始登记.Location = new System.Drawing.Point(163, 138);
            this.B开始登记.Name = "B开始登记";
            this.B开始登记.Size = new System.Drawing.Size(93, 24);
            this.B开始登记.TabIndex = 5;
            this.B开始登记.Text = "开始登记";
            this.B开始登记.UseVisualStyleBackColor = true;
            this.B开始登记.Click += new System.EventHandler(this.B开始登记_Click);
            // 
            // B返回
            // 
            this.B返回.Location = new System.Drawing.Point(277, 138);
            this.B返回.Name = "B返回";
            this.B返回.Size = new System.Drawing.Size(93, 24);
            this.B返回.TabIndex = 6;
            this.B返回.Text = "返回系统";
            this.B返回.UseVisualStyleBackColor = true;
            this.B返回.Click += new System.EventHandler(this.B返回_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(25, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "起始时间";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(215, 59);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "结算时间";
            // 
            // T病人姓名
            // 
            this.T病人姓名.BackColor = System.Drawing.Color.OldLace;
            this.T病人姓名.Location = new System.Drawing.Point(87, 22);
            this.T病人姓名.Name = "T病人姓名";
            this.T病人姓名.ReadOnly = true;
            this.T病人姓名.Size = new System.Drawing.Size(119, 21);
            this.T病人姓名.TabIndex = 0;
            this.T病人姓名.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T医疗证号
            // 
            this.T医疗证号.BackColor = System.Drawing.Color.OldLace;
            this.T医疗证号.Location = new System.Drawing.Point(277, 22);
            this.T医疗证号.Name = "T医疗证号";
            this.T医疗证号.ReadOnly = true;
            this.T医疗证号.Size = new System.Drawing.Size(119, 21);
            this.T医疗证号.TabIndex = 1;
            this.T医疗证号.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T起始时间
            // 
            this.T起始时间.CustomFormat = "yyyy-MM-dd";
            this.T起始时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T起始时间.Location = new System.Drawing.Point(87, 55);
            this.T起始时间.Name = "T起始时间";
            this.T起始时间.ShowUpDown = true;
            this.T起始时间.Size = new System.Drawing.Size(119, 21);
            this.T起始时间.TabIndex = 2;
            // 
            // T结算时间
            // 
            this.T结算时间.CustomFormat = "yyyy-MM-dd";
            this.T结算时间.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.T结算时间.Location = new System.Drawing.Point(277, 55);
            this.T结算时间.Name = "T结算时间";
            this.T结算时间.ShowUpDown = true;
            this.T结算时间.Size = new System.Drawing.Size(119, 21);
            this.T结算时间.TabIndex = 3;
            // 
            // T在院状态
            // 
            this.T在院状态.DropDownHeight = 300;
            this.T在院状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T在院状态.FormattingEnabled = true;
            this.T在院状态.IntegralHeight = false;
            this.T在院状态.Location = new System.Drawing.Point(87, 88);
            this.T在院状态.Name = "T在院状态";
            this.T在院状态.Size = new System.Drawing.Size(309, 20);
            this.T在院状态.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(25, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 22;
            this.label5.Text = "在院状态";
            // 
            // Frm床位包干在院状态登记
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SylaFen.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(424, 184);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T在院状态);
            this.Controls.Add(this.T结算时间);
            this.Controls.Add(this.T起始时间);
            this.Controls.Add(this.T医疗证号);
            this.Controls.Add(this.T病人姓名);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.B返回);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.B开始登记);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(440, 222);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(440, 222);
            this.Name = "Frm床位包干在院状态登记";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "床位包干在院状态登记";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm床位包干在院状态登记_Load);
            this.Shown += new System.EventHandler(this.Frm床位包干在院状态登记_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button B开始登记;
        private System.Windows.Forms.Button B返回;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox T病人姓名;
        private TorbeTro.MyControl.MyTextBox T医疗证号;
        private TorbeTro.MyControl.MyDateTimePicker T起始时间;
        private TorbeTro.MyControl.MyDateTimePicker T结算时间;
        private TorbeTro.MyControl.MyComboBox T在院状态;
        private System.Windows.Forms.Label label5;
    }
}
