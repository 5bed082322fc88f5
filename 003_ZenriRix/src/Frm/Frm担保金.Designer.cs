using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class Frm担保金
    {
        private void InitializeComponent()
        {
            this.txtName = new TorbeTro.MyControl.MyTextBox();
            this.myTextNumBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.Text = "担保人";
            this.label1.Location = new Point(12, 16);
            this.label1.AutoSize = true;
            this.Controls.Add(this.label1);
            this.txtName.Tag = "dbr";
            this.txtName.Location = new Point(100, 12);
            this.txtName.Width = 180;
            this.Controls.Add(this.txtName);
            this.label2.Text = "担保金额";
            this.label2.Location = new Point(12, 46);
            this.label2.AutoSize = true;
            this.Controls.Add(this.label2);
            this.myTextNumBox1.Tag = "dbje";
            this.myTextNumBox1.Location = new Point(100, 42);
            this.myTextNumBox1.Width = 180;
            this.Controls.Add(this.myTextNumBox1);
            this.button1.Text = "确定";
            this.button1.Location = new Point(12, 78);
            this.Controls.Add(this.button1);
            this.button1.Click += this.Ok_Click;
            this.button2.Text = "取消";
            this.button2.Location = new Point(102, 78);
            this.Controls.Add(this.button2);
            this.button2.Click += this.buttonCancel_Click;
            this.Activated += this.Frm担保金_Activated;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 122);
            this.Text = "担保金";
        }
    }
}
