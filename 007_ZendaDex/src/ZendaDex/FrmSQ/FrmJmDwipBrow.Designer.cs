using System.Drawing;
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Windows.Forms;
    using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    partial class FrmJmDwipBrow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.textBox1 = new TextBox();
            this.textBox1.Location = new Point(110, 12);
            this.textBox1.Size = new Size(170, 24);
            this.panel1.Height = 40;
            this.panel2.AutoScroll = true;
            this.button1.Text = "绑定";
            this.button1.Location = new Point(10, 6);
            this.button1.Size = new Size(85, 28);
            this.button2.Text = "退出";
            this.button2.Location = new Point(105, 6);
            this.button2.Size = new Size(85, 28);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel2.Dock = DockStyle.Fill;
            this.textBox1.ReadOnly = true;
            this.textBox1.Location = new Point(110, 12);
            this.textBox1.Width = 200;
            this.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.textBox1);
            this.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.button2);
            this.button1.Click += new System.EventHandler(this.BindClick);
            this.button2.Click += new System.EventHandler(this.CloseClick);
            this.Load += new System.EventHandler(this.LoadIp);
            this.ClientSize = new Size(420, 120);
            this.Text = "用户IP绑定";
        }
    }
}
