using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace IxleRen.FrmXs
{
    partial class FrmEditKsys
    {
        private void InitializeComponent()
        {
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new Label();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new Button();
            this.button2 = new Button();
            this.comboBox2 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new Label();
            this.comboBox1.SetBounds(8, 4, 110, 23);
            this.panel1.Controls.Add(this.comboBox1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.comboBox2.SetBounds(190, 4, 110, 23);
            this.panel1.Controls.Add(this.comboBox2);
            this.label2.SetBounds(306, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.button1.SetBounds(372, 4, 80, 23);
            this.button1.Text = "button1";
            this.panel1.Controls.Add(this.button1);
            this.button2.SetBounds(458, 4, 80, 23);
            this.button2.Text = "button2";
            this.panel1.Controls.Add(this.button2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.panel1);
            this.button1.Click += CloseButton_Click;
        }
    }
}
