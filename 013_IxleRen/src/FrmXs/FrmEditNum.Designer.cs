using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;

namespace IxleRen.FrmXs
{
    partial class FrmEditNum
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.SetBounds(16, 20, 50, 23);
            this.label1.Text = "数量";
            this.tNumEditBox1.SetBounds(70, 18, 120, 23);
            this.button1.SetBounds(30, 60, 75, 28);
            this.button1.Text = "确定";
            this.button2.SetBounds(115, 60, 75, 28);
            this.button2.Text = "取消";
            this.button2.DialogResult = DialogResult.Cancel;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.tNumEditBox1, this.button1, this.button2 });
            this.Controls.Add(this.myPanel1);
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(220, 105);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改数量";
            this.Load += FrmEditNum_Load;
            this.button1.Click += OkButton_Click;
        }
    }
}
