using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using BraraRen.MyContral;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;
using TorbeTro;
using Configuration.Models;
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class FrmQueryFyxm
	{
		private void InitializeComponent()
		{
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.contextMenuStrip1 = new ContextMenuStrip();
			this.menuItem1 = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.menuItem2 = new ToolStripMenuItem();
			this.panel2 = new TorbeTro.MyControl.MyPanel();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.mergeView1 = new RowMergeView();
			this.dateRange1 = new Mydatetime05();
			this.panel4 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.splitContainer1 = new SplitContainer();
			this.grid1 = new BraraRen.MyContral.MyDataGridView();
			this.panel5 = new TorbeTro.MyControl.MyPanel();
			this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label2 = new Label();
			this.textBox1 = new MyTextBox();
			this.comboBox1 = new MyComboBox();
			this.label3 = new Label();
			this.comboBox2 = new MyComboBox();
			this.label4 = new Label();
			this.contextMenuStrip1.Items.Add(this.menuItem1);
			this.contextMenuStrip1.Items.Add(this.toolStripSeparator1);
			this.contextMenuStrip1.Items.Add(this.menuItem2);
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitContainer1.Height = 160;
			this.mergeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.mergeView1, this.splitContainer1, this.panel4, this.panel3, this.panel2, this.panel1 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.button3.SetBounds(170, 8, 75, 25);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.button3 });
			this.radioButton1.SetBounds(8, 8, 90, 21);
			this.radioButton2.SetBounds(104, 8, 90, 21);
			this.radioButton3.SetBounds(200, 8, 90, 21);
			this.dateRange1.SetBounds(296, 8, 120, 21);
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton1, this.radioButton2, this.radioButton3, this.dateRange1 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1 });
			this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid1 });
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Height = 38;
			this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel5 });
			this.button4.SetBounds(8, 8, 75, 25);
			this.label2.SetBounds(89, 8, 70, 21);
			this.textBox1.SetBounds(165, 8, 110, 21);
			this.comboBox1.SetBounds(281, 8, 110, 21);
			this.label3.SetBounds(397, 8, 70, 21);
			this.comboBox2.SetBounds(473, 8, 110, 21);
			this.label4.SetBounds(589, 8, 70, 21);
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] { this.button4, this.label2, this.textBox1, this.comboBox1, this.label3, this.comboBox2, this.label4 });
			this.mergeView1.Scroll += this.mergeView1_Scroll;
			this.button1.Text = "退出";
			this.button1.Click += this.Close_Click;
			this.Text = "收费项目查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
