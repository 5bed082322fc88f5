using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmWldwGhs
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton3, this.toolStripButton2 });
            this.toolStripButton1.Text = "默认";
            this.toolStripButton4.Text = "新增";
            this.toolStripButton5.Text = "修改";
            this.toolStripButton6.Text = "删除";
            this.toolStripButton3.Text = "帮助";
            this.toolStripButton2.Text = "关闭";
            this.label.SetBounds(8, 8, 60, 20);
            this.label.Text = "查找";
            this.textBox.SetBounds(70, 5, 160, 23);
            this.btnExit.SetBounds(240, 4, 80, 26);
            this.btnExit.Text = "退出";
            this.panel.Controls.AddRange(new Control[] { this.label, this.textBox, this.btnExit });
            this.panel.Dock = DockStyle.Top;
            this.panel.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.dataGridView, this.bindingSource1);
            this.Text = "往来单位供货商维护信息表";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip);
            this.toolStripButton1.Click += BtnDefault_Click;
            this.toolStripButton4.Click += (s, e) => Edit(true);
            this.toolStripButton5.Click += (s, e) => Edit(false);
            this.toolStripButton6.Click += BtnDelete_Click;
            this.toolStripButton3.Click += BtnHelp_Click;
            this.toolStripButton2.Click += BtnClose_Click;
            this.btnExit.Click += BtnClose_Click;
            this.dataGridView.CellDoubleClick += (s, e) => Edit(false);
            this.textBox.TextChanged += Find;
            this.Load += BtnDefault_Click;
        }
    }
}
