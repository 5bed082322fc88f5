namespace valvalio.frm
{
    partial class FrmValue1
    {
        private void InitializeComponent()
        {
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtValue = new TorbeTro.MyControl.MyTextBox();
            this.numValue = new TorbeTro.MyControl.MyTextNumBox();
            this.dtpValue = new TorbeTro.MyControl.MyDateTimePicker();
            this.pnlButtons = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.lblTitle.SetBounds(10, 12, 280, 18);
            foreach (System.Windows.Forms.Control c in new System.Windows.Forms.Control[] { this.txtValue, this.numValue, this.dtpValue })
            {
                c.SetBounds(10, 36, 280, 21);
                c.Visible = false;
            }
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTitle, this.txtValue, this.numValue, this.dtpValue });
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(135, 5, 75, 27);
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(215, 5, 75, 27);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 38;
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlButtons);
            this.Text = "输入";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 110);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
