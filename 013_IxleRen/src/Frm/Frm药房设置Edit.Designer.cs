using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class Frm药房设置Edit
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "关闭";
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 10, 1, new[] { this.label1, this.label2, this.label3 }, "药房编号,药房名称,负责人",
                new Control[] { this.myTextBox1, this.myTextBox2, this.myTextBox3 }, "yfbh,yfmc,fzr");
            this.myTextBox1.ReadOnly = true;
            this.myPanel1.Dock = DockStyle.Fill;
            this.Text = "药房设置";
            this.ClientSize = new System.Drawing.Size(260, 130);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += SaveData;
            this.toolStripButton2.Click += mbtnXZ_Click;
            this.Load += Form_Load;
        }
    }
}
