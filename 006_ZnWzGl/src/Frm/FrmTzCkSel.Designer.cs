namespace ZnWzGl.Frm
{
    partial class FrmTzCkSel
    {
        private void InitializeComponent()
        {
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.button2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label1.Text = "仓库";
            this.label1.SetBounds(20, 23, 40, 20);
            this.comboBox1.SetBounds(65, 20, 180, 21);
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.comboBox1 });
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Text = "确定";
            this.button1.SetBounds(90, 6, 75, 25);
            this.button2.Text = "取消";
            this.button2.SetBounds(175, 6, 75, 25);
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 38;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.panel2 });
            this.button1.Click += (s, e) => this.SaveCk();
            this.button2.Click += (s, e) => this.Close();
            this.Load += (s, e) => this.ShowCk();
            this.Text = "选择仓库";
            this.AcceptButton = this.button1;
            this.ClientSize = new System.Drawing.Size(280, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
