using System;
using System.Data;
using System.Windows.Forms;
using IxleRen.YkClass;

namespace IxleRen.FrmKjyw
{
    partial class Frm抗菌药物使用分析_按药物
    {
        private void InitializeComponent()
        {
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.mydatetime041 = new valvalio.MyContral.Mydatetime04();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.mydatetime041.SetBounds(140, 4, 110, 23);
            this.myPanel1.Controls.Add(this.mydatetime041);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.radioButton1.SetBounds(8, 4, 80, 23);
            this.radioButton1.Text = "radioButton1";
            this.myPanel2.Controls.Add(this.radioButton1);
            this.radioButton2.SetBounds(94, 4, 80, 23);
            this.radioButton2.Text = "radioButton2";
            this.myPanel2.Controls.Add(this.radioButton2);
            this.checkBox1.SetBounds(180, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel2.Controls.Add(this.checkBox1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.checkBox2.SetBounds(8, 4, 80, 23);
            this.checkBox2.Text = "checkBox2";
            this.myPanel3.Controls.Add(this.checkBox2);
            this.label3.SetBounds(94, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel3.Controls.Add(this.label3);
            this.myComboBox1.SetBounds(160, 4, 110, 23);
            this.myPanel3.Controls.Add(this.myComboBox1);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Height = 36;
            this.textBox1.SetBounds(8, 4, 110, 23);
            this.myPanel4.Controls.Add(this.textBox1);
            this.checkBox3.SetBounds(124, 4, 80, 23);
            this.checkBox3.Text = "checkBox3";
            this.myPanel4.Controls.Add(this.checkBox3);
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel5.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "帮助";
            this.myPanel5.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia3.SetBounds(180, 4, 80, 23);
            this.myButtonPelmenia3.Text = "myButtonPelmenia3";
            this.myPanel5.Controls.Add(this.myButtonPelmenia3);
            this.button1.SetBounds(266, 4, 80, 23);
            this.button1.Text = "button1";
            this.myPanel5.Controls.Add(this.button1);
            this.myButtonPelmenia4.SetBounds(352, 4, 80, 23);
            this.myButtonPelmenia4.Text = "myButtonPelmenia4";
            this.myPanel5.Controls.Add(this.myButtonPelmenia4);
            this.myButtonPelmenia5.SetBounds(438, 4, 80, 23);
            this.myButtonPelmenia5.Text = "myButtonPelmenia5";
            this.myPanel5.Controls.Add(this.myButtonPelmenia5);
            this.myPanel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel5.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += MytoolStripButtonExit_Click;
            this.myButtonPelmenia2.Click += MytoolStripButtonHelp_Click;
        }
    }
}
