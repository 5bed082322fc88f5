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
            this.btnOk.SetBounds(8, 6, 75, 25);
            this.btnCancel.SetBounds(89, 6, 75, 25);
            this.btnOk.Text = "确定";
            this.btnCancel.Text = "取消";
            this.label1.Text = "病案号";
            this.label2.Text = "复印人";
            this.label3.Text = "复印日期";
            this.btnLabelFyxm.Text = "复印项目";
            this.label4.Text = "备注";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myPanel1, this.label1, this.txtBah, this.label2, this.txtFyr, this.label3, this.dtpFyrq, this.btnLabelFyxm, this.txtFyxmbh, this.label4, this.txtBz });
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnOk, this.btnCancel });
            DaldeLin.FrmBl.MyBlClass.Flow(this, 400);
            this.dtpFyrq.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.Load += this.Frm档案复印Edit_Load;
            this.Shown += this.Frm档案复印Edit_Shown;
            this.btnLabelFyxm.Click += this.btnLabelFyxm_Click;
            this.btnOk.Click += this.btnOk_Click;
            this.btnCancel.Click += this.btnCancel_Click;
            this.ClientSize = new System.Drawing.Size(400, 170);
            this.Text = "档案复印";
        }
    }
}
