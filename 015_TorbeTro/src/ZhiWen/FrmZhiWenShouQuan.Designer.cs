namespace TorbeTro.ZhiWen
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class Frm指纹授权
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.label1 = new Label(); this.label2 = new Label(); this.myTextQuery1 = new MyTextBox(); this.myTextQuery2 = new MyTextBox();
            this.toolStrip1 = new ToolStrip(); this.确定ToolStripButton = new ToolStripButton("确定"); this.取消ToolStripButton = new ToolStripButton("取消");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.确定ToolStripButton, this.取消ToolStripButton });
            this.确定ToolStripButton.Click += (s, e) => this.DialogResult = DialogResult.OK;
            this.取消ToolStripButton.Click += new System.EventHandler(this.取消ToolStripButton_Click);
            this.label1.Text = "授权人"; this.label1.AutoSize = true; this.label1.Location = new Point(16, 19); this.label1.MouseDown += (s, e) => this.label1_MouseDown(s, e);
            this.myTextQuery1.SetBounds(80, 15, 200, 21);
            this.label2.Text = "用户"; this.label2.AutoSize = true; this.label2.Location = new Point(16, 51); this.myTextQuery2.SetBounds(80, 47, 200, 21); this.myTextQuery2.ReadOnly = true;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.myTextQuery1, this.label2, this.myTextQuery2 });
            this.ClientSize = new Size(300, 110);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.toolStrip1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "指纹授权";
            this.Load += new System.EventHandler(this.Frm指纹授权_Load);
        }
    }
}
