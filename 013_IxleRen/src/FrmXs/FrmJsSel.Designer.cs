using System.Windows.Forms;

namespace IxleRen.FrmXs
{
    partial class FrmJsSel
    {
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.dateTimePicker1 = new DateTimePicker();
            this.label2 = new Label();
            this.label3 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label4 = new Label();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.dateTimePicker1.SetBounds(74, 4, 110, 23);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.label3.SetBounds(256, 4, 60, 23);
            this.label3.Text = "label3";
            this.button1.SetBounds(322, 4, 80, 23);
            this.button1.Text = "button1";
            this.button2.SetBounds(408, 4, 80, 23);
            this.button2.Text = "button2";
            this.label4.SetBounds(494, 4, 60, 23);
            this.label4.Text = "label4";
            this.radioButton1.SetBounds(560, 4, 80, 23);
            this.radioButton1.Text = "radioButton1";
            this.radioButton2.SetBounds(646, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.radioButton2);
        }
    }
}
