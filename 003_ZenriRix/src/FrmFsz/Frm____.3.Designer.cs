using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Configuration.Models;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm冲减原因
    {
        private void O00llO0l00l00lOl1O1()
        {
            this.label1 = new Label();
            this.textBox1 = new TextBox();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.textBox3 = new TextBox();
            this.label3 = new Label();
            this.textBox4 = new TextBox();
            this.label4 = new Label();
            this.textBox5 = new TextBox();
            this.label5 = new Label();
            this.textBox6 = new TextBox();
            this.label6 = new Label();
            this.textBox7 = new TextBox();
            this.label7 = new Label();
            this.textBox8 = new TextBox();
            this.label8 = new Label();
            this.textBox9 = new TextBox();
            this.label9 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.label1.Text = "textBox1";
            this.label1.Location = new Point(6, 10);
            this.textBox1.Location = new Point(106, 6);
            this.textBox2.Location = new Point(216, 6);
            this.label2.Text = "textBox3";
            this.label2.Location = new Point(326, 10);
            this.textBox3.Location = new Point(426, 6);
            this.label3.Text = "textBox4";
            this.label3.Location = new Point(536, 10);
            this.textBox4.Location = new Point(636, 6);
            this.label4.Text = "textBox5";
            this.label4.Location = new Point(746, 10);
            this.textBox5.Location = new Point(6, 34);
            this.label5.Text = "textBox6";
            this.label5.Location = new Point(116, 38);
            this.textBox6.Location = new Point(216, 34);
            this.label6.Text = "textBox7";
            this.label6.Location = new Point(326, 38);
            this.textBox7.Location = new Point(426, 34);
            this.label7.Text = "textBox8";
            this.label7.Location = new Point(536, 38);
            this.textBox8.Location = new Point(636, 34);
            this.label8.Text = "textBox9";
            this.label8.Location = new Point(746, 38);
            this.textBox9.Location = new Point(6, 62);
            this.label9.Text = "button1";
            this.label9.Location = new Point(116, 66);
            this.button1.Location = new Point(216, 62);
            this.button2.Location = new Point(296, 62);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox6);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox7);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox8);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox9);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.ClientSize = new Size(900, 200);
            this.Text = "冲减原因";
        }
    }
}
