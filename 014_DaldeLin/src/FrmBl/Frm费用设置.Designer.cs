namespace DaldeLin.FrmBl
{
    partial class Frm费用设置
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnSave = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.dataGridView1 = new TorbeTro.MyControl.MyDataGridView();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.btnSave, this.btnClose });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSave.Text = "保存";
            this.btnClose.Text = "关闭";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.dataGridView1, this.toolStrip1 });
            this.btnClose.Click += this.btnClose_Click;
            this.btnSave.Click += this.btnSave_Click;
            this.Load += this.Frm费用设置_Load;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ReadOnly = false;
            this.ClientSize = new System.Drawing.Size(640, 420);
            this.Text = "病历费用设置";
        }
    }
}
