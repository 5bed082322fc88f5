using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using valvalio.MyContral;

namespace IxleRen.Frm
{
    partial class FrmYpinfoAutoPj
    {
        private void InitializeComponent()
        {
            this.num1 = new TorbeTro.MyControl.MyTextNumBox();
            this.label1 = new Label();
            this.label2 = new Label();
            this.chk1 = new CheckBox();
            this.num2 = new TorbeTro.MyControl.MyTextNumBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.chk2 = new CheckBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.chk3 = new CheckBox();
            this.chk4 = new CheckBox();
            this.chk5 = new CheckBox();
            this.label7 = new Label();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnClose = new TorbeTro.MyControl.MyButtonPelmenia();
            this.chk6 = new CheckBox();
            this.num1.SetBounds(8, 4, 110, 23);
            this.panel1.Controls.Add(this.num1);
            this.label1.SetBounds(124, 4, 60, 23);
            this.label1.Text = "label1";
            this.panel1.Controls.Add(this.label1);
            this.label2.SetBounds(190, 4, 60, 23);
            this.label2.Text = "label2";
            this.panel1.Controls.Add(this.label2);
            this.chk1.SetBounds(256, 4, 80, 23);
            this.chk1.Text = "chk1";
            this.panel1.Controls.Add(this.chk1);
            this.num2.SetBounds(342, 4, 110, 23);
            this.panel1.Controls.Add(this.num2);
            this.label3.SetBounds(458, 4, 60, 23);
            this.label3.Text = "label3";
            this.panel1.Controls.Add(this.label3);
            this.label4.SetBounds(524, 4, 60, 23);
            this.label4.Text = "label4";
            this.panel1.Controls.Add(this.label4);
            this.chk2.SetBounds(590, 4, 80, 23);
            this.chk2.Text = "chk2";
            this.panel1.Controls.Add(this.chk2);
            this.label5.SetBounds(676, 4, 60, 23);
            this.label5.Text = "label5";
            this.panel1.Controls.Add(this.label5);
            this.label6.SetBounds(742, 4, 60, 23);
            this.label6.Text = "label6";
            this.panel1.Controls.Add(this.label6);
            this.chk3.SetBounds(8, 30, 80, 23);
            this.chk3.Text = "chk3";
            this.panel1.Controls.Add(this.chk3);
            this.chk4.SetBounds(94, 30, 80, 23);
            this.chk4.Text = "chk4";
            this.panel1.Controls.Add(this.chk4);
            this.chk5.SetBounds(180, 30, 80, 23);
            this.chk5.Text = "chk5";
            this.panel1.Controls.Add(this.chk5);
            this.label7.SetBounds(266, 30, 60, 23);
            this.label7.Text = "label7";
            this.panel1.Controls.Add(this.label7);
            this.chk6.SetBounds(332, 30, 80, 23);
            this.chk6.Text = "chk6";
            this.panel1.Controls.Add(this.chk6);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 60;
            this.btnOk.SetBounds(8, 4, 80, 23);
            this.btnOk.Text = "确定";
            this.panel2.Controls.Add(this.btnOk);
            this.btnClose.SetBounds(94, 4, 80, 23);
            this.btnClose.Text = "关闭";
            this.panel2.Controls.Add(this.btnClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.btnClose.Click += btnClose_Click;
        }
    }
}
