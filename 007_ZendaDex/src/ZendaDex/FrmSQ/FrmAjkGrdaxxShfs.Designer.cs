namespace ZendaDex.FrmSQ
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmAjkGrdaxxShfs
    {
        /// <summary>生活方式: exercise, diet, smoking, drinking and occupational exposure; 确定 hands the text back (RunStrXx).</summary>
        private void InitializeLayout()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel(); this.myPanel2 = new TorbeTro.MyControl.MyPanel(); this.myPanel3 = new TorbeTro.MyControl.MyPanel(); this.myPanel4 = new TorbeTro.MyControl.MyPanel(); this.myPanel5 = new TorbeTro.MyControl.MyPanel(); this.myPanel6 = new TorbeTro.MyControl.MyPanel(); this.myPanel7 = new TorbeTro.MyControl.MyPanel();
            this.checkBox1 = new CheckBox(); this.checkBox2 = new CheckBox(); this.checkBox3 = new CheckBox(); this.checkBox4 = new CheckBox(); this.checkBox5 = new CheckBox(); this.checkBox6 = new CheckBox();
            this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown3 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown4 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown5 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown6 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown7 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown8 = new valvalio.MyContral.MyNumericUpDown();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label(); this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label(); this.label16 = new Label(); this.label17 = new Label(); this.label18 = new Label(); this.label19 = new Label(); this.label20 = new Label(); this.label21 = new Label(); this.label22 = new Label(); this.label23 = new Label(); this.label24 = new Label(); this.label25 = new Label(); this.label26 = new Label(); this.label27 = new Label(); this.label28 = new Label(); this.label29 = new Label(); this.label30 = new Label(); this.label31 = new Label(); this.label32 = new Label(); this.label33 = new Label(); this.label34 = new Label(); this.label35 = new Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox(); this.comboBox2 = new TorbeTro.MyControl.MyComboBox(); this.comboBox3 = new TorbeTro.MyControl.MyComboBox(); this.comboBox4 = new TorbeTro.MyControl.MyComboBox(); this.comboBox5 = new TorbeTro.MyControl.MyComboBox(); this.comboBox6 = new TorbeTro.MyControl.MyComboBox(); this.comboBox7 = new TorbeTro.MyControl.MyComboBox(); this.comboBox8 = new TorbeTro.MyControl.MyComboBox(); this.comboBox9 = new TorbeTro.MyControl.MyComboBox(); this.comboBox10 = new TorbeTro.MyControl.MyComboBox(); this.comboBox11 = new TorbeTro.MyControl.MyComboBox(); this.comboBox12 = new TorbeTro.MyControl.MyComboBox(); this.comboBox13 = new TorbeTro.MyControl.MyComboBox(); this.comboBox14 = new TorbeTro.MyControl.MyComboBox(); this.comboBox15 = new TorbeTro.MyControl.MyComboBox(); this.comboBox16 = new TorbeTro.MyControl.MyComboBox();
            this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button(); this.button4 = new Button(); this.button5 = new Button();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox(); this.textBox2 = new TorbeTro.MyControl.MyTextBox(); this.textBox3 = new TorbeTro.MyControl.MyTextBox(); this.textBox4 = new TorbeTro.MyControl.MyTextBox(); this.textBox5 = new TorbeTro.MyControl.MyTextBox(); this.textBox6 = new TorbeTro.MyControl.MyTextBox();
            this.SuspendLayout();
            this.comboBox1.Items.AddRange(new object[] { "每天", "每周一次以上", "偶尔", "不锻炼" });
            this.comboBox2.Items.AddRange(new object[] { "从不吸烟", "已戒烟", "吸烟" });
            this.comboBox3.Items.AddRange(new object[] { "从不", "偶尔", "经常", "每天" });
            this.comboBox4.Items.AddRange(new object[] { "未戒酒", "已戒酒" });
            this.comboBox5.Items.AddRange(new object[] { "否", "是" });
            this.comboBox6.Items.AddRange(new object[] { "白酒", "啤酒", "红酒", "黄酒", "其他" });
            this.comboBox7.Items.AddRange(new object[] { "无", "有" });
            this.comboBox8.Items.AddRange(new object[] { "无", "有" });
            this.comboBox9.Items.AddRange(new object[] { "无", "有" });
            this.comboBox10.Items.AddRange(new object[] { "无", "有" });
            ZendaDex.FrmSQ.SqBind.Place(this.myPanel1, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14, this.label15, this.label16, this.label17, this.label18, this.label19, this.label20, this.label21, this.label22, this.label23, this.label24, this.label25, this.label26, this.label27, this.label28, this.label29, this.label30 },
                new Control[] { this.comboBox1, this.numericUpDown1, this.numericUpDown2, this.textBox1, this.checkBox1, this.checkBox2, this.checkBox3, this.checkBox4, this.checkBox5, this.checkBox6, this.comboBox2, this.numericUpDown3, this.numericUpDown4, this.numericUpDown5, this.comboBox3, this.numericUpDown6, this.comboBox4, this.numericUpDown7, this.numericUpDown8, this.comboBox5, this.comboBox6, this.comboBox7, this.textBox2, this.textBox3, this.textBox4, this.comboBox8, this.textBox5, this.comboBox9, this.textBox6, this.comboBox10 },
                new[] { "锻炼频率", "每次锻炼时间(分钟)", "坚持锻炼时间(年)", "锻炼方式", "荤素均衡", "荤食为主", "素食为主", "嗜盐", "嗜油", "嗜糖", "吸烟状况", "日吸烟量(支)", "开始吸烟年龄", "戒烟年龄", "饮酒频率", "日饮酒量(两)", "是否戒酒", "戒酒年龄", "开始饮酒年龄", "近一年内曾醉酒", "饮酒种类", "职业病危害因素接触史", "工种", "从业时间(年)", "粉尘", "粉尘防护措施", "放射物质", "放射物质防护措施", "物理因素", "物理因素防护措施" },
                new[] { "锻炼频率", "每次锻炼时间(分钟)", "坚持锻炼时间(年)", "锻炼方式", "荤素均衡", "荤食为主", "素食为主", "嗜盐", "嗜油", "嗜糖", "吸烟状况", "日吸烟量(支)", "开始吸烟年龄", "戒烟年龄", "饮酒频率", "日饮酒量(两)", "是否戒酒", "戒酒年龄", "开始饮酒年龄", "近一年内曾醉酒", "饮酒种类", "职业病危害因素接触史", "工种", "从业时间(年)", "粉尘", "粉尘防护措施", "放射物质", "放射物质防护措施", "物理因素", "物理因素防护措施" });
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
            this.ClientSize = new Size(880, 380);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "生活方式";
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
