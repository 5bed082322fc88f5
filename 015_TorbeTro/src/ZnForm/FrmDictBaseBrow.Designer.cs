namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmDictBaseBrow
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("新增"); this.toolStripButton2 = new ToolStripButton("修改");
            this.toolStripButton3 = new ToolStripButton("删除"); this.toolStripButton4 = new ToolStripButton("刷新"); this.toolStripButton5 = new ToolStripButton("导出Excel");
            this.myPanel1 = new MyPanel(); this.myC1FlexGrid1 = new MyC1FlexGrid(); this.label1 = new Label(); this.textBox1 = new TextBox(); this.buttonFrame1 = new ButtonFrame();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripButton1.Click += new System.EventHandler(this.ButAdd_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.ButUpd_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.ButDel_Click);
            this.toolStripButton4.Click += new System.EventHandler(this.ButRefresh_Click);
            this.toolStripButton5.Click += new System.EventHandler(this.ButToExcel_Click);
            this.label1.Text = "显示全部"; this.label1.AutoSize = true; this.label1.Location = new Point(8, 10);
            this.textBox1.Location = new Point(70, 6); this.textBox1.Width = 150;
            this.buttonFrame1.Text = "全部"; this.buttonFrame1.Location = new Point(230, 4); this.buttonFrame1.Size = new Size(60, 24);
            this.buttonFrame1.Click += new System.EventHandler(this.ToolStripButtonNet_Click);
            this.myPanel1.Dock = DockStyle.Top; this.myPanel1.Height = 34;
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.buttonFrame1 });
            this.myC1FlexGrid1.Dock = DockStyle.Fill; this.myC1FlexGrid1.DoubleClick += new System.EventHandler(this.ButUpd_Click);
            this.ClientSize = new Size(640, 440);
            this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.myPanel1, this.toolStrip1 });
            this.Load += new System.EventHandler(this.FrmDictBaseBrow_Load);
            this.Disposed += new System.EventHandler(this.DictBaseBrow_Disposed);
        }
    }
}
