namespace valvalio.frm
{
    partial class FrmPicCut
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myButton1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButton2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.pCut = new valvalio.MyContral.MyPicCut();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label1.Text = "按住鼠标左键拖动，选择裁剪区域";
            this.label1.SetBounds(5, 12, 250, 18);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.pCut);
            this.pCut.SetBounds(0, 0, 1000, 800);
            this.myPanel1.Controls.Add(this.panel1);
            this.myPanel2.Controls.Add(this.label1);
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
            this.Text = "图片裁剪";
            this.CancelButton = this.myButton2;
            this.ClientSize = new System.Drawing.Size(565, 450);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
