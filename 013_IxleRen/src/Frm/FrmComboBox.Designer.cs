using System.Diagnostics;
using System.Windows.Forms;
using valvalio.MyClass;

namespace IxleRen.Frm
{
    partial class FrmComboBox
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.comboBox = new TorbeTro.MyControl.MyComboBox();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.comboBox.SetBounds(74, 4, 110, 23);
            this.panel1.Controls.Add(this.comboBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "button1";
            this.panel2.Controls.Add(this.button1);
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "button2";
            this.panel2.Controls.Add(this.button2);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 36;
            this.Text = "该窗口的功能是提供一个列表供选择。";
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
        }
    }
}
