namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmGdzcEdit
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("保存"); this.toolStripButton2 = new ToolStripButton("刷新"); this.toolStripButton3 = new ToolStripButton("退出");
            this.myPanel1 = new MyPanel(); this.myTreeViewSel1 = new MyTreeViewSel(); this.myDateTimePicker1 = new MyDateTimePicker(); this.myComboBox1 = new MyComboBox();
            this.myTextBox1 = new MyTextBox(); this.myTextBox2 = new MyTextBox(); this.myTextBox3 = new MyTextBox(); this.myTextBox4 = new MyTextBox(); this.myTextBox5 = new MyTextBox();
            this.myTextBox6 = new MyTextBox(); this.myTextBox7 = new MyTextBox(); this.myTextBox8 = new MyTextBox(); this.myTextBox9 = new MyTextBox(); this.myTextBox10 = new MyTextBox();
            this.myTextNumBox1 = new MyTextNumBox(); this.myTextNumBox2 = new MyTextNumBox(); this.myTextNumBox3 = new MyTextNumBox(); this.myTextNumBox4 = new MyTextNumBox();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label();
            this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label(); this.label10 = new Label(); this.label11 = new Label(); this.label12 = new Label();
            this.label13 = new Label(); this.label14 = new Label(); this.label15 = new Label(); this.label16 = new Label(); this.label17 = new Label();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Click += new System.EventHandler(this.ButOk_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.ButRefresh_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.ButExit_Click);
            this.myComboBox1.Items.AddRange(new object[] { "在用", "闲置", "维修", "报废" });
            this.myTreeViewSel1.MyLbCs = "QT_GDZCLB";
            Label[] l = { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11,
                this.label12, this.label13, this.label14, this.label15, this.label16, this.label17 };
            Control[] t = { this.myTextBox1, this.myTextBox4, this.myTextBox2, this.myTextBox3, this.myTreeViewSel1.myTextBox1, this.myTextBox5, this.myTextBox6, this.myTextNumBox1,
                this.myTextNumBox2, this.myTextNumBox3, this.myDateTimePicker1, this.myTextNumBox4, this.myComboBox1, this.myTextBox7, this.myTextBox8, this.myTextBox9, this.myTextBox10 };
            string[] c = { "BM", "MC", "PY", "WB", "LBBM", "GG", "DW", "SL", "DJ", "JE", "GZRQ", "ZJNX", "ZT", "SCCJ", "SYKS", "BGR", "BZ" };
            string[] s = { "资产编号", "资产名称", "拼音码", "五笔码", "资产类别", "规格型号", "单位", "数量", "单价", "金额", "购置日期", "折旧年限", "状态", "生产厂家", "使用科室", "保管人", "备注" };
            for (int i = 0; i < 17; i++)
            {
                l[i].Text = s[i]; l[i].AutoSize = true; l[i].Location = new Point(16 + i % 2 * 290, 15 + i / 2 * 32);
                Control x = i == 4 ? this.myTreeViewSel1 : t[i];
                x.Location = new Point(90 + i % 2 * 290, 12 + i / 2 * 32); x.Width = i == 16 ? 480 : 190; t[i].Tag = c[i];
                this.myPanel1.Controls.Add(l[i]); this.myPanel1.Controls.Add(x);
            }
            this.myPanel1.Dock = DockStyle.Fill;
            this.ClientSize = new Size(600, 330);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.toolStrip1 });
            this.Text = "固定资产";
            this.Load += new System.EventHandler(this.FrmGdzcEdit_Load);
        }
    }
}
