namespace ZendaDex.EditForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class JtgrkmyymbEditor
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new Label(); this.textBox1 = new TorbeTro.MyControl.MyTextBox(); this.textBox2 = new TorbeTro.MyControl.MyTextBox(); this.label2 = new Label();
            this.textBox3 = new TorbeTro.MyControl.MyTextBox(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label();
            this.coboQjlb = new TorbeTro.MyControl.MyComboBox(); this.label6 = new Label(); this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown();
            this.label7 = new Label(); this.label8 = new Label(); this.textBox4 = new TorbeTro.MyControl.MyTextBox(); this.label9 = new Label();
            this.label10 = new Label(); this.label11 = new Label(); this.numericUpDown3 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown4 = new valvalio.MyContral.MyNumericUpDown();
            this.numericUpDown5 = new valvalio.MyContral.MyNumericUpDown(); this.label12 = new Label(); this.label13 = new Label(); this.textBox5 = new TorbeTro.MyControl.MyTextBox();
            this.label14 = new Label(); this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.textBox6 = new TorbeTro.MyControl.MyTextBox(); this.label15 = new Label();
            this.label16 = new Label(); this.label17 = new Label(); this.textBox7 = new TorbeTro.MyControl.MyTextBox(); this.label18 = new Label();
            this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker(); this.textBox8 = new TorbeTro.MyControl.MyTextBox(); this.numericUpDown6 = new valvalio.MyContral.MyNumericUpDown(); this.label19 = new Label();
            this.numericUpDown7 = new valvalio.MyContral.MyNumericUpDown();
            this.SuspendLayout();
            this.btnSave.Text = "保存"; this.btnClose.Text = "关闭";
            this.label1.Location = new Point(10, 14); this.label1.Text = "序号";
            this.textBox1.Location = new Point(115, 10); this.textBox1.Tag = "xh";
            this.textBox2.Location = new Point(250, 10); this.textBox2.Tag = "ymqc";
            this.label2.Location = new Point(490, 14); this.label2.Text = "疫苗简称";
            this.textBox3.Location = new Point(595, 10); this.textBox3.Tag = "ymjc";
            this.label3.Location = new Point(10, 44);
            this.label4.Location = new Point(250, 44);
            this.label5.Location = new Point(490, 44); this.label5.Text = "疫苗类型";
            this.coboQjlb.Location = new Point(595, 40); this.coboQjlb.Tag = "ymlx";
            this.label6.Location = new Point(10, 74); this.label6.Text = "岁";
            this.numericUpDown1.Location = new Point(115, 70); this.numericUpDown1.Tag = "sui";
            this.numericUpDown2.Location = new Point(250, 70); this.numericUpDown2.Tag = "ye";
            this.label7.Location = new Point(490, 74);
            this.label8.Location = new Point(10, 104); this.label8.Text = "天";
            this.textBox4.Location = new Point(115, 100); this.textBox4.Tag = "tian";
            this.label9.Location = new Point(250, 104);
            this.label10.Location = new Point(490, 104);
            this.label11.Location = new Point(10, 134); this.label11.Text = "价格";
            this.numericUpDown3.Location = new Point(115, 130); this.numericUpDown3.Tag = "jiage";
            this.numericUpDown4.Location = new Point(250, 130); this.numericUpDown4.Tag = "qtfy";
            this.numericUpDown5.Location = new Point(490, 130); this.numericUpDown5.Tag = "readme";
            this.label12.Location = new Point(10, 164);
            this.label13.Location = new Point(250, 164); this.label13.Text = "规格";
            this.textBox5.Location = new Point(355, 160); this.textBox5.Tag = "gg";
            this.label14.Location = new Point(490, 164); this.label14.Text = "单位";
            this.comboBox2.Location = new Point(595, 160); this.comboBox2.Tag = "dw";
            this.textBox6.Location = new Point(10, 190); this.textBox6.Tag = "jzbw";
            this.label15.Location = new Point(250, 194);
            this.label16.Location = new Point(490, 194);
            this.label17.Location = new Point(10, 224); this.label17.Text = "疫苗批号";
            this.textBox7.Location = new Point(115, 220); this.textBox7.Tag = "ymph";
            this.label18.Location = new Point(250, 224); this.label18.Text = "有效日期";
            this.dateTimePicker1.Location = new Point(355, 220); this.dateTimePicker1.Tag = "yxrq";
            this.textBox8.Location = new Point(490, 220); this.textBox8.Tag = "scqy";
            this.numericUpDown6.Location = new Point(10, 250); this.numericUpDown6.Tag = "jzys";
            this.label19.Location = new Point(250, 254); this.label19.Text = "备注";
            this.numericUpDown7.Location = new Point(355, 250); this.numericUpDown7.Tag = "bz";
            this.btnSave.Location = new Point(10, 6); this.btnSave.Size = new Size(85, 28);
            this.btnClose.Location = new Point(100, 6); this.btnClose.Size = new Size(85, 28);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.textBox2, this.label2, this.textBox3, this.label3, this.label4, this.label5, this.coboQjlb, this.label6, this.numericUpDown1, this.numericUpDown2, this.label7, this.label8, this.textBox4, this.label9, this.label10, this.label11, this.numericUpDown3, this.numericUpDown4, this.numericUpDown5, this.label12, this.label13, this.textBox5, this.label14, this.comboBox2, this.textBox6, this.label15, this.label16, this.label17, this.textBox7, this.label18, this.dateTimePicker1, this.textBox8, this.numericUpDown6, this.label19, this.numericUpDown7 });
            this.panel1.Controls.AddRange(new Control[] { this.btnSave, this.btnClose });
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40;
            this.panel2.Dock = DockStyle.Fill;
            this.btnSave.Click += new System.EventHandler(this.SaveButton_Click);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.Shown += new System.EventHandler(this.Editor_Shown);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panel2, this.panel1 });
            this.ClientSize = new Size(780, 380);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "疫苗";
            this.ResumeLayout(false);
        }
    }
}
