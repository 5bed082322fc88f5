using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmAddsel
    {
        private void InitializeComponent()
        {
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.label5 = new Label();
            this.label6 = new Label();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.radioButton6 = new RadioButton();
            this.label7 = new Label();
            this.label8 = new Label();
            this.panel4 = new TorbeTro.MyControl.MyPanel();
            this.radioButton1.SetBounds(8, 4, 80, 23);
            this.radioButton1.Text = "radioButton1";
            this.panel1.Controls.Add(this.radioButton1);
            this.radioButton2.SetBounds(94, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.panel1.Controls.Add(this.radioButton2);
            this.radioButton3.SetBounds(180, 4, 80, 23);
            this.radioButton3.Text = "radioButton3";
            this.panel1.Controls.Add(this.radioButton3);
            this.radioButton4.SetBounds(266, 4, 80, 23);
            this.radioButton4.Text = "radioButton4";
            this.panel1.Controls.Add(this.radioButton4);
            this.radioButton5.SetBounds(352, 4, 80, 23);
            this.radioButton5.Text = "radioButton5";
            this.panel1.Controls.Add(this.radioButton5);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel2.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel2.Controls.Add(this.label2);
            this.label3.SetBounds(140, 4, 60, 23);
            this.label3.Text = "label3";
            this.panel2.Controls.Add(this.label3);
            this.label4.SetBounds(206, 4, 60, 23);
            this.label4.Text = "label4";
            this.panel2.Controls.Add(this.label4);
            this.label5.SetBounds(272, 4, 60, 23);
            this.label5.Text = "label5";
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Height = 36;
            this.label6.SetBounds(8, 4, 60, 23);
            this.label6.Text = "label6";
            this.panel3.Controls.Add(this.label6);
            this.radioButton6.SetBounds(74, 4, 80, 23);
            this.radioButton6.Text = "radioButton6";
            this.panel3.Controls.Add(this.radioButton6);
            this.label7.SetBounds(160, 4, 60, 23);
            this.label7.Text = "label7";
            this.panel3.Controls.Add(this.label7);
            this.label8.SetBounds(226, 4, 60, 23);
            this.label8.Text = "label8";
            this.panel3.Controls.Add(this.label8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Height = 36;
            this.button1.SetBounds(8, 4, 80, 23);
            this.button1.Text = "button1";
            this.panel4.Controls.Add(this.button1);
            this.button2.SetBounds(94, 4, 80, 23);
            this.button2.Text = "button2";
            this.panel4.Controls.Add(this.button2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Height = 36;
            this.Text = "选择类型，方便输入";
            this.ClientSize = new System.Drawing.Size(560, 280);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
        }
    }
}
