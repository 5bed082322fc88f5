namespace valvalio.MyWords
{
    partial class InputBox
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.textBox1.SetBounds(12, 14, 296, 21);
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.myButtonPelmenia1.SetBounds(150, 6, 75, 26);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonPelmenia2.SetBounds(233, 6, 75, 26);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 38;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.myPanel1);
            this.AcceptButton = this.myButtonPelmenia1;
            this.CancelButton = this.myButtonPelmenia2;
            this.ClientSize = new System.Drawing.Size(320, 90);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.InputBox_Load);
        }
    }
}
