using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Configuration.Models;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Rrm历史中处方查询
    {
        private void O00OO0lO10OOlO001l1()
        {
            this.listBox1 = new ListBox();
            this.textBox1 = new TextBox();
            this.textBox1.Location = new Point(6, 6);
            this.listBox1.Location = new Point(3, 36);
            this.listBox1.Size = new Size(874, 260);
            this.listBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.textBox1);
            this.ClientSize = new Size(900, 359);
            this.Text = "历史中处方查询";
        }
    }
}
