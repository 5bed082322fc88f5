namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyGridSel
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myDataGridView1 = new MyDataGridView(); this.myPanel1 = new MyPanel(); this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("确认"); this.toolStripButton2 = new ToolStripButton("关闭");
            this.toolStripLabel1 = new ToolStripLabel(); this.toolStripButton3 = new ToolStripButton("说明");
            this.toolStripButton1.Click += new System.EventHandler(this.BtnOk_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.BtnClose_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.BtnHelp_Click);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripLabel1, this.toolStripButton3 });
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.DoubleClick += new System.EventHandler(this.BtnOk_Click);
            this.myDataGridView1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; this.BtnOk_Click(s, e); } else if (e.KeyCode == Keys.Escape) this.BtnClose_Click(s, e); };
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.BorderStyle = BorderStyle.FixedSingle;
            this.myPanel1.Controls.AddRange(new Control[] { this.myDataGridView1, this.toolStrip1 });
            this.Controls.Add(this.myPanel1);
            this.Size = new Size(400, 240);
        }
    }
}
