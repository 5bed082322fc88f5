using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
	partial class DiagnosisForm
	{
		private void InitializeComponent()
		{
			this.myPanel5 = new TorbeTro.MyControl.MyPanel();
			this.myPanel6 = new TorbeTro.MyControl.MyPanel();
			this.label12 = new System.Windows.Forms.Label();
			this.myButtonPelmeniaTextSite = new TorbeTro.MyControl.MyButtonPelmenia();
			this.txtName = new System.Windows.Forms.TextBox();
			this.gridMain = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbAdd = new System.Windows.Forms.ToolStripButton();
			this.tsbEdit = new System.Windows.Forms.ToolStripButton();
			this.tsbDelete = new System.Windows.Forms.ToolStripButton();
			this.tsbPrint = new System.Windows.Forms.ToolStripButton();
			this.tsbExit = new System.Windows.Forms.ToolStripButton();
			this.panel14 = new System.Windows.Forms.Panel();
			this.btnSearch = new TorbeTro.MyControl.MyButtonPelmenia();
			this.Btn查本页 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.MyDtr_rq1 = new valvalio.MyContral.Mydatetime02();
			this.toolStrip1.Items.Add(this.tsbAdd);
			this.toolStrip1.Items.Add(this.tsbEdit);
			this.toolStrip1.Items.Add(this.tsbDelete);
			this.toolStrip1.Items.Add(this.tsbPrint);
			this.toolStrip1.Items.Add(this.tsbExit);
			this.label12.AutoSize = true;
			this.tsbAdd.Text = "添加";
			this.tsbEdit.Text = "修改";
			this.tsbDelete.Text = "删除";
			this.tsbPrint.Text = "打印";
			this.tsbExit.Text = "退出";
			this.btnSearch.Text = "查询";
			this.Btn查本页.Text = "查本页";
			this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel5.Height = 38;
			this.myPanel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel6.Height = 38;
			this.panel14.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel14.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridMain, this.panel14, this.toolStrip1, this.myPanel6, this.myPanel5 });
			this.label12.SetBounds(8, 8, 70, 21);
			this.myButtonPelmeniaTextSite.SetBounds(84, 8, 75, 25);
			this.txtName.SetBounds(165, 8, 110, 21);
			this.myPanel6.Controls.AddRange(new System.Windows.Forms.Control[] { this.label12, this.myButtonPelmeniaTextSite, this.txtName });
			this.btnSearch.SetBounds(8, 8, 75, 25);
			this.Btn查本页.SetBounds(89, 8, 75, 25);
			this.MyDtr_rq1.SetBounds(170, 8, 120, 21);
			this.panel14.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnSearch, this.Btn查本页, this.MyDtr_rq1 });
			this.tsbAdd.Click += this.tsbAdd_Click;
			this.myButtonPelmeniaTextSite.Text = "添加中药";
			this.myButtonPelmeniaTextSite.Click += this.btn添加中药_Click;
			this.tsbExit.Click += this.tsbClose_Click;
			this.Text = "常见处方药物指令管理";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
