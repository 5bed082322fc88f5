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
            this.ClientSize = new Size(900, 200);
            this.Text = "NoyzTs";
        }
    }
}
