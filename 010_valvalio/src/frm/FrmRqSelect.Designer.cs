namespace valvalio.frm
{
    partial class FrmRqSelect
    {
        private void InitializeComponent()
        {
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.calendar = new System.Windows.Forms.MonthCalendar();
            this.calendar.MaxSelectionCount = 1;
            this.calendar.Location = new System.Drawing.Point(6, 6);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.Add(this.calendar);
            this.Controls.Add(this.pnlMain);
            this.Text = "选择日期";
            this.ClientSize = new System.Drawing.Size(240, 180);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
