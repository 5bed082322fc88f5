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
            this.btnOk.SetBounds(8, 8, 75, 25);
            this.btnCancel.SetBounds(89, 8, 75, 25);
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.cboxType00.SetBounds(84, 8, 120, 21);
            this.cboxType01.SetBounds(210, 8, 120, 21);
            this.label2.AutoSize = true;
            this.label2.SetBounds(336, 8, 70, 21);
            this.cboxType02.SetBounds(8, 38, 120, 21);
            this.label3.AutoSize = true;
            this.label3.SetBounds(134, 38, 70, 21);
            this.txtmc.SetBounds(210, 38, 120, 21);
            this.label4.AutoSize = true;
            this.label4.SetBounds(336, 38, 70, 21);
            this.btnLabelQz.SetBounds(8, 68, 70, 21);
            this.txtqz.SetBounds(84, 68, 120, 21);
            this.label5.AutoSize = true;
            this.label5.SetBounds(210, 68, 70, 21);
            this.txtxh.SetBounds(286, 68, 60, 21);
            this.label6.AutoSize = true;
            this.label6.SetBounds(8, 98, 70, 21);
            this.btnLabelXh.SetBounds(84, 98, 70, 21);
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.label1.Text = "类型";
            this.label2.Text = "子类";
            this.label3.Text = "名称";
            this.label4.Text = "前缀";
            this.btnLabelQz.Text = "前缀";
            this.label5.Text = "序号";
            this.btnLabelXh.Text = "序号";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.cboxType00, this.cboxType01, this.label2, this.cboxType02, this.label3, this.txtmc, this.label4, this.btnLabelQz, this.txtqz, this.label5, this.txtxh, this.label6, this.btnLabelXh });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            this.Shown += this.FrmMbLbEdit_Shown;
            this.txtqz.Enter += this.txtqz_DropDown;
            this.ClientSize = new System.Drawing.Size(440, 200);
            this.Text = "模板类别";
        }
    }
}
