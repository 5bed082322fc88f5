using System.ComponentModel;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    partial class FrmCsjsSel
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.SetBounds(16, 18, 70, 23);
            this.label1.Text = "日期";
            this.dateTimePicker1.SetBounds(90, 16, 140, 23);
            this.button1.SetBounds(50, 58, 75, 28);
            this.button1.Text = "确定";
            this.button2.SetBounds(135, 58, 75, 28);
            this.button2.Text = "取消";
            this.Controls.AddRange(new Control[] { this.label1, this.dateTimePicker1, this.button1, this.button2 });
            this.ClientSize = new System.Drawing.Size(260, 100);
            this.Text = "选择日期";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.button1.Click += OkButton_Click;
            this.button2.DialogResult = DialogResult.Cancel;
        }
    }
}
