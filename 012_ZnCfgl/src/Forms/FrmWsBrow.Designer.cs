using System.Windows.Forms;

namespace ZnCfgl.Forms
{
	partial class FrmWsBrow
	{
		private void InitializeComponent()
		{
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button3 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button4 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.button5 = new TorbeTro.MyControl.MyButtonPelmenia();
			this.label1 = new Label();
			this.textBox1 = new BraraRen.MyContral.TTextBoxEx();
			this.label2 = new Label();
			this.splitContainer1 = new SplitContainer();
			this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
			this.richTextBox1 = new RichTextBox();
			this.label1.Text = "名称/编号";
			this.label1.SetBounds(8, 11, 66, 21);
			this.textBox1.SetBounds(76, 8, 140, 21);
			this.textBox1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.Query_Click(s, e); };
			this.button4.Text = "查询"; this.button4.SetBounds(222, 6, 66, 25); this.button4.Click += this.Query_Click;
			this.button1.Text = "新增"; this.button1.SetBounds(292, 6, 66, 25); this.button1.Click += (s, e) => this.Edit("新增");
			this.button2.Text = "修改"; this.button2.SetBounds(362, 6, 66, 25); this.button2.Click += (s, e) => this.Edit("修改");
			this.button3.Text = "删除"; this.button3.SetBounds(432, 6, 66, 25); this.button3.Click += this.Delete_Click;
			this.button5.Text = "退出"; this.button5.SetBounds(502, 6, 66, 25); this.button5.Click += this.BtnClose_Click;
			this.label2.SetBounds(576, 11, 200, 21);
			this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.button4, this.button1, this.button2, this.button3, this.button5, this.label2 });
			this.myPanel1.Dock = DockStyle.Top;
			this.myPanel1.Height = 38;
			this.dataGridView1.Dock = DockStyle.Fill;
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.AllowUserToAddRows = false;
			this.dataGridView1.CellDoubleClick += (s, e) => this.Edit("修改");
			this.richTextBox1.Dock = DockStyle.Fill;
			this.richTextBox1.ReadOnly = true;
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Panel1.Controls.Add(this.dataGridView1);
			this.splitContainer1.Panel2.Controls.Add(this.richTextBox1);
			this._binding.PositionChanged += (s, e) => this.richTextBox1.Text = this._binding.Position >= 0 && this._binding.Position < this._binding.Count && this._binding.Current is System.Data.DataRowView v ? v["nr"].ToString() : "";
			this.Controls.AddRange(new Control[] { this.splitContainer1, this.myPanel1 });
			this.Load += this.Query_Click;
			this.Text = "文书管理";
			this.ClientSize = new System.Drawing.Size(900, 600);
		}
	}
}
