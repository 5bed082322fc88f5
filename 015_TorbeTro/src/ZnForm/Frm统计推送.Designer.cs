namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class Frm统计推送
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("保存"); this.toolStripButton2 = new ToolStripButton("退出");
            this.panel1 = new Panel(); this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label();
            this.myTextBox1 = new MyTextBox(); this.myTextBox2 = new MyTextBox(); this.textBox1 = new TextBox(); this.textBox2 = new TextBox();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.BtnExit_Click);
            Label[] l = { this.label1, this.label2, this.label3, this.label4 }; string[] lt = { "推送地址", "单位编码", "推送时间", "说明" };
            Control[] t = { this.myTextBox1, this.myTextBox2, this.textBox1, this.textBox2 };
            for (int i = 0; i < 4; i++) { l[i].Text = lt[i]; l[i].AutoSize = true; l[i].Location = new Point(16, 19 + i * 32); t[i].SetBounds(90, 15 + i * 32, 300, 21); }
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.myTextBox1, this.myTextBox2, this.textBox1, this.textBox2 });
            this.ClientSize = new Size(410, 170);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "统计设置";
        }
    }
}
