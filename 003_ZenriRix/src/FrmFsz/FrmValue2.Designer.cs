using System.ComponentModel;
using System.Windows.Forms;
using MyNumericUpDown = valvalio.MyContral.MyNumericUpDown;
using MyPanel = TorbeTro.MyControl.MyPanel;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class FrmValue2
    {
        private void InitializeComponent()
        {
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.panelMain = new MyPanel();
            this.numValue1 = new MyNumericUpDown();
            this.lblValue1 = new Label();
            this.numValue2 = new MyNumericUpDown();
            this.lblValue2 = new Label();
            this.lblValue1.Text = "次数";
            this.lblValue1.Location = new Point(12, 16);
            this.lblValue1.AutoSize = true;
            this.Controls.Add(this.lblValue1);
            this.numValue1.Location = new Point(100, 12);
            this.numValue1.Width = 180;
            this.Controls.Add(this.numValue1);
            this.lblValue2.Text = "分组";
            this.lblValue2.Location = new Point(12, 46);
            this.lblValue2.AutoSize = true;
            this.Controls.Add(this.lblValue2);
            this.numValue2.Location = new Point(100, 42);
            this.numValue2.Width = 180;
            this.Controls.Add(this.numValue2);
            this.btnOk.Text = "确定";
            this.btnOk.Location = new Point(12, 78);
            this.Controls.Add(this.btnOk);
            this.btnOk.Click += this.Ok_Click;
            this.btnCancel.Text = "取消";
            this.btnCancel.Location = new Point(102, 78);
            this.Controls.Add(this.btnCancel);
            this.btnCancel.Click += (s, e) => this.Close();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 122);
            this.Text = "输入";
        }
    }
}
