using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    partial class FrmJsSel
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label2 = new Label();
            this.label3 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label4 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label1.SetBounds(16, 18, 70, 23);
            this.label1.Text = "日结日期";
            this.dateTimePicker1.SetBounds(90, 16, 140, 23);
            this.label4.SetBounds(16, 50, 70, 23);
            this.label4.Text = "收费员";
            this.radioButton1.SetBounds(90, 48, 70, 23);
            this.radioButton1.Text = "本人";
            this.radioButton1.Checked = true;
            this.radioButton2.SetBounds(160, 48, 70, 23);
            this.radioButton2.Text = "全部";
            this.button1.SetBounds(50, 90, 75, 28);
            this.button1.Text = "确定";
            this.button2.SetBounds(135, 90, 75, 28);
            this.button2.Text = "取消";
            this.Controls.AddRange(new Control[] { this.label1, this.dateTimePicker1, this.label4, this.radioButton1, this.radioButton2, this.button1, this.button2 });
            this.ClientSize = new System.Drawing.Size(260, 135);
            this.Text = "日结";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.button1.Click += OkButton_Click;
            this.button2.DialogResult = DialogResult.Cancel;
        }
    }
}
