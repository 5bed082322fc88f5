namespace ZnServer.Frm
{
    partial class FrmUpSet
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUrl = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDwbm = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDwjc = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpUpTime = new TorbeTro.MyControl.MyDateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label6.Location = new System.Drawing.Point(20, 12);
            this.label6.Size = new System.Drawing.Size(360, 20);
            this.label6.Text = "数据中心上传设置";
            this.label1.Location = new System.Drawing.Point(20, 48);
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "数据中心地址";
            this.txtUrl.Location = new System.Drawing.Point(115, 45);
            this.txtUrl.Size = new System.Drawing.Size(265, 25);
            this.label2.Location = new System.Drawing.Point(20, 83);
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "单位编码";
            this.txtDwbm.Location = new System.Drawing.Point(115, 80);
            this.txtDwbm.Size = new System.Drawing.Size(265, 25);
            this.label3.Location = new System.Drawing.Point(20, 118);
            this.label3.Size = new System.Drawing.Size(90, 20);
            this.label3.Text = "单位简称";
            this.txtDwjc.Location = new System.Drawing.Point(115, 115);
            this.txtDwjc.Size = new System.Drawing.Size(265, 25);
            this.label4.Location = new System.Drawing.Point(20, 153);
            this.label4.Size = new System.Drawing.Size(90, 20);
            this.label4.Text = "上传时间";
            this.dtpUpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpUpTime.CustomFormat = "HH:mm";
            this.dtpUpTime.ShowUpDown = true;
            this.dtpUpTime.Location = new System.Drawing.Point(115, 150);
            this.dtpUpTime.Size = new System.Drawing.Size(100, 25);
            this.label5.Location = new System.Drawing.Point(220, 153);
            this.label5.Size = new System.Drawing.Size(160, 20);
            this.label5.Text = "每天定时上传";
            this.btnOk.Location = new System.Drawing.Point(200, 195);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            this.btnCancel.Location = new System.Drawing.Point(300, 195);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.ClientSize = new System.Drawing.Size(400, 235);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label6, this.label1, this.txtUrl, this.label2, this.txtDwbm, this.label3, this.txtDwjc, this.label4, this.dtpUpTime, this.label5, this.btnOk, this.btnCancel });
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据中心上传设置";
            this.Load += new System.EventHandler(this.FrmUpSet_Load);
        }
    }
}
