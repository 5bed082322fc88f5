namespace valvalio.frm;

partial class FrmWordpad
{
	private void InitializeComponent()
	{
		this.fontDialog1 = new System.Windows.Forms.FontDialog();
		this.colorDialog1 = new System.Windows.Forms.ColorDialog();
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("确定");
		this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("退出");
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton("格式");
		this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripComboBox1 = new System.Windows.Forms.ToolStripComboBox();
		this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripComboBox2 = new System.Windows.Forms.ToolStripComboBox();
		this.textBox1 = new System.Windows.Forms.TextBox();
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator1, this.toolStripDropDownButton1, this.toolStripSeparator2, this.toolStripComboBox1, this.toolStripSeparator3, this.toolStripComboBox2 });
		this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
		this.toolStripButton2.Click += (s, e) => Close();
		this.toolStripDropDownButton1.DropDownItems.Add("字体", null, (s, e) => { fontDialog1.Font = textBox1.Font; if (fontDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) textBox1.Font = fontDialog1.Font; });
		this.toolStripDropDownButton1.DropDownItems.Add("颜色", null, (s, e) => { if (colorDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK) textBox1.ForeColor = colorDialog1.Color; });
		foreach (System.Drawing.FontFamily ff in System.Drawing.FontFamily.Families) this.toolStripComboBox1.Items.Add(ff.Name);
		this.toolStripComboBox2.Items.AddRange(new object[] { "9", "10", "12", "14", "16", "18", "24" });
		this.toolStripComboBox2.Size = new System.Drawing.Size(50, 25);
		this.toolStripComboBox1.SelectedIndexChanged += new System.EventHandler(this.SetFont);
		this.toolStripComboBox2.SelectedIndexChanged += new System.EventHandler(this.SetFont);
		this.textBox1.Multiline = true;
		this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
		this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.textBox1.Text = _strText;
		this.Controls.Add(this.textBox1);
		this.Controls.Add(this.toolStrip1);
		this.Text = _strTitle;
		this.ClientSize = new System.Drawing.Size(600, 420);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
	}
}
