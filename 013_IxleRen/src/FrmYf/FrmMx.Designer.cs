using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmMx
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 6, 3, new[] { this.label1, this.label3, this.label5, this.label7, this.label9, this.label11 }, "药品编码,药品名称,规格,单位,产地,",
                new Control[] { this.label2, this.label4, this.label6, this.label8, this.label10, this.label12 }, null);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 66;
            this.tabPage1.Text = "库存批次";
            this.tabPage2.Text = "出入库记录";
            this.dgvDetail1.Dock = this.dgvDetail2.Dock = DockStyle.Fill;
            this.dgvDetail1.ReadOnly = this.dgvDetail2.ReadOnly = true;
            this.dgvDetail1.DataBindingComplete += (s, e) => IxleRen.YkClass.YkStock.Caption(this.dgvDetail1);
            this.dgvDetail2.DataBindingComplete += (s, e) => IxleRen.YkClass.YkStock.Caption(this.dgvDetail2);
            this.tabPage1.Controls.Add(this.dgvDetail1);
            this.tabPage2.Controls.Add(this.dgvDetail2);
            this.tabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2 });
            this.tabControl1.Dock = DockStyle.Fill;
            this.Text = "药品明细";
            this.ClientSize = new System.Drawing.Size(760, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Load += FrmMx_Load;
        }
    }
}
