using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class FrmMemberCX
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.txtQuery = new BraraRen.MyContral.TTextBoxEx();
			this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
			this.splitContainer1 = new SplitContainer();
			this.splitContainer2 = new SplitContainer();
			this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.c1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.c1FlexGrid3 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton2, this.toolStripButton1 });
			this.toolStripButton3.Text = "刷新";
			this.toolStripButton3.Click += this.toolStrip1_btRefresh;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.toolStripBtnhelp_Click;
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.btnClose_Click;
			this.label1.Text = "卡号/姓名";
			this.label1.SetBounds(8, 10, 70, 21);
			this.txtQuery.SetBounds(80, 7, 150, 21);
			this.txtQuery.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.txtQuery_EnterPressed(s, e); };
			this.btnQuery.Text = "查询";
			this.btnQuery.SetBounds(238, 5, 75, 25);
			this.btnQuery.Click += this.btnQuery_Click;
			this.panel1.Controls.AddRange(new Control[] { this.label1, this.txtQuery, this.btnQuery });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 36;
			this.c1FlexGrid1.Dock = this.c1FlexGrid2.Dock = this.c1FlexGrid3.Dock = DockStyle.Fill;
			this.c1FlexGrid1.AllowEditing = this.c1FlexGrid2.AllowEditing = this.c1FlexGrid3.AllowEditing = false;
			this.splitContainer2.Dock = DockStyle.Fill;
			this.splitContainer2.Panel1.Controls.Add(this.c1FlexGrid2);
			this.splitContainer2.Panel2.Controls.Add(this.c1FlexGrid3);
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.c1FlexGrid1);
			this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
			this.bindingSource1.PositionChanged += this.Member_Changed;
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.panel1, this.toolStrip1 });
			this.Text = "会员查询";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
