using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmQlBrow
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator1, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "修改";
            this.toolStripButton3.Text = "删除";
            this.toolStripButton4.Text = "发药";
            this.toolStripButton5.Text = "帮助";
            this.toolStripButton6.Text = "退出";
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找";
            this.txtFind.SetBounds(70, 5, 150, 23);
            this.btnFind.SetBounds(228, 4, 80, 26);
            this.btnFind.Text = "查询";
            this.label2.SetBounds(320, 8, 40, 20);
            this.label2.Text = "状态";
            this.radioButton1.SetBounds(362, 6, 60, 22);
            this.radioButton1.Text = "全部";
            this.radioButton1.Checked = true;
            this.radioButton2.SetBounds(424, 6, 70, 22);
            this.radioButton2.Text = "未发药";
            this.radioButton3.SetBounds(496, 6, 70, 22);
            this.radioButton3.Text = "已发药";
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.txtFind, this.btnFind, this.label2, this.radioButton1, this.radioButton2, this.radioButton3 });
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.dgvMain, this.bindingSource);
            this.Text = "药品请领";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvMain);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnAdd_Click;
            this.toolStripButton2.Click += btnEdit_Click;
            this.toolStripButton3.Click += btnDel_Click;
            this.toolStripButton4.Click += btnIssue_Click;
            this.toolStripButton5.Click += btnHelp_Click;
            this.toolStripButton6.Click += btnExit_Click;
            this.btnFind.Click += btnFind_Click;
            this.radioButton1.CheckedChanged += radioButton_CheckedChanged;
            this.radioButton2.CheckedChanged += radioButton_CheckedChanged;
            this.radioButton3.CheckedChanged += radioButton_CheckedChanged;
            this.dgvMain.CellDoubleClick += (s, e) => btnEdit_Click(s, e);
            this.Load += btnFind_Click;
        }
    }
}
