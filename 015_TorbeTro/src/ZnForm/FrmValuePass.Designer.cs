namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmValuePass
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.textBox1 = new MyTextBox(); this.textBox2 = new MyTextBox();
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("确定"); this.toolStripButton2 = new ToolStripButton("取消");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Click += (s, e) => this.DialogResult = DialogResult.OK;
            this.toolStripButton2.Click += (s, e) => this.DialogResult = DialogResult.Cancel;
            this.label3.Text = "请输入密码"; this.label3.AutoSize = true; this.label3.Location = new Point(16, 10);
            this.label1.Text = "用户"; this.label1.AutoSize = true; this.label1.Location = new Point(16, 39); this.textBox1.SetBounds(70, 36, 200, 21); this.textBox1.ReadOnly = true;
            this.label2.Text = "密码"; this.label2.AutoSize = true; this.label2.Location = new Point(16, 71); this.textBox2.SetBounds(70, 68, 200, 21); this.textBox2.PasswordChar = '*';
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label3, this.label1, this.textBox1, this.label2, this.textBox2 });
            this.ClientSize = new Size(290, 130);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "密码";
            this.Shown += new System.EventHandler(this.FrmValuePass_Shown);
        }
    }
}
