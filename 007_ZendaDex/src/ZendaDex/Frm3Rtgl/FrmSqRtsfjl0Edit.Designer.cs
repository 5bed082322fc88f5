namespace ZendaDex.Frm3Rtgl
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using ZendaDex.Logic;
    using App.Model;
    using valvalio.MyClass;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class FrmSqRtsfjl0Edit
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.button1 = new TorbeTro.MyControl.MyButtonPelmenia(); this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel3 = new TorbeTro.MyControl.MyPanel(); this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label();
            this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label(); this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label7 = new Label(); this.label8 = new Label(); this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker(); this.label9 = new Label();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox(); this.label10 = new Label(); this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.label11 = new Label();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox(); this.label12 = new Label(); this.label13 = new Label(); this.comboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.label14 = new Label(); this.comboBox4 = new TorbeTro.MyControl.MyComboBox(); this.textBox3 = new TorbeTro.MyControl.MyTextBox(); this.label15 = new Label();
            this.label16 = new Label(); this.comboBox5 = new TorbeTro.MyControl.MyComboBox(); this.textBox4 = new TorbeTro.MyControl.MyTextBox(); this.label17 = new Label();
            this.label18 = new Label(); this.dateTimePicker2 = new TorbeTro.MyControl.MyDateTimePicker(); this.textBox5 = new TorbeTro.MyControl.MyTextBox(); this.label19 = new Label();
            this.comboBox6 = new TorbeTro.MyControl.MyComboBox(); this.label20 = new Label(); this.textBox6 = new TorbeTro.MyControl.MyTextBox(); this.label21 = new Label();
            this.dateTimePicker3 = new TorbeTro.MyControl.MyDateTimePicker(); this.textBox7 = new TorbeTro.MyControl.MyTextBox(); this.label22 = new Label(); this.label23 = new Label();
            this.comboBox7 = new TorbeTro.MyControl.MyComboBox(); this.textBox8 = new TorbeTro.MyControl.MyTextBox(); this.label24 = new Label(); this.textBox9 = new TorbeTro.MyControl.MyTextBox();
            this.label25 = new Label(); this.label26 = new Label(); this.comboBox8 = new TorbeTro.MyControl.MyComboBox(); this.label27 = new Label();
            this.comboBox9 = new TorbeTro.MyControl.MyComboBox(); this.comboBox10 = new TorbeTro.MyControl.MyComboBox(); this.label28 = new Label(); this.textBox10 = new TorbeTro.MyControl.MyTextBox();
            this.label29 = new Label(); this.textBox11 = new TorbeTro.MyControl.MyTextBox(); this.label30 = new Label(); this.label31 = new Label();
            this.comboBox11 = new TorbeTro.MyControl.MyComboBox(); this.textBox12 = new TorbeTro.MyControl.MyTextBox(); this.label32 = new Label(); this.textBox13 = new TorbeTro.MyControl.MyTextBox();
            this.label33 = new Label(); this.comboBox12 = new TorbeTro.MyControl.MyComboBox(); this.label34 = new Label(); this.comboBox13 = new TorbeTro.MyControl.MyComboBox();
            this.label35 = new Label(); this.comboBox14 = new TorbeTro.MyControl.MyComboBox(); this.label36 = new Label(); this.comboBox15 = new TorbeTro.MyControl.MyComboBox();
            this.label37 = new Label(); this.comboBox16 = new TorbeTro.MyControl.MyComboBox(); this.label38 = new Label(); this.comboBox17 = new TorbeTro.MyControl.MyComboBox();
            this.label39 = new Label(); this.comboBox18 = new TorbeTro.MyControl.MyComboBox(); this.label40 = new Label(); this.comboBox19 = new TorbeTro.MyControl.MyComboBox();
            this.label41 = new Label(); this.comboBox20 = new TorbeTro.MyControl.MyComboBox(); this.label42 = new Label(); this.comboBox21 = new TorbeTro.MyControl.MyComboBox();
            this.label43 = new Label(); this.comboBox22 = new TorbeTro.MyControl.MyComboBox(); this.label44 = new Label(); this.comboBox23 = new TorbeTro.MyControl.MyComboBox();
            this.label45 = new Label(); this.comboBox24 = new TorbeTro.MyControl.MyComboBox(); this.label46 = new Label(); this.comboBox25 = new TorbeTro.MyControl.MyComboBox();
            this.label47 = new Label(); this.button3 = new Button(); this.comboBox26 = new TorbeTro.MyControl.MyComboBox(); this.label48 = new Label();
            this.comboBox27 = new TorbeTro.MyControl.MyComboBox(); this.label49 = new Label(); this.textBox14 = new TorbeTro.MyControl.MyTextBox(); this.label50 = new Label();
            this.label51 = new Label(); this.dateTimePicker4 = new TorbeTro.MyControl.MyDateTimePicker(); this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.SuspendLayout();
            this.button1.Text = "保存"; this.button2.Text = "关闭"; this.button4.Text = "帮助"; this.button3.Text = "...";
            this.button1.Location = new Point(10, 6); this.button1.Size = new Size(85, 28);
            this.button2.Location = new Point(100, 6); this.button2.Size = new Size(85, 28);
            this.button3.Location = new Point(190, 6); this.button3.Size = new Size(85, 28);
            this.button4.Location = new Point(280, 6); this.button4.Size = new Size(85, 28);
            this.panel2.AutoScroll = true;
            // Each column of the record with its caption; the other inputs declared for this screen are not placed.
            ZendaDex.FrmSQ.SqBind.Place(this.panel2,
                new Label[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19 },
                new Control[] { this.dateTimePicker1, this.comboBox1, this.textBox1, this.comboBox2, this.textBox2, this.comboBox3, this.comboBox4, this.textBox3, this.comboBox5, this.textBox4, this.textBox5, this.textBox8, this.comboBox7, this.textBox9, this.textBox6, this.comboBox6, this.textBox10, this.dateTimePicker2, this.textBox7 },
                new[] { "本次访视日期", "父亲情况", "母亲情况", "出生孕周", "妊娠期疾病", "助产机构名称", "出生情况", "新生儿窒息", "是否畸形", "听力筛查", "体重", "身长", "胎次", "喂养方式", "诊断", "转诊", "随访地点", "下次随访日期", "随访医生" },
                new[] { "bcfsrq", "fqxx", "mqxx", "csrz", "rcqjb", "zcjgmc", "csqk", "xsrzx", "isjx", "tlsc", "tz", "sc", "ta", "wyfs", "zd", "zz", "sfdd", "xcsfrq", "sfys" });
            this.panel1.Controls.AddRange(new Control[] { this.button1, this.button2, this.button3, this.button4 });
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40;
            this.panel2.Dock = DockStyle.Fill;
            this.panel3.Dock = DockStyle.Top; this.panel3.Height = 0;
            this.button1.Click += new System.EventHandler(this.SaveButton_Click);
            this.button2.Click += new System.EventHandler(this.CloseButton_Click);
            this.button4.Click += new System.EventHandler(this.HelpButton_Click);
            this.comboBox1.SelectionChangeCommitted += new System.EventHandler(this.SelectionCommitted);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Controls.AddRange(new Control[] { this.panel2, this.panel1, this.panel3 });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "新生儿家庭访视";
            this.ResumeLayout(false);
        }
    }
}
