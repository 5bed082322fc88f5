using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    partial class FrmYfSelect
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.cmbSelect1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new Label();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.cmbSelect2 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new Label();
            this.cmbSelect1.SetBounds(8, 4, 110, 23);
            this.panel1.Controls.Add(this.cmbSelect1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.cmbSelect2.SetBounds(190, 4, 110, 23);
            this.panel1.Controls.Add(this.cmbSelect2);
            this.label2.SetBounds(306, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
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
