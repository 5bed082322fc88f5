using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmCgBrow
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripSeparator1, this.toolStripButton2, this.toolStripButton6 });
            this.toolStripButton1.Text = "选择";
            this.toolStripButton3.Text = "新增";
            this.toolStripButton4.Text = "修改";
            this.toolStripButton5.Text = "删除";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton6.Text = "退出";
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找";
            this.textBox1.SetBounds(70, 5, 160, 23);
            this.label2.SetBounds(240, 8, 300, 20);
            this.label2.Text = "采购单（入库时可由入库单导入）";
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.myDataGridView1, this._bindingSource);
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel3.Controls.Add(this.myButtonPelmenia1);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Height = 36;
            this.Text = "药品采购";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += mbtnSelect_Click;
            this.toolStripButton3.Click += (s, e) => Open(true);
            this.toolStripButton4.Click += (s, e) => Open(false);
            this.toolStripButton5.Click += btnDel_Click;
            this.toolStripButton2.Click += mbarBPZHelp_Click;
            this.toolStripButton6.Click += mbtnExit_Click;
            this.myButtonPelmenia1.Click += mbtnExit_Click;
            this.myDataGridView1.CellDoubleClick += (s, e) => Open(false);
        }
    }
}
