using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmQuerylimitsSx
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton1, this.toolStripButton4, this.toolStripButton5, this.toolStripButton2 });
            this.toolStripButton3.Text = "查询";
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton4.Text = "修改上下限";
            this.toolStripButton5.Text = "打印";
            this.toolStripButton2.Text = "退出";
            this.radioButton1.SetBounds(8, 6, 110, 22);
            this.radioButton1.Text = "超出上下限";
            this.radioButton1.Checked = true;
            this.radioButton2.SetBounds(120, 6, 90, 22);
            this.radioButton2.Text = "高于上限";
            this.radioButton3.SetBounds(212, 6, 90, 22);
            this.radioButton3.Text = "低于下限";
            var lb = new Label { Text = "类别", TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            lb.SetBounds(310, 6, 50, 22);
            this.myComboBox1.SetBounds(362, 5, 120, 23);
            this.myPanel1.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton2, this.radioButton3, lb, this.myComboBox1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.myC1FlexGrid1, this.bsData);
            this.Text = "库存上下限查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton3.Click += btnSearch_Click;
            this.toolStripButton1.Click += toolStripButton1_Click;
            this.toolStripButton4.Click += btnEdit_Click;
            this.toolStripButton5.Click += (s, e) => this.myC1FlexGrid1.PrintGrid(this.Text);
            this.toolStripButton2.Click += btnReturn_Click;
            this.myC1FlexGrid1.DoubleClick += btnEdit_Click;
            this.Load += (s, e) => { IxleRen.YkClass.YkStock.Items(this.myComboBox1, "select distinct lb from yp_ypxxb where isnull(lb,'')<>'' order by 1"); this.myComboBox1.Items.Insert(0, "全部"); };
        }
    }
}
