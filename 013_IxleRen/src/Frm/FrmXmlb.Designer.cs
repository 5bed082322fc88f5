using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace IxleRen.Frm
{
    partial class FrmXmlb
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton2, this.toolStripButton1, this.toolStripButton6 });
            this.toolStripButton3.Text = "保存";
            this.toolStripButton4.Text = "新增";
            this.toolStripButton5.Text = "删除";
            this.toolStripButton2.Text = "刷新";
            this.toolStripButton1.Text = "帮助";
            this.toolStripButton6.Text = "关闭";
            IxleRen.YkClass.YkStock.Fields(this.panel4, 4, 8, 2, new[] { this.label1, this.label2, this.label3, this.label4, this.label5 }, "类别名称,类别编码,上级类别,拼音码,备注",
                new Control[] { this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5 }, "lbmc,lbbm,sjlb,pym,bz");
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Height = 96;
            IxleRen.YkClass.YkStock.Grid(this.flexGrid1, this.bindingSource);
            this.treeView1.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 220;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel2.Controls.Add(this.flexGrid1);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            this.Text = "药品信息类别";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton3.Click += SaveButton_Click;
            this.toolStripButton4.Click += NewCategory;
            this.toolStripButton5.Click += DeleteButton_Click;
            this.toolStripButton2.Click += ReloadButton_Click;
            this.toolStripButton1.Click += HelpButton_Click;
            this.toolStripButton6.Click += CloseButton_Click;
            this.treeView1.AfterSelect += (s, e) => ShowCategory(this.treeView1, e);
            this.flexGrid1.Click += ShowCategory;
            this.Load += ReloadButton_Click;
        }
    }
    partial class FrmYpinfoCfyq
    {
        private void InitializeComponent()
        {
            this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Padding = new System.Windows.Forms.Padding(0, 34, 0, 0);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridView1);
        }
    }
    partial class FrmYpinfoEditYwjj
    {
        private void InitializeComponent()
        {
            this.dataGridView1 = new BraraRen.MyContral.WhDataGridView();
            this.textBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dataGridView2.Height = 180;
            this.textBoxEx1.SetBounds(8, 4, 110, 23);
            this.panel1.Controls.Add(this.textBoxEx1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.button1.SetBounds(256, 4, 80, 23);
            this.button1.Text = "button1";
            this.panel1.Controls.Add(this.button1);
            this.button2.SetBounds(342, 4, 80, 23);
            this.button2.Text = "button2";
            this.panel1.Controls.Add(this.button2);
            this.button3.SetBounds(428, 4, 80, 23);
            this.button3.Text = "button3";
            this.panel1.Controls.Add(this.button3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.panel1);
            this.FormClosing += Form_FormClosing;
            this.button1.Click += OnFilterRequested;
            this.button2.Click += OnFilterRequested2;
        }
    }
}
