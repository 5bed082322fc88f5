using System.Drawing;
using System;
using System.Windows.Forms;
using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    partial class FrmDpassgg
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox3 = new TorbeTro.MyControl.MyTextBox();
            this.label1.Text = "原密码";
            this.label2.Text = "新密码";
            this.label3.Text = "确认密码";
            this.label1.Location = new Point(10, 15);
            this.label1.Size = new Size(95, 20);
            this.textBox1.Location = new Point(110, 12);
            this.textBox1.Size = new Size(170, 24);
            this.label2.Location = new Point(10, 45);
            this.label2.Size = new Size(95, 20);
            this.textBox2.Location = new Point(110, 42);
            this.textBox2.Size = new Size(170, 24);
            this.label3.Location = new Point(10, 75);
            this.label3.Size = new Size(95, 20);
            this.textBox3.Location = new Point(110, 72);
            this.textBox3.Size = new Size(170, 24);
            this.myPanel1.Height = 40;
            this.myPanel2.AutoScroll = true;
            this.button1.Text = "确定";
            this.button1.Location = new Point(10, 6);
            this.button1.Size = new Size(85, 28);
            this.button2.Text = "取消";
            this.button2.Location = new Point(105, 6);
            this.button2.Size = new Size(85, 28);
            this.myPanel1.Dock = DockStyle.Bottom;
            this.myPanel2.Dock = DockStyle.Fill;
            this.textBox1.PasswordChar = '*';
            this.textBox2.PasswordChar = '*';
            this.textBox3.PasswordChar = '*';
            this.Controls.Add(this.myPanel2);
            this.myPanel2.Controls.Add(this.label1);
            this.myPanel2.Controls.Add(this.textBox1);
            this.myPanel2.Controls.Add(this.label2);
            this.myPanel2.Controls.Add(this.textBox2);
            this.myPanel2.Controls.Add(this.label3);
            this.myPanel2.Controls.Add(this.textBox3);
            this.Controls.Add(this.myPanel1);
            this.myPanel1.Controls.Add(this.button1);
            this.myPanel1.Controls.Add(this.button2);
            this.button1.Click += new System.EventHandler(this.SaveClick);
            this.button2.Click += new System.EventHandler(this.btnExit_Click);
            this.ClientSize = new Size(330, 170);
            this.Text = "修改密码";
        }
    }
}
