using System.Windows.Forms;

namespace IxleRen.FrmCx
{
    partial class FrmCxKcxl
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4 });
            this.toolStripButton1.Text = "查询";
            this.toolStripButton2.Text = "打印";
            this.toolStripButton3.Text = "帮助";
            this.toolStripButton4.Text = "关闭";
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 6, 3, new[] { this.label1, this.label3, this.label4 }, "查找药品,年份,月份",
                new Control[] { this.txtSearch, this.comboBox1, this.comboBox2 }, null);
            for (int y = System.DateTime.Today.Year; y > System.DateTime.Today.Year - 5; y--) this.comboBox1.Items.Add(y.ToString());
            this.comboBox2.Items.Add("全年");
            for (int m = 1; m <= 12; m++) this.comboBox2.Items.Add(m + "月");
            this.comboBox1.SelectedIndex = 0;
            this.comboBox2.SelectedIndex = System.DateTime.Today.Month;
            this.comboBox1.DropDownStyle = this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnQuery.SetBounds(730, 4, 80, 26);
            this.btnQuery.Text = "查询";
            this.myPanel1.Controls.Add(this.btnQuery);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.label2.SetBounds(8, 8, 600, 20);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.flexGrid, this._bindingSource);
            this.Text = "库存余额查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += QueryData;
            this.btnQuery.Click += QueryData;
            this.toolStripButton2.Click += (s, e) => this.flexGrid.PrintGrid(this.Text);
            this.toolStripButton3.Click += btnHelp_Click;
            this.toolStripButton4.Click += btnClose_Click;
            this.flexGrid.DoubleClick += ShowMx;
            this.Load += QueryData;
        }
    }
}
