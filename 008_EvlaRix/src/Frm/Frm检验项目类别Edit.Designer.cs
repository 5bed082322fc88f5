using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using System.Drawing;

namespace EvlaRix.Frm
{
    partial class Frm检验项目类别Edit
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.myTextBox1 = new MyTextBox();
            this.myTextBox1.Tag = "lbbm";
            this.label2 = new Label();
            this.myTextBox2 = new MyTextBox();
            this.myTextBox2.Tag = "lbmc";
            this.myNumericUpDown1 = new MyNumericUpDown();
            this.myNumericUpDown1.Tag = "xh";
            this.label3 = new Label();
            this.label4 = new Label();
            this.myTextBox3 = new MyTextBox();
            this.myTextBox3.Tag = "bz";
            this.label5 = new Label();
            this.myTextBox4 = new MyTextBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton2.Text = "关闭";
            this.label6 = new Label();
            this.myTextBox5 = new MyTextBox();
            this.label1.Text = "类别编码";
            this.label1.Location = new Point(6, 10);
            this.myTextBox1.Location = new Point(106, 6);
            this.label2.Text = "类别名称";
            this.label2.Location = new Point(216, 10);
            this.myTextBox2.Location = new Point(316, 6);
            this.myNumericUpDown1.Location = new Point(426, 6);
            this.label3.Text = "序号";
            this.label3.Location = new Point(536, 10);
            this.label4.Text = "备注";
            this.label4.Location = new Point(636, 10);
            this.myTextBox3.Location = new Point(736, 6);
            this.label5.Text = "myTextBox4";
            this.label5.Location = new Point(6, 38);
            this.myTextBox4.Location = new Point(106, 34);
            this.label6.Text = "myTextBox5";
            this.label6.Location = new Point(216, 38);
            this.myTextBox5.Location = new Point(316, 34);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myTextBox2);
            this.Controls.Add(this.myNumericUpDown1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.myTextBox3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.myTextBox4);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.myTextBox5);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += this.M保存ToolbarSave;
            this.toolStripButton2.Click += (s, e) => this.Close();
            this.ClientSize = new Size(900, 200);
            this.Text = "检验项目类别";
        }
    }
}
