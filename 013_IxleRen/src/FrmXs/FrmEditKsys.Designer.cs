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
            this.label1.SetBounds(16, 20, 50, 23);
            this.label1.Text = "科室";
            this.comboBox1.SetBounds(70, 18, 140, 23);
            this.label2.SetBounds(16, 52, 50, 23);
            this.label2.Text = "医生";
            this.comboBox2.SetBounds(70, 50, 140, 23);
            this.button1.SetBounds(40, 92, 75, 28);
            this.button1.Text = "确定";
            this.button2.SetBounds(125, 92, 75, 28);
            this.button2.Text = "取消";
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Controls.AddRange(new Control[] { this.label1, this.comboBox1, this.label2, this.comboBox2, this.button1, this.button2 });
            this.Controls.Add(this.panel1);
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(240, 135);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "修改科室医生";
            this.Load += FrmEditKsys_Load;
            this.button1.Click += OkButton_Click;
            this.button2.Click += CloseButton_Click;
        }
    }
}
