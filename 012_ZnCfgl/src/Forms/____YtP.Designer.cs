using System;
using System.Data;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
	partial class Frm调检查单
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.buttonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.Add(this.toolStripButton1);
			this.toolStrip1.Items.Add(this.toolStripButton2);
			this.toolStrip1.Items.Add(this.toolStripButton3);
			this.label1.AutoSize = true;
			this.flexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.flexGrid1, this.panel1, this.toolStrip1, this.myPanel1 });
			this.buttonPelmenia1.SetBounds(8, 8, 75, 25);
			this.textBox1.SetBounds(89, 8, 110, 21);
			this.label1.SetBounds(205, 8, 70, 21);
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.buttonPelmenia1, this.textBox1, this.label1 });
			this.toolStripButton1.Text = "确定";
			this.toolStripButton1.Click += this.Confirm_Click;
			this._bindingSource.DataSource = this._sourceTable;
			this.flexGrid1.DataSource = this._bindingSource;
			this.Text = "调检查单";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
