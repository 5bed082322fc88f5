namespace QuaraVio.NewNhClass
{
    partial class Frm农合门诊结算
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox txtYlzh;
        private TorbeTro.MyControl.MyTextBox txtXm;
        private TorbeTro.MyControl.MyTextBox txtZje;
        private TorbeTro.MyControl.MyTextBox txtLsh;
        private TorbeTro.MyControl.MyTextBox txtBcje;
        private TorbeTro.MyControl.MyComboBox cboxJzlb;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnJs;
        private System.Windows.Forms.Button btnTp;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtYlzh = new TorbeTro.MyControl.MyTextBox();
            this.txtXm = new TorbeTro.MyControl.MyTextBox();
            this.txtZje = new TorbeTro.MyControl.MyTextBox();
            this.txtLsh = new TorbeTro.MyControl.MyTextBox();
            this.txtBcje = new TorbeTro.MyControl.MyTextBox();
            this.cboxJzlb = new TorbeTro.MyControl.MyComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.btnJs = new System.Windows.Forms.Button();
            this.btnTp = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label1.SetBounds(12, 15, 70, 21);
            this.label1.Text = "医疗证号";
            this.txtYlzh.SetBounds(88, 12, 160, 21);
            this.label2.SetBounds(262, 15, 50, 21);
            this.label2.Text = "姓名";
            this.txtXm.SetBounds(318, 12, 100, 21);
            this.txtXm.ReadOnly = true;
            this.label3.SetBounds(12, 45, 70, 21);
            this.label3.Text = "就诊类别";
            this.cboxJzlb.SetBounds(88, 42, 160, 21);
            this.label4.SetBounds(262, 45, 50, 21);
            this.label4.Text = "费用合计";
            this.txtZje.SetBounds(318, 42, 100, 21);
            this.txtZje.ReadOnly = true;
            this.dataGridView1.SetBounds(12, 75, 406, 200);
            this.dataGridView1.ReadOnly = true;
            this.label5.SetBounds(12, 288, 70, 21);
            this.label5.Text = "结算流水号";
            this.txtLsh.SetBounds(88, 285, 160, 21);
            this.label6.SetBounds(262, 288, 50, 21);
            this.label6.Text = "补偿金额";
            this.txtBcje.SetBounds(318, 285, 100, 21);
            this.txtBcje.ReadOnly = true;
            this.btnJs.SetBounds(12, 320, 75, 25);
            this.btnJs.Text = "结算";
            this.btnTp.SetBounds(93, 320, 75, 25);
            this.btnTp.Text = "退票";
            this.btnOk.SetBounds(262, 320, 75, 25);
            this.btnOk.Text = "确定";
            this.btnClose.SetBounds(343, 320, 75, 25);
            this.btnClose.Text = "关闭";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtYlzh, this.label2, this.txtXm, this.label3, this.cboxJzlb, this.label4, this.txtZje,
                this.dataGridView1, this.label5, this.txtLsh, this.label6, this.txtBcje, this.btnJs, this.btnTp, this.btnOk, this.btnClose });
            this.btnJs.Click += this.btnJs_Click;
            this.btnTp.Click += this.btnTp_Click;
            this.btnOk.Click += this.btnOk_Click;
            this.btnClose.Click += this.btnClose_Click;
            this.Load += this.Frm农合门诊结算_Load;
            this.ClientSize = new System.Drawing.Size(432, 358);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "广西农合门诊结算";
        }
    }
}
