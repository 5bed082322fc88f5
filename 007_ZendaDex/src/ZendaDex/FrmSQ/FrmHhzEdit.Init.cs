using System.Drawing;
using System;
using System.Data;
using System.Windows.Forms;

namespace ZendaDex.FrmSQ
{
    partial class FrmHhzEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.myDateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.txt_Name = new TextBox();
            this.label2 = new Label();
            this.label3 = new Label();
            this.textBox1 = new TextBox();
            this.label4 = new Label();
            this.label5 = new Label();
            this.textBox2 = new TextBox();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.bt_Find5 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myDateTimePicker1.Tag = "sq_rqg";
            this.label1.Text = "会诊日期";
            this.txt_Name.Tag = "sq_dwysg";
            this.label2.Text = "会诊医生";
            this.textBox1.Tag = "sq_yyg";
            this.label3.Text = "会诊医院";
            this.textBox2.Tag = "sq_zdg";
            this.label4.Text = "会诊意见";
            this.myComboBox1.Tag = "zrys";
            this.label5.Text = "责任医生";
            this.label1.Location = new Point(10, 15);
            this.label1.Size = new Size(95, 20);
            this.myDateTimePicker1.Location = new Point(110, 12);
            this.myDateTimePicker1.Size = new Size(170, 24);
            this.label2.Location = new Point(300, 15);
            this.label2.Size = new Size(95, 20);
            this.txt_Name.Location = new Point(400, 12);
            this.txt_Name.Size = new Size(170, 24);
            this.label3.Location = new Point(10, 45);
            this.label3.Size = new Size(95, 20);
            this.textBox1.Location = new Point(110, 42);
            this.textBox1.Size = new Size(170, 24);
            this.label4.Location = new Point(300, 45);
            this.label4.Size = new Size(95, 20);
            this.textBox2.Location = new Point(400, 42);
            this.textBox2.Size = new Size(170, 24);
            this.label5.Location = new Point(10, 75);
            this.label5.Size = new Size(95, 20);
            this.myComboBox1.Location = new Point(110, 72);
            this.myComboBox1.Size = new Size(170, 24);
            this.myPanel1.Height = 40;
            this.myButtonPelmenia1.Text = "保存";
            this.myButtonPelmenia1.Location = new Point(10, 6);
            this.myButtonPelmenia1.Size = new Size(85, 28);
            this.myButtonPelmenia2.Text = "退出";
            this.myButtonPelmenia2.Location = new Point(105, 6);
            this.myButtonPelmenia2.Size = new Size(85, 28);
            this.myPanel3.AutoScroll = true;
            this.bt_Find5.Text = "帮助";
            this.bt_Find5.Location = new Point(200, 6);
            this.bt_Find5.Size = new Size(85, 28);
            this.myPanel1.Dock = DockStyle.Bottom;
            this.myPanel3.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel3);
            this.myPanel3.Controls.Add(this.label1);
            this.myPanel3.Controls.Add(this.myDateTimePicker1);
            this.myPanel3.Controls.Add(this.label2);
            this.myPanel3.Controls.Add(this.txt_Name);
            this.myPanel3.Controls.Add(this.label3);
            this.myPanel3.Controls.Add(this.textBox1);
            this.myPanel3.Controls.Add(this.label4);
            this.myPanel3.Controls.Add(this.textBox2);
            this.myPanel3.Controls.Add(this.label5);
            this.myPanel3.Controls.Add(this.myComboBox1);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myPanel1.Controls.Add(this.myButtonPelmenia2);
            this.myPanel1.Controls.Add(this.bt_Find5);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.SaveRecord);
            this.myButtonPelmenia2.Click += new System.EventHandler(this.CloseForm);
            this.bt_Find5.Click += new System.EventHandler(this.bt_Find5_Click);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.ClientSize = new Size(600, 300);
            this.Text = "会诊记录";
        }
    }
}
