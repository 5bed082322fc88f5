namespace ZendaDex.EditForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using App.Model;
    using System.Drawing;

    partial class JtgrkmyjzbEditor
    {
        private CheckBox checkBoxJz;

        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia(); this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.dtJzsj = new TorbeTro.MyControl.MyDateTimePicker(); this.label1 = new Label(); this.textBox1 = new TorbeTro.MyControl.MyTextBox(); this.label2 = new Label();
            this.label3 = new Label(); this.dateTimePicker2 = new TorbeTro.MyControl.MyDateTimePicker(); this.textBox2 = new TorbeTro.MyControl.MyTextBox(); this.label4 = new Label();
            this.label5 = new Label(); this.label6 = new Label(); this.textBox3 = new TorbeTro.MyControl.MyTextBox(); this.label7 = new Label();
            this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label();
            this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.label12 = new Label(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown(); this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label();
            this.label16 = new Label(); this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label();
            this.label20 = new Label(); this.label21 = new Label(); this.label22 = new Label(); this.label23 = new Label();
            this.label24 = new Label(); this.label25 = new Label();
            this.SuspendLayout();
            this.btnSave.Text = "保存"; this.btnClose.Text = "关闭";
            this.dtJzsj.Location = new Point(10, 10); this.dtJzsj.Tag = "jzrq";
            this.label1.Location = new Point(250, 14); this.label1.Text = "疫苗名称";
            this.textBox1.Location = new Point(355, 10); this.textBox1.Tag = "ymqc";
            this.label2.Location = new Point(490, 14);
            this.checkBoxJz = new CheckBox(); this.checkBoxJz.Text = "已接种"; this.checkBoxJz.Location = new Point(490, 10); this.checkBoxJz.Tag = "isjz";
            this.label3.Location = new Point(10, 44); this.label3.Text = "应种日期";
            this.dateTimePicker2.Location = new Point(115, 40); this.dateTimePicker2.Tag = "yzrq";
            this.textBox2.Location = new Point(250, 40); this.textBox2.Tag = "ymlx";
            this.label4.Location = new Point(490, 44);
            this.label5.Location = new Point(10, 74);
            this.label6.Location = new Point(250, 74); this.label6.Text = "接种部位";
            this.textBox3.Location = new Point(355, 70); this.textBox3.Tag = "jzbw";
            this.label7.Location = new Point(490, 74);
            this.label8.Location = new Point(10, 104);
            this.label9.Location = new Point(250, 104);
            this.label10.Location = new Point(490, 104);
            this.label11.Location = new Point(10, 134); this.label11.Text = "价格";
            this.numericUpDown1.Location = new Point(115, 130); this.numericUpDown1.Tag = "jiage";
            this.label12.Location = new Point(250, 134); this.label12.Text = "其他费用";
            this.numericUpDown2.Location = new Point(355, 130); this.numericUpDown2.Tag = "qtfy";
            this.comboBox1.Location = new Point(490, 130); this.comboBox1.Tag = "ymph";
            this.comboBox2.Location = new Point(10, 160); this.comboBox2.Tag = "scqy";
            this.label13.Location = new Point(250, 164);
            this.label14.Location = new Point(490, 164);
            this.label15.Location = new Point(10, 194);
            this.label16.Location = new Point(250, 194);
            this.label17.Location = new Point(490, 194);
            this.label18.Location = new Point(10, 224);
            this.label19.Location = new Point(250, 224);
            this.label20.Location = new Point(490, 224);
            this.label21.Location = new Point(10, 254);
            this.label22.Location = new Point(250, 254);
            this.label23.Location = new Point(490, 254);
            this.label24.Location = new Point(10, 284);
            this.label25.Location = new Point(250, 284);
            this.btnSave.Location = new Point(10, 6); this.btnSave.Size = new Size(85, 28);
            this.btnClose.Location = new Point(100, 6); this.btnClose.Size = new Size(85, 28);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { this.dtJzsj, this.label1, this.textBox1, this.checkBoxJz, this.label3, this.dateTimePicker2, this.textBox2, this.label4, this.label5, this.label6, this.textBox3, this.label7, this.label8, this.label9, this.label10, this.label11, this.numericUpDown1, this.label12, this.numericUpDown2, this.comboBox1, this.comboBox2, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19, this.label20, this.label21, this.label22, this.label23, this.label24, this.label25 });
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
            this.Text = "接种记录";
            this.ResumeLayout(false);
        }
    }
}
