using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmPd
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 6, 3, new[] { this.label1, this.label3, this.label4 }, "盘点单,盘点日期,查找药品",
                new Control[] { this.label2, this.dateTimePicker1, this.txtCode }, null);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 36;
            var buttons = new[] { this.button1, this.button2, this.button3, this.button4, this.button5, this.button6 };
            string[] texts = { "生成盘点单", "修改实盘", "保存", "审核", "帮助", "退出" };
            for (int i = 0; i < buttons.Length; i++)
            {
                buttons[i].SetBounds(8 + i * 92, 4, 86, 26);
                buttons[i].Text = texts[i];
            }
            this.panel3.Controls.AddRange(buttons);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Height = 36;
            this.listBox1.Dock = DockStyle.Fill;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.Panel1.Controls.Add(this.listBox1);
            this.dgvMain.Dock = DockStyle.Fill;
            this.dgvMain.AllowUserToAddRows = false;
            this.dgvMain.DataBindingComplete += (s, e) => IxleRen.YkClass.YkStock.Caption(this.dgvMain);
            this.dgvMain.DataSource = this.bindingSource;
            this.splitContainer1.Panel2.Controls.Add(this.dgvMain);
            this.Text = "药品盘点";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.button1.Click += btnNew_Click;
            this.button2.Click += btnEdit_Click;
            this.button3.Click += btnSave_Click;
            this.button4.Click += btnApprove_Click;
            this.button5.Click += btnHelp_Click;
            this.button6.Click += btnExit_Click;
            this.dgvMain.DataError += dgvMain_DataError;
            this.dgvMain.CellDoubleClick += (s, e) => btnEdit_Click(s, e);
            this.listBox1.SelectedIndexChanged += OpenSheet;
            this.txtCode.TextChanged += OpenSheet;
            this.Load += FrmPd_Load;
        }
    }
}
