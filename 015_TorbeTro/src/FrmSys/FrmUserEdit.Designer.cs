namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmUserEdit
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("保存"); this.toolStripButton2 = new ToolStripButton("退出");
            this.myPanel1 = new MyPanel(); this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label();
            this.myTextBox1 = new MyTextBox(); this.myTextBox2 = new MyTextBox(); this.myTextBox3 = new MyTextBox();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Click += new System.EventHandler(this.tsbSave_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.tsbClose_Click);
            this.label1.Text = "用户代码"; this.label1.Location = new Point(20, 23); this.label1.AutoSize = true;
            this.label2.Text = "用户姓名"; this.label2.Location = new Point(20, 58); this.label2.AutoSize = true;
            this.label3.Text = "用户类别"; this.label3.Location = new Point(20, 93); this.label3.AutoSize = true;
            this.myTextBox1.Tag = "yhdm"; this.myTextBox1.Location = new Point(90, 20); this.myTextBox1.Width = 180;
            this.myTextBox2.Tag = "yhxm"; this.myTextBox2.Location = new Point(90, 55); this.myTextBox2.Width = 180;
            this.myTextBox3.Tag = "lx"; this.myTextBox3.Location = new Point(90, 90); this.myTextBox3.Width = 180;
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.myTextBox1, this.label2, this.myTextBox2, this.label3, this.myTextBox3 });
            this.ClientSize = new Size(300, 160);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.toolStrip1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.StartPosition = FormStartPosition.CenterParent; this.MaximizeBox = false;
            this.Text = "操作员";
            this.Load += new System.EventHandler(this.FrmUserEdit_Load);
        }
    }
}
