using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmQuerySum
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Text = "汇总";
            this.toolStripButton2.Text = "打印";
            this.toolStripButton3.Text = "退出";
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 6, 3, new[] { this.label1, this.label2, new Label() }, "查找药品,汇总方式,库房",
                new Control[] { this.tTextBoxEx1, this.myComboBox1, this.myComboBox2 }, null);
            this.myComboBox1.Items.AddRange(new object[] { "按类别", "按药品" });
            this.myComboBox1.SelectedIndex = 0;
            this.myComboBox2.Items.AddRange(new object[] { "药库", "药房" });
            this.myComboBox2.SelectedIndex = 0;
            this.myComboBox1.DropDownStyle = this.myComboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.checkBox1.SetBounds(730, 6, 110, 22);
            this.checkBox1.Text = "只列有库存的";
            this.myPanel1.Controls.Add(this.checkBox1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.label3.SetBounds(8, 8, 700, 20);
            this.myButtonPelmenia1.SetBounds(780, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel2.Controls.AddRange(new Control[] { this.label3, this.myButtonPelmenia1 });
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 36;
            IxleRen.YkClass.YkStock.Grid(this.myC1FlexGrid1, this.bsData);
            this.Text = "库存汇总";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnQuery_Click;
            this.toolStripButton2.Click += (s, e) => this.myC1FlexGrid1.PrintGrid(this.Text);
            this.toolStripButton3.Click += btnReturn_Click;
            this.myButtonPelmenia1.Click += btnReturn_Click;
            this.Load += btnQuery_Click;
        }
    }
}
