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
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton3 });
			this.toolStripButton1.Text = "确定";
			this.toolStripButton1.Click += this.Confirm_Click;
			this.toolStripButton3.Text = "退出";
			this.toolStripButton3.Click += (s, e) => this.Close();
			this.label1.Text = "姓名/处方号";
			this.label1.SetBounds(8, 10, 80, 21);
			this.textBox1.SetBounds(90, 7, 140, 21);
			this.textBox1.TextChanged += (s, e) => TorbeTro.SelteVia.ZnGeneral.BsQueryAll(this.textBox1.Text, new[] { "CF_XM", "CF_CFH" }, this._bindingSource);
			this.panel1.Controls.AddRange(new Control[] { this.label1, this.textBox1 });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 34;
			this.flexGrid1.Dock = DockStyle.Fill;
			this.flexGrid1.AllowEditing = false;
			this.flexGrid1.DoubleClick += this.Grid_DoubleClick;
			this.Controls.AddRange(new Control[] { this.flexGrid1, this.panel1, this.toolStrip1 });
			this._bindingSource.DataSource = this._sourceTable;
			this.flexGrid1.DataSource = this._bindingSource;
			Configuration.Models.Cfgl.SetCaptions(this.flexGrid1, "CF_CFRQ:日期,CF_CFH:处方号,CF_XM:姓名,CF_LX:类别,CF_CBZD:诊断,CF_HJ:金额");
			this.Activated += this.FocusTextBox_Handler;
			this.Text = "调检查单";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
