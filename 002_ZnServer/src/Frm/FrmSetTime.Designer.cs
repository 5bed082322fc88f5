namespace ZnServer.Frm
{
    partial class FrmSetTime
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.dtpTime = new TorbeTro.MyControl.MyDateTimePicker();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.lblTitle.Location = new System.Drawing.Point(20, 15);
            this.lblTitle.Size = new System.Drawing.Size(250, 20);
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.CustomFormat = "HH:mm";
            this.dtpTime.ShowUpDown = true;
            this.dtpTime.Location = new System.Drawing.Point(20, 45);
            this.dtpTime.Size = new System.Drawing.Size(250, 25);
            this.btnOk.Location = new System.Drawing.Point(70, 110);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(170, 110);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.lblMessage.Location = new System.Drawing.Point(20, 80);
            this.lblMessage.Size = new System.Drawing.Size(250, 20);
            this.ClientSize = new System.Drawing.Size(290, 150);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置时间";
            this.Load += new System.EventHandler(this.FrmSetTime_Load);
        }
    }
}
