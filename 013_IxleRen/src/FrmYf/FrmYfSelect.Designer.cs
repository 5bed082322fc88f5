using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmYfSelect
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.panel1, 4, 10, 1, new[] { this.label2, this.label1 }, (this.bizName == "r" ? "供货商" : "科室") + ",单据号",
                new Control[] { this.cmbSelect2, this.cmbSelect1 }, null);
            this.cmbSelect1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.panel1.Dock = DockStyle.Fill;
            this.btnOk.SetBounds(84, 6, 80, 26);
            this.btnOk.Text = "确定";
            this.btnCancel.SetBounds(170, 6, 80, 26);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.panel2.Controls.AddRange(new Control[] { this.btnOk, this.btnCancel });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 40;
            this.Text = "选择单据";
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.btnOk.Click += btnOk_Click;
            this.cmbSelect2.TextChanged += LoadBills;
            this.Load += (s, e) =>
            {
                IxleRen.YkClass.YkStock.Items(this.cmbSelect2, this.bizName == "r" ? "select dwmc from yp_ghs order by id" : "select yfmc from di_YKYF order by id");
                LoadBills(s, e);
            };
        }
    }
}
