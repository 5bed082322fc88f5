using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;
using TorbeTro.SelteVia;
using System.Drawing;

namespace ZenriRix.FrmQuery
{
    partial class FrmQueryZymx
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.myDateTime1 = new TorbeTro.MyControl.MyDateTime10();
            this.myButtonPelmenia7 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.label1.Text = "住院号";
            this.label1.Location = new Point(6, 10);
            this.label1.AutoSize = true;
            this.textBox1.Location = new Point(60, 6);
            this.myDateTime1.Location = new Point(170, 4);
            this.myButtonPelmenia1.Text = "查询";
            this.myButtonPelmenia1.Location = new Point(560, 4);
            this.myButtonPelmenia2.Text = "打印";
            this.myButtonPelmenia2.Location = new Point(640, 4);
            this.myButtonPelmenia3.Text = "帮助";
            this.myButtonPelmenia3.Location = new Point(720, 4);
            this.myButtonPelmenia7.Text = "关闭";
            this.myButtonPelmenia7.Location = new Point(800, 4);
            var top = new TorbeTro.MyControl.MyPanel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.myDateTime1, this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia7 });
            this.Controls.Add(this.myC1FlexGrid1);
            this.Controls.Add(top);
            this.myButtonPelmenia1.Click += this.Query_Click;
            this.myButtonPelmenia2.Click += (s, e) => this.myC1FlexGrid1.PrintGrid(this.Text, C1.Win.C1FlexGrid.PrintGridFlags.ShowPreviewDialog);
            this.myButtonPelmenia3.Click += this.帮助_Click;
            this.myButtonPelmenia7.Click += this.CloseToolStripButton_Click;
            this.myC1FlexGrid1.AllowEditing = false;
            this.ClientSize = new Size(900, 600);
            this.Text = "费用查询";
        }
    }
}
