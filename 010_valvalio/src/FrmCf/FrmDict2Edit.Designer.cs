namespace valvalio.FrmCf
{
	partial class FrmDict2Edit
	{
		private void InitializeComponent()
		{
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("保存");
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("关闭");
			this.myPanel1 = new TorbeTro.MyControl.MyPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.m_txtName = new TorbeTro.MyControl.MyTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.m_txtASName = new TorbeTro.MyControl.MyTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.m_cboNem = new TorbeTro.MyControl.MyComboBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.m_chkittr1 = new System.Windows.Forms.CheckBox();
			this.m_chkittr2 = new System.Windows.Forms.CheckBox();
			this.m_chkittr3 = new System.Windows.Forms.CheckBox();
			this.m_chkittr4 = new System.Windows.Forms.CheckBox();
			this.m_chkittr5 = new System.Windows.Forms.CheckBox();
			this.m_chkittr6 = new System.Windows.Forms.CheckBox();
			this.m_chkittr7 = new System.Windows.Forms.CheckBox();
			this.m_chkittr8 = new System.Windows.Forms.CheckBox();
			this.m_chkittr9 = new System.Windows.Forms.CheckBox();
			this.m_ckbitrfa = new System.Windows.Forms.CheckBox();
			this.m_ckbitrfb = new System.Windows.Forms.CheckBox();
			this.m_ckbitrfc = new System.Windows.Forms.CheckBox();
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
			this.toolStripButton1.Click += new System.EventHandler(this.btnSave_Click);
			this.toolStripButton2.Click += new System.EventHandler(this.btnClose_Click);
			this.label1.Text = "药剂名称";
			this.label2.Text = "简称";
			this.label3.Text = "类型";
			System.Windows.Forms.Control[] c = { this.label1, this.m_txtName, this.label2, this.m_txtASName, this.label3, this.m_cboNem };
			for (int i = 0; i < 6; i += 2)
			{
				c[i].SetBounds(10, 13 + i * 14, 70, 18);
				c[i + 1].SetBounds(85, 10 + i * 14, 180, 21);
			}
			this.checkBox1.Text = "停用";
			this.checkBox1.SetBounds(280, 10, 80, 21);
			this.groupBox1.Text = "属性";
			this.groupBox1.SetBounds(10, 100, 350, 120);
			System.Windows.Forms.CheckBox[] k = { this.m_chkittr1, this.m_chkittr2, this.m_chkittr3, this.m_chkittr4, this.m_chkittr5, this.m_chkittr6, this.m_chkittr7, this.m_chkittr8, this.m_chkittr9, this.m_ckbitrfa, this.m_ckbitrfb, this.m_ckbitrfc };
			for (int i = 0; i < k.Length; i++)
			{
				k[i].Text = Cols[i + 4];
				k[i].SetBounds(10 + i % 4 * 84, 20 + i / 4 * 30, 80, 22);
			}
			this.groupBox1.Controls.AddRange(k);
			this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.m_txtName, this.label2, this.m_txtASName, this.label3, this.m_cboNem, this.checkBox1, this.groupBox1 });
			this.Controls.Add(this.myPanel1);
			this.Controls.Add(this.toolStrip1);
			this.Text = "中药药剂字典编辑";
			this.ClientSize = new System.Drawing.Size(375, 260);
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.LoadRow);
		}
	}
}
