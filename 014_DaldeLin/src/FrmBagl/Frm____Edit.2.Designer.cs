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
            this.btnOk.SetBounds(8, 8, 75, 25);
            this.btnCancel.SetBounds(89, 8, 75, 25);
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.label2.AutoSize = true;
            this.label2.SetBounds(84, 8, 70, 21);
            this.txtBah.SetBounds(160, 8, 120, 21);
            this.txtXm.SetBounds(286, 8, 120, 21);
            this.label3.AutoSize = true;
            this.label3.SetBounds(8, 38, 70, 21);
            this.label4.AutoSize = true;
            this.label4.SetBounds(84, 38, 70, 21);
            this.label5.AutoSize = true;
            this.label5.SetBounds(160, 38, 70, 21);
            this.txtJyr.SetBounds(236, 38, 120, 21);
            this.dtpJyrq.SetBounds(8, 68, 120, 21);
            this.label6.AutoSize = true;
            this.label6.SetBounds(134, 68, 70, 21);
            this.dtpYhrq.SetBounds(210, 68, 120, 21);
            this.label7.AutoSize = true;
            this.label7.SetBounds(336, 68, 70, 21);
            this.chkGh.SetBounds(8, 98, 90, 21);
            this.dtpGhrq.SetBounds(104, 98, 120, 21);
            this.txtdzm.SetBounds(230, 98, 120, 21);
            this.btnLabelDz.SetBounds(356, 98, 70, 21);
            this.label8.AutoSize = true;
            this.label8.SetBounds(8, 128, 70, 21);
            this.txtBz.SetBounds(84, 128, 120, 21);
            this.label9.AutoSize = true;
            this.label9.SetBounds(210, 128, 70, 21);
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.label1.Text = "病案号";
            this.label2.Text = "姓名";
            this.label3.Text = "借阅人";
            this.label4.Text = "借阅日期";
            this.label5.Text = "应还日期";
            this.label6.Text = "归还日期";
            this.label7.Text = "单位";
            this.chkGh.Text = "已归还";
            this.btnLabelDz.Text = "单位";
            this.label8.Text = "备注";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.label2, this.txtBah, this.txtXm, this.label3, this.label4, this.label5, this.txtJyr, this.dtpJyrq, this.label6, this.dtpYhrq, this.label7, this.chkGh, this.dtpGhrq, this.txtdzm, this.btnLabelDz, this.label8, this.txtBz, this.label9 });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            this.Shown += this.Frm档案借阅Edit_Shown;
            this.btnCancel.Click += this.btnCancel_Click;
            this.ClientSize = new System.Drawing.Size(460, 240);
            this.Text = "档案借阅";
        }
    }
}
