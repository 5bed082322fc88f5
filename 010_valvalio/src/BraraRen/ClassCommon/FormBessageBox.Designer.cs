namespace BraraRen.ClassCommon
{
    partial class FormBessageBox
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMsg = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1.SetBounds(12, 16, 32, 32);
            this.pictureBox1.Image = System.Drawing.SystemIcons.Information.ToBitmap();
            this.lblMsg.SetBounds(52, 12, 260, 60);
            this.lblMsg.Text = MsgStr;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.pictureBox1, this.lblMsg });
            this.btnClose.Text = "关闭";
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnClose.Click += new System.EventHandler(this.BtnCloseClick);
            // The message closes itself after iTime seconds (0: stays until closed).
            this.timer1.Interval = System.Math.Max(_iTime, 1) * 1000;
            this.timer1.Enabled = _iTime > 0;
            this.timer1.Tick += (s, e) => Close();
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.Text = "系统提示";
            this.ClientSize = new System.Drawing.Size(320, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
        }
    }
}
