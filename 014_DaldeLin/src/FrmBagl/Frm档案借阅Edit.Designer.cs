namespace DaldeLin.FrmBagl
{
    partial class Frm档案借阅Edit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBah = new TorbeTro.MyControl.MyTextBox();
            this.txtXm = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtJyr = new TorbeTro.MyControl.MyTextBox();
            this.dtpJyrq = new TorbeTro.MyControl.MyDateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.dtpYhrq = new TorbeTro.MyControl.MyDateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.chkGh = new System.Windows.Forms.CheckBox();
            this.dtpGhrq = new TorbeTro.MyControl.MyDateTimePicker();
            this.txtdzm = new System.Windows.Forms.TextBox();
            this.btnLabelDz = new TorbeTro.MyControl.ButtonLabel();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBz = new TorbeTro.MyControl.MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.btnOk.SetBounds(8, 6, 75, 25);
            this.btnCancel.SetBounds(89, 6, 75, 25);
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.label1.Text = "病案号";
            this.label2.Text = "姓名";
            this.label3.Text = "借阅人";
            this.btnLabelDz.Text = "单位";
            this.label4.Text = "借阅日期";
            this.label5.Text = "应还日期";
            this.chkGh.Text = "已归还";
            this.label6.Text = "归还日期";
            this.label8.Text = "备注";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.txtBah, this.label2, this.txtXm, this.label3, this.txtJyr, this.btnLabelDz, this.txtdzm, this.label4, this.dtpJyrq, this.label5, this.dtpYhrq, this.chkGh, this.label6, this.dtpGhrq, this.label8, this.txtBz });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            DaldeLin.FrmBl.MyBlClass.Flow(this, 400);
            this.label8.Location = new System.Drawing.Point(8, this.txtBz.Top);
            this.txtBz.SetBounds(82, this.txtBz.Top, 300, 21);
            this.dtpJyrq.Format = this.dtpYhrq.Format = this.dtpGhrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Load += this.Frm档案借阅Edit_Load;
            this.Shown += this.Frm档案借阅Edit_Shown;
            this.btnLabelDz.Click += this.btnLabelDz_Click;
            this.btnOk.Click += this.btnOk_Click;
            this.btnCancel.Click += this.btnCancel_Click;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Text = "档案借阅";
        }
    }
}
