using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmYpTjd
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton2, this.toolStripSeparator1, this.toolStripButton1, this.toolStripDropDownButton1 });
            this.toolStripButton2.Text = "查询";
            this.toolStripButton1.Text = "调零售价";
            this.toolStripDropDownButton1.Text = "调会员价";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { this.toolStripMenuItem2, this.toolStripMenuItem1 });
            this.toolStripMenuItem2.Text = "帮助";
            this.toolStripMenuItem1.Text = "退出";
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.toolStripStatusLabel1.Text = "选中药品，输入新价格，再点调零售价或调会员价";
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "新价格";
            this.tTextBoxEx1.SetBounds(70, 5, 110, 23);
            this.myButtonPelmenia1.SetBounds(190, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.tTextBoxEx1, this.myButtonPelmenia1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.myC1FlexGrid1, this.bsYpxxb);
            this.Text = "药品调价";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += tsmiRetailPrice_Click;
            this.toolStripDropDownButton1.Click += tsmiMemberPrice_Click;
            this.toolStripMenuItem1.Click += tsbOut_Click;
            this.toolStripMenuItem2.Click += tsbHelp_Click;
            this.toolStripButton2.Click += tsbQuery_Click;
            this.myButtonPelmenia1.Click += tsbOut_Click;
        }
    }
}
