using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmCkQuery
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.dateRange.Location = new System.Drawing.Point(8, 4);
            var fields = new System.Data.DataTable();
            fields.Columns.Add("col");
            fields.Columns.Add("cap");
            foreach (string f in "ypmc=药品名称,ypbm=药品编码,ckdh=出库单号,ks=领用科室,lx=出库类型,ph=批号,czy=操作员".Split(',')) fields.Rows.Add(f.Split('='));
            this.cmbField.DisplayMember = "cap";
            this.cmbField.ValueMember = "col";
            this.cmbField.DataSource = fields;
            IxleRen.YkClass.YkStock.Fields(this.panel1, 404, 6, 2, new[] { this.label1, this.lblValue }, "查询字段,查询内容", new Control[] { this.cmbField, this.txtValue }, null);
            this.panel1.Controls.Add(this.dateRange);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 34;
            this.btnQuery.SetBounds(8, 4, 80, 26);
            this.btnQuery.Text = "查询";
            this.btnClose.SetBounds(94, 4, 80, 26);
            this.btnClose.Text = "退出";
            this.panel2.Controls.AddRange(new Control[] { this.btnQuery, this.btnClose });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 36;
            IxleRen.YkClass.YkStock.Grid(this.flexResult, this.bindingSource);
            this.Text = "出库查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.flexResult);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.btnQuery.Click += btnQuery_Click;
            this.btnClose.Click += btnExit_Click;
            this.Load += (s, e) => IxleRen.YkClass.YkStock.From(this.dateRange, System.DateTime.Today.AddMonths(-1));
        }
    }
}
