using System.ComponentModel;
using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    partial class FrmCsjsSel
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.dateTimePicker1.SetBounds(74, 4, 110, 23);
            this.button1.SetBounds(190, 4, 80, 23);
            this.button1.Text = "button1";
            this.button2.SetBounds(276, 4, 80, 23);
            this.button2.Text = "button2";
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
        }
    }
}
