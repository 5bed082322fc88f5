using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmQl
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 6, 3, new[] { this.label1, this.label3, this.label4, this.label5 }, "请领单号,请领科室,请领日期,备注",
                new Control[] { this.label2, this.cmbDept, this.dtpDate, this.txtNote }, null);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 66;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripSeparator1, this.toolStripButton3, this.toolStripButton4 });
            this.toolStripButton4.Text = "自动填量";
            this.toolStripButton1.Text = "添加";
            this.toolStripButton2.Text = "删除药品";
            this.toolStripButton3.Text = "复制请领单";
            IxleRen.YkClass.YkStock.Fields(this.panel2, 4, 6, 3, new[] { this.label6, this.label7 }, "查找药品,请领数量", new Control[] { this.txtFind, this.numAmount }, null);
            this.radioButton1.SetBounds(490, 6, 80, 22);
            this.radioButton1.Text = "全部药品";
            this.radioButton1.Checked = true;
            this.radioButton2.SetBounds(574, 6, 90, 22);
            this.radioButton2.Text = "有库存的";
            this.panel2.Controls.AddRange(new Control[] { this.radioButton1, this.radioButton2 });
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Height = 34;
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 200 };
            IxleRen.YkClass.YkStock.Grid(this.dgvMaster, this.bsMaster);
            IxleRen.YkClass.YkStock.Grid(this.dgvDetail, this.bsDetail, true);
            split.Panel1.Controls.Add(this.dgvMaster);
            split.Panel2.Controls.Add(this.dgvDetail);
            this.btnOk.SetBounds(8, 4, 80, 26);
            this.btnOk.Text = "保存";
            this.btnCancel.SetBounds(96, 4, 80, 26);
            this.btnCancel.Text = "退出";
            this.panel5.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
            this.panel5.Dock = DockStyle.Bottom;
            this.panel5.Height = 36;
            this.Text = "药品请领单";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(split);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnAdd_Click;
            this.toolStripButton2.Click += btnDelLine_Click;
            this.toolStripButton3.Click += btnCopy_Click;
            this.toolStripButton4.Click += btnAuto_Click;
            this.btnOk.Click += btnOk_Click;
            this.btnCancel.Click += btnExit_Click;
            this.radioButton1.CheckedChanged += radioButton1_CheckedChanged;
            this.radioButton2.CheckedChanged += radioButton2_CheckedChanged;
            this.txtFind.TextChanged += (s, e) => LoadData();
            this.Load += FrmQl_Load;
        }
    }
}
