namespace ZnWzGl.Frm
{
    partial class FrmRkEdit
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.Label[] labels = new System.Windows.Forms.Label[32];
            for (int i = 0; i < labels.Length; i++) labels[i] = new System.Windows.Forms.Label();
            this.label1 = labels[0]; this.label2 = labels[1]; this.label3 = labels[2]; this.label4 = labels[3]; this.label5 = labels[4]; this.label6 = labels[5]; this.label7 = labels[6]; this.label8 = labels[7];
            this.label9 = labels[8]; this.label10 = labels[9]; this.label11 = labels[10]; this.label12 = labels[11]; this.label13 = labels[12]; this.label14 = labels[13]; this.label15 = labels[14]; this.label16 = labels[15];
            this.label17 = labels[16]; this.label18 = labels[17]; this.label19 = labels[18]; this.label20 = labels[19]; this.label21 = labels[20]; this.label22 = labels[21]; this.label23 = labels[22]; this.label24 = labels[23];
            this.label25 = labels[24]; this.label26 = labels[25]; this.label27 = labels[26]; this.label28 = labels[27]; this.label29 = labels[28]; this.label30 = labels[29]; this.label31 = labels[30]; this.label32 = labels[31];
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox4 = new TorbeTro.MyControl.MyComboBox();
            this.comboBox5 = new TorbeTro.MyControl.MyComboBox();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.numBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.numBox2 = new TorbeTro.MyControl.MyTextNumBox();
            this.numBox3 = new TorbeTro.MyControl.MyTextNumBox();
            this.numBox4 = new TorbeTro.MyControl.MyTextNumBox();
            this.numBox5 = new TorbeTro.MyControl.MyTextNumBox();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.panel4 = new TorbeTro.MyControl.MyPanel();
            this.panel5 = new TorbeTro.MyControl.MyPanel();
            this.panel6 = new TorbeTro.MyControl.MyPanel();
            this.panel7 = new TorbeTro.MyControl.MyPanel();
            this.dataGridView1 = new TorbeTro.MyControl.MyDataGridView();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("保存");
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton("刷新");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("退出");
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("添加");
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("删除");
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton("上一行");
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton("下一行");
            this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton6, this.toolStripButton2 });
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton7 });
            this.myTextBox1.ReadOnly = true;
            this.comboBox4.Enabled = false;
            this.label9.Tag = "czy";
            ZnWzGl.WzClass.Fields(this.panel1, 0, 8, 4, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8 }, "单据号,入库日期,仓库,供货单位,经手人,类型,备注,操作员",
                new System.Windows.Forms.Control[] { this.myTextBox1, this.dateTimePicker1, this.comboBox1, this.comboBox2, this.comboBox3, this.comboBox4, this.myTextBox2, this.label9 }, "djh,,ck,ks,jsr,lx,bz");
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 66;
            ZnWzGl.WzClass.Fields(this.panel2, 0, 6, 4, new[] { this.label10, this.label11, this.label12, this.label13, this.label25, this.label27, this.label29, this.label14 }, "物资,数量,单价,合计金额,名称,规格,单位,库存",
                new System.Windows.Forms.Control[] { this.textBox1, this.numBox1, this.numBox2, this.numBox5, this.label26, this.label28, this.label30, this.numBox4 }, null);
            this.numBox4.ReadOnly = this.numBox5.ReadOnly = true;
            this.numBox1.DecimalLength = 2;
            this.numBox2.DecimalLength = 4;
            this.button1.Text = "添加";
            this.button1.SetBounds(925, 4, 70, 25);
            this.button2.Text = "删除";
            this.button2.SetBounds(925, 32, 70, 25);
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 64;
            this.label21.Text = "物资列表（输入编码、名称或拼音码查找）";
            this.label21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView1, this.label21 });
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Width = 430;
            this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.toolStrip2 });
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel3, this.panel5, this.panel2, this.panel1, this.toolStrip1 });
            this.toolStripButton1.Click += (s, e) => this.ExecuteAction(3);
            this.toolStripButton6.Click += new System.EventHandler(this.RefreshButton_Click);
            this.toolStripButton2.Click += (s, e) => this.Close();
            this.toolStripButton3.Click += new System.EventHandler(this.ActionButton_Click);
            this.button1.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton4.Click += (s, e) => this.ExecuteAction(2);
            this.button2.Click += (s, e) => this.ExecuteAction(2);
            this.toolStripButton5.Click += (s, e) => this.bindingSource2.MovePrevious();
            this.toolStripButton7.Click += (s, e) => this.bindingSource2.MoveNext();
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.Selection_Changed);
            this.Shown += new System.EventHandler(this.FocusTextBox);
            this.Load += (s, e) => this.ShowDoc();
            this.Text = "物资入库单";
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
