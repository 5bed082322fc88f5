namespace ZendaDex.FrmSQ
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmAjkGrdaxxJws
    {
        /// <summary>既往史: diseases, operations, injuries and transfusions with their dates; 确定 hands the text back (RunStrXx).</summary>
        private void InitializeLayout()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel(); this.myPanel3 = new TorbeTro.MyControl.MyPanel(); this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.checkBox1 = new CheckBox(); this.checkBox2 = new CheckBox(); this.checkBox3 = new CheckBox(); this.checkBox4 = new CheckBox(); this.checkBox5 = new CheckBox(); this.checkBox6 = new CheckBox(); this.checkBox7 = new CheckBox(); this.checkBox8 = new CheckBox(); this.checkBox9 = new CheckBox(); this.checkBox10 = new CheckBox(); this.checkBox11 = new CheckBox(); this.checkBox12 = new CheckBox(); this.checkBox13 = new CheckBox(); this.checkBox14 = new CheckBox(); this.checkBox15 = new CheckBox(); this.checkBox16 = new CheckBox(); this.checkBox17 = new CheckBox(); this.checkBox18 = new CheckBox(); this.checkBox19 = new CheckBox(); this.checkBox20 = new CheckBox(); this.checkBox21 = new CheckBox(); this.checkBox22 = new CheckBox(); this.checkBox23 = new CheckBox(); this.checkBox24 = new CheckBox(); this.checkBox25 = new CheckBox(); this.checkBox26 = new CheckBox(); this.checkBox27 = new CheckBox(); this.checkBox28 = new CheckBox(); this.checkBox29 = new CheckBox(); this.checkBox30 = new CheckBox();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox(); this.textBox2 = new TorbeTro.MyControl.MyTextBox(); this.textBox3 = new TorbeTro.MyControl.MyTextBox(); this.textBox4 = new TorbeTro.MyControl.MyTextBox(); this.textBox5 = new TorbeTro.MyControl.MyTextBox(); this.textBox6 = new TorbeTro.MyControl.MyTextBox(); this.textBox7 = new TorbeTro.MyControl.MyTextBox(); this.textBox8 = new TorbeTro.MyControl.MyTextBox(); this.textBox9 = new TorbeTro.MyControl.MyTextBox(); this.textBox10 = new TorbeTro.MyControl.MyTextBox(); this.textBox11 = new TorbeTro.MyControl.MyTextBox(); this.textBox12 = new TorbeTro.MyControl.MyTextBox(); this.textBox13 = new TorbeTro.MyControl.MyTextBox(); this.textBox14 = new TorbeTro.MyControl.MyTextBox();
            this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button(); this.button4 = new Button();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label(); this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label(); this.label16 = new Label(); this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label(); this.label20 = new Label(); this.label21 = new Label(); this.label22 = new Label(); this.label23 = new Label(); this.label24 = new Label(); this.label25 = new Label(); this.label26 = new Label(); this.label27 = new Label(); this.label28 = new Label(); this.label29 = new Label(); this.label30 = new Label(); this.label31 = new Label(); this.label32 = new Label();
            this.panel1 = new Panel(); this.panel2 = new Panel(); this.panel3 = new Panel(); this.panel4 = new Panel(); this.panel5 = new Panel(); this.panel6 = new Panel();
            this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker(); this.dateTimePicker2 = new TorbeTro.MyControl.MyDateTimePicker(); this.dateTimePicker3 = new TorbeTro.MyControl.MyDateTimePicker(); this.dateTimePicker4 = new TorbeTro.MyControl.MyDateTimePicker(); this.dateTimePicker5 = new TorbeTro.MyControl.MyDateTimePicker(); this.dateTimePicker6 = new TorbeTro.MyControl.MyDateTimePicker(); this.dateTimePicker7 = new TorbeTro.MyControl.MyDateTimePicker();
            this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown3 = new valvalio.MyContral.MyNumericUpDown();
            this.SuspendLayout();
            ZendaDex.FrmSQ.SqBind.Place(this.myPanel1, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19, this.label20, this.label21, this.label22, this.label23, this.label24, this.label25 },
                new Control[] { this.checkBox1, this.checkBox2, this.checkBox3, this.checkBox4, this.checkBox5, this.checkBox6, this.checkBox7, this.checkBox8, this.checkBox9, this.checkBox10, this.checkBox11, this.checkBox12, this.textBox1, this.textBox2, this.dateTimePicker1, this.textBox3, this.dateTimePicker2, this.textBox4, this.dateTimePicker3, this.textBox5, this.dateTimePicker4, this.textBox6, this.dateTimePicker5, this.textBox7, this.dateTimePicker6 },
                new[] { "高血压", "糖尿病", "冠心病", "慢性阻塞性肺疾病", "恶性肿瘤", "脑卒中", "重性精神疾病", "结核病", "肝炎", "其他法定传染病", "职业病", "其他", "其他疾病", "手术名称1", "手术时间1", "手术名称2", "手术时间2", "外伤名称1", "外伤时间1", "外伤名称2", "外伤时间2", "输血原因1", "输血时间1", "输血原因2", "输血时间2" },
                new[] { "高血压", "糖尿病", "冠心病", "慢性阻塞性肺疾病", "恶性肿瘤", "脑卒中", "重性精神疾病", "结核病", "肝炎", "其他法定传染病", "职业病", "其他", "其他疾病", "手术名称1", "手术时间1", "手术名称2", "手术时间2", "外伤名称1", "外伤时间1", "外伤名称2", "外伤时间2", "输血原因1", "输血时间1", "输血原因2", "输血时间2" });
            foreach (Control c in this.myPanel1.Controls) { if (c is DateTimePicker d) { d.ShowCheckBox = true; d.Checked = false; } }
            this.button1.Text = "确定"; this.button1.Location = new Point(10, 6);
            this.button2.Text = "取消"; this.button2.Location = new Point(100, 6);
            this.myPanel2.Controls.AddRange(new Control[] { this.button1, this.button2 });
            this.myPanel2.Dock = DockStyle.Bottom; this.myPanel2.Height = 40;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.AutoScroll = true;
            this.button1.Click += new System.EventHandler(this.OkClick);
            this.button2.Click += new System.EventHandler(this.CancelClick);
            this.Load += (s, e) => ZendaDex.FrmSQ.SqBind.Read(this.myPanel1, RunStrXx);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
            this.ClientSize = new Size(880, 348);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "既往史";
            this.ResumeLayout(false);
        }

        private void OkClick(object sender, System.EventArgs e)
        {
            RunStrXx = ZendaDex.FrmSQ.SqBind.Describe(this.myPanel1);
            DialogResult = DialogResult.OK;
        }

        private void CancelClick(object sender, System.EventArgs e)
        {
            Close();
        }
    }
}
