namespace DaldeLin.Frm
{
    partial class FrmCommbox
    {
        private void InitializeComponent()
        {
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox1.SetBounds(8, 8, 120, 21);
            this.textBox1.Width = 290;
            this.button1.SetBounds(8, 8, 75, 25);
            this.button2.SetBounds(89, 8, 75, 25);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.button1.Text = "确定";
            this.button2.Text = "取消";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.textBox1, this.myPanel1 });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.Text = "选择";
        }
    }
}
