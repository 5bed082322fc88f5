namespace valvalio.frm;

partial class FrmDicd10
{
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.label1 = new System.Windows.Forms.Label();
		this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
		this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
		this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myPanel1 = new TorbeTro.MyControl.MyPanel();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.label1.Text = "查询";
		this.label1.SetBounds(10, 12, 40, 18);
		this.textBox1.SetBounds(52, 8, 160, 21);
		this.toolTip1.SetToolTip(this.textBox1, "输入编码、名称或助记码");
		this.myButtonPelmenia3.Text = "查询";
		this.myButtonPelmenia3.SetBounds(220, 6, 60, 26);
		this.myButtonPelmenia4.Text = "全部";
		this.myButtonPelmenia4.SetBounds(284, 6, 60, 26);
		this.myButtonPelmenia4.Click += (s, e) => textBox1.Text = "";
		this.myButtonPelmenia1.Text = "确定";
		this.myButtonPelmenia1.SetBounds(370, 6, 70, 26);
		this.myButtonPelmenia1.Click += this.myButtonPelmenia1_Click;
		this.myButtonPelmenia2.Text = "取消";
		this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
		this.myButtonPelmenia2.SetBounds(446, 6, 70, 26);
		this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
		this.myPanel1.Height = 38;
		this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.textBox1, this.myButtonPelmenia3, this.myButtonPelmenia4, this.myButtonPelmenia1, this.myButtonPelmenia2 });
		this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.myDataGridView1.ReadOnly = true;
		this.myDataGridView1.AllowUserToAddRows = false;
		this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.myDataGridView1.AutoGenerateColumns = false;
		this.myDataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "BM", HeaderText = "编码", Width = 90 });
		this.myDataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "MC", HeaderText = "名称", Width = 300 });
		this.myDataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewTextBoxColumn { DataPropertyName = "zjm", HeaderText = "助记码", Width = 80 });
		this.myDataGridView1.DataSource = this._bs;
		this.myDataGridView1.CellDoubleClick += this.myDataGridView1_CellDoubleClick;
		this.Controls.Add(this.myDataGridView1);
		this.Controls.Add(this.myPanel1);
		this.Text = "ICD-10疾病编码";
		this.AcceptButton = this.myButtonPelmenia1;
		this.CancelButton = this.myButtonPelmenia2;
		this.ClientSize = new System.Drawing.Size(530, 420);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	}
}
