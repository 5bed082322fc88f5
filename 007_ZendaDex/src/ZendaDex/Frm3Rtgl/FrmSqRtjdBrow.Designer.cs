namespace ZendaDex.Frm3Rtgl
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using BraraRen.MyContral;
    using WeifenLuo.WinFormsUI.Docking;
    using ZendaDex.Logic;
    using App.Model;
    using valvalio.MyClass;
    using TorbeTro.SelteVia;
    using System.Drawing;

    partial class FrmSqRtjdBrow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel(); this.dataGridView1 = new MyDataGridView(); this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton(); this.toolStripButton3 = new ToolStripButton(); this.toolStripDropDownButton1 = new ToolStripDropDownButton(); this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem(); this.toolStripButton4 = new ToolStripButton(); this.toolStripSeparator1 = new ToolStripSeparator(); this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel(); this.splitContainer1 = new SplitContainer(); this.splitContainer2 = new SplitContainer(); this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel(); this.panel4 = new TorbeTro.MyControl.MyPanel(); this.button1 = new Button(); this.label1 = new Label();
            this.textBox1 = new TextBox(); this.button2 = new Button(); this.button3 = new Button(); this.label2 = new Label();
            this.numericUpDown1 = new valvalio.MyContral.MyNumericUpDown(); this.numericUpDown2 = new valvalio.MyContral.MyNumericUpDown(); this.label3 = new Label(); this.panel5 = new TorbeTro.MyControl.MyPanel();
            this.label4 = new Label(); this.comboBox1 = new TorbeTro.MyControl.MyComboBox(); this.label5 = new Label(); this.label6 = new Label();
            this.SuspendLayout();
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripDropDownButton1, this.toolStripButton4, this.toolStripSeparator1 });
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1 });
            this.toolStripButton1.Text = "新增"; this.toolStripButton2.Text = "修改"; this.toolStripButton3.Text = "删除"; this.toolStripDropDownButton1.Text = "打印";
            this.toolStripMenuItem1.Text = "打印预览"; this.toolStripMenuItem2.Text = "打印"; this.toolStripButton4.Text = "退出"; this.toolStripStatusLabel1.Text = "";
            this.label1.Text = "姓名"; this.label2.Text = "出生年"; this.label3.Text = "至"; this.label4.Text = "性别";
            this.label5.Text = ""; this.label6.Text = ""; this.button1.Text = "查询"; this.button2.Text = "全部";
            this.button3.Text = "清除";
            this.dataGridView1.AllowUserToAddRows = false; this.dataGridView1.ReadOnly = true; this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.label1.Location = new Point(10, 12); this.label1.AutoSize = true;
            this.textBox1.Location = new Point(60, 8);
            this.label2.Location = new Point(210, 12); this.label2.AutoSize = true;
            this.numericUpDown1.Location = new Point(260, 8);
            this.numericUpDown2.Location = new Point(410, 8);
            this.label3.Location = new Point(610, 12); this.label3.AutoSize = true;
            this.label4.Location = new Point(10, 42); this.label4.AutoSize = true;
            this.comboBox1.Location = new Point(60, 38);
            this.label5.Location = new Point(210, 42); this.label5.AutoSize = true;
            this.label6.Location = new Point(410, 42); this.label6.AutoSize = true;
            this.button1.Location = new Point(10, 6); this.button1.Size = new Size(85, 28);
            this.button2.Location = new Point(100, 6); this.button2.Size = new Size(85, 28);
            this.button3.Location = new Point(190, 6); this.button3.Size = new Size(85, 28);
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Controls.Add(this.panel2);
            this.panel2.AutoScroll = true;
            this.panel2.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2, this.numericUpDown1, this.numericUpDown2, this.label3, this.label4, this.comboBox1, this.label5, this.label6 });
            this.dataGridView1.BringToFront();
            this.panel1.Dock = DockStyle.Fill;
            this.toolStrip1.Dock = DockStyle.Top;
            this.statusStrip1.Dock = DockStyle.Bottom;
            this.panel2.Dock = DockStyle.Top; this.panel2.Height = 70;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.toolStripButton1.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.ActionButton_Click);
            this.toolStripButton4.Click += new System.EventHandler(this.CloseButton_Click);
            this.dataGridView1.CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(this.OpenRow_Click);
            this.button1.Click += new System.EventHandler(this.Query_Click);
            this.button2.Click += new System.EventHandler(this.Query_Click);
            this.button3.Click += new System.EventHandler(this.Query_Click);
            this.Load += new System.EventHandler(this.Query_Click);
            this.dataGridView1.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.DataGridView_ColumnHeaderMouseClick);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1, this.statusStrip1 });
            this.ClientSize = new Size(900, 560);
            this.Text = "儿童建档";
            ZendaDex.FrmSQ.SqPrint.Wire(this.dataGridView1, "prt_SqRtjd", this.toolStripMenuItem1, this.toolStripMenuItem2);
            this.ResumeLayout(false);
        }
    }
}
