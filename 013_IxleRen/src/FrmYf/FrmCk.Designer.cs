using System.Windows.Forms;
using IxleRen.YkClass;

namespace IxleRen.FrmYf
{
    partial class FrmCk
    {
        private void InitializeComponent()
        {
            YkStock.Create(this);
            YkStock.Fields(this.myPanel1, 4, 6, 3, new[] { this.label1, this.label2, this.label3, this.label4, this.label5 }, "出库单号,出库日期,出库类型,领用科室,备注",
                new Control[] { this.myTextBox1, this.myDateTimePicker1, this.myComboBox1, this.myComboBox2, this.myComboBox3 }, "ckdh,,lx,ks,bz");
            this.myTextBox1.ReadOnly = true;
            this.myComboBox1.Items.AddRange(new object[] { "科室领用", "药房领药", "退货出库", "报废出库" });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 66;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripButton5.Text = "按入库单退货";
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "删除药品";
            this.toolStripButton3.Text = "药品明细";
            this.toolStripButton4.Text = "打印摆药单";
            YkStock.Fields(this.myPanel2, 4, 6, 3, new[] { this.label6, this.label7 }, "查找库存,出库数量", new Control[] { this.textBox1, this.tNumEditBox1 }, null);
            this.myButtonPelmenia2.SetBounds(490, 5, 80, 24);
            this.myButtonPelmenia2.Text = "添加";
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 36;
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 200 };
            YkStock.Grid(this.myDataGridView1, this._bindingSourceCF);
            YkStock.Grid(this.myC1FlexGrid1, this._bindingSource);
            split.Panel1.Controls.Add(this.myDataGridView1);
            split.Panel2.Controls.Add(this.myC1FlexGrid1);
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel3.Controls.Add(this.myButtonPelmenia1);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Height = 36;
            this.Text = "药品出库单";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(split);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnSave_Click;
            this.toolStripButton2.Click += btnDelLine_Click;
            this.toolStripButton3.Click += btnMx_Click;
            this.toolStripButton4.Click += mbtnDYBYD_Click;
            this.toolStripButton5.Click += btnReturn_Click;
            this.myButtonPelmenia1.Click += mbtnExit_Click;
            this.myButtonPelmenia2.Click += btnAdd_Click;
            this.textBox1.TextChanged += FindStock;
            this.myC1FlexGrid1.DoubleClick += EditLine;
            this.Load += FrmCk_Load;
        }
    }
}
