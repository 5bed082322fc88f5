namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmDwShowSet
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.groupBox1 = new GroupBox(); this.groupBox2 = new GroupBox(); this.groupBox3 = new GroupBox(); this.panel1 = new Panel(); this.panel2 = new Panel();
            this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button(); this.button4 = new Button();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label(); this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label();
            this.numericUpDown1 = new NumericUpDown(); this.numericUpDown2 = new NumericUpDown(); this.numericUpDown3 = new NumericUpDown(); this.numericUpDown4 = new NumericUpDown();
            this.checkBox1 = new CheckBox(); this.checkBox2 = new CheckBox(); this.comboBox1 = new MyComboBox(); this.comboBox2 = new MyComboBox(); this.textBox1 = new TextBox();
            Label[] l = { this.label1, this.label2, this.label3, this.label5 }; string[] lt = { "宽度", "半径", "距离", "透明度" };
            NumericUpDown[] n = { this.numericUpDown1, this.numericUpDown2, this.numericUpDown3, this.numericUpDown4 };
            for (int i = 0; i < 4; i++) { l[i].Text = lt[i]; l[i].AutoSize = true; l[i].Location = new Point(12 + (i % 2) * 170, 24 + (i / 2) * 30); n[i].Location = new Point(70 + (i % 2) * 170, 20 + (i / 2) * 30); n[i].Width = 80; }
            this.numericUpDown1.Tag = "DW_KD";
            this.label4.Text = "显示方式"; this.label4.AutoSize = true; this.label4.Location = new Point(12, 86);
            this.comboBox1.Items.AddRange(new object[] { "不显示", "显示", "浮动" }); this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList; this.comboBox1.Location = new Point(70, 82);
            this.checkBox1.Text = "阴影"; this.checkBox1.AutoSize = true; this.checkBox1.Location = new Point(240, 84);
            this.groupBox1.Text = "显示"; this.groupBox1.SetBounds(8, 8, 360, 116); this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label5, this.numericUpDown1, this.numericUpDown2, this.numericUpDown3, this.numericUpDown4, this.label4, this.comboBox1, this.checkBox1 });
            this.panel2.Dock = DockStyle.Fill; this.panel2.AutoScroll = true;
            foreach (Panel p in this._p1) { p.MouseClick += new MouseEventHandler(this.Panel_MouseClick); this.panel2.Controls.Add(p); }
            this.groupBox2.Text = "高度"; this.groupBox2.SetBounds(8, 128, 360, 110); this.groupBox2.Controls.Add(this.panel2);
            this.label6.Text = "字体"; this.label6.AutoSize = true; this.label6.Location = new Point(12, 24); this.comboBox2.Location = new Point(70, 20);
            foreach (FontFamily f in FontFamily.Families) this.comboBox2.Items.Add(f.Name);
            this.checkBox2.Text = "粗体"; this.checkBox2.AutoSize = true; this.checkBox2.Location = new Point(240, 22);
            this.label7.Text = "文字"; this.label7.AutoSize = true; this.label7.Location = new Point(12, 54); this.textBox1.Location = new Point(70, 50); this.textBox1.Width = 280;
            this.label8.Text = "颜色"; this.label8.AutoSize = true; this.label8.Location = new Point(12, 84);
            this.label9.AutoSize = false; this.label9.Size = new Size(60, 20); this.label9.BorderStyle = BorderStyle.FixedSingle; this.label9.Location = new Point(70, 82);
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label6, this.comboBox2, this.checkBox2, this.label7, this.textBox1, this.label8, this.label9 });
            this.groupBox3.Text = "文字"; this.groupBox3.SetBounds(8, 242, 360, 116); this.groupBox3.Controls.Add(this.panel1);
            Button[] b = { this.button1, this.button2, this.button3, this.button4 }; string[] bt = { "应用", "确定", "默认", "取消" };
            for (int i = 0; i < 4; i++) { b[i].Text = bt[i]; b[i].Location = new Point(40 + i * 82, 366); }
            this.button1.Click += new System.EventHandler(this.ButApply_Click);
            this.button2.Click += new System.EventHandler(this.ButOk_Click);
            this.button4.Click += new System.EventHandler(this.ButCance_Click);
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(new Control[] { this.groupBox1, this.groupBox2, this.groupBox3, this.button1, this.button2, this.button3, this.button4 });
            this.ClientSize = new Size(376, 400);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "单位显示设置";
            this.Load += new System.EventHandler(this.FrmDwShowSet_Load);
        }
    }
}
