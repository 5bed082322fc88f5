namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmDwTextSet
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.button1 = new Button(); this.button2 = new Button(); this.button3 = new Button(); this.button4 = new Button();
            this.numericUpDown1 = new NumericUpDown(); this.numericUpDown2 = new NumericUpDown(); this.textBox1 = new TextBox();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label();
            this.label1.Text = "字号"; this.label1.AutoSize = true; this.label1.Location = new Point(12, 18); this.numericUpDown1.Location = new Point(60, 14); this.numericUpDown1.Value = 12;
            this.label2.Text = "间距"; this.label2.AutoSize = true; this.label2.Location = new Point(170, 18); this.numericUpDown2.Location = new Point(218, 14);
            this.label3.Text = "字体"; this.label3.AutoSize = true; this.label3.Location = new Point(12, 50); this.textBox1.Location = new Point(60, 46); this.textBox1.Width = 200; this.textBox1.Text = this._l1.Font.Name;
            this.button3.Text = "..."; this.button3.Location = new Point(266, 45); this.button3.Width = 32;
            this.label4.Text = "示例：" + this._l1.Text; this.label4.AutoSize = true; this.label4.Location = new Point(12, 82);
            this.button1.Text = "确定"; this.button1.Location = new Point(140, 112);
            this.button1.Click += new System.EventHandler(this.ButOk_Click);
            this.button2.Text = "取消"; this.button2.Location = new Point(222, 112); this.button2.Click += new System.EventHandler(this.ButCance_Click);
            this.button4.Visible = false;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.numericUpDown1, this.label2, this.numericUpDown2, this.label3, this.textBox1, this.button3, this.label4, this.button1, this.button2, this.button4 });
            this.ClientSize = new Size(310, 146);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "字体设置";
            this.Load += new System.EventHandler(this.FrmTextFontSet_Load);
        }
    }
}
