using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;

namespace IxleRen.FrmYf
{
    partial class FrmRkQuery
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.mydatetime021 = new valvalio.MyContral.Mydatetime02();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.myButtonPelmenia7 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.myComboBox1.SetBounds(74, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.mydatetime021.SetBounds(190, 4, 110, 23);
            this.myPanel1.Controls.Add(this.mydatetime021);
            this.tTextBoxEx1.SetBounds(306, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tTextBoxEx1);
            this.label2.SetBounds(422, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.textBox1.SetBounds(488, 4, 110, 23);
            this.myPanel1.Controls.Add(this.textBox1);
            this.comboBox1.SetBounds(604, 4, 110, 23);
            this.myPanel1.Controls.Add(this.comboBox1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "确定";
            this.myPanel2.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "myButtonPelmenia2";
            this.myPanel2.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia3.SetBounds(180, 4, 80, 23);
            this.myButtonPelmenia3.Text = "myButtonPelmenia3";
            this.myPanel2.Controls.Add(this.myButtonPelmenia3);
            this.myButtonPelmenia4.SetBounds(266, 4, 80, 23);
            this.myButtonPelmenia4.Text = "myButtonPelmenia4";
            this.myPanel2.Controls.Add(this.myButtonPelmenia4);
            this.myButtonPelmenia5.SetBounds(352, 4, 80, 23);
            this.myButtonPelmenia5.Text = "myButtonPelmenia5";
            this.myPanel2.Controls.Add(this.myButtonPelmenia5);
            this.myButtonPelmenia6.SetBounds(438, 4, 80, 23);
            this.myButtonPelmenia6.Text = "myButtonPelmenia6";
            this.myPanel2.Controls.Add(this.myButtonPelmenia6);
            this.myButtonPelmenia7.SetBounds(524, 4, 80, 23);
            this.myButtonPelmenia7.Text = "myButtonPelmenia7";
            this.myPanel2.Controls.Add(this.myButtonPelmenia7);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += btnOk_Click;
            this.myButtonPelmenia2.Click += btnOut_Click;
        }
    }
}
