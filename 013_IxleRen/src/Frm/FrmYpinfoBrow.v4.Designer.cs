using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYpinfoBrow
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.tsb5, this.tsb6, this.tsb7, this.toolStripSeparator1, this.tsb8, this.tsdd1, this.tsb4, this.toolStripSeparator2, this.tsb1 });
            this.tsb5.Text = "新增";
            this.tsb6.Text = "修改";
            this.tsb7.Text = "删除";
            this.tsb8.Text = "自动批价";
            this.tsdd1.Text = "查重";
            this.tsdd1.DropDownItems.AddRange(new ToolStripItem[] { this.menuItem1, this.menuItem2 });
            this.menuItem1.Text = "药名+规格+小单位+批号";
            this.menuItem2.Text = "药名+规格+小单位+产地";
            this.tsb4.Text = "导出";
            this.tsb1.Text = "帮助";
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找";
            this.txtFind.SetBounds(70, 5, 160, 23);
            this.label3.SetBounds(236, 8, 40, 20);
            this.label3.Text = "类别";
            this.cbo1.SetBounds(278, 5, 100, 23);
            this.cbo1.Items.AddRange(new object[] { "全部", "西药", "中成药", "中草药", "卫生材料", "器械", "收费项目" });
            this.btnQuery.SetBounds(390, 4, 80, 26);
            this.btnQuery.Text = "查询";
            this.panelTop.Controls.AddRange(new Control[] { this.label1, this.txtFind, this.label3, this.cbo1, this.btnQuery });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.grid, this._source);
            this.Text = "药品目录";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.toolStrip1);
            this.btnQuery.Click += btnQuery_Click;
            this.tsb1.Click += btnHelp_Click;
            this.tsb5.Click += btnAdd_Click;
            this.tsb6.Click += btnEdit_Click;
            this.tsb7.Click += btnDel_Click;
            this.tsb8.Click += btnAutoPj_Click;
            this.menuItem1.Click += menuByBatch_Click;
            this.menuItem2.Click += menuByOrigin_Click;
            this.tsb4.Click += tsbExport_Click;
            this.grid.DoubleClick += btnEdit_Click;
            this.txtFind.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) LoadData(null); };
            this.Load += btnQuery_Click;
        }
    }
}
