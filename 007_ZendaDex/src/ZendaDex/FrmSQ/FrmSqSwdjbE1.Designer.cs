using System.Drawing;
    using BraraRen.MyContral;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;
    using valvalio.MyContral;
    using valvalio.MyClass;

namespace ZendaDex.FrmSQ
{
    partial class FrmSqSwdjbE1
    {
        private void InitializeComponent()
        {
            this.textBox1 = new MyTextBox();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.textBox2 = new MyTextBox();
            this.textBox1.Tag = "sq_swdd";
            this.label1.Text = "死亡地点";
            this.textBox2.Tag = "sq_swyy";
            this.label1.Location = new Point(10, 15);
            this.label1.Size = new Size(95, 20);
            this.textBox1.Location = new Point(110, 12);
            this.textBox1.Size = new Size(170, 24);
            this.textBox2.Location = new Point(110, 42);
            this.textBox2.Size = new Size(170, 24);
            this.panel1.AutoScroll = true;
            this.panel2.Height = 40;
            this.button1.Text = "确定";
            this.button1.Location = new Point(10, 6);
            this.button1.Size = new Size(85, 28);
            this.button2.Text = "取消";
            this.button2.Location = new Point(105, 6);
            this.button2.Size = new Size(85, 28);
            this.panel1.Dock = DockStyle.Fill;
            this.panel2.Dock = DockStyle.Bottom;
            this.Controls.Add(this.panel1);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Controls.Add(this.textBox2);
            this.Controls.Add(this.panel2);
            this.panel2.Controls.Add(this.button1);
            this.panel2.Controls.Add(this.button2);
            this.button1.Click += new System.EventHandler(this.OkClick);
            this.button2.Click += new System.EventHandler(this.CancelClick);
            this.Load += new System.EventHandler(this.LoadRecord);
            this.ClientSize = new Size(420, 150);
            this.Text = "死亡原因";
        }
    }
}
