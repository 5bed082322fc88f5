using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using Configuration.Models;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm修改记账时间
    {
        private void Oll010O0lOlOOllO0l0()
        {
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.textBox2 = new TextBox();
            this.label2 = new Label();
            this.textBox3 = new TextBox();
            this.label3 = new Label();
            this.textBox4 = new TextBox();
            this.label4 = new Label();
            this.textBox5 = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.dateTimePicker1 = new DateTimePicker();
            this.textBox1.Location = new Point(6, 6);
            this.label1.Text = "textBox2";
            this.label1.Location = new Point(116, 10);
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
            this.label5.Text = "label5";
            this.label5.Location = new Point(116, 38);
            this.label6.Text = "button1";
            this.label6.Location = new Point(216, 38);
            this.button1.Location = new Point(316, 34);
            this.button2.Location = new Point(396, 34);
            this.dateTimePicker1.Location = new Point(476, 34);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox5);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.dateTimePicker1);
            this.ClientSize = new Size(900, 200);
            this.Text = "修改记账时间";
        }
    }
}
