using TorbeTro;
using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmWsEdit
	{
		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.textBox1 = new TorbeTro.MyControl.MyTextBox();
			this.textBox2 = new TorbeTro.MyControl.MyTextBox();
			this.textBox3 = new TorbeTro.MyControl.MyTextBox();
			this.textBox4 = new TorbeTro.MyControl.MyTextBox();
			this.textBox5 = new TorbeTro.MyControl.MyTextBox();
			this.textBox6 = new TorbeTro.MyControl.MyTextBox();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
			this.label10 = new Label();
			this.comboBox3 = new TorbeTro.MyControl.MyComboBox();
			this.folderBrowserDialog1 = new FolderBrowserDialog();
			this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.textBox7 = new TextBox();
			this.textBox8 = new TextBox();
			this.textBox9 = new TextBox();
			this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
			this.groupBox1 = new GroupBox();
			this.groupBox2 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.groupBox4 = new GroupBox();
			this.panel1 = new Panel();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.groupBox5 = new GroupBox();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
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
			this.label1.SetBounds(8, 8, 70, 21);
			this.label2.SetBounds(84, 8, 70, 21);
			this.label3.SetBounds(160, 8, 70, 21);
			this.label4.SetBounds(236, 8, 70, 21);
			this.label5.SetBounds(312, 8, 70, 21);
			this.label6.SetBounds(388, 8, 70, 21);
			this.label7.SetBounds(464, 8, 70, 21);
			this.label8.SetBounds(540, 8, 70, 21);
			this.label9.SetBounds(616, 8, 70, 21);
			this.textBox1.SetBounds(8, 38, 110, 21);
			this.textBox2.SetBounds(124, 38, 110, 21);
			this.textBox3.SetBounds(240, 38, 110, 21);
			this.textBox4.SetBounds(356, 38, 110, 21);
			this.textBox5.SetBounds(472, 38, 110, 21);
			this.textBox6.SetBounds(588, 38, 110, 21);
			this.comboBox1.SetBounds(8, 68, 110, 21);
			this.comboBox2.SetBounds(124, 68, 110, 21);
			this.label10.SetBounds(240, 68, 70, 21);
			this.comboBox3.SetBounds(316, 68, 110, 21);
			this.numEditBox1.SetBounds(432, 68, 80, 21);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Height = 38;
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Height = 38;
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox3.Height = 38;
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox4.Height = 38;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox5.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.groupBox5, this.toolStrip1, this.panel1, this.groupBox4, this.groupBox3, this.groupBox2, this.groupBox1, this.myPanel1, this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.textBox6, this.comboBox1, this.comboBox2, this.label10, this.comboBox3, this.numEditBox1 });
			this.textBox7.SetBounds(8, 8, 110, 21);
			this.textBox8.SetBounds(124, 8, 110, 21);
			this.textBox9.SetBounds(240, 8, 110, 21);
			this.dateTimePicker1.SetBounds(356, 8, 120, 21);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBox7, this.textBox8, this.textBox9, this.dateTimePicker1 });
			this.toolStripButton1.Text = "取消";
			this.toolStripButton1.Click += this.BtnCancel_Click;
			this.Text = "文书编辑";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
