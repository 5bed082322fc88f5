using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmPdXz
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 10, 2, new[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7 },
                "药品编码,药品名称,规格,单位,批号,账面数量,实盘数量",
                new Control[] { this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.numEdit1, this.numEdit2 }, null);
            this.numEdit1.ReadOnly = true;
            this.panel1.Dock = DockStyle.Fill;
            this.btnOk.SetBounds(240, 6, 80, 26);
            this.btnOk.Text = "确定";
            this.btnCancel.SetBounds(328, 6, 80, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.panel2.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 40;
            this.Text = "修改实盘数量";
            this.ClientSize = new System.Drawing.Size(490, 170);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOk;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.btnOk.Click += btnOk_Click;
            this.Load += FrmPdXz_Load;
        }
    }
}
