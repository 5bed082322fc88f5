using System.Windows;
using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmRkSet
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.numericUpDown1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.label3.SetBounds(256, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel1.Controls.Add(this.label3);
            this.numericUpDown2.SetBounds(322, 4, 110, 23);
            this.myPanel1.Controls.Add(this.numericUpDown2);
            this.label4.SetBounds(438, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel1.Controls.Add(this.label4);
            this.label5.SetBounds(504, 4, 60, 23);
            this.label5.Text = "label5";
            this.myPanel1.Controls.Add(this.label5);
            this.label6.SetBounds(570, 4, 60, 23);
            this.label6.Text = "label6";
            this.myPanel1.Controls.Add(this.label6);
            this.numericUpDown3.SetBounds(636, 4, 110, 23);
            this.myPanel1.Controls.Add(this.numericUpDown3);
            this.label7.SetBounds(752, 4, 60, 23);
            this.label7.Text = "label7";
            this.myPanel1.Controls.Add(this.label7);
            this.label8.SetBounds(818, 4, 60, 23);
            this.label8.Text = "label8";
            this.myPanel1.Controls.Add(this.label8);
            this.numericUpDown4.SetBounds(8, 30, 110, 23);
            this.myPanel1.Controls.Add(this.numericUpDown4);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 60;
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
        }
    }
}
