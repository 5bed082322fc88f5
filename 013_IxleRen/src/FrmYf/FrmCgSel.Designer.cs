using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmCgSel
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Text = "确定";
            this.toolStripButton2.Text = "取消";
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 10, 1, new[] { this.label2, this.label1 }, "供货商,采购单号", new Control[] { this.myComboBox2, this.myComboBox1 }, null);
            this.checkBox1.SetBounds(84, 66, 150, 22);
            this.checkBox1.Text = "含已入库的采购单";
            this.myPanel1.Controls.Add(this.checkBox1);
            this.myPanel1.Dock = DockStyle.Fill;
            this.Text = "选择采购单";
            this.ClientSize = new System.Drawing.Size(300, 130);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnOk_Click;
            this.toolStripButton2.Click += (s, e) => Close();
            this.checkBox1.CheckedChanged += LoadOrders;
            this.myComboBox2.SelectedIndexChanged += LoadOrders;
            this.Load += (s, e) => { IxleRen.YkClass.YkStock.Items(this.myComboBox2, "select dwmc from yp_ghs order by id"); this.myComboBox2.Text = this._strNoGH; LoadOrders(s, e); };
        }
    }
}
