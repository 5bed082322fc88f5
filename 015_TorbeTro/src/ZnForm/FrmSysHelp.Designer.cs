namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmSysHelp
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new SplitContainer(); this.treeView1 = new TreeView(); this.c1Editor1 = new C1.Win.C1Editor.C1Editor(); this.imageList1 = new ImageList(this.components);
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("保存"); this.toolStripLabel1 = new ToolStripLabel(); this.toolStripButton2 = new ToolStripButton("退出");
            this.panel1 = new Panel(); this.radioButton1 = new RadioButton(); this.radioButton2 = new RadioButton(); this.radioButton3 = new RadioButton();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripLabel1, this.toolStripButton2 });
            this.toolStripButton1.Click += new System.EventHandler(this.BtnSave_Click);
            this.toolStripButton2.Click += (s, e) => this.Close();
            this.treeView1.Dock = DockStyle.Fill; this.treeView1.HideSelection = false; this.treeView1.ImageList = this.imageList1;
            this.treeView1.AfterSelect += new TreeViewEventHandler(this.TreeView1_AfterSelect);
            this.radioButton1.Text = "预览"; this.radioButton1.Checked = true; this.radioButton1.Location = new Point(6, 4); this.radioButton1.AutoSize = true;
            this.radioButton2.Text = "编辑"; this.radioButton2.Location = new Point(70, 4); this.radioButton2.AutoSize = true;
            this.radioButton3.Text = "源码"; this.radioButton3.Location = new Point(134, 4); this.radioButton3.AutoSize = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.Mode_CheckedChanged);
            this.radioButton2.CheckedChanged += new System.EventHandler(this.Mode_CheckedChanged);
            this.radioButton3.CheckedChanged += new System.EventHandler(this.Mode_CheckedChanged);
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 26; this.panel1.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton2, this.radioButton3 });
            this.c1Editor1.Dock = DockStyle.Fill; this.c1Editor1.Mode = C1.Win.C1Editor.EditorMode.Preview;
            this.splitContainer1.Dock = DockStyle.Fill; this.splitContainer1.SplitterDistance = 200;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1); this.splitContainer1.Panel2.Controls.AddRange(new Control[] { this.c1Editor1, this.panel1 });
            this.ClientSize = new Size(820, 560);
            this.Controls.AddRange(new Control[] { this.splitContainer1, this.toolStrip1 });
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "系统帮助";
            this.Load += new System.EventHandler(this.FrmSysHelp_Load);
        }
    }
}
