using TorbeTro.SelteVia;
using valvalio.MyClass;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace ZnCfgl.Forms
{
	partial class FrmQueryJylr
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.mydatetime1 = new valvalio.MyContral.Mydatetime02();
			this.label1 = new Label();
			this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label8 = new Label();
			this.label9 = new Label();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.panel1 = new Panel();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.tabControl1 = new TabControl();
			this.tabPage1 = new TabPage();
			this.flexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.tabPage2 = new TabPage();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.tabControl1.TabPages.Add(this.tabPage1);
			this.tabControl1.TabPages.Add(this.tabPage2);
			this.toolStrip1.Items.Add(this.toolStripButton4);
			this.label1.AutoSize = true;
			this.label2.AutoSize = true;
			this.label3.AutoSize = true;
			this.label4.AutoSize = true;
			this.label5.AutoSize = true;
			this.label6.AutoSize = true;
			this.label7.AutoSize = true;
			this.label8.AutoSize = true;
			this.label9.AutoSize = true;
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabControl1.Height = 160;
			this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 68;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.tabControl1, this.panel1, this.toolStrip1, this.myPanel2, this.myPanel1 });
			this.mydatetime1.SetBounds(8, 8, 120, 21);
			this.label1.SetBounds(134, 8, 70, 21);
			this.comboBox1.SetBounds(210, 8, 110, 21);
			this.label2.SetBounds(326, 8, 70, 21);
			this.label3.SetBounds(402, 8, 70, 21);
			this.label4.SetBounds(478, 8, 70, 21);
			this.label5.SetBounds(554, 8, 70, 21);
			this.label6.SetBounds(630, 8, 70, 21);
			this.label7.SetBounds(706, 8, 70, 21);
			this.label8.SetBounds(8, 38, 70, 21);
			this.label9.SetBounds(84, 38, 70, 21);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.mydatetime1, this.label1, this.comboBox1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9 });
			this.flexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid2 });
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.BtnClose_Click;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.BtnHelp_Click;
			this.Text = "检验单查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
