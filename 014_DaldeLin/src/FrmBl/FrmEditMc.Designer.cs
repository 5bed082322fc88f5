namespace DaldeLin.FrmBl
{
    partial class FrmEditMc
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.txtxh = new TorbeTro.MyControl.MyNumericUpDown();
            this.txtmc = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.btnOk.SetBounds(8, 6, 75, 25);
            this.btnCancel.SetBounds(89, 6, 75, 25);
            this.label1.SetBounds(8, 11, 40, 21);
            this.txtmc.SetBounds(50, 8, 150, 21);
            this.label2.SetBounds(210, 11, 40, 21);
            this.txtxh.SetBounds(252, 8, 60, 21);
            this.txtxh.Maximum = 9999;
            this.label1.Text = "名称";
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.label2.Text = "序号";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.txtxh, this.txtmc, this.label2 });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            this.label1.Click += this.label1_Click;
            this.btnOk.Click += this.btnOk_Click;
            this.ClientSize = new System.Drawing.Size(320, 80);
            this.Text = "修改名称";
        }
    }
}
