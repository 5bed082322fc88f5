namespace DaldeLin.FrmBagl
{
    partial class Frm修改上柜号
    {
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSgh = new TorbeTro.MyControl.MyTextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.label2.AutoSize = true;
            this.label2.SetBounds(84, 8, 70, 21);
            this.label3.AutoSize = true;
            this.label3.SetBounds(160, 8, 70, 21);
            this.label4.AutoSize = true;
            this.label4.SetBounds(236, 8, 70, 21);
            this.label5.AutoSize = true;
            this.label5.SetBounds(8, 38, 70, 21);
            this.label6.AutoSize = true;
            this.label6.SetBounds(84, 38, 70, 21);
            this.label7.AutoSize = true;
            this.label7.SetBounds(160, 38, 70, 21);
            this.label8.AutoSize = true;
            this.label8.SetBounds(236, 38, 70, 21);
            this.label9.AutoSize = true;
            this.label9.SetBounds(8, 68, 70, 21);
            this.txtSgh.SetBounds(84, 68, 120, 21);
            this.btnOk.SetBounds(210, 68, 75, 25);
            this.btnCancel.SetBounds(8, 98, 75, 25);
            this.label1.Text = "病案号";
            this.label3.Text = "姓名";
            this.label5.Text = "住院号";
            this.label7.Text = "原上柜号";
            this.label9.Text = "上柜号";
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.txtSgh, this.btnOk, this.btnCancel });
            this.btnCancel.Click += this.btnCancel_Click;
            this.btnOk.Click += this.btnOk_Click;
            this.Load += this.Frm修改上柜号_Load;
            this.ClientSize = new System.Drawing.Size(340, 150);
            this.Text = "修改上柜号";
        }
    }
}
