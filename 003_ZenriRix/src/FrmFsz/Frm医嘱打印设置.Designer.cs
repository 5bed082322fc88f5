using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using MyPanel = TorbeTro.MyControl.MyPanel;
using MyButtonPelmenia = TorbeTro.MyControl.MyButtonPelmenia;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm医嘱打印设置
    {
        private void OOlOl01O011l0l1O101()
        {
            this.panel1 = new MyPanel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.label1 = new Label();
            this.numericUpDown1 = new TorbeTro.MyControl.MyNumericUpDown();
            this.label2 = new Label();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.button1 = new Button();
            this.label5 = new Label();
            this.groupBox1 = new GroupBox();
            this.label6 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.checkBox1 = new CheckBox();
            this.label7 = new Label();
            this.label1.Text = "名称";
            this.label1.Location = new Point(12, 16);
            this.label1.AutoSize = true;
            this.Controls.Add(this.label1);
            this.textBox1.Tag = "mc";
            this.textBox1.Location = new Point(100, 12);
            this.textBox1.Width = 180;
            this.Controls.Add(this.textBox1);
            this.label2.Text = "内容";
            this.label2.Location = new Point(12, 46);
            this.label2.AutoSize = true;
            this.Controls.Add(this.label2);
            this.textBox2.Tag = "nr";
            this.textBox2.Location = new Point(100, 42);
            this.textBox2.Width = 180;
            this.Controls.Add(this.textBox2);
            this.label3.Text = "类别";
            this.label3.Location = new Point(12, 76);
            this.label3.AutoSize = true;
            this.Controls.Add(this.label3);
            this.comboBox1.Tag = "lx";
            this.comboBox1.Location = new Point(100, 72);
            this.comboBox1.Width = 180;
            this.Controls.Add(this.comboBox1);
            this.label4.Text = "序号";
            this.label4.Location = new Point(12, 106);
            this.label4.AutoSize = true;
            this.Controls.Add(this.label4);
            this.numericUpDown1.Tag = "xh";
            this.numericUpDown1.Location = new Point(100, 102);
            this.numericUpDown1.Width = 180;
            this.Controls.Add(this.numericUpDown1);
            this.checkBox1.Tag = "ty";
            this.checkBox1.Text = "停用";
            this.checkBox1.Location = new Point(12, 132);
            this.checkBox1.Width = 180;
            this.Controls.Add(this.checkBox1);
            this.button1.Text = "确定";
            this.button1.Location = new Point(12, 168);
            this.Controls.Add(this.button1);
            this.button1.Click += this.Save_Click;
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "退出";
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Click += this.Save_Click;
            this.toolStripButton2.Click += this.Exit_Click;
            this.Controls.Add(this.toolStrip1);
            this.Shown += this.FocusInput;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 212);
            this.Text = "医嘱打印设置";
        }
    }
}
