namespace ZendaDex.FrmSQ
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmBjbglEditGxy
    {
        private TorbeTro.MyControl.MyPanel myPanel1, myPanel2;
        private TorbeTro.MyControl.MyButtonPelmenia mbtn_save, mbtn_cal;
        private TorbeTro.MyControl.MyComboBox comboBox1, comboBox2, comboBox3;
        private TorbeTro.MyControl.MyTextBox textBox1, textBox2, textBox3, textBox4, textBox5, textBox6, textBox7, textBox8, textBox9, textBox10;
        private TorbeTro.MyControl.MyDateTimePicker dateTimePicker1, dateTimePicker2;
        private Label label1, label2, label3, label4, label5, label6, label7, label8, label9, label10, label11, label12, label13, label14, label15;

        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.mbtn_save = new TorbeTro.MyControl.MyButtonPelmenia(); this.mbtn_cal = new TorbeTro.MyControl.MyButtonPelmenia();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox(); this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.comboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox(); this.textBox2 = new TorbeTro.MyControl.MyTextBox(); this.textBox3 = new TorbeTro.MyControl.MyTextBox();
            this.textBox4 = new TorbeTro.MyControl.MyTextBox(); this.textBox5 = new TorbeTro.MyControl.MyTextBox(); this.textBox6 = new TorbeTro.MyControl.MyTextBox();
            this.textBox7 = new TorbeTro.MyControl.MyTextBox(); this.textBox8 = new TorbeTro.MyControl.MyTextBox(); this.textBox9 = new TorbeTro.MyControl.MyTextBox();
            this.textBox10 = new TorbeTro.MyControl.MyTextBox();
            this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker(); this.dateTimePicker2 = new TorbeTro.MyControl.MyDateTimePicker();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label();
            this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label();
            this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label();
            this.SuspendLayout();
            this.comboBox1.Items.AddRange(new object[] { "一级管理", "二级管理", "三级管理" });
            this.comboBox2.Items.AddRange(new object[] { "原发性", "继发性" });
            this.comboBox3.Items.AddRange(new object[] { "有", "无" });
            ZendaDex.FrmSQ.SqBind.Place(this.myPanel1,
                new Label[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15 },
                new Control[] { this.comboBox1, this.comboBox2, this.dateTimePicker1, this.textBox1, this.textBox2, this.textBox3, this.comboBox3, this.textBox4, this.textBox5, this.textBox6, this.textBox7, this.textBox8, this.textBox9, this.textBox10, this.dateTimePicker2 },
                new[] { "管理分级", "类型", "初次诊断时间", "主要症状", "并发症", "血压", "有无服药", "未服药原因", "服药反应", "非药物治疗", "高血压检测", "一般状况", "生活方式", "调查人", "调查日期" },
                new[] { "glfj", "lx", "cczdsj", "zyzz", "bfz", "lxy", "ynfy", "nfyy", "fyfy", "fywzl", "gxyjcs", "ybzk", "shfs", "dcr", "dcrq" });
            this.mbtn_save.Text = "保存"; this.mbtn_save.Location = new Point(10, 6); this.mbtn_save.Size = new Size(85, 28);
            this.mbtn_cal.Text = "关闭"; this.mbtn_cal.Location = new Point(100, 6); this.mbtn_cal.Size = new Size(85, 28);
            this.myPanel2.Controls.AddRange(new Control[] { this.mbtn_save, this.mbtn_cal });
            this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 40;
            this.myPanel1.Dock = DockStyle.Fill;
            this.mbtn_save.Click += new System.EventHandler(this.SaveRecord);
            this.mbtn_cal.Click += new System.EventHandler(this.CloseForm);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
            this.ClientSize = new Size(900, 240);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "高血压登记";
            this.ResumeLayout(false);
        }
    }
}
