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
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.btnOk.Location = new Point(6, 6);
            this.btnCancel.Location = new Point(86, 6);
            this.panelMain.Location = new Point(3, 36);
            this.panelMain.Size = new Size(874, 260);
            this.panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.numValue1.Location = new Point(6, 6);
            this.lblValue1.Text = "numValue2";
            this.lblValue1.Location = new Point(116, 10);
            this.numValue2.Location = new Point(216, 6);
            this.lblValue2.Text = "lblValue2";
            this.lblValue2.Location = new Point(326, 10);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.panelMain.Controls.Add(this.numValue1);
            this.panelMain.Controls.Add(this.lblValue1);
            this.panelMain.Controls.Add(this.numValue2);
            this.panelMain.Controls.Add(this.lblValue2);
            this.ClientSize = new Size(900, 359);
            this.Text = "Value2";
        }
    }
}
