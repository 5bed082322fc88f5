namespace ZendaDex.FnbjForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using valvalio.MyClass;
    using TorbeTro;
    using TorbeTro.MyControl;
    using TorbeTro.SelteVia;
    using ZendaDex.DALFactory;
    using App.Model;
    using System.Drawing;

    partial class FrmSqFncqsf1Edit
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.panel2 = new TorbeTro.MyControl.MyPanel(); this.myButton1 = new TorbeTro.MyControl.MyButtonPelmenia(); this.myButton2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel3 = new TorbeTro.MyControl.MyPanel(); this.label1 = new Label(); this.label2 = new Label(); this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new Label(); this.comboBox1 = new TorbeTro.MyControl.MyComboBox(); this.label4 = new Label(); this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new Label(); this.textBox3 = new TorbeTro.MyControl.MyTextBox(); this.label6 = new Label(); this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.label7 = new Label(); this.comboBox3 = new TorbeTro.MyControl.MyComboBox(); this.label8 = new Label();
            this.label9 = new Label(); this.dateTimePicker2 = new TorbeTro.MyControl.MyDateTimePicker(); this.textBox4 = new TorbeTro.MyControl.MyTextBox(); this.label10 = new Label();
            this.textBox5 = new TorbeTro.MyControl.MyTextBox(); this.label11 = new Label(); this.textBox6 = new TorbeTro.MyControl.MyTextBox(); this.label12 = new Label();
            this.comboBox4 = new TorbeTro.MyControl.MyComboBox(); this.label13 = new Label(); this.button1 = new Button(); this.comboBox5 = new TorbeTro.MyControl.MyComboBox();
            this.label14 = new Label(); this.button2 = new Button(); this.dateTimePicker3 = new TorbeTro.MyControl.MyDateTimePicker(); this.label15 = new Label();
            this.dateTimePicker4 = new TorbeTro.MyControl.MyDateTimePicker(); this.label16 = new Label(); this.textBox7 = new TorbeTro.MyControl.MyTextBox(); this.label17 = new Label();
            this.label18 = new Label(); this.label19 = new Label(); this.label20 = new Label(); this.label21 = new Label();
            this.comboBox6 = new TorbeTro.MyControl.MyComboBox(); this.label22 = new Label(); this.comboBox7 = new TorbeTro.MyControl.MyComboBox(); this.label23 = new Label();
            this.comboBox8 = new TorbeTro.MyControl.MyComboBox(); this.label24 = new Label(); this.comboBox9 = new TorbeTro.MyControl.MyComboBox(); this.label25 = new Label();
            this.comboBox10 = new TorbeTro.MyControl.MyComboBox(); this.label26 = new Label(); this.comboBox11 = new TorbeTro.MyControl.MyComboBox(); this.label27 = new Label();
            this.comboBox12 = new TorbeTro.MyControl.MyComboBox(); this.label28 = new Label(); this.label29 = new Label(); this.label30 = new Label();
            this.label31 = new Label(); this.label32 = new Label(); this.label33 = new Label(); this.label34 = new Label();
            this.textBox8 = new TorbeTro.MyControl.MyTextBox(); this.label35 = new Label(); this.textBox9 = new TorbeTro.MyControl.MyTextBox(); this.label36 = new Label();
            this.textBox10 = new TorbeTro.MyControl.MyTextBox(); this.label37 = new Label(); this.textBox11 = new TorbeTro.MyControl.MyTextBox(); this.label38 = new Label();
            this.textBox12 = new TorbeTro.MyControl.MyTextBox(); this.label39 = new Label(); this.textBox13 = new TorbeTro.MyControl.MyTextBox(); this.label40 = new Label();
            this.textBox14 = new TorbeTro.MyControl.MyTextBox(); this.label41 = new Label(); this.textBox15 = new TorbeTro.MyControl.MyTextBox(); this.label42 = new Label();
            this.label43 = new Label(); this.textBox16 = new TorbeTro.MyControl.MyTextBox(); this.label44 = new Label(); this.label45 = new Label();
            this.label46 = new Label(); this.textBox17 = new TorbeTro.MyControl.MyTextBox(); this.label47 = new Label(); this.textBox18 = new TorbeTro.MyControl.MyTextBox();
            this.label48 = new Label(); this.textBox19 = new TorbeTro.MyControl.MyTextBox(); this.label49 = new Label(); this.textBox20 = new TorbeTro.MyControl.MyTextBox();
            this.label50 = new Label(); this.textBox21 = new TorbeTro.MyControl.MyTextBox(); this.label51 = new Label(); this.textBox22 = new TorbeTro.MyControl.MyTextBox();
            this.textBox23 = new TorbeTro.MyControl.MyTextBox(); this.label52 = new Label(); this.label53 = new Label(); this.textBox24 = new TorbeTro.MyControl.MyTextBox();
            this.textBox25 = new TorbeTro.MyControl.MyTextBox(); this.label54 = new Label(); this.label55 = new Label(); this.label56 = new Label();
            this.label57 = new Label(); this.comboBox13 = new TorbeTro.MyControl.MyComboBox(); this.label58 = new Label(); this.comboBox14 = new TorbeTro.MyControl.MyComboBox();
            this.button3 = new Button(); this.comboBox15 = new TorbeTro.MyControl.MyComboBox(); this.label59 = new Label(); this.label60 = new Label();
            this.comboBox16 = new TorbeTro.MyControl.MyComboBox(); this.label61 = new Label(); this.comboBox17 = new TorbeTro.MyControl.MyComboBox(); this.label62 = new Label();
            this.myButton3 = new TorbeTro.MyControl.MyButtonPelmenia(); this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown3 = new valvalio.MyContral.MyNumericUpDown();
            this.SuspendLayout();
            this.myButton1.Text = "保存"; this.myButton2.Text = "关闭"; this.myButton3.Text = "帮助"; this.button1.Text = "...";
            this.button2.Text = "..."; this.button3.Text = "...";
            this.myButton1.Location = new Point(10, 6); this.myButton1.Size = new Size(85, 28);
            this.myButton2.Location = new Point(100, 6); this.myButton2.Size = new Size(85, 28);
            this.button1.Location = new Point(190, 6); this.button1.Size = new Size(85, 28);
            this.button2.Location = new Point(280, 6); this.button2.Size = new Size(85, 28);
            this.button3.Location = new Point(370, 6); this.button3.Size = new Size(85, 28);
            this.myButton3.Location = new Point(460, 6); this.myButton3.Size = new Size(85, 28);
            this.panel3.AutoScroll = true;
            // Each column of the record with its caption; the other inputs declared for this screen are not placed.
            ZendaDex.FrmSQ.SqBind.Place(this.panel3,
                new Label[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19 },
                new Control[] { this.dateTimePicker1, this.textBox1, this.comboBox1, this.textBox2, this.textBox3, this.dateTimePicker3, this.dateTimePicker4, this.textBox4, this.textBox5, this.textBox6, this.comboBox4, this.comboBox5, this.textBox8, this.textBox9, this.textBox7, this.comboBox6, this.comboBox7, this.dateTimePicker2, this.comboBox8 },
                new[] { "随访日期", "孕周", "丈夫情况", "孕次", "产次", "末次月经", "预产期", "既往史", "家族史", "手术史", "孕产史", "一般状况", "体重", "妇科检查", "辅助检查", "总体评价", "转诊", "下次随访日期", "随访医生" },
                new[] { "sfrq", "rz", "zfxx", "rc", "cc", "mcyj", "ycq", "jws", "jts", "sss", "rcs", "ybzk", "tz", "fkjc", "hzjc", "ztpj", "zz", "ccsfrq", "sfys" });
            this.panel1.Controls.AddRange(new Control[] { this.myButton1, this.myButton2, this.button1, this.button2, this.button3, this.myButton3 });
            this.panel1.Dock = DockStyle.Bottom; this.panel1.Height = 40;
            this.panel3.Dock = DockStyle.Fill;
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 0;
            this.Load += new System.EventHandler(this.LoadRecord);
            this.myButton1.Click += new System.EventHandler(this.SaveButton_Click);
            this.myButton2.Click += new System.EventHandler(this.CloseButton_Click);
            this.myButton3.Click += new System.EventHandler(this.OnHelpClick);
            this.Shown += new System.EventHandler(this.OnFormShown);
            this.Controls.AddRange(new Control[] { this.panel3, this.panel1, this.panel2 });
            this.ClientSize = new Size(820, 560);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "第1次产前随访";
            this.ResumeLayout(false);
        }
    }
}
