using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro;
using BraraRen.MyContral;
using valvalio.MyClass;

namespace IxleRen.Frm
{
    partial class Frm贵州农合对码
    {
        private void InitializeComponent()
        {
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.tTextBoxEx2 = new BraraRen.MyContral.TTextBoxEx();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label3 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myDataGridView2 = new BraraRen.MyContral.MyDataGridView();
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.myDataGridView1);
            this.myDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.myDataGridView2);
            this.tTextBoxEx1.SetBounds(74, 4, 110, 23);
            this.myPanel1.Controls.Add(this.tTextBoxEx1);
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "病人姓名";
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label2.SetBounds(8, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel2.Controls.Add(this.label2);
            this.tTextBoxEx2.SetBounds(74, 4, 110, 23);
            this.myPanel2.Controls.Add(this.tTextBoxEx2);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.label3.SetBounds(8, 4, 60, 23);
            this.label3.Text = "label3";
            this.groupBox1.Controls.Add(this.label3);
            this.myComboBox1.SetBounds(74, 4, 110, 23);
            this.groupBox1.Controls.Add(this.myComboBox1);
            this.groupBox1.Text = "";
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.Height = 36;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 23);
            this.myButtonPelmenia1.Text = "选择";
            this.groupBox2.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia2.SetBounds(94, 4, 80, 23);
            this.myButtonPelmenia2.Text = "myButtonPelmenia2";
            this.groupBox2.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia3.SetBounds(180, 4, 80, 23);
            this.myButtonPelmenia3.Text = "myButtonPelmenia3";
            this.groupBox2.Controls.Add(this.myButtonPelmenia3);
            this.groupBox2.Text = "";
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox2.Height = 36;
            this.Text = "贵州农合对码";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myButtonPelmenia1.Click += mbtnSelect_Click;
        }
    }
}
