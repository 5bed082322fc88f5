namespace DaldeLin.FrmBl
{
    partial class FrmMbLbEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new TorbeTro.MyControl.MyButtonPelmenia();
            this.btnCancel = new TorbeTro.MyControl.MyButtonPelmenia();
            this.label1 = new System.Windows.Forms.Label();
            this.cboxType00 = new TorbeTro.MyControl.MyComboBox();
            this.cboxType01 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cboxType02 = new TorbeTro.MyControl.MyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtmc = new TorbeTro.MyControl.MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnLabelQz = new TorbeTro.MyControl.ButtonLabel();
            this.txtqz = new TorbeTro.MyControl.MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtxh = new TorbeTro.MyControl.MyNumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.btnLabelXh = new TorbeTro.MyControl.ButtonLabel();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.btnOk.SetBounds(8, 6, 75, 25);
            this.btnCancel.SetBounds(89, 6, 75, 25);
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.label1.Text = "类型";
            this.label3.Text = "名称";
            this.btnLabelQz.Text = "前缀";
            this.btnLabelXh.Text = "序号";
            this.txtxh.Maximum = 9999;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.cboxType00, this.label3, this.txtmc, this.btnLabelQz, this.txtqz, this.btnLabelXh, this.txtxh });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            MyBlClass.Flow(this, 400);
            this.Load += this.FrmMbLbEdit_Load;
            this.Shown += this.FrmMbLbEdit_Shown;
            this.txtqz.Enter += this.txtqz_DropDown;
            this.btnLabelXh.Click += this.btnLabelXh_Click;
            this.btnOk.Click += this.btnOk_Click;
            this.ClientSize = new System.Drawing.Size(400, 110);
            this.Text = "模板类别";
        }
    }
}
