using System.ComponentModel;
using System.Windows.Forms;
using BraraRen.MyContral;

namespace IxleRen.FrmXs
{
    partial class FrmEditNum
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.tNumEditBox1.SetBounds(74, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tNumEditBox1);
            this.button1.SetBounds(190, 4, 80, 23);
            this.button1.Text = "button1";
            this.myPanel1.Controls.Add(this.button1);
            this.button2.SetBounds(276, 4, 80, 23);
            this.button2.Text = "button2";
            this.myPanel1.Controls.Add(this.button2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.myPanel1);
        }
    }
}
