using System.Drawing;
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using valvalio.MyContral;
    using ZendaDex.Logic;
    using App.Model;
    using TorbeTro.MyControl;
    using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    partial class FrmJmDwipEdit
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new Label();
            this.textBox1 = new MyTextBox();
            this.textBox2 = new MyTextBox();
            this.label2 = new Label();
            this.textBox3 = new MyTextBox();
            this.label3 = new Label();
            this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.textBox1.Tag = "userip";
            this.label1.Text = "用户IP";
            this.textBox2.Tag = "userdz";
            this.label2.Text = "用户地址";
            this.textBox3.Tag = "userdm";
            this.label3.Text = "用户代码";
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
            this.panel1.Height = 40;
            this.button1.Text = "确定";
            this.button1.Location = new Point(10, 6);
            this.button1.Size = new Size(85, 28);
            this.button2.Text = "取消";
            this.button2.Location = new Point(105, 6);
            this.button2.Size = new Size(85, 28);
            this.panel3.AutoScroll = true;
            this.panel1.Dock = DockStyle.Bottom;
            this.panel3.Dock = DockStyle.Fill;
            this.Controls.Add(this.panel3);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.textBox1);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.textBox2);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.textBox3);
            this.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.button1.Click += new System.EventHandler(this.OkButton_Click);
            this.button2.Click += new System.EventHandler(this.CloseButton_Click);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.Shown += new System.EventHandler(this.SetInitialFocus);
            this.ClientSize = new Size(420, 170);
            this.Text = "用户IP绑定";
        }
    }
}
