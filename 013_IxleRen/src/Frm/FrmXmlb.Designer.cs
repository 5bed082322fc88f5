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
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxEx2 = new BraraRen.MyContral.TTextBoxEx();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.textBox3 = new TorbeTro.MyControl.MyTextBox();
            this.textBox4 = new TorbeTro.MyControl.MyTextBox();
            this.textBox5 = new TorbeTro.MyControl.MyTextBox();
            this.textBox6 = new TorbeTro.MyControl.MyTextBox();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7 });
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripButton7.Text = "toolStripButton7";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.flexGrid1);
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.label3.SetBounds(140, 4, 60, 23);
            this.label3.Text = "label3";
            this.panel1.Controls.Add(this.label3);
            this.label4.SetBounds(206, 4, 60, 23);
            this.label4.Text = "label4";
            this.panel1.Controls.Add(this.label4);
            this.label5.SetBounds(272, 4, 60, 23);
            this.label5.Text = "label5";
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.textBoxEx1.SetBounds(8, 4, 110, 23);
            this.panel2.Controls.Add(this.textBoxEx1);
            this.label6.SetBounds(124, 4, 60, 23);
            this.label6.Text = "label6";
            this.panel2.Controls.Add(this.label6);
            this.textBoxEx2.SetBounds(190, 4, 110, 23);
            this.panel2.Controls.Add(this.textBoxEx2);
            this.label7.SetBounds(306, 4, 60, 23);
            this.label7.Text = "label7";
            this.panel2.Controls.Add(this.label7);
            this.textBox1.SetBounds(372, 4, 110, 23);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 36;
            this.textBox2.SetBounds(8, 4, 110, 23);
            this.panel3.Controls.Add(this.textBox2);
            this.textBox3.SetBounds(124, 4, 110, 23);
            this.panel3.Controls.Add(this.textBox3);
            this.textBox4.SetBounds(240, 4, 110, 23);
            this.panel3.Controls.Add(this.textBox4);
            this.textBox5.SetBounds(356, 4, 110, 23);
            this.panel3.Controls.Add(this.textBox5);
            this.textBox6.SetBounds(472, 4, 110, 23);
            this.panel3.Controls.Add(this.textBox6);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Height = 36;
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "button1";
            this.panel4.Controls.Add(this.button1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Height = 36;
            this.Text = "药品信息类别窗体";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.button1.Click += CloseButton_Click;
            this.toolStripButton1.Click += HelpButton_Click;
            this.toolStripButton2.Click += ReloadButton_Click;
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
