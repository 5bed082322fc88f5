namespace valvalio.frm
{
    partial class FrmMagcard
    {
        private void InitializeComponent()
        {
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.picCard = new System.Windows.Forms.PictureBox();
            this.lblCard = new System.Windows.Forms.Label();
            this.txtCard = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.picCard.SetBounds(12, 12, 48, 48);
            this.lblCard.Text = "请刷卡或输入身份证号";
            this.lblCard.SetBounds(70, 12, 200, 18);
            this.txtCard.SetBounds(70, 36, 200, 21);
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(114, 72, 75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.SetBounds(195, 72, 75, 25);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.picCard, this.lblCard, this.txtCard, this.btnOk, this.btnCancel });
            this.Controls.Add(this.pnlMain);
            this.Text = "刷卡";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(285, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.FrmMagcard_Shown);
        }
    }
}
