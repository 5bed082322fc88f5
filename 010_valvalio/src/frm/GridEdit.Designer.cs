namespace valvalio.frm;

partial class GridEdit
{
    private void InitializeComponent()
    {
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("保存");
        this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("删除行");
        this.myPanel1 = new TorbeTro.MyControl.MyPanel();
        this.label1 = new System.Windows.Forms.Label();
        this.label2 = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.myNumericUpDown1 = new valvalio.MyContral.MyNumericUpDown();
        this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
        this.dataGridView1 = new System.Windows.Forms.DataGridView();
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
        this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
        this.toolStripButton2.Click += (s, e) => { if (dataGridView1.CurrentRow != null && !dataGridView1.CurrentRow.IsNewRow) dataGridView1.Rows.Remove(dataGridView1.CurrentRow); };
        this.label1.Text = "表格";
        this.label1.SetBounds(8, 12, 40, 18);
        this.label2.Text = tablename;
        this.label2.SetBounds(50, 12, 200, 18);
        this.label3.Text = "编号";
        this.label3.SetBounds(260, 12, 40, 18);
        this.myNumericUpDown1.SetBounds(300, 9, 50, 21);
        this.myNumericUpDown1.Value = num;
        this.myNumericUpDown1.ValueChanged += (s, e) => LoadGrid();
        this.myButtonPelmenia1.Text = "退出";
        this.myButtonPelmenia1.SetBounds(370, 6, 70, 27);
        this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
        this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
        this.myPanel1.Height = 40;
        this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.myNumericUpDown1, this.myButtonPelmenia1 });
        this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.dataGridView1.Columns.Add("field", "字段");
        this.dataGridView1.Columns.Add("title", "标题");
        this.dataGridView1.Columns.Add("width", "宽度");
        this.dataGridView1.Columns.Add(new System.Windows.Forms.DataGridViewComboBoxColumn { HeaderText = "对齐", DataSource = new[] { "居左", "居中", "居右" } });
        this.Controls.Add(this.dataGridView1);
        this.Controls.Add(this.myPanel1);
        this.Controls.Add(this.toolStrip1);
        this.Text = "表格列设置";
        this.ClientSize = new System.Drawing.Size(460, 400);
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Load += (s, e) => LoadGrid();
    }
}
