namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmPyWbBrow
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.NewToolStripButton = new ToolStripButton("新增"); this.EditToolStripButton = new ToolStripButton("修改");
            this.DelToolStripButton = new ToolStripButton("删除"); this.UndoToolStripButton = new ToolStripButton("刷新"); this.ClosetoolStripButton = new ToolStripButton("退出");
            this.panel1 = new MyPanel(); this.panel3 = new MyPanel(); this.my_Grd = new MyC1FlexGrid(); this.my_Qry = new MyQuery();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.NewToolStripButton, this.EditToolStripButton, this.DelToolStripButton, this.UndoToolStripButton, this.ClosetoolStripButton });
            this.NewToolStripButton.Click += new System.EventHandler(this.NewToolStripButton_Click);
            this.EditToolStripButton.Click += new System.EventHandler(this.EditToolStripButton_Click);
            this.DelToolStripButton.Click += (s, e) => { if (this.my_Grd.MyDeleteBeforeTrue(1)) this.my_Grd.MyDeleteDtRow(); };
            this.UndoToolStripButton.Click += new System.EventHandler(this.FrmPyWbBrow_Load);
            this.ClosetoolStripButton.Click += new System.EventHandler(this.ClosetoolStripButton_Click);
            this.my_Qry.Location = new Point(4, 3); this.my_Qry.MyC1FlexGrid1 = this.my_Grd;
            this.my_Qry.MyDictFiels = new System.Collections.Generic.Dictionary<string, string> { { "HZ", "汉字" }, { "PY", "拼音码" }, { "WB", "五笔码" } };
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 32; this.panel1.Controls.Add(this.my_Qry);
            this.my_Grd.Dock = DockStyle.Fill; this.my_Grd.DoubleClick += new System.EventHandler(this.EditToolStripButton_Click);
            this.panel3.Dock = DockStyle.Fill; this.panel3.Controls.Add(this.my_Grd);
            this.ClientSize = new Size(520, 460);
            this.Controls.AddRange(new Control[] { this.panel3, this.panel1, this.toolStrip1 });
            this.Text = "拼音五笔码";
            this.Load += new System.EventHandler(this.FrmPyWbBrow_Load);
        }
    }
}
