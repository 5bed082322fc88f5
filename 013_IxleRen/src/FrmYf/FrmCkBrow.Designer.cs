using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmCkBrow
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator1, this.toolStripButton4, this.toolStripSeparator2, this.toolStripButton6, this.toolStripButton7 });
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "修改";
            this.toolStripButton3.Text = "删除";
            this.toolStripButton4.Text = "审核";
            this.toolStripButton6.Text = "帮助";
            this.toolStripButton7.Text = "退出";
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找";
            this.txtFind.SetBounds(70, 5, 160, 23);
            this.btnFind.SetBounds(238, 4, 80, 26);
            this.btnFind.Text = "查询";
            this.label2.SetBounds(330, 8, 300, 20);
            this.label2.Text = "出库单（审核后出库）";
            this.panelTop.Controls.AddRange(new Control[] { this.label1, this.txtFind, this.btnFind, this.label2 });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 34;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.Panel1.Controls.Add(this.dgvMain);
            this.Text = "药品出库";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnAdd_Click;
            this.toolStripButton2.Click += btnEdit_Click;
            this.toolStripButton3.Click += btnDel_Click;
            this.toolStripButton4.Click += btnApprove_Click;
            this.toolStripButton6.Click += btnHelp_Click;
            this.toolStripButton7.Click += btnExit_Click;
            this.btnFind.Click += btnFind_Click;
            this.dgvMain.CellClick += dgvMain_CellClick;
            this.dgvMain.CellDoubleClick += (s, e) => btnEdit_Click(s, e);
            this.Load += btnFind_Click;
        }
    }
}
