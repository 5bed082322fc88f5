namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmShow
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("导出Excel"); this.toolStripButton2 = new ToolStripButton("打印");
            this.toolStripButton3 = new ToolStripButton("退出"); this.panel1 = new Panel(); this.label1 = new Label(); this.textBox1 = new TextBox(); this.button1 = new Button();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Click += new System.EventHandler(this.ButToExcel_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.ButOutExit_Click);
            this.label1.Text = "查询"; this.label1.AutoSize = true; this.label1.Location = new Point(8, 9);
            this.textBox1.Location = new Point(50, 5); this.textBox1.Width = 160;
            this.button1.Text = "查找"; this.button1.Location = new Point(216, 4);
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 32; this.panel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.button1 });
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.ClientSize = new Size(640, 440);
            this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.panel1, this.toolStrip1 });
            this.Load += new System.EventHandler(this.FrmProductShow_Load);
        }
    }
}
