using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    partial class FrmPdSelect
    {
        private void InitializeComponent()
        {
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.cmbDw = new TorbeTro.MyControl.MyComboBox();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.cmbDw.SetBounds(74, 4, 110, 23);
            this.panel1.Controls.Add(this.cmbDw);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.btnOk.SetBounds(8, 4, 80, 23);
            this.btnOk.Text = "确定";
            this.panel2.Controls.Add(this.btnOk);
            this.btnCancel.SetBounds(94, 4, 80, 23);
            this.btnCancel.Text = "取消";
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
        }
    }
}
