using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmQueryDateyxq
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton2, this.toolStripButton4, this.toolStripButton1 });
            this.toolStripButton3.Text = "查询";
            this.toolStripButton2.Text = "刷新";
            this.toolStripButton4.Text = "打印";
            this.toolStripButton1.Text = "退出";
            this.RadioAll.SetBounds(8, 6, 70, 22);
            this.RadioAll.Text = "全部";
            this.radioButton2.SetBounds(80, 6, 70, 22);
            this.radioButton2.Text = "已过期";
            this.radioButton3.SetBounds(152, 6, 70, 22);
            this.radioButton3.Text = "近效期";
            this.radioButton3.Checked = true;
            this.txtyxq.SetBounds(226, 5, 50, 23);
            this.txtyxq.Text = "90";
            this.label1.SetBounds(280, 8, 90, 20);
            this.label1.Text = "天内到期";
            this.label2.SetBounds(380, 8, 200, 20);
            this.myPanel1.Controls.AddRange(new Control[] { this.RadioAll, this.radioButton2, this.radioButton3, this.txtyxq, this.label1, this.label2 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.myC1FlexGrid1, this.bsData);
            this.Text = "药品有效期查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton3.Click += btnSearch_Click;
            this.toolStripButton2.Click += ToolStripButton2_Click;
            this.toolStripButton4.Click += (s, e) => this.myC1FlexGrid1.PrintGrid(this.Text);
            this.toolStripButton1.Click += btnReturn_Click;
        }
    }
}
