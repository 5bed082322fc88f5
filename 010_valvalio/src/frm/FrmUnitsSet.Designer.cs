namespace valvalio.frm
{
    partial class FrmUnitsSet
    {
        private void InitializeComponent()
        {
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.lblUnit = new System.Windows.Forms.Label();
            this.txtUnit = new System.Windows.Forms.TextBox();
            this.pnlButtons = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnExit = new TorbeTro.MyControl.MyButtonPelmenia();
            this.lblUnit.Text = "单位名称";
            this.lblUnit.SetBounds(10, 18, 65, 18);
            this.txtUnit.SetBounds(80, 15, 220, 21);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.Add(this.lblUnit);
            this.pnlMain.Controls.Add(this.txtUnit);
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(145, 5, 75, 27);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnExit.Text = "退出";
            this.btnExit.SetBounds(225, 5, 75, 27);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 38;
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnExit);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.pnlButtons);
            this.Text = "单位设置";
            this.ClientSize = new System.Drawing.Size(320, 100);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmUnitsSet_Load);
        }
    }
}
