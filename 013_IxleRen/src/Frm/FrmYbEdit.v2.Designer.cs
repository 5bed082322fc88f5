using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmYbEdit
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this, 4, 10, 1, new[] { this.label1, this.label3, this.label5, this.label7, this.label9 }, "药品编码,药品名称,原医保编码,医保编码,医保名称",
                new Control[] { this.label2, this.label4, this.label6, this.label8, this.label10 }, null);
            this.btnOk.SetBounds(120, 154, 80, 26);
            this.btnOk.Text = "对码";
            this.btnClose.SetBounds(208, 154, 80, 26);
            this.btnClose.Text = "取消";
            this.Controls.AddRange(new Control[] { this.btnOk, this.btnClose });
            this.Text = "医保对码";
            this.ClientSize = new System.Drawing.Size(320, 190);
            this.StartPosition = FormStartPosition.CenterParent;
            this.btnOk.Click += btnOk_Click;
            this.btnClose.Click += btnClose_Click;
            this.Load += Form_Load;
        }
    }
}
