namespace ZendaDex.LnrForms
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using valvalio.MyClass;
    using valvalio.MyContral;
    using TorbeTro;
    using TorbeTro.SelteVia;
    using ZendaDex.Logic;
    using System.Drawing;

    partial class LnrGlForm
    {
        private void InitializeComponent()
        {
            this.splitContainer1 = new SplitContainer(); this.dataGridView1 = new BraraRen.MyContral.MyDataGridView(); this.splitContainer2 = new SplitContainer(); this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label(); this.comboBox1 = new TorbeTro.MyControl.MyComboBox(); this.button1 = new Button(); this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new Label(); this.label3 = new Label(); this.textBox1 = new TextBox(); this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.label4 = new Label(); this.panel4 = new TorbeTro.MyControl.MyPanel(); this.label5 = new Label(); this.label6 = new Label();
            this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.button2 = new Button(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown(); this.button3 = new Button();
            this.statusStrip1 = new StatusStrip(); this.statusLabel1 = new ToolStripStatusLabel(); this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton(); this.toolStripButton3 = new ToolStripButton(); this.toolStripDropDownButton1 = new ToolStripDropDownButton(); this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripMenuItem2 = new ToolStripMenuItem(); this.toolStripDropDownButton2 = new ToolStripDropDownButton(); this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator(); this.toolStripMenuItem4 = new ToolStripMenuItem(); this.toolStripButton4 = new ToolStripButton();
            this.SuspendLayout();
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2 });
            this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem3, this.toolStripSeparator2, this.toolStripMenuItem4 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripDropDownButton1, this.toolStripDropDownButton2, this.toolStripButton4 });
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.statusLabel1 });
            this.toolStripButton1.Text = "档案"; this.toolStripButton2.Text = "刷新"; this.toolStripButton3.Text = ""; this.toolStripDropDownButton1.Text = "打印";
            this.toolStripMenuItem1.Text = "打印预览"; this.toolStripMenuItem2.Text = "打印"; this.toolStripDropDownButton2.Text = "导出"; this.toolStripMenuItem3.Text = "导出Excel";
            this.toolStripMenuItem4.Text = "导出文本"; this.toolStripButton4.Text = "退出"; this.label1.Text = "姓名"; this.label2.Text = "年龄";
            this.label3.Text = "至"; this.label4.Text = "性别"; this.label5.Text = ""; this.label6.Text = "";
            this.button1.Text = "查询"; this.button2.Text = "全部"; this.button3.Text = "清除"; this.statusLabel1.Text = "";
            this.dataGridView1.AllowUserToAddRows = false; this.dataGridView1.ReadOnly = true; this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.label1.Location = new Point(10, 12); this.label1.AutoSize = true;
            this.textBox1.Location = new Point(50, 8); this.textBox1.Width = 110;
            this.label4.Location = new Point(175, 12); this.label4.AutoSize = true;
            this.comboBox1.Location = new Point(215, 8); this.comboBox1.Width = 70; this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.Items.AddRange(new object[] { "", "男", "女" });
            this.label2.Location = new Point(300, 12); this.label2.AutoSize = true;
            this.numericUpDown1.Location = new Point(340, 8); this.numericUpDown1.Width = 60;
            this.label3.Location = new Point(410, 12); this.label3.AutoSize = true;
            this.numericUpDown2.Location = new Point(435, 8); this.numericUpDown2.Width = 60;
            this.button1.Location = new Point(10, 36); this.button1.Size = new Size(85, 28);
            this.button2.Location = new Point(100, 36); this.button2.Size = new Size(85, 28);
            this.button3.Location = new Point(190, 36); this.button3.Size = new Size(85, 28);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.panel2);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label4, this.comboBox1, this.label2, this.numericUpDown1, this.label3, this.numericUpDown2, this.button1, this.button2, this.button3 });
            this.dataGridView1.BringToFront();
            this.toolStripButton3.Visible = false; this.numericUpDown1.Value = 60; this.numericUpDown2.Maximum = 150; this.numericUpDown2.Value = 120;
            this.panel1.Dock = DockStyle.Fill;
            this.toolStrip1.Dock = DockStyle.Top;
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 70;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.toolStripButton1.Click += new System.EventHandler(this.OpenRecord);
            this.toolStripButton2.Click += new System.EventHandler(this.OnQueryClick);
            this.Load += new System.EventHandler(this.OnQueryClick);
            this.toolStripButton4.Click += new System.EventHandler(this.OnCloseClick);
            this.button1.Click += new System.EventHandler(this.OnQueryClick);
            this.button2.Click += new System.EventHandler(this.ClearQuery);
            this.button2.Click += new System.EventHandler(this.OnQueryClick);
            this.button3.Click += new System.EventHandler(this.ClearQuery);
            this.button3.Click += new System.EventHandler(this.OnQueryClick);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.OnGridCellMouseDoubleClick);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1, this.statusStrip1 });
            this.ClientSize = new Size(900, 560);
            this.Text = "老年人管理";
            ZendaDex.FrmSQ.SqPrint.Wire(this.dataGridView1, "prt_SqLnr", this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4);
            this.ResumeLayout(false);
        }
    }
}
