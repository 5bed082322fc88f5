using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmRkDel
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.button1 = new Button();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.button2 = new Button();
            this.label1.SetBounds(12, 20, 70, 23);
            this.label1.Text = "入库单号";
            this.tTextBoxEx1.SetBounds(86, 18, 180, 23);
            this.button1.SetBounds(86, 56, 80, 26);
            this.button1.Text = "删除";
            this.button2.SetBounds(186, 56, 80, 26);
            this.button2.Text = "取消";
            this.button2.DialogResult = DialogResult.Cancel;
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.tTextBoxEx1, this.button1, this.button2 });
            this.myPanel1.Dock = DockStyle.Fill;
            this.Text = "删除入库单";
            this.ClientSize = new System.Drawing.Size(300, 100);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.Controls.Add(this.myPanel1);
            this.button1.Click += btnOk_Click;
            this.Load += (s, e) => this.tTextBoxEx1.Text = this._StrRkdh;
        }
    }
}
