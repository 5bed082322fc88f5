namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmSmsDedit
    {
        private void InitializeComponent()
        {
            this.panel1 = new MyPanel(); this.label1 = new Label(); this.label2 = new Label(); this.myComboBox1 = new MyComboBox(); this.myTextBox1 = new MyTextBox();
            this.toolStrip1 = new ToolStrip(); this.btnSave = new ToolStripButton("保存"); this.btnClose = new ToolStripButton("关闭");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.btnSave, this.btnClose });
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.Load += new System.EventHandler(this.LoadEntry);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.label1.Text = "类别"; this.label1.AutoSize = true; this.label1.Location = new Point(16, 19); this.myComboBox1.SetBounds(70, 15, 220, 21);
            this.label2.Text = "号码"; this.label2.AutoSize = true; this.label2.Location = new Point(16, 51); this.myTextBox1.SetBounds(70, 47, 220, 21);
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label1, this.myComboBox1, this.label2, this.myTextBox1 });
            this.ClientSize = new Size(310, 110);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = this.strEdit == "ADD" ? "新增" : "修改";
        }
    }
}
