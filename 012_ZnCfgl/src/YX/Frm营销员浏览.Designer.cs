using System.Windows.Forms;

namespace ZnCfgl.YX
{
	partial class Frm营销员浏览
	{
		private void InitializeComponent()
		{
			this.toolStrip2 = new ToolStrip();
			this.toolStripButton1 = new ToolStripButton();
			this.toolStripButton2 = new ToolStripButton();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripDropDownButton1 = new ToolStripDropDownButton();
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.toolStripDropDownButton2 = new ToolStripDropDownButton();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.lblLogInputId = new Label();
			this.txtName = new BraraRen.MyContral.TTextBoxEx();
			this.btnSearch = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label2 = new Label();
			this.splitContainer1 = new SplitContainer();
			this.groupBox1 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.flexgrid = new TorbeTro.MyControl.MyC1FlexGrid();
			this.flexgrid_fzxx = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripDropDownButton1, this.toolStripDropDownButton2 });
			this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
			this.toolStripDropDownButton2.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem5 });
			this.toolStripButton1.Text = "新增营销员";
			this.toolStripButton1.Click += (s, e) => this.EditYx("新增");
			this.toolStripButton2.Text = "修改营销员";
			this.toolStripButton2.Click += (s, e) => this.EditYx("修改");
			this.toolStripButton3.Text = "新增患者";
			this.toolStripButton3.Click += (s, e) => this.EditHz("新增");
			this.toolStripButton4.Text = "修改患者";
			this.toolStripButton4.Click += (s, e) => this.EditHz("修改");
			this.toolStripDropDownButton1.Text = "删除";
			this.toolStripMenuItem1.Text = "删除营销员";
			this.toolStripMenuItem1.Click += (s, e) => this.DeleteRow(this.bs1, "营销员");
			this.toolStripMenuItem2.Text = "删除患者";
			this.toolStripMenuItem2.Click += (s, e) => this.DeleteRow(this.bindingSource_fzxx, "患者");
			this.toolStripDropDownButton2.Text = "更多";
			this.toolStripMenuItem3.Text = "提成管理";
			this.toolStripMenuItem3.Click += (s, e) => { using (var frm = new Frm营销员提成管理()) frm.ShowDialog(this); };
			this.toolStripMenuItem4.Text = "刷新";
			this.toolStripMenuItem4.Click += (s, e) => this.LoadYx();
			this.toolStripMenuItem5.Text = "退出";
			this.toolStripMenuItem5.Click += this.closeButton_Click;
			this.lblLogInputId.Text = "姓名";
			this.lblLogInputId.SetBounds(8, 10, 36, 21);
			this.txtName.SetBounds(46, 7, 120, 21);
			this.txtName.TextChanged += (s, e) => TorbeTro.SelteVia.ZnGeneral.BsQueryAll(this.txtName.Text, new[] { "xm", "bh" }, this.bs1);
			this.btnSearch.Text = "查询";
			this.btnSearch.SetBounds(172, 5, 70, 25);
			this.btnSearch.Click += this.btnSearch_Click;
			this.label2.SetBounds(250, 10, 300, 21);
			this.panel3.Controls.AddRange(new Control[] { this.lblLogInputId, this.txtName, this.btnSearch, this.label2 });
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Height = 36;
			this.flexgrid.Dock = this.flexgrid_fzxx.Dock = DockStyle.Fill;
			this.flexgrid.AllowEditing = this.flexgrid_fzxx.AllowEditing = false;
			this.flexgrid.DoubleClick += (s, e) => this.EditYx("修改");
			this.flexgrid_fzxx.DoubleClick += (s, e) => this.EditHz("修改");
			this.groupBox1.Text = "营销员";
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Controls.Add(this.flexgrid);
			this.groupBox3.Text = "营销患者";
			this.groupBox3.Dock = DockStyle.Fill;
			this.groupBox3.Controls.Add(this.flexgrid_fzxx);
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
			this.bs1.PositionChanged += (s, e) => this.LoadFzxx();
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.panel3, this.toolStrip2 });
			this.Load += (s, e) => this.LoadYx();
			this.Text = "营销员";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
