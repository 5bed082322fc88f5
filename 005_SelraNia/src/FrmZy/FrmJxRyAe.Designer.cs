namespace SelraNia.FrmZy
{
    partial class FrmJxRyAe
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
            this.label1 = new System.Windows.Forms.Label();
            this.T人员编号 = new TorbeTro.MyControl.MyTextBox();
            this.T疾病代码 = new TorbeTro.MyControl.MyTextBox();
            this.T入院诊断 = new TorbeTro.MyControl.MyTextBox();
            this.labelX32 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.T来院状态 = new TorbeTro.MyControl.MyComboBox();
            this.T住院号 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.T入院日期 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.T经治医生 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.T是否意外伤害 = new TorbeTro.MyControl.MyComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.T未办理转院手续 = new TorbeTro.MyControl.MyComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.T是否外出检查 = new TorbeTro.MyControl.MyComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.B农合住院登记 = new System.Windows.Forms.ToolStripButton();
            this.B返回系统 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(62, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "人员编号";
            // 
            // T人员编号
            // 
            this.T人员编号.BackColor = System.Drawing.Color.White;
            this.T人员编号.Location = new System.Drawing.Point(121, 54);
            this.T人员编号.Name = "T人员编号";
            this.T人员编号.ReadOnly = true;
            this.T人员编号.Size = new System.Drawing.Size(126, 21);
            this.T人员编号.TabIndex = 0;
            // 
            // T疾病代码
            // 
            this.T疾病代码.BackColor = System.Drawing.Color.White;
            this.T疾病代码.Location = new System.Drawing.Point(350, 122);
            this.T疾病代码.Name = "T疾病代码";
            this.T疾病代码.ReadOnly = true;
            this.T疾病代码.Size = new System.Drawing.Size(126, 21);
            this.T疾病代码.TabIndex = 5;
            // 
            // T入院诊断
            // 
            this.T入院诊断.BackColor = System.Drawing.Color.White;
            this.T入院诊断.Location = new System.Drawing.Point(121, 122);
            this.T入院诊断.Name = "T入院诊断";
            this.T入院诊断.ReadOnly = true;
            this.T入院诊断.Size = new System.Drawing.Size(223, 21);
            this.T入院诊断.TabIndex = 4;
            // 
            // labelX32
            // 
            this.labelX32.AutoSize = true;
            this.labelX32.BackColor = System.Drawing.Color.Transparent;
            this.labelX32.Location = new System.Drawing.Point(62, 126);
            this.labelX32.Name = "labelX32";
            this.labelX32.Size = new System.Drawing.Size(53, 12);
            this.labelX32.TabIndex = 87;
            this.labelX32.Text = "疾病诊断";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(62, 160);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 1172;
            this.label2.Text = "来院状态";
            // 
            // T来院状态
            // 
            this.T来院状态.DropDownHeight = 320;
            this.T来院状态.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T来院状态.FormattingEnabled = true;
            this.T来院状态.IntegralHeight = false;
            this.T来院状态.Items.AddRange(new object[] {
            "1 危",
            "2 急",
            "3 一般",
            "8 重",
            "9 其他"});
            this.T来院状态.Location = new System.Drawing.Point(121, 156);
            this.T来院状态.Name = "T来院状态";
            this.T来院状态.Size = new System.Drawing.Size(126, 20);
            this.T来院状态.TabIndex = 6;
            // 
            // T住院号
            // 
            this.T住院号.BackColor = System.Drawing.Color.White;
            this.T住院号.Location = new System.Drawing.Point(350, 54);
            this.T住院号.Name = "T住院号";
            this.T住院号.ReadOnly = true;
            this.T住院号.Size = new System.Drawing.Size(126, 21);
            this.T住院号.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(303, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 12);
            this.label3.TabIndex = 1175;
            this.label3.Text = "住院号";
            // 
            // T入院日期
            // 
            this.T入院日期.BackColor = System.Drawing.Color.White;
            this.T入院日期.Location = new System.Drawing.Point(121, 88);
            this.T入院日期.Name = "T入院日期";
            this.T入院日期.ReadOnly = true;
            this.T入院日期.Size = new System.Drawing.Size(126, 21);
            this.T入院日期.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(62, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 1177;
            this.label4.Text = "入院日期";
            // 
            // T经治医生
            // 
            this.T经治医生.BackColor = System.Drawing.Color.White;
            this.T经治医生.Location = new System.Drawing.Point(350, 88);
            this.T经治医生.Name = "T经治医生";
            this.T经治医生.Size = new System.Drawing.Size(126, 21);
            this.T经治医生.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(291, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 12);
            this.label5.TabIndex = 1179;
            this.label5.Text = "经治医生";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(267, 161);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(77, 12);
            this.label6.TabIndex = 1181;
            this.label6.Text = "是否意外伤害";
            // 
            // T是否意外伤害
            // 
            this.T是否意外伤害.DropDownHeight = 320;
            this.T是否意外伤害.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T是否意外伤害.FormattingEnabled = true;
            this.T是否意外伤害.IntegralHeight = false;
            this.T是否意外伤害.Items.AddRange(new object[] {
            "1 是",
            "2 否"});
            this.T是否意外伤害.Location = new System.Drawing.Point(350, 157);
            this.T是否意外伤害.Name = "T是否意外伤害";
            this.T是否意外伤害.Size = new System.Drawing.Size(126, 20);
            this.T是否意外伤害.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(26, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 1183;
            this.label7.Text = "未办理转院手续";
            // 
            // T未办理转院手续
            // 
            this.T未办理转院手续.DropDownHeight = 320;
            this.T未办理转院手续.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T未办理转院手续.FormattingEnabled = true;
            this.T未办理转院手续.IntegralHeight = false;
            this.T未办理转院手续.Items.AddRange(new object[] {
            "1 是",
            "2 否"});
            this.T未办理转院手续.Location = new System.Drawing.Point(121, 189);
            this.T未办理转院手续.Name = "T未办理转院手续";
            this.T未办理转院手续.Size = new System.Drawing.Size(126, 20);
            this.T未办理转院手续.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(267, 194);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(77, 12);
            this.label8.TabIndex = 1185;
            this.label8.Text = "是否外出检查";
            // 
            // T是否外出检查
            // 
            this.T是否外出检查.DropDownHeight = 320;
            this.T是否外出检查.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.T是否外出检查.FormattingEnabled = true;
            this.T是否外出检查.IntegralHeight = false;
            this.T是否外出检查.Items.AddRange(new object[] {
            "1 是",
            "2 否"});
            this.T是否外出检查.Location = new System.Drawing.Point(350, 190);
            this.T是否外出检查.Name = "T是否外出检查";
            this.T是否外出检查.Size = new System.Drawing.Size(126, 20);
            this.T是否外出检查.TabIndex = 9;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackgroundImage = global::SelraNia.Properties.Resources.tool;
            this.toolStrip1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.B农合住院登记,
            this.B返回系统});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(512, 31);
            this.toolStrip1.TabIndex = 10;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // B农合住院登记
            // 
            this.B农合住院登记.Image = global::SelraNia.Properties.Resources.jb916;
            this.B农合住院登记.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B农合住院登记.Margin = new System.Windows.Forms.Padding(5);
            this.B农合住院登记.Name = "B农合住院登记";
            this.B农合住院登记.Size = new System.Drawing.Size(100, 21);
            this.B农合住院登记.Text = "农合住院登记";
            this.B农合住院登记.Click += new System.EventHandler(this.B农合住院登记_Click);
            // 
            // B返回系统
            // 
            this.B返回系统.Image = global::SelraNia.Properties.Resources.exit;
            this.B返回系统.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.B返回系统.Margin = new System.Windows.Forms.Padding(5);
            this.B返回系统.Name = "B返回系统";
            this.B返回系统.Size = new System.Drawing.Size(76, 21);
            this.B返回系统.Text = "返回系统";
            this.B返回系统.Click += new System.EventHandler(this.B返回系统_Click);
            // 
            // FrmJxRyAe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::SelraNia.Properties.Resources.tool;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(512, 244);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.T是否外出检查);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.T未办理转院手续);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.T是否意外伤害);
            this.Controls.Add(this.T经治医生);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.T入院日期);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.T住院号);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.T来院状态);
            this.Controls.Add(this.T入院诊断);
            this.Controls.Add(this.labelX32);
            this.Controls.Add(this.T人员编号);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.T疾病代码);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(528, 282);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(528, 282);
            this.Name = "FrmJxRyAe";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "农合入院登记";
            this.Load += new System.EventHandler(this.FrmJxRyAe_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox T人员编号;
        private TorbeTro.MyControl.MyTextBox T疾病代码;
        private TorbeTro.MyControl.MyTextBox T入院诊断;
        private System.Windows.Forms.Label labelX32;
        private System.Windows.Forms.Label label2;
        private TorbeTro.MyControl.MyComboBox T来院状态;
        private TorbeTro.MyControl.MyTextBox T住院号;
        private System.Windows.Forms.Label label3;
        private TorbeTro.MyControl.MyTextBox T入院日期;
        private System.Windows.Forms.Label label4;
        private TorbeTro.MyControl.MyTextBox T经治医生;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyComboBox T是否意外伤害;
        private System.Windows.Forms.Label label7;
        private TorbeTro.MyControl.MyComboBox T未办理转院手续;
        private System.Windows.Forms.Label label8;
        private TorbeTro.MyControl.MyComboBox T是否外出检查;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton B农合住院登记;
        private System.Windows.Forms.ToolStripButton B返回系统;
    }
}
