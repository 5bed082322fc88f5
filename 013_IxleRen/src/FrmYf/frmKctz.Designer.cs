using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class Frm库存调整
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, new ToolStripSeparator(), this.toolStripButton5 });
            var kinds = new[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4 };
            for (int i = 0; i < kinds.Length; i++)
            {
                int k = i;
                kinds[i].Text = this.myWzsm[i];
                kinds[i].Click += (s, e) => Adjust(k);
            }
            this.toolStripButton5.Text = "查询";
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 6, 3, new[] { this.label1, this.label2, new Label() }, "查找药品,调整数量,原因",
                new Control[] { this.textBox1, this.textBox2, this.textBox3 }, null);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.myDataGridView1, this.bsypxxb);
            IxleRen.YkClass.YkStock.Grid(this.dgvKctz, this.bsypkctz);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 280;
            this.splitContainer1.Panel1.Controls.Add(this.myDataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.dgvKctz);
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel3.Controls.Add(this.myButtonPelmenia1);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Height = 36;
            this.Text = "库存调整";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton5.Click += QueryData;
            this.textBox1.TextChanged += QueryData;
            this.myButtonPelmenia1.Click += simpleButtonOut_Click;
            this.Load += QueryData;
        }
    }
}
