using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    partial class FrmGzSel
    {
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "button1";
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "button2";
            this.button3.SetBounds(180, 4, 80, 23);
            this.button3.Text = "button3";
            this.button4.SetBounds(266, 4, 80, 23);
            this.button4.Text = "button4";
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.button1.Click += TButButton1Click;
        }
    }
}
