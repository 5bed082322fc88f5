using System.Windows.Forms;

namespace IxleRen.FrmCx
{
    partial class FrmYfCxMx
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 6, 3, new[] { this.label1, this.label3, this.label5 }, "药品编码,药品,药库库存",
                new Control[] { this.label2, this.label4, this.label6 }, null);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            IxleRen.YkClass.YkStock.Grid(this.flexGrid, this._bindingSource);
            this.Text = "明细";
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.myPanel1);
            this.Load += FrmYfCxMx_Load;
        }
    }
}
