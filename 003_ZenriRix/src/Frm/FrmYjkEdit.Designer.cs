using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using System.Drawing;

namespace ZenriRix.Frm
{
    partial class FrmYjkEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tNumEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label1.Text = "姓名";
            this.label1.Location = new Point(12, 16);
            this.label1.AutoSize = true;
            this.myPanel1.Controls.Add(this.label1);
            this.textBox1.Tag = "xm";
            this.textBox1.Location = new Point(100, 12);
            this.textBox1.Width = 180;
            this.myPanel1.Controls.Add(this.textBox1);
            this.label2.Text = "金额";
            this.label2.Location = new Point(12, 46);
            this.label2.AutoSize = true;
            this.myPanel1.Controls.Add(this.label2);
            this.tNumEditBox1.Tag = "je";
            this.tNumEditBox1.Location = new Point(100, 42);
            this.tNumEditBox1.Width = 180;
            this.myPanel1.Controls.Add(this.tNumEditBox1);
            this.label3.Text = "交款方式";
            this.label3.Location = new Point(12, 76);
            this.label3.AutoSize = true;
            this.myPanel1.Controls.Add(this.label3);
            this.myComboBox1.Tag = "fs";
            this.myComboBox1.Location = new Point(100, 72);
            this.myComboBox1.Width = 180;
            this.myPanel1.Controls.Add(this.myComboBox1);
            this.checkBox1.Text = "打印收据";
            this.checkBox1.Location = new Point(12, 102);
            this.checkBox1.Width = 180;
            this.myPanel1.Controls.Add(this.checkBox1);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.Location = new Point(12, 138);
            this.myPanel1.Controls.Add(this.myButtonPelmenia1);
            this.myButtonPelmenia1.Click += this.Ok_Click;
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.Location = new Point(102, 138);
            this.myPanel1.Controls.Add(this.myButtonPelmenia2);
            this.myButtonPelmenia2.Click += (s, e) => this.Close();
            this.myPanel1.Dock = DockStyle.Fill;
            this.Controls.Add(this.myPanel1);
            this.myComboBox1.Items.AddRange(new object[] { "现金", "银行卡", "支票" });
            this.textBox1.ReadOnly = true;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ClientSize = new Size(320, 182);
            this.Text = "交预交款";
        }
    }
}
