namespace valvalio.frm;

partial class FrmGridTs
{
	private void InitializeComponent()
	{
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("选择");
		this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("同类");
		this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("退出");
		this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
		this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
		this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
		this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.myDataGridView1.ReadOnly = true;
		this.myDataGridView1.AllowUserToAddRows = false;
		this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.myDataGridView1.CellDoubleClick += (s, e) => SelectRow();
		this.Controls.Add(this.myDataGridView1);
		this.Controls.Add(this.toolStrip1);
		this.ClientSize = new System.Drawing.Size(520, 380);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	}
}
