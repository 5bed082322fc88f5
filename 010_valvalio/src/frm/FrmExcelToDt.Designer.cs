namespace valvalio.frm
{
    partial class FrmExcelToDt
    {
        private void InitializeComponent()
        {
            this.pnlTop = new TorbeTro.MyControl.MyPanel();
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFile = new System.Windows.Forms.TextBox();
            this.btnBrowse = new TorbeTro.MyControl.MyButtonPelmenia();
            this.lblTable = new System.Windows.Forms.Label();
            this.cboTable = new TorbeTro.MyControl.MyComboBox();
            this.gridData = new System.Windows.Forms.DataGridView();
            this.pnlBottom = new TorbeTro.MyControl.MyPanel();
            this.btnSave = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnSaveAs = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnExit = new TorbeTro.MyControl.MyButtonPelmenia();
            this.lblFile.Text = "文件";
            this.lblFile.SetBounds(8, 12, 40, 18);
            this.txtFile.SetBounds(50, 9, 280, 21);
            this.txtFile.ReadOnly = true;
            this.btnBrowse.Text = "浏览";
            this.btnBrowse.SetBounds(335, 6, 60, 27);
            this.lblTable.Text = "数据表";
            this.lblTable.SetBounds(405, 12, 50, 18);
            this.cboTable.SetBounds(458, 9, 150, 21);
            this.cboTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Height = 40;
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblFile, this.txtFile, this.btnBrowse, this.lblTable, this.cboTable });
            this.gridData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridData.AllowUserToAddRows = false;
            this.gridData.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gridData_DataError);
            System.Windows.Forms.Button[] b = { this.btnSave, this.btnSaveAs, this.btnExit };
            string[] t = { "导入", "另存为", "退出" };
            for (int i = 0; i < 3; i++)
            {
                b[i].Text = t[i];
                b[i].SetBounds(380 + i * 78, 5, 72, 27);
            }
            this.btnExit.Click += (s, e) => Close();
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Height = 38;
            this.pnlBottom.Controls.AddRange(b);
            this.Controls.Add(this.gridData);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.pnlBottom);
            this.Text = "Excel数据导入";
            this.ClientSize = new System.Drawing.Size(620, 420);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
