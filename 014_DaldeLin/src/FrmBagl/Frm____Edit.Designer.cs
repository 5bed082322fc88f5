namespace DaldeLin.FrmBagl
{
    partial class Frm档案复印Edit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtBah = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtFyr = new TorbeTro.MyControl.MyTextBox();
            this.dtpFyrq = new TorbeTro.MyControl.MyDateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBz = new TorbeTro.MyControl.MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnLabelFyxm = new TorbeTro.MyControl.ButtonLabel();
            this.txtFyxmbh = new System.Windows.Forms.TextBox();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 36;
            this.btnOk.SetBounds(8, 8, 75, 25);
            this.btnCancel.SetBounds(89, 8, 75, 25);
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.txtBah.SetBounds(84, 8, 120, 21);
            this.label2.AutoSize = true;
            this.label2.SetBounds(210, 8, 70, 21);
            this.label3.AutoSize = true;
            this.label3.SetBounds(286, 8, 70, 21);
            this.txtFyr.SetBounds(8, 38, 120, 21);
            this.dtpFyrq.SetBounds(134, 38, 120, 21);
            this.label4.AutoSize = true;
            this.label4.SetBounds(260, 38, 70, 21);
            this.label5.AutoSize = true;
            this.label5.SetBounds(336, 38, 70, 21);
            this.txtBz.SetBounds(8, 68, 120, 21);
            this.label6.AutoSize = true;
            this.label6.SetBounds(134, 68, 70, 21);
            this.btnLabelFyxm.SetBounds(210, 68, 70, 21);
            this.txtFyxmbh.SetBounds(286, 68, 120, 21);
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.label1.Text = "病案号";
            this.label2.Text = "复印人";
            this.label3.Text = "复印日期";
            this.label4.Text = "备注";
            this.label5.Text = "复印项目";
            this.btnLabelFyxm.Text = "复印项目";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.txtBah, this.label2, this.label3, this.txtFyr, this.dtpFyrq, this.label4, this.label5, this.txtBz, this.label6, this.btnLabelFyxm, this.txtFyxmbh });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            this.Shown += this.Frm档案复印Edit_Shown;
            this.btnCancel.Click += this.btnCancel_Click;
            this.ClientSize = new System.Drawing.Size(460, 200);
            this.Text = "档案复印";
        }
    }
}
