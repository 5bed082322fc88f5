namespace valvalio.frm;

partial class FrmHelp
{
	private void InitializeComponent()
	{
		this.toolStrip1 = new System.Windows.Forms.ToolStrip();
		this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("修改");
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("新增");
		this.显示正文 = new System.Windows.Forms.ToolStripButton("显示正文");
		this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
		this.splitContainer1 = new System.Windows.Forms.SplitContainer();
		this.treeView1 = new System.Windows.Forms.TreeView();
		this.imageList1 = new System.Windows.Forms.ImageList();
		this.索引内容 = new System.Windows.Forms.TextBox();
		this.myPanel1 = new TorbeTro.MyControl.MyPanel();
		this.复制 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.退出 = new TorbeTro.MyControl.MyButtonPelmenia();
		this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton2, this.显示正文, this.toolStripLabel2 });
		this.toolStripButton1.Click += (s, e) => EditHelp(false);
		this.toolStripButton2.Click += (s, e) => EditHelp(true);
		this.显示正文.Click += new System.EventHandler(this.ShowText);
		this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.treeView1.HideSelection = false;
		this.treeView1.AfterSelect += (s, e) => ShowText(s, e);
		this.索引内容.Dock = System.Windows.Forms.DockStyle.Fill;
		this.索引内容.Multiline = true;
		this.索引内容.ReadOnly = true;
		this.索引内容.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
		this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
		this.splitContainer1.SplitterDistance = 200;
		this.splitContainer1.Panel1.Controls.Add(this.treeView1);
		this.splitContainer1.Panel2.Controls.Add(this.索引内容);
		this.复制.Text = "复制";
		this.复制.SetBounds(430, 8, 75, 25);
		this.复制.Click += (s, e) => { if (索引内容.Text.Length > 0) System.Windows.Forms.Clipboard.SetText(索引内容.Text); };
		this.退出.Text = "退出";
		this.退出.SetBounds(515, 8, 75, 25);
		this.退出.Click += (s, e) => Close();
		this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
		this.myPanel1.Height = 40;
		this.myPanel1.Controls.Add(this.复制);
		this.myPanel1.Controls.Add(this.退出);
		this.Controls.Add(this.splitContainer1);
		this.Controls.Add(this.myPanel1);
		this.Controls.Add(this.toolStrip1);
		this.Text = "系统帮助";
		this.ClientSize = new System.Drawing.Size(600, 450);
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Load += (s, e) => LoadHelp();
	}
}
