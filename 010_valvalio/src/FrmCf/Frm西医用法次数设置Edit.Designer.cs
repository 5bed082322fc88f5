namespace valvalio.FrmCf
{
	partial class Frm西医用法次数设置Edit
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("保存");
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("关闭");
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.m_mtxtCode = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.m_numCyDefault = new TorbeTro.MyControl.MyNumericUpDown();
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
			this.toolStripButton1.Click += new System.EventHandler(this.btnSave_Click);
			this.toolStripButton2.Click += new System.EventHandler(this.btnClose_Click);
			this.label1.Text = "用法次数";
			this.label1.SetBounds(10, 13, 70, 18);
			this.m_mtxtCode.SetBounds(85, 10, 150, 21);
			this.m_mtxtCode.Enabled = m_strStat == "ADD";
			this.label2.Text = "每日次数";
			this.label2.SetBounds(10, 43, 70, 18);
			this.m_numCyDefault.SetBounds(85, 40, 80, 21);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.m_mtxtCode, this.label2, this.m_numCyDefault });
			this.Controls.Add(this.myPanel1);
			this.Controls.Add(this.toolStrip1);
			this.Text = "西医用法次数设置编辑";
			this.ClientSize = new System.Drawing.Size(260, 110);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.LoadRow);
		}
	}
}
