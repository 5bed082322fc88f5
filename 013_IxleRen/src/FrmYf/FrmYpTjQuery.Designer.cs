using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using System.Data.Common;
using TorbeTro;
using TorbeTro.SelteVia;

namespace IxleRen.FrmYf
{
    partial class FrmYpTjQuery
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.mydatetime021 = new valvalio.MyContral.Mydatetime02();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mydatetime021.SetBounds(8, 4, 110, 23);
            this.myPanel1.Controls.Add(this.mydatetime021);
            this.myComboBox1.SetBounds(124, 4, 110, 23);
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.label1.SetBounds(240, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(306, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.textBox1.SetBounds(372, 4, 110, 23);
            this.myPanel1.Controls.Add(this.textBox1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "myButtonPelmenia1";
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
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 36;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += simpleButtonOut_Click;
        }
    }
}
