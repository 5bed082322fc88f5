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
            this.label1.Text = "numericUpDown1";
            this.label1.Location = new Point(6, 10);
            this.numericUpDown1.Location = new Point(106, 6);
            this.label2.Text = "textBox1";
            this.label2.Location = new Point(216, 10);
            this.textBox1.Location = new Point(316, 6);
            this.label3.Text = "label3";
            this.label3.Location = new Point(426, 10);
            this.label4.Text = "textBox2";
            this.label4.Location = new Point(526, 10);
            this.textBox2.Location = new Point(626, 6);
            this.comboBox1.Location = new Point(736, 6);
            this.button1.Location = new Point(6, 34);
            this.label5.Text = "label5";
            this.label5.Location = new Point(86, 38);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 64;
            this.groupBox1.Dock = DockStyle.Fill;
            this.label6.Text = "radioButton1";
            this.label6.Location = new Point(6, 20);
            this.radioButton1.Location = new Point(106, 16);
            this.radioButton2.Location = new Point(206, 16);
            this.radioButton3.Location = new Point(306, 16);
            this.radioButton4.Location = new Point(406, 16);
            this.checkBox1.Location = new Point(506, 16);
            this.label7.Text = "label7";
            this.label7.Location = new Point(606, 20);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.numericUpDown1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label7);
            this.ClientSize = new Size(900, 200);
            this.Text = "医嘱打印设置";
        }
    }
}
