using System.Windows.Forms;
using IxleRen.YkClass;

namespace IxleRen.FrmYf
{
    partial class FrmRk
    {
        private void InitializeComponent()
        {
            YkStock.Create(this);
            YkStock.Fields(this.myPanel1, 4, 6, 3, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7 },
                "入库单号,入库日期,入库类型,供货商,发票号,采购单号,备注",
                new Control[] { this.myTextBox1, this.myDateTimePicker1, this.myComboBox1, this.myComboBox2, this.myTextBox2, this.myTextBox3, this.myTextBox4 }, "rkdh,,lx,ghs,fph,cgdh,bz");
            this.myTextBox1.ReadOnly = this.myTextBox3.ReadOnly = true;
            this.myComboBox1.Items.AddRange(new object[] { "采购入库", "其他入库", "退货入库" });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 94;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator1, this.toolStripButton4 });
            this.toolStripButton1.Text = "添加药品";
            this.toolStripButton2.Text = "删除药品";
            this.toolStripButton3.Text = "采购单导入";
            this.toolStripButton4.Text = "设置";
            this.statusStrip1.Items.Add(this.toolStripStatusLabel1);
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myButtonPelmenia2.SetBounds(96, 4, 80, 26);
            this.myButtonPelmenia2.Text = "添加药品";
            this.myButtonPelmenia3.SetBounds(184, 4, 80, 26);
            this.myButtonPelmenia3.Text = "保存";
            this.myPanel8.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3 });
            this.myPanel8.Dock = DockStyle.Bottom;
            this.myPanel8.Height = 36;
            YkStock.Grid(this.myDataGridView1, this.bsData, true);
            this.Text = "药品入库单";
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.myPanel8);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.myButtonPelmenia1.Click += btnQuit_Click;
            this.myButtonPelmenia2.Click += btnYpbm_Click;
            this.toolStripButton1.Click += btnYpbm_Click;
            this.toolStripButton2.Click += btnDelLine_Click;
            this.toolStripButton3.Click += btnCg_Click;
            this.toolStripButton4.Click += btnSet_Click;
            this.myButtonPelmenia3.Click += mnuSave_Click;
            this.myComboBox1.KeyPress += cmbYpbm_KeyPress;
            this.myDataGridView1.CellEndEdit += (s, e) => Total();
            this.Load += FrmRk_Load;
        }
    }
}
