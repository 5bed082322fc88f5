using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmRkSet
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            var ups = new[] { this.numericUpDown1, this.numericUpDown2, this.numericUpDown3, this.numericUpDown4 };
            var caps = new[] { this.label1, this.label3, this.label5, this.label7 };
            var units = new[] { this.label2, this.label4, this.label6, this.label8 };
            string[] texts = { "进价上浮", "进价下浮", "零售价上浮", "零售价下浮" };
            decimal[] values = { this.decSx, this.decHx, this.decSz, this.decHz };
            for (int i = 0; i < 4; i++)
            {
                caps[i].SetBounds(12, 14 + i * 30, 80, 22);
                caps[i].Text = texts[i];
                ups[i].SetBounds(96, 12 + i * 30, 80, 22);
                ups[i].Maximum = 1000;
                ups[i].Value = values[i];
                units[i].SetBounds(180, 14 + i * 30, 120, 22);
                units[i].Text = "%（0 不限）";
                this.myPanel2.Controls.AddRange(new Control[] { caps[i], ups[i], units[i] });
            }
            this.myPanel2.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.SetBounds(96, 6, 80, 26);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia2.SetBounds(184, 6, 80, 26);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = DialogResult.Cancel;
            this.myPanel1.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.myPanel1.Dock = DockStyle.Bottom;
            this.myPanel1.Height = 40;
            this.Text = "入库价格设置";
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += btnOk_Click;
        }
    }
}
