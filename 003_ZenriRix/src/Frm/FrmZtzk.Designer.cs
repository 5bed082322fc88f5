using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class FrmZtzk
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.myComboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.myComboBox3 = new TorbeTro.MyControl.MyComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.myPanel2.Dock = DockStyle.Fill;
            this.myButtonPelmenia1.Location = new Point(6, 6);
            this.myButtonPelmenia2.Location = new Point(86, 6);
            this.label1.Text = "label1";
            this.label1.Location = new Point(166, 10);
            this.label2.Text = "label2";
            this.label2.Location = new Point(266, 10);
            this.label3.Text = "label3";
            this.label3.Location = new Point(366, 10);
            this.label4.Text = "label4";
            this.label4.Location = new Point(466, 10);
            this.label5.Text = "label5";
            this.label5.Location = new Point(566, 10);
            this.label6.Text = "label6";
            this.label6.Location = new Point(666, 10);
            this.label7.Text = "label7";
            this.label7.Location = new Point(766, 10);
            this.label8.Text = "label8";
            this.label8.Location = new Point(6, 38);
            this.label9.Text = "label9";
            this.label9.Location = new Point(106, 38);
            this.label10.Text = "myComboBox1";
            this.label10.Location = new Point(206, 38);
            this.myComboBox1.Location = new Point(306, 34);
            this.label11.Text = "myComboBox2";
            this.label11.Location = new Point(416, 38);
            this.myComboBox2.Location = new Point(516, 34);
            this.label12.Text = "myComboBox3";
            this.label12.Location = new Point(626, 38);
            this.myComboBox3.Location = new Point(726, 34);
            this.label13.Text = "label13";
            this.label13.Location = new Point(6, 66);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Controls.Add(this.label3);
            this.myPanel2.Controls.Add(this.label4);
            this.myPanel2.Controls.Add(this.label5);
            this.myPanel2.Controls.Add(this.label6);
            this.myPanel2.Controls.Add(this.label7);
            this.myPanel2.Controls.Add(this.label8);
            this.myPanel2.Controls.Add(this.label9);
            this.myPanel2.Controls.Add(this.label10);
            this.myPanel2.Controls.Add(this.myComboBox1);
            this.myPanel2.Controls.Add(this.label11);
            this.myPanel2.Controls.Add(this.myComboBox2);
            this.myPanel2.Controls.Add(this.label12);
            this.myPanel2.Controls.Add(this.myComboBox3);
            this.myPanel2.Controls.Add(this.label13);
            this.ClientSize = new Size(900, 200);
            this.Text = "Ztzk";
        }
    }
}
