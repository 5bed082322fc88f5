using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    partial class FrmClientMind
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia3 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia4 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.myButtonPelmenia6 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.myButtonPelmenia7 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label5 = new System.Windows.Forms.Label();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.tTextBoxEx1 = new BraraRen.MyContral.TTextBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.myButtonPelmenia8 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia9 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1.SetBounds(8, 10, 72, 23);
            this.label1.Text = "顾客名称";
            this.myTextBox1.SetBounds(82, 8, 125, 23);
            this.label2.SetBounds(218, 10, 72, 23);
            this.label2.Text = "联系电话";
            this.tTextBoxEx1.SetBounds(292, 8, 125, 23);
            this.label3.SetBounds(428, 10, 72, 23);
            this.label3.Text = "年龄";
            this.tNumEditBox1.SetBounds(502, 8, 125, 23);
            this.label4.SetBounds(638, 10, 72, 23);
            this.label4.Text = "意见内容";
            this.textBox1.SetBounds(712, 8, 125, 23);
            this.label5.SetBounds(8, 40, 72, 23);
            this.label5.Text = "处理意见";
            this.textBox2.SetBounds(82, 38, 125, 23);
            this.label6.SetBounds(218, 40, 72, 23);
            this.label6.Text = "处理人";
            this.textBox3.SetBounds(292, 38, 125, 23);
            this.label7.SetBounds(428, 40, 72, 23);
            this.label7.Text = "日期";
            this.myDateTimePicker1.SetBounds(502, 38, 125, 23);
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.myTextBox1, this.label2, this.tTextBoxEx1, this.label3, this.tNumEditBox1, this.label4, this.textBox1, this.label5, this.textBox2, this.label6, this.textBox3, this.label7, this.myDateTimePicker1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 76;
            this.myButtonPelmenia2.SetBounds(8, 5, 75, 26);
            this.myButtonPelmenia2.Text = "新增";
            this.myButtonPelmenia3.SetBounds(90, 5, 75, 26);
            this.myButtonPelmenia3.Text = "保存";
            this.myButtonPelmenia9.SetBounds(172, 5, 75, 26);
            this.myButtonPelmenia9.Text = "帮助";
            this.myButtonPelmenia1.SetBounds(254, 5, 75, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.panel2.Controls.AddRange(new Control[] { this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia9, this.myButtonPelmenia1 });
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Height = 36;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.Text = "顾客意见登记";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myDataGridView1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.myPanel1);
            this.Load += LoadData;
            this.myDataGridView1.CellDoubleClick += MyDataGridView1_CellDoubleClick;
            this.myButtonPelmenia9.Click += MyButton9_Click;
            this.myButtonPelmenia1.Click += MytoolStripButtonExit_Click;
            this.myButtonPelmenia2.Click += NewButton_Click;
            this.myButtonPelmenia3.Click += SaveButton_Click;
        }
    }
}
