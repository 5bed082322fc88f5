namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmUserBrow
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new ImageList(this.components); this.flexGrid = new MyControl.MyC1FlexGrid(); this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton("新增"); this.toolStripButton2 = new ToolStripButton("修改"); this.toolStripButton3 = new ToolStripButton("删除");
            this.toolStripButton4 = new ToolStripButton("刷新"); this.toolStripButton5 = new ToolStripButton("退出");
            this.panel1 = new Panel(); this.panel2 = new Panel(); this.label1 = new Label();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripButton1.Click += new System.EventHandler(this.tsbAdd_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.tsbEdit_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.tsbDel_Click);
            this.toolStripButton4.Click += new System.EventHandler(this.FrmUserBrow_Load);
            this.toolStripButton5.Click += new System.EventHandler(this.tsbClose_Click);
            this.label1.Text = "操作员管理"; this.label1.AutoSize = true; this.label1.Location = new Point(8, 8);
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 30; this.panel1.Controls.Add(this.label1);
            this.panel2.Dock = DockStyle.Fill; this.panel2.Controls.Add(this.flexGrid);
            this.flexGrid.Dock = DockStyle.Fill; this.flexGrid.DoubleClick += new System.EventHandler(this.tsbEdit_Click);
            this.ClientSize = new Size(640, 440);
            this.Controls.AddRange(new Control[] { this.panel2, this.panel1, this.toolStrip1 });
            this.Text = "操作员管理";
            this.Load += new System.EventHandler(this.FrmUserBrow_Load);
        }
    }
}
