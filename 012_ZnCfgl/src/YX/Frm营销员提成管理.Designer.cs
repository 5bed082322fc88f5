using System.Windows.Forms;

namespace ZnCfgl.YX
{
	partial class Frm营销员提成管理
	{
		private void InitializeComponent()
		{
			this.toolStrip2 = new ToolStrip();
			this.tsbDelete = new ToolStripButton();
			this.tsbEdit = new ToolStripButton();
			this.panel3 = new TorbeTro.MyControl.MyPanel();
			this.MyDtr_rq1 = new TorbeTro.MyControl.MyDateTime19();
			this.lblLogInputId = new Label();
			this.txtName = new BraraRen.MyContral.TTextBoxEx();
			this.label3 = new Label();
			this.MyCmb_zt = new TorbeTro.MyControl.MyComboBox();
			this.btnSearch = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label2 = new Label();
			this.splitContainer1 = new SplitContainer();
			this.groupBox1 = new GroupBox();
			this.groupBox3 = new GroupBox();
			this.flexgrid = new TorbeTro.MyControl.MyC1FlexGrid();
			this.flexgrid_person = new TorbeTro.MyControl.MyC1FlexGrid();
			this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.tsbDelete, this.tsbEdit });
			this.tsbDelete.Text = "作废";
			this.tsbDelete.Click += this.tsbDelete_Click;
			this.tsbEdit.Text = "退出";
			this.tsbEdit.Click += this.closeButton_Click;
			this.MyDtr_rq1.SetBounds(8, 4, 420, 28);
			this.MyDtr_rq1.dateTimePicker1.Value = new System.DateTime(System.DateTime.Today.Year, System.DateTime.Today.Month, 1);
			this.lblLogInputId.Text = "营销员";
			this.lblLogInputId.SetBounds(434, 10, 50, 21);
			this.txtName.SetBounds(486, 7, 90, 21);
			this.txtName.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.txtName_KeyDown(s, e); };
			this.label3.Text = "状态";
			this.label3.SetBounds(582, 10, 36, 21);
			this.MyCmb_zt.Items.AddRange(new object[] { "正常", "作废", "全部" });
			this.MyCmb_zt.Text = "正常";
			this.MyCmb_zt.SetBounds(620, 7, 70, 21);
			this.btnSearch.Text = "查询";
			this.btnSearch.SetBounds(696, 5, 70, 25);
			this.btnSearch.Click += this.btnSearch_Click;
			this.label2.SetBounds(774, 10, 200, 21);
			this.panel3.Controls.AddRange(new Control[] { this.MyDtr_rq1, this.lblLogInputId, this.txtName, this.label3, this.MyCmb_zt, this.btnSearch, this.label2 });
			this.panel3.Dock = DockStyle.Top;
			this.panel3.Height = 36;
			this.flexgrid.Dock = this.flexgrid_person.Dock = DockStyle.Fill;
			this.flexgrid.AllowEditing = this.flexgrid_person.AllowEditing = false;
			this.groupBox1.Text = "营销员提成汇总";
			this.groupBox1.Dock = DockStyle.Fill;
			this.groupBox1.Controls.Add(this.flexgrid);
			this.groupBox3.Text = "提成明细";
			this.groupBox3.Dock = DockStyle.Fill;
			this.groupBox3.Controls.Add(this.flexgrid_person);
			this.splitContainer1.Orientation = Orientation.Horizontal;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
			this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
			this.bs1.PositionChanged += (s, e) => this.ShowPerson();
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.panel3, this.toolStrip2 });
			this.Text = "营销员提成管理";
			this.ClientSize = new System.Drawing.Size(980, 600);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
