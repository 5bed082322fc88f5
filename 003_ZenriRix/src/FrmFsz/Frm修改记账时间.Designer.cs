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
            this.label1.Text = "住院号";
            this.label1.Location = new Point(12, 16);
            this.label1.AutoSize = true;
            this.Controls.Add(this.label1);
            this.textBox1.Tag = "zy_zyh";
            this.textBox1.Location = new Point(100, 12);
            this.textBox1.Width = 180;
            this.Controls.Add(this.textBox1);
            this.label2.Text = "姓名";
            this.label2.Location = new Point(12, 46);
            this.label2.AutoSize = true;
            this.Controls.Add(this.label2);
            this.textBox2.Tag = "xx_xm";
            this.textBox2.Location = new Point(100, 42);
            this.textBox2.Width = 180;
            this.Controls.Add(this.textBox2);
            this.label3.Text = "项目";
            this.label3.Location = new Point(12, 76);
            this.label3.AutoSize = true;
            this.Controls.Add(this.label3);
            this.textBox3.Tag = "xy_ym";
            this.textBox3.Location = new Point(100, 72);
            this.textBox3.Width = 180;
            this.Controls.Add(this.textBox3);
            this.label4.Text = "金额";
            this.label4.Location = new Point(12, 106);
            this.label4.AutoSize = true;
            this.Controls.Add(this.label4);
            this.textBox4.Tag = "xy_se";
            this.textBox4.Location = new Point(100, 102);
            this.textBox4.Width = 180;
            this.Controls.Add(this.textBox4);
            this.label5.Text = "记账时间";
            this.label5.Location = new Point(12, 136);
            this.label5.AutoSize = true;
            this.Controls.Add(this.label5);
            this.textBox5.Tag = "zy_zxsj";
            this.textBox5.Location = new Point(100, 132);
            this.textBox5.Width = 180;
            this.Controls.Add(this.textBox5);
            this.label6.Text = "新记账时间";
            this.label6.Location = new Point(12, 166);
            this.label6.AutoSize = true;
            this.Controls.Add(this.label6);
            this.dateTimePicker1.Location = new Point(100, 162);
            this.dateTimePicker1.Width = 180;
            this.Controls.Add(this.dateTimePicker1);
            this.button1.Text = "确定";
            this.button1.Location = new Point(12, 198);
            this.Controls.Add(this.button1);
            this.button1.Click += this.Ok_Click;
            this.button2.Text = "取消";
            this.button2.Location = new Point(102, 198);
            this.Controls.Add(this.button2);
            this.button2.Click += (s, e) => this.Close();
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 242);
            this.Text = "修改记账时间";
        }
    }
}
