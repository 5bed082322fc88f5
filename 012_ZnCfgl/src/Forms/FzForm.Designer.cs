using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FzForm
	{
		private void InitializeComponent()
		{
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myPanel2 = new TorbeTro.MyControl.MyPanel();
			this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
			this.label1.Text = "模板名称/拼音";
			this.label1.SetBounds(8, 10, 90, 21);
			this.textBox1.SetBounds(100, 7, 150, 21);
			this.textBox1.TextChanged += (s, e) => TorbeTro.SelteVia.ZnGeneral.BsQueryAll(this.textBox1.Text, new[] { "CF_MC", "CF_PYM", "CF_WBM" }, this.bs_Temple);
			this.myButtonPelmenia4.Text = "修改";
			this.myButtonPelmenia4.SetBounds(260, 5, 75, 25);
			this.myButtonPelmenia4.Click += this.EditTemple_Click;
			this.myButtonPelmenia3.Text = "删除";
			this.myButtonPelmenia3.SetBounds(340, 5, 75, 25);
			this.myButtonPelmenia3.Click += this.DeleteTemple_Click;
			this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.myButtonPelmenia4, this.myButtonPelmenia3 });
			this.myPanel1.Dock = DockStyle.Top;
			this.myPanel1.Height = 36;
			this.myButtonPelmenia1.Text = "确定";
			this.myButtonPelmenia1.SetBounds(8, 6, 75, 27);
			this.myButtonPelmenia1.Click += this.Ok_Click;
			this.myButtonPelmenia2.Text = "取消";
			this.myButtonPelmenia2.SetBounds(90, 6, 75, 27);
			this.myButtonPelmenia2.Click += (s, e) => this.Close();
			this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
			this.myPanel2.Dock = DockStyle.Bottom;
			this.myPanel2.Height = 40;
			this.myC1FlexGrid1.Dock = DockStyle.Fill;
			this.myC1FlexGrid1.AllowEditing = false;
			this.myC1FlexGrid1.DoubleClick += this.Ok_Click;
			this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.myPanel1, this.myPanel2 });
			this.Text = "处方模板";
			this.ClientSize = new System.Drawing.Size(640, 420);
			this.StartPosition = FormStartPosition.CenterParent;
		}
	}
}
