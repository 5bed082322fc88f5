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
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.label1.Text = "tTextBoxEx1";
            this.label1.Location = new Point(6, 10);
            this.tTextBoxEx1.Location = new Point(106, 6);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 36;
            this.myButtonPelmenia1.Location = new Point(6, 6);
            this.myButtonPelmenia2.Location = new Point(86, 6);
            this.myButtonPelmenia3.Location = new Point(166, 6);
            this.myButtonPelmenia4.Location = new Point(246, 6);
            this.myButtonPelmenia5.Location = new Point(326, 6);
            this.label2.Text = "label2";
            this.label2.Location = new Point(406, 10);
            this.myPanel3.Dock = DockStyle.Top;
            this.myPanel3.Height = 36;
            this.myPanel4.Dock = DockStyle.Fill;
            this.myButtonPelmenia6.Location = new Point(6, 6);
            this.myC1FlexGrid1.Location = new Point(3, 36);
            this.myC1FlexGrid1.Size = new Size(874, 260);
            this.myC1FlexGrid1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox1.Location = new Point(6, 6);
            this.label3.Text = "myComboBox1";
            this.label3.Location = new Point(116, 10);
            this.myComboBox1.Location = new Point(216, 6);
            this.label4.Text = "checkBox1";
            this.label4.Location = new Point(326, 10);
            this.checkBox1.Location = new Point(426, 6);
            this.checkBox2.Location = new Point(526, 6);
            this.label5.Text = "myDateTime1";
            this.label5.Location = new Point(626, 10);
            this.myDateTime1.Location = new Point(726, 6);
            this.myButtonPelmenia7.Location = new Point(6, 34);
            this.myPanel5.Dock = DockStyle.Top;
            this.myPanel5.Height = 64;
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel5);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.tTextBoxEx1);
            this.myPanel3.Controls.Add(this.myButtonPelmenia1);
            this.myPanel3.Controls.Add(this.myButtonPelmenia2);
            this.myPanel3.Controls.Add(this.myButtonPelmenia3);
            this.myPanel3.Controls.Add(this.myButtonPelmenia4);
            this.myPanel3.Controls.Add(this.myButtonPelmenia5);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel4.Controls.Add(this.myC1FlexGrid1);
            this.myPanel4.Controls.Add(this.myButtonPelmenia6);
            this.myPanel5.Controls.Add(this.textBox1);
            this.myPanel5.Controls.Add(this.label3);
            this.myPanel5.Controls.Add(this.myComboBox1);
            this.myPanel5.Controls.Add(this.label4);
            this.myPanel5.Controls.Add(this.checkBox1);
            this.myPanel5.Controls.Add(this.checkBox2);
            this.myPanel5.Controls.Add(this.label5);
            this.myPanel5.Controls.Add(this.myDateTime1);
            this.myPanel5.Controls.Add(this.myButtonPelmenia7);
            this.ClientSize = new Size(900, 600);
            this.Text = "费用查询";
        }
    }
}
