namespace valvalio.frm
{
    partial class FrmPicSave
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButton1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.PicEditZoom1 = new System.Windows.Forms.PictureBox();
            this.PicEditZoom1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PicEditZoom1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.myPanel1.Controls.Add(this.PicEditZoom1);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myButton1.Text = "确定";
            this.myButton1.SetBounds(400, 5, 75, 27);
            this.myButton1.Click += new System.EventHandler(this.myButton1_Click);
            this.myButton2.Text = "取消";
            this.myButton2.SetBounds(480, 5, 75, 27);
            this.myButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel2.Height = 38;
            this.myPanel2.Controls.Add(this.myButton1);
            this.myPanel2.Controls.Add(this.myButton2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.myPanel2);
            this.Text = "图片保存";
            this.CancelButton = this.myButton2;
            this.ClientSize = new System.Drawing.Size(565, 450);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
