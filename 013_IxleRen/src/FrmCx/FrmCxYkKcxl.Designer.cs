using System.Windows.Forms;

namespace IxleRen.FrmCx
{
    partial class FrmCxYkKcxl
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton2, this.toolStripButton1, this.toolStripButton3 });
            this.toolStripButton1.Text = "帮助";
            this.toolStripButton2.Text = "查询";
            this.toolStripButton3.Text = "关闭";
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找药品";
            this.txtSearch.SetBounds(70, 5, 160, 23);
            this.btnQuery.SetBounds(238, 4, 80, 26);
            this.btnQuery.Text = "查询";
            this.label2.SetBounds(330, 8, 400, 20);
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.txtSearch, this.btnQuery, this.label2 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.dgvStock, this._bindingSource);
            this.Text = "药库库存查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvStock);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.dgvStock.CellDoubleClick += dgvStock_CellDoubleClick;
            this.btnQuery.Click += QueryData;
            this.toolStripButton2.Click += QueryData;
            this.toolStripButton1.Click += btnHelp_Click;
            this.toolStripButton3.Click += btnClose_Click;
            this.Load += QueryData;
        }
    }
}
