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
            this.listBox1.Location = new Point(12, 12);
            this.listBox1.Width = 360;
            this.Controls.Add(this.listBox1);
            this.textBox1.Location = new Point(12, 42);
            this.textBox1.Width = 360;
            this.Controls.Add(this.textBox1);
            this.listBox1.Height = 150;
            this.textBox1.Location = new Point(12, 170);
            this.textBox1.Multiline = true;
            this.textBox1.Height = 120;
            this.listBox1.SelectedIndexChanged += (s, e) => this.ShowOne();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(390, 122);
            this.Text = "历史中处方查询";
        }
    }
}
