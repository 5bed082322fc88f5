namespace valvalio.frm
{
	partial class Frm字典浏览
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("首页");
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("下页");
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("刷新");
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("关闭");
			this.mypanel01 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.m_txtInput = new TorbeTro.MyControl.MyTextBox();
			this.m_txtPyStart = new TorbeTro.MyControl.MyTextBox();
			this.m_numPyCount = new TorbeTro.MyControl.MyTextNumBox();
			this.imageList1 = new System.Windows.Forms.ImageList();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.panel1 = new System.Windows.Forms.Panel();
			this.mygridviewPy = new BraraRen.MyContral.MyDataGridView();
			this.panel2 = new System.Windows.Forms.Panel();
			this.mygridviewZz = new BraraRen.MyContral.MyDataGridView();
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4 });
			this.toolStripButton4.Click += new System.EventHandler(this.btnClose_Click);
			this.label1.Text = "拼音码/起始/每页";
			this.label1.SetBounds(5, 10, 110, 18);
			this.m_txtInput.SetBounds(120, 7, 100, 21);
			this.m_txtPyStart.SetBounds(225, 7, 80, 21);
			this.m_txtPyStart.ReadOnly = true;
			this.m_numPyCount.SetBounds(310, 7, 50, 21);
			this.mypanel01.Dock = System.Windows.Forms.DockStyle.Top;
			this.mypanel01.Height = 36;
			this.mypanel01.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.m_txtInput, this.m_txtPyStart, this.m_numPyCount });
			foreach (BraraRen.MyContral.MyDataGridView g in new[] { this.mygridviewPy, this.mygridviewZz })
			{
				g.Dock = System.Windows.Forms.DockStyle.Fill;
				g.ReadOnly = true;
				g.AllowUserToAddRows = false;
				g.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			}
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Controls.Add(this.mygridviewPy);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Controls.Add(this.mygridviewZz);
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.SplitterDistance = 180;
			this.splitContainer1.Panel1.Controls.Add(this.panel1);
			this.splitContainer1.Panel2.Controls.Add(this.panel2);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.mypanel01);
			this.Controls.Add(this.toolStrip1);
			this.Text = "字典浏览";
			this.ClientSize = new System.Drawing.Size(600, 420);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
		}
	}
}
