using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmYpfyAuto
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 10, 1, new[] { this.label1, this.label3 }, "默认数量,取整倍数", new Control[] { this.tNumEditBox1, this.tNumEditBox2 }, null);
            this.checkBox1.SetBounds(84, 66, 220, 22);
            this.checkBox1.Text = "按库存上限补足";
            this.checkBox1.Checked = true;
            this.checkBox2.SetBounds(84, 90, 220, 22);
            this.checkBox2.Text = "只补库存低于下限的药品";
            this.myPanel1.Controls.AddRange(new Control[] { this.checkBox1, this.checkBox2 });
            this.myPanel1.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.SetBounds(84, 6, 80, 26);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia2.SetBounds(170, 6, 80, 26);
            this.myButtonPelmenia2.Text = "取消";
            this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 40;
            this.Text = "自动填写数量";
            this.ClientSize = new System.Drawing.Size(300, 160);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.myButtonPelmenia1.Click += btnOk_Click;
            this.myButtonPelmenia2.Click += simpleButtonOut_Click;
        }
    }
}
