using System.Drawing;
using System.Windows.Forms;

namespace ZnJfgl.Frm
{
    partial class Frm01用户权限编辑
    {
        private void InitializeComponent()
        {
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.panel = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox3 = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.toolStrip = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "关闭";
            this.toolStripButton1.Click += this.SaveButton_Click;
            this.toolStripButton2.Click += this.CloseButton_Click;
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.label1.Text = "用户代码";
            this.label1.Location = new Point(20, 14);
            this.textBox1.Tag = "yhdm";
            this.textBox1.Location = new Point(100, 10);
            this.textBox1.Size = new Size(160, 23);
            this.label2.Text = "用户姓名";
            this.label2.Location = new Point(20, 44);
            this.textBox3.Tag = "yhxm";
            this.textBox3.Location = new Point(100, 40);
            this.textBox3.Size = new Size(160, 23);
            this.label3.Text = "密码";
            this.label3.Location = new Point(20, 74);
            this.textBox2.Tag = "mm";
            this.textBox2.PasswordChar = '*';
            this.textBox2.Location = new Point(100, 70);
            this.textBox2.Size = new Size(160, 23);
            this.label4.Text = "用户类别";
            this.label4.Location = new Point(20, 104);
            this.comboBox1.Tag = "lx";
            this.comboBox1.Items.AddRange(new object[] { "系统管理员", "操作员" });
            this.comboBox1.Location = new Point(100, 100);
            this.comboBox1.Size = new Size(160, 23);
            this.panel.Dock = DockStyle.Fill;
            this.panel.Controls.Add(this.label1);
            this.panel.Controls.Add(this.textBox1);
            this.panel.Controls.Add(this.label2);
            this.panel.Controls.Add(this.textBox3);
            this.panel.Controls.Add(this.label3);
            this.panel.Controls.Add(this.textBox2);
            this.panel.Controls.Add(this.label4);
            this.panel.Controls.Add(this.comboBox1);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip);
            this.ClientSize = new Size(300, 170);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "用户权限编辑";
        }
    }
}
