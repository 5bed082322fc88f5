using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmRkQuery
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "药品名称";
            this.tTextBoxEx1.SetBounds(70, 5, 160, 23);
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.tTextBoxEx1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia1.Text = "查询";
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 26);
            this.myButtonPelmenia2.Text = "退出";
            this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 36;
            IxleRen.YkClass.YkStock.Grid(this.myC1FlexGrid1, this.bsRkb);
            this.Text = "入库查询";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += btnOk_Click;
            this.myButtonPelmenia2.Click += btnOut_Click;
        }
    }
}
