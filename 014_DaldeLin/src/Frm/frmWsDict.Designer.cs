namespace DaldeLin.Frm
{
    partial class FrmWsDict
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.myComboBox1.SetBounds(84, 8, 120, 21);
            this.label2.AutoSize = true;
            this.label2.SetBounds(210, 8, 70, 21);
            this.myTextBox1.SetBounds(286, 8, 120, 21);
            this.button1.SetBounds(8, 8, 75, 25);
            this.button2.SetBounds(89, 8, 75, 25);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.label1.Text = "类别";
            this.label2.Text = "内容";
            this.button1.Text = "确定";
            this.button2.Text = "关闭";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.myComboBox1, this.label2, this.myTextBox1, this.myPanel1 });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
            this.button2.Click += this.ButtonClose_Click;
            this.ClientSize = new System.Drawing.Size(360, 140);
            this.Text = "文书字典";
        }
    }
}
