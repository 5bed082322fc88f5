using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using MyDataGridView = BraraRen.MyContral.MyDataGridView;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class FrmNoyzTs
    {
        private void InitializeComponent()
        {
            this.dgvList = new MyDataGridView();
            this.dgvList.Dock = DockStyle.Fill;
            this.Controls.Add(this.dgvList);
            this.dgvList.DataSource = this._dtData;
            this.ClientSize = new Size(600, 400);
            this.Text = "无医嘱提示";
        }
    }
}
