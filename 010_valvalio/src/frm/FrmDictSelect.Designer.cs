namespace valvalio.frm;

partial class FrmDictSelect
{
	private void InitializeComponent()
	{
		this.myPanel1 = new TorbeTro.MyControl.MyPanel();
		this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
		this.myPanel2 = new TorbeTro.MyControl.MyPanel();
		this.label1 = new System.Windows.Forms.Label();
		this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
		this.button1 = new System.Windows.Forms.Button();
		this.button2 = new System.Windows.Forms.Button();
		this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.myDataGridView1.ReadOnly = true;
		this.myDataGridView1.AllowUserToAddRows = false;
		this.myDataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.myPanel1.Controls.Add(this.myDataGridView1);
		this.label1.Text = "查找";
		this.label1.SetBounds(8, 12, 40, 18);
		this.myTextBox1.SetBounds(50, 9, 140, 21);
		this.button1.Text = "确定";
		this.button1.SetBounds(200, 7, 70, 25);
		this.button2.Text = "取消";
		this.button2.SetBounds(275, 7, 70, 25);
		this.button2.Click += new System.EventHandler(this.button2_Click);
		this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.myPanel2.Height = 40;
		this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.myTextBox1, this.button1, this.button2 });
		this.Controls.Add(this.myPanel1);
		this.Controls.Add(this.myPanel2);
		this.AcceptButton = this.button1;
		this.ClientSize = new System.Drawing.Size(360, 400);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	}
}
