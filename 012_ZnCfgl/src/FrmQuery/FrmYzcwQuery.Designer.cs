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
using valvalio.MyContral;

namespace ZnCfgl.FrmQuery
{
	partial class FrmYzcwQuery
	{
		private void InitializeComponent()
		{
			this.splitContainer1 = new SplitContainer();
			this.panel1 = new TorbeTro.MyControl.MyPanel();
			this.panel2 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new Label();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.panel4 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.grid1 = new BraraRen.MyContral.MyDataGridView();
			this.panel5 = new Panel();
			this.label1.AutoSize = true;
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1 });
			this.grid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Height = 38;
			this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel2.Height = 38;
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Height = 38;
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Height = 38;
			this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.grid1, this.panel4, this.panel3, this.panel2, this.panel1 });
			this.label1.SetBounds(8, 8, 70, 21);
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1 });
			this.button1.SetBounds(8, 8, 75, 25);
			this.button2.SetBounds(89, 8, 75, 25);
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Height = 38;
			this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel5 });
			this.Load += this.FrmYzcwQuery_Load;
			this.grid1.CellDoubleClick += this.grid1_CellDoubleClick;
			this.button1.Text = "退出";
			this.button1.Click += this.Close_Click;
			this.Text = "医嘱查询";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
