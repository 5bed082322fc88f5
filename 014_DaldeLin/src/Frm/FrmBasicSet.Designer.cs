namespace DaldeLin.Frm
{
    partial class FrmBasicSet
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.button1.SetBounds(8, 8, 75, 25);
            this.button2.SetBounds(89, 8, 75, 25);
            this.myComboBox1.SetBounds(8, 8, 120, 21);
            this.label1.AutoSize = true;
            this.label1.SetBounds(134, 8, 70, 21);
            this.numericUpDown1.SetBounds(210, 8, 60, 21);
            this.numericUpDown2.SetBounds(276, 8, 60, 21);
            this.label2.AutoSize = true;
            this.label2.SetBounds(342, 8, 70, 21);
            this.button1.Text = "确定";
            this.button2.Text = "关闭";
            this.label1.Text = "项目";
            this.label2.Text = "数值";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.myComboBox1, this.label1, this.numericUpDown1, this.numericUpDown2, this.label2 });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
            this.button2.Click += this.ButtonClose_Click;
            this.ClientSize = new System.Drawing.Size(360, 160);
            this.Text = "基础设置";
        }
    }
}
