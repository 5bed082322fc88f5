using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class Frm会员充值消费查询_所有
	{
		private void InitializeComponent()
		{
			this.txtQuery = new BraraRen.MyContral.TTextBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
			this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.panel1 = new System.Windows.Forms.Panel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.myDateTime191 = new TorbeTro.MyControl.MyDateTime19();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.label1.AutoSize = true;
			this.btnQuery.Text = "查询";
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.c1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtQuery.SetBounds(8, 8, 110, 21);
			this.label1.SetBounds(124, 8, 70, 21);
			this.btnQuery.SetBounds(200, 8, 75, 25);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.c1FlexGrid1, this.toolStrip1, this.panel1, this.txtQuery, this.label1, this.btnQuery });
			this.myDateTime191.SetBounds(8, 8, 150, 21);
			this.label2.SetBounds(164, 8, 70, 21);
			this.comboBox1.SetBounds(240, 8, 110, 21);
			this.label3.SetBounds(356, 8, 70, 21);
			this.comboBox2.SetBounds(432, 8, 110, 21);
			this.label4.SetBounds(548, 8, 70, 21);
			this.comboBox3.SetBounds(624, 8, 110, 21);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myDateTime191, this.label2, this.comboBox1, this.label3, this.comboBox2, this.label4, this.comboBox3 });
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.btnClose_Click;
			this.Text = "会员充值消费查询_所有";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
