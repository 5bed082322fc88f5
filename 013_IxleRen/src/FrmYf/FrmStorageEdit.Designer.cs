using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmStorageEdit
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            IxleRen.YkClass.YkStock.Fields(this.myPanel1, 4, 10, 2, new[] { this.label1, this.label3, this.label4, this.label5 }, "药品,药库库存,库存上限,库存下限",
                new Control[] { this.label2, this.tNumEditBox1, this.tNumEditBox2, this.tNumEditBox3 }, null);
            this.tNumEditBox1.ReadOnly = true;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.SetBounds(240, 6, 80, 26);
            this.myButtonPelmenia1.Text = "保存";
            this.myButtonPelmenia2.SetBounds(328, 6, 80, 26);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = DialogResult.Cancel;
            this.myPanel2.Controls.AddRange(new Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.myPanel2.Dock = DockStyle.Bottom;
            this.myPanel2.Height = 40;
            this.Text = "库存上下限";
            this.ClientSize = new System.Drawing.Size(490, 120);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.myButtonPelmenia1.Click += btnSave_Click;
            this.Load += FrmStorageEdit_Load;
        }
    }
}
