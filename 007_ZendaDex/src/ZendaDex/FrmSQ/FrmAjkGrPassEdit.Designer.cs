using System.Drawing;
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    partial class FrmAjkGrPassEdit
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.label2 = new Label();
            this.label3 = new Label();
            this.label4 = new Label();
            this.textBox1 = new MyTextBox();
            this.textBox2 = new MyTextBox();
            this.label5 = new Label();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label6 = new Label();
            this.label7 = new Label();
            this.textBox3 = new MyTextBox();
            this.label1.Text = "原密码";
            this.label2.Text = "新密码";
            this.label3.Text = "确认密码";
            this.label4.Text = "";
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
            this.label4.Location = new Point(10, 105);
            this.label4.Size = new Size(95, 20);
            this.panel1.Height = 40;
            this.panel2.AutoScroll = true;
            this.button1.Text = "确定";
            this.button1.Location = new Point(10, 6);
            this.button1.Size = new Size(85, 28);
            this.button2.Text = "取消";
            this.button2.Location = new Point(105, 6);
            this.button2.Size = new Size(85, 28);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel2.Dock = DockStyle.Fill;
            this.textBox1.PasswordChar = '*';
            this.textBox2.PasswordChar = '*';
            this.textBox3.PasswordChar = '*';
            this.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.textBox1);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.textBox2);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.textBox3);
            this.panel2.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.button1.Click += new System.EventHandler(this.SaveClick);
            this.button2.Click += new System.EventHandler(this.CloseButton_Click);
            this.ClientSize = new Size(330, 170);
            this.Text = "档案密码";
        }
    }
}
