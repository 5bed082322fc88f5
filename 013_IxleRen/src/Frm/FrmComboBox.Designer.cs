using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmComboBox
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.label1.SetBounds(8, 16, 70, 20);
            this.comboBox.SetBounds(80, 14, 180, 23);
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.comboBox });
            this.panel1.Dock = DockStyle.Fill;
            this.button1.SetBounds(92, 6, 80, 26);
            this.button1.Text = "确定";
            this.button2.SetBounds(180, 6, 80, 26);
            this.button2.Text = "取消";
            this.button2.DialogResult = DialogResult.Cancel;
            this.panel2.Controls.AddRange(new Control[] { this.button1, this.button2 });
            this.panel2.Dock = DockStyle.Bottom;
            this.panel2.Height = 40;
            this.Text = "选择";
            this.ClientSize = new System.Drawing.Size(280, 94);
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.button1;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.button1.Click += btnOk_Click;
            this.Load += Form_Load;
        }
    }
}
