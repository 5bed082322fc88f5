namespace valvalio.frm
{
    partial class FrmRkdh
    {
        private void InitializeComponent()
        {
            this.gridMain = new BraraRen.MyContral.MyDataGridView();
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.lblDh = new System.Windows.Forms.Label();
            this.txtDh = new BraraRen.MyContral.TTextBoxEx();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.gridMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridMain.ReadOnly = true;
            this.gridMain.AllowUserToAddRows = false;
            this.gridMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridMain.DataSource = this.bs;
            this.gridMain.CellDoubleClick += (s, e) => { txtDh.Text = ""; ConfirmStockIn(); };
            this.lblDh.Text = "入库单号";
            this.lblDh.SetBounds(8, 12, 60, 18);
            this.txtDh.SetBounds(70, 9, 150, 21);
            this.txtDh.Text = StrRun;
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(230, 6, 65, 27);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(300, 6, 65, 27);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMain.Height = 40;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblDh, this.txtDh, this.btnOk, this.btnCancel });
            this.Controls.Add(this.gridMain);
            this.Controls.Add(this.pnlMain);
            this.Text = "入库对话";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(380, 320);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
