using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmYpfyAuto
    {
        private void InitializeComponent()
        {
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.tNumEditBox2 = new TorbeTro.MyControl.MyTextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.tNumEditBox1.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tNumEditBox1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.checkBox1.SetBounds(256, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel1.Controls.Add(this.checkBox1);
            this.tNumEditBox2.SetBounds(342, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tNumEditBox2);
            this.label3.SetBounds(458, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.label4.SetBounds(524, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel1.Controls.Add(this.label4);
            this.checkBox2.SetBounds(590, 4, 80, 23);
            this.checkBox2.Text = "checkBox2";
            this.myPanel1.Controls.Add(this.checkBox2);
            this.label5.SetBounds(676, 4, 60, 23);
            this.label5.Text = "label5";
            this.myPanel1.Controls.Add(this.label5);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "myButtonPelmenia2";
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += simpleButtonOut_Click;
        }
    }
}
