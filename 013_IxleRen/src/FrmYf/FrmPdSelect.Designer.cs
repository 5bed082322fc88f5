using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmPdSelect
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 14, 1, new[] { this.label1 }, "盘点类别", new Control[] { this.cmbDw }, null);
            this.cmbDw.DropDownStyle = ComboBoxStyle.DropDownList;
            this.panel1.Dock = DockStyle.Fill;
            this.btnOk.SetBounds(84, 6, 80, 26);
            this.btnOk.Text = "确定";
            this.btnCancel.SetBounds(170, 6, 80, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.panel2.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 40;
            this.Text = "生成盘点单";
            this.ClientSize = new System.Drawing.Size(280, 100);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.btnOk.Click += btnOk_Click;
            this.Load += FrmPdSelect_Load;
        }
    }
}
