using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class Frm担保金
    {
        private void InitializeComponent()
        {
            this.txtName = new TorbeTro.MyControl.MyTextBox();
            this.myTextNumBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.txtName.Location = new Point(6, 6);
            this.myTextNumBox1.Location = new Point(116, 6);
            this.label1.Text = "label1";
            this.label1.Location = new Point(226, 10);
            this.label2.Text = "button1";
            this.label2.Location = new Point(326, 10);
            this.button1.Location = new Point(426, 6);
            this.button2.Location = new Point(506, 6);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.myTextNumBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Activated += this.Frm担保金_Activated;
            this.ClientSize = new Size(900, 200);
            this.Text = "担保金";
        }
    }
}
