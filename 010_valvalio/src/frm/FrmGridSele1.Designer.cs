namespace valvalio.frm
{
    partial class FrmGridSele1
    {
        private void InitializeComponent()
        {
            this.pnlGrid = new TorbeTro.MyControl.MyPanel();
            this.gridSelect = new BraraRen.MyContral.MyDataGridView();
            this.pnlButtons = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.gridSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSelect.ReadOnly = true;
            this.gridSelect.AllowUserToAddRows = false;
            this.gridSelect.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridSelect.DataSource = this.bs;
            this.gridSelect.DoubleClick += new System.EventHandler(this.gridSelect_DoubleClick);
            this.bs.DataSource = _mDt;
            this.pnlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGrid.Controls.Add(this.gridSelect);
            this.btnOk.Text = "确定";
            this.btnOk.SetBounds(180, 7, 75, 27);
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Text = "取消";
            this.btnCancel.SetBounds(265, 7, 75, 27);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Height = 40;
            this.pnlButtons.Controls.Add(this.btnOk);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlGrid);
            this.Controls.Add(this.pnlButtons);
            this.Text = _Title;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(350, 400);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
