using System;
using System.Data;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
	partial class Frm辅助检查单
	{
		private void InitializeComponent()
		{
			this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.label7 = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myTextBox2 = new TorbeTro.MyControl.MyTextBox();
			this.myTextBox3 = new TorbeTro.MyControl.MyTextBox();
			this.flexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.label8 = new System.Windows.Forms.Label();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.myTextBox4 = new TorbeTro.MyControl.MyTextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.myTextBox5 = new TorbeTro.MyControl.MyTextBox();
			this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.label7.AutoSize = true;
			this.label8.AutoSize = true;
			this.label9.AutoSize = true;
			this.label10.AutoSize = true;
			this.flexGrid2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.flexGrid2.Height = 160;
			this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myTextBox1.SetBounds(8, 8, 110, 21);
			this.label1.SetBounds(124, 8, 70, 21);
			this.label2.SetBounds(200, 8, 70, 21);
			this.label3.SetBounds(276, 8, 70, 21);
			this.textBox1.SetBounds(352, 8, 110, 21);
			this.label4.SetBounds(468, 8, 70, 21);
			this.label5.SetBounds(544, 8, 70, 21);
			this.label6.SetBounds(620, 8, 70, 21);
			this.comboBox1.SetBounds(8, 38, 110, 21);
			this.comboBox2.SetBounds(124, 38, 110, 21);
			this.label7.SetBounds(240, 38, 70, 21);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 38;
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Height = 38;
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.flexGrid2, this.panel2, this.groupBox3, this.groupBox2, this.groupBox1, this.panel1, this.toolStrip1, this.myTextBox1, this.label1, this.label2, this.label3, this.textBox1, this.label4, this.label5, this.label6, this.comboBox1, this.comboBox2, this.label7 });
			this.buttonPelmenia1.SetBounds(8, 8, 75, 25);
			this.myTextBox2.SetBounds(89, 8, 110, 21);
			this.myTextBox3.SetBounds(205, 8, 110, 21);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.buttonPelmenia1, this.myTextBox2, this.myTextBox3 });
			this.label8.SetBounds(8, 8, 70, 21);
			this.myTextBox4.SetBounds(84, 8, 110, 21);
			this.label9.SetBounds(200, 8, 70, 21);
			this.label10.SetBounds(276, 8, 70, 21);
			this.myTextBox5.SetBounds(352, 8, 110, 21);
			this.dateTimePicker1.SetBounds(468, 8, 120, 21);
			this.textBox2.SetBounds(594, 8, 110, 21);
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label8, this.myTextBox4, this.label9, this.label10, this.myTextBox5, this.dateTimePicker1, this.textBox2 });
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.CloseButton_Click;
			this.toolStripButton2.Text = "刷新";
			this.toolStripButton2.Click += this.RefreshButton_Click;
			this.buttonPelmenia1.Click += this.ToolStripButton_Click;
			this.Text = "辅助检查单";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
