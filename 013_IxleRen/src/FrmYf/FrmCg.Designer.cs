using System.Windows.Forms;
using IxleRen.YkClass;

namespace IxleRen.FrmYf
{
    partial class FrmCg
    {
        private void InitializeComponent()
        {
            YkStock.Create(this);
            YkStock.Fields(this.myPanel1, 4, 6, 3, new[] { this.label1, this.label2, this.label3, this.label4 }, "采购单号,采购日期,供货商,备注",
                new Control[] { this.myComboBox1, this.myDateTimePicker1, this.myComboBox2, this.myComboBox3 }, ",,ghs,bz");
            this.myComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 66;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "删除药品";
            this.toolStripButton3.Text = "帮助";
            YkStock.Fields(this.myPanel2, 4, 6, 3, new[] { this.label5, this.label6 }, "查找药品,采购数量", new Control[] { this.mtxtBYPBM, this.tNumEditBox1 }, null);
            this.label7.SetBounds(490, 8, 300, 20);
            this.label7.Text = "双击药品加入采购单";
            this.myPanel2.Controls.Add(this.label7);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 34;
            var split = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal, SplitterDistance = 200 };
            YkStock.Grid(this.myDataGridView2, this._bindingSourceCF);
            YkStock.Grid(this.myDataGridView1, this._bindingSource, true);
            split.Panel1.Controls.Add(this.myDataGridView2);
            split.Panel2.Controls.Add(this.myDataGridView1);
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 26);
            this.myButtonPelmenia2.Text = "刷新";
            this.myPanel6.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.myPanel6.Dock = DockStyle.Bottom;
            this.myPanel6.Height = 36;
            this.Text = "药品采购单";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(split);
            this.Controls.Add(this.myPanel6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnSave_Click;
            this.toolStripButton2.Click += btnDelLine_Click;
            this.toolStripButton3.Click += mbarBCGDH_Click;
            this.myButtonPelmenia1.Click += mbtnExit_Click;
            this.myButtonPelmenia2.Click += mbtnSelect_Click;
            this.myComboBox1.Enter += mcboBCGDH_Enter;
            this.myComboBox1.SelectedIndexChanged += mcboBCGDH_SelectedIndexChanged;
            this.myDataGridView2.CellDoubleClick += mdatagridview_CellDoubleClick;
            this.myDataGridView1.CellEndEdit += (s, e) => Total();
            this.mtxtBYPBM.TextChanged += FindDrugs;
            this.Load += FrmCg_Load;
        }
    }
}
