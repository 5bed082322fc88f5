using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmQlSelect
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.myPanel2, 4, 10, 1, new[] { this.label1, this.label2 }, "请领科室,请领单号", new Control[] { this.myComboBox1, this.myComboBox2 }, null);
            this.myPanel2.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.SetBounds(84, 6, 80, 26);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia2.SetBounds(170, 6, 80, 26);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = DialogResult.Cancel;
            this.myPanel1.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.myPanel1.Dock = DockStyle.Bottom;
            this.myPanel1.Height = 40;
            this.Text = "选择请领单";
            this.ClientSize = new System.Drawing.Size(280, 120);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += btnOk_Click;
            this.myComboBox1.TextChanged += LoadDh;
            this.Load += (s, e) => { IxleRen.YkClass.YkStock.Items(this.myComboBox1, "select yfmc from di_YKYF order by id"); LoadDh(s, e); };
        }
    }
}
