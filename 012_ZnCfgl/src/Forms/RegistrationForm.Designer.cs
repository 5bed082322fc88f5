using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using TorbeTro.MyControl;
using valvalio.MyClass;
using MyZn = TorbeTro.SelteVia.ZnGeneral;

namespace ZnCfgl.Forms
{
	partial class RegistrationForm
	{
		private void InitializeComponent()
		{
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.btnWaiting = new System.Windows.Forms.ToolStripButton();
			this.btnCancel = new System.Windows.Forms.ToolStripButton();
			this.gridMain = new TorbeTro.MyControl.MyC1FlexGrid();
			this.btnRefresh = new System.Windows.Forms.ToolStripButton();
			this.rdbBrMt = new System.Windows.Forms.RadioButton();
			this.panel13 = new System.Windows.Forms.Panel();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.radioButtonName = new System.Windows.Forms.RadioButton();
			this.myButton3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.txtBrName = new System.Windows.Forms.TextBox();
			this.label180 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.tsddbtn更多 = new System.Windows.Forms.ToolStripDropDownButton();
			this.tsmiWaiting = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiRefresh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmiCancel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.btnSeeDayCount = new System.Windows.Forms.ToolStripButton();
			this.btnSeeDayInfo = new System.Windows.Forms.ToolStripButton();
			this.toolStrip1.Items.Add(this.btnWaiting);
			this.toolStrip1.Items.Add(this.btnCancel);
			this.toolStrip1.Items.Add(this.btnRefresh);
			this.toolStrip1.Items.Add(this.tsddbtn更多);
			this.tsddbtn更多.DropDownItems.Add(this.tsmiWaiting);
			this.tsddbtn更多.DropDownItems.Add(this.tsmiRefresh);
			this.toolStrip1.Items.Add(this.toolStripSeparator6);
			this.tsddbtn更多.DropDownItems.Add(this.tsmiCancel);
			this.toolStrip1.Items.Add(this.toolStripSeparator7);
			this.toolStrip1.Items.Add(this.btnSeeDayCount);
			this.toolStrip1.Items.Add(this.btnSeeDayInfo);
			this.btnCancel.Text = "取消";
			this.btnRefresh.Text = "刷新";
			this.label180.AutoSize = true;
			this.label1.AutoSize = true;
			this.tsddbtn更多.Text = "更多";
			this.tsmiRefresh.Text = "刷新";
			this.tsmiCancel.Text = "取消";
			this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel2.Height = 38;
			this.panel13.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel13.Height = 38;
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.myPanel1.Height = 38;
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.gridMain, this.myPanel1, this.panel13, this.toolStrip1, this.myPanel2 });
			this.rdbBrMt.SetBounds(8, 8, 90, 21);
			this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.rdbBrMt });
			this.radioButtonName.SetBounds(8, 8, 90, 21);
			this.myButton3.SetBounds(104, 8, 75, 25);
			this.txtBrName.SetBounds(185, 8, 110, 21);
			this.label180.SetBounds(301, 8, 70, 21);
			this.label1.SetBounds(377, 8, 70, 21);
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButtonName, this.myButton3, this.txtBrName, this.label180, this.label1 });
			this.btnRefresh.Click += this.btnRefresh_Click;
			this.tsmiRefresh.Click += this.tsmiRefresh_Click;
			this.radioButtonName.CheckedChanged += this.radioButtonName_CheckedChanged;
			this.btnWaiting.Text = "查询";
			this.btnWaiting.Click += this.btnFind_Click;
			this.myButton3.Text = "待诊";
			this.myButton3.Click += this.btn待诊_Click;
			this.btnSeeDayCount.Text = "挂单";
			this.btnSeeDayCount.Click += this.btn挂单_Click;
			this.Text = "待挂号界面";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
