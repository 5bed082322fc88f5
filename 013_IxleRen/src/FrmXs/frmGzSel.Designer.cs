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
            this.button1.Text = "医保";
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "黔合";
            this.button3.SetBounds(180, 4, 80, 23);
            this.button3.Text = "百合";
            this.button4.SetBounds(266, 4, 80, 23);
            this.button4.Text = "返回";
            this.button4.DialogResult = DialogResult.Cancel;
            this.ClientSize = new System.Drawing.Size(354, 32);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择医保或农合";
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.button4);
            this.button1.Click += TButButton1Click;
            this.button1.Click += Choose;
            this.button2.Click += Choose;
            this.button3.Click += Choose;
        }
    }
}
