using System;
using System.Data;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using System.Drawing;

namespace ZenriRix.FrmFsz
{
    partial class Frm修改
    {
        private void O00l10110O0lll0O0l0()
        {
            this.label1 = new Label();
            this.label2 = new Label();
            this.button1 = new Button();
            this.button2 = new Button();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.textNumBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label3 = new Label();
            this.label1.Text = "数量";
            this.label1.Location = new Point(12, 16);
            this.label1.AutoSize = true;
            this.Controls.Add(this.label1);
            this.textNumBox1.Location = new Point(100, 12);
            this.textNumBox1.Width = 180;
            this.Controls.Add(this.textNumBox1);
            this.label2.Text = "用法";
            this.label2.Location = new Point(12, 46);
            this.label2.AutoSize = true;
            this.Controls.Add(this.label2);
            this.comboBox1.Location = new Point(100, 42);
            this.comboBox1.Width = 180;
            this.Controls.Add(this.comboBox1);
            this.label3.Text = "";
            this.label3.Location = new Point(12, 76);
            this.label3.AutoSize = true;
            this.Controls.Add(this.label3);
            this.button1.Text = "确定";
            this.button1.Location = new Point(12, 108);
            this.Controls.Add(this.button1);
            this.button1.Click += this.Ok_Click;
            this.button2.Text = "取消";
            this.button2.Location = new Point(102, 108);
            this.Controls.Add(this.button2);
            this.button2.Click += (s, e) => this.Close();
            this.Shown += this.FocusQuantity;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 152);
            this.Text = "修改";
        }
    }
}
