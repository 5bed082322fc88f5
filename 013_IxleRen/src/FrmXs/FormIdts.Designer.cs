using System;
using System.ComponentModel;
using System.Windows.Forms;
using TorbeTro;

namespace IxleRen.FrmXs
{
    partial class FormIdts
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myTextBox1.SetBounds(74, 4, 110, 23);
            this.button1.SetBounds(190, 4, 80, 23);
            this.button1.Text = "button1";
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myTextBox1);
            this.Controls.Add(this.button1);
            this.button1.Click += SetButtonFocus;
        }
    }
}
