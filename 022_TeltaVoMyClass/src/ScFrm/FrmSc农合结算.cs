using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TeltaVo.ScFrm
{
    /// <summary>四川农合住院结算：显示所选已审核补偿记录的住院总费用和补偿金额，确定后返回（_dZfy、_dBsfy）。</summary>
    public class FrmSc农合结算 : Form
    {
        public decimal _dZfy, _dBsfy;
        private TextBox T住院总费用, T补偿金额;

        public FrmSc农合结算(DataRow drGrid, decimal dZfy, decimal dBsfy)
        {
            InitializeComponent();
            Text = "农合住院结算  姓名：" + drGrid["XX_XM"];
            T住院总费用.Text = dZfy.ToString("0.00");
            T补偿金额.Text = dBsfy.ToString("0.00");
        }

        private void B确定_Click(object sender, EventArgs e)
        {
            _dZfy = ZnGeneral.GetValueDecimal(T住院总费用.Text);
            _dBsfy = ZnGeneral.GetValueDecimal(T补偿金额.Text);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.T住院总费用 = new TextBox { Location = new System.Drawing.Point(100, 20), Width = 150, ReadOnly = true };
            this.T补偿金额 = new TextBox { Location = new System.Drawing.Point(100, 52), Width = 150, ReadOnly = true };
            var b确定 = new Button { Text = "确定", Location = new System.Drawing.Point(95, 90) };
            var b返回 = new Button { Text = "返回", Location = new System.Drawing.Point(180, 90), DialogResult = DialogResult.Cancel };
            b确定.Click += new EventHandler(this.B确定_Click);
            this.Controls.AddRange(new Control[] { new Label { Text = "住院总费用", Location = new System.Drawing.Point(20, 23), AutoSize = true }, this.T住院总费用,
                new Label { Text = "补偿金额", Location = new System.Drawing.Point(20, 55), AutoSize = true }, this.T补偿金额, b确定, b返回 });
            this.ClientSize = new System.Drawing.Size(280, 130);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
