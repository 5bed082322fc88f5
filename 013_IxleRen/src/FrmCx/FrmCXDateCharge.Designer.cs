using System.Windows.Forms;

namespace IxleRen.FrmCx
{
    partial class FrmCXDateCharge
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.mydatetime.Location = new System.Drawing.Point(8, 4);
            this.button1.SetBounds(420, 4, 80, 26);
            this.button1.Text = "查询";
            this.button3.SetBounds(506, 4, 80, 26);
            this.button3.Text = "关闭";
            this.myPanel1.Controls.AddRange(new Control[] { this.mydatetime, this.button1, this.button3 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            IxleRen.YkClass.YkStock.Grid(this.dgvDetail, this._bindingSource);
            this.Text = "出入库明细表";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.dgvDetail);
            this.Controls.Add(this.myPanel1);
            this.button1.Click += QueryData;
            this.button3.Click += btnClose_Click;
            this.Load += (s, e) => { IxleRen.YkClass.YkStock.From(this.mydatetime, System.DateTime.Today.AddDays(1 - System.DateTime.Today.Day)); QueryData(s, e); };
        }
    }
}
