using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmDjEdit
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.label2.SetBounds(12, 8, 380, 20);
            this.panel2.Controls.Add(this.label2);
            IxleRen.YkClass.YkStock.Fields(this.panel2, 4, 34, 2, new[] { this.label1, this.label3, this.label4, this.label5 }, "进价,零售价,库存,数量",
                new Control[] { this.numEdit1, this.numEdit2, this.numEdit3, this.numEdit4 }, null);
            this.numEdit1.ReadOnly = this.numEdit3.ReadOnly = true;
            this.panel2.Dock = DockStyle.Fill;
            this.btnOk.SetBounds(240, 6, 80, 26);
            this.btnOk.Text = "确定";
            this.btnCancel.SetBounds(328, 6, 80, 26);
            this.btnCancel.Text = "取消";
            this.panel1.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Height = 40;
            this.Text = "修改数量与单价";
            this.ClientSize = new System.Drawing.Size(490, 140);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.btnOk;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.btnOk.Click += btnOk_Click;
            this.btnCancel.Click += btnCancel_Click;
            this.Load += FrmDjEdit_Load;
        }
    }
}
