using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using System.Drawing;

namespace EvlaRix.Frm
{
    partial class Frm检验建议Edit
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new Panel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton2.Text = "关闭";
            this.label1 = new Label();
            this.myTextBox1 = new MyTextBox();
            this.myTextBox1.Tag = "xmmc";
            this.label2 = new Label();
            this.myTextBox2 = new MyTextBox();
            this.myTextBox2.Tag = "jynr";
            this.label3 = new Label();
            this.myTextBox3 = new MyTextBox();
            this.myTextBox3.Tag = "bz";
            this.label4 = new Label();
            this.numericUpDown1 = new NumericUpDown();
            this.numericUpDown1.Tag = "xh";
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel();
            this.label5 = new Label();
            this.myTextBox4 = new MyTextBox();
            this.panel1.Dock = DockStyle.Fill;
            this.label1.Text = "项目名称";
            this.label1.Location = new Point(6, 10);
            this.myTextBox1.Location = new Point(106, 6);
            this.label2.Text = "建议内容";
            this.label2.Location = new Point(216, 10);
            this.myTextBox2.Location = new Point(316, 6);
            this.label3.Text = "备注";
            this.label3.Location = new Point(426, 10);
            this.myTextBox3.Location = new Point(526, 6);
            this.label4.Text = "序号";
            this.label4.Location = new Point(636, 10);
            this.numericUpDown1.Location = new Point(736, 6);
            this.label5.Text = "myTextBox4";
            this.label5.Location = new Point(6, 38);
            this.myTextBox4.Location = new Point(106, 34);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator1, this.toolStripLabel1 });
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.myTextBox1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.myTextBox2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.myTextBox3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.myTextBox4);
            this.toolStripButton1.Click += this.M保存ToolbarSave;
            this.toolStripButton2.Click += this.M关闭ToolbarClose;
            this.ClientSize = new Size(900, 200);
            this.Text = "检验建议";
        }
    }
}
