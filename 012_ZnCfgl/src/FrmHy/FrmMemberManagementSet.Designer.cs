using System.Windows.Forms;

namespace ZnCfgl.FrmHy
{
	partial class FrmMemberManagementSet
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripButton5 = new ToolStripButton();
			this.toolStripButton6 = new ToolStripButton();
			this.toolStripButton7 = new ToolStripButton();
			this.toolStripButton8 = new ToolStripButton();
			this.panel1 = new Panel();
			this.label1 = new Label();
			this.txtQuery = new BraraRen.MyContral.TTextBoxEx();
			this.btnQuery = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label2 = new Label();
			this.c1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7, this.toolStripButton8, this.toolStripButton2, this.toolStripButton1 });
			this.toolStripButton3.Text = "新增";
			this.toolStripButton3.Click += this.Add_Click;
			this.toolStripButton4.Text = "修改";
			this.toolStripButton4.Click += this.Edit_Click;
			this.toolStripButton5.Text = "删除";
			this.toolStripButton5.Click += this.Delete_Click;
			this.toolStripButton6.Text = "充值";
			this.toolStripButton6.Click += (s, e) => this.Card_Click("会员卡充值");
			this.toolStripButton7.Text = "消费";
			this.toolStripButton7.Click += (s, e) => this.Card_Click("会员卡消费");
			this.toolStripButton8.Text = "充值消费记录";
			this.toolStripButton8.Click += this.Records_Click;
			this.toolStripButton2.Text = "帮助";
			this.toolStripButton2.Click += this.toolStripBtnhelp_Click;
			this.toolStripButton1.Text = "退出";
			this.toolStripButton1.Click += this.btnClose_Click;
			this.label1.Text = "卡号/姓名";
			this.label1.SetBounds(8, 10, 70, 21);
			this.txtQuery.SetBounds(80, 7, 150, 21);
			this.txtQuery.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.btnQuery_Click(s, e); };
			this.btnQuery.Text = "查询";
			this.btnQuery.SetBounds(238, 5, 75, 25);
			this.btnQuery.Click += this.btnQuery_Click;
			this.panel1.Controls.AddRange(new Control[] { this.label1, this.txtQuery, this.btnQuery });
			this.panel1.Dock = DockStyle.Top;
			this.panel1.Height = 36;
			this.label2.Dock = DockStyle.Bottom;
			this.c1FlexGrid1.Dock = DockStyle.Fill;
			this.c1FlexGrid1.AllowEditing = false;
			this.c1FlexGrid1.DoubleClick += this.Edit_Click;
			this.Controls.AddRange(new Control[] { this.c1FlexGrid1, this.label2, this.panel1, this.toolStrip1 });
			this.Text = "会员资料";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
