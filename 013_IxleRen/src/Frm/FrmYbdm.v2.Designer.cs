using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYbdm
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "医院药品";
            this.txtFind.SetBounds(70, 5, 120, 23);
            var radios = new[] { this.radio1, this.radio2, this.radio3 };
            string[] texts = { "全部", "已对码", "未对码" };
            for (int i = 0; i < 3; i++)
            {
                radios[i].SetBounds(196 + i * 70, 6, 68, 22);
                radios[i].Text = texts[i];
                radios[i].CheckedChanged += btnQuery_Click;
            }
            this.radio1.Checked = true;
            this.panelTop.Controls.AddRange(new Control[] { this.label1, this.txtFind, this.radio1, this.radio2, this.radio3 });
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Height = 34;
            this.label2.SetBounds(8, 8, 60, 20);
            this.label2.Text = "医保目录";
            this.txtFind2.SetBounds(70, 5, 120, 23);
            this.panel4.Controls.AddRange(new Control[] { this.label2, this.txtFind2 });
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.dgvLeft, this._source1);
            IxleRen.YkClass.YkStock.Grid(this.dgvRight, this._source2);
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.dgvLeft);
            this.splitContainer1.Panel1.Controls.Add(this.panelTop);
            this.splitContainer1.Panel2.Controls.Add(this.dgvRight);
            this.splitContainer1.Panel2.Controls.Add(this.panel4);
            var buttons = new[] { this.btn2, this.btn3, this.btn4, this.btn1 };
            string[] bt = { "查询", "对码", "取消对码", "关闭" };
            for (int i = 0; i < 4; i++)
            {
                buttons[i].SetBounds(8 + i * 86, 4, 80, 26);
                buttons[i].Text = bt[i];
            }
            this.label3.SetBounds(360, 8, 400, 20);
            this.label3.Text = "选中左边的药品和右边的医保项目，双击药品或点对码";
            this.panelBottom.Controls.AddRange(new Control[] { this.btn2, this.btn3, this.btn4, this.btn1, this.label3 });
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelBottom.Height = 36;
            this.Text = "医保对码";
            this.ClientSize = new System.Drawing.Size(960, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panelBottom);
            this.btn1.Click += btnClose_Click;
            this.btn2.Click += btnQuery_Click;
            this.btn3.Click += (s, e) => ShowDetail(s, null);
            this.btn4.Click += btnUnmap_Click;
            this.dgvLeft.MouseDoubleClick += dgv_MouseDoubleClick;
            this.txtFind.TextChanged += btnQuery_Click;
            this.txtFind2.TextChanged += btnQuery_Click;
        }
    }
}
