namespace valvalio.frm
{
    partial class FrmPicView
    {
        private void InitializeComponent()
        {
            this.pnlPicture = new System.Windows.Forms.Panel();
            this.picView = new System.Windows.Forms.PictureBox();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnRotate = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSaveExit = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.picView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pnlPicture.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPicture.Controls.Add(this.picView);
            System.Windows.Forms.Button[] b = { this.btnRotate, this.btnSave, this.btnSaveExit, this.btnExit };
            string[] t = { "旋转", "保存", "保存退出", "退出" };
            for (int i = 0; i < 4; i++)
            {
                b[i].Text = t[i];
                b[i].SetBounds(5 + i * 80, 5, 75, 27);
            }
            this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
            this.btnSave.Click += new System.EventHandler(this.picView_Handler);
            this.btnSaveExit.Click += (s, e) => { SavePicture(s, e); ExitAndRefresh(); };
            this.btnExit.Click += new System.EventHandler(this.btnExitForm_Click);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 38;
            this.pnlButtons.Controls.AddRange(b);
            this.Controls.Add(this.pnlPicture);
            this.Controls.Add(this.pnlButtons);
            this.Text = "图片放大";
            this.ClientSize = new System.Drawing.Size(640, 520);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmPicView_Load);
        }
    }
}
