namespace valvalio.MyWords
{
    partial class FrmInsertBreak
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.myButtonPelmenia2 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton1.Text = "分页符";
            this.radioButton1.Checked = true;
            this.radioButton1.SetBounds(16, 22, 120, 20);
            this.radioButton2.Text = "分节符";
            this.radioButton2.SetBounds(16, 46, 120, 20);
            this.groupBox1.Text = "分隔符类型";
            this.groupBox1.SetBounds(12, 8, 236, 76);
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton1, this.radioButton2 });
            this.radioButton3.Text = "新页开始";
            this.radioButton3.Checked = true;
            this.radioButton3.SetBounds(16, 22, 120, 20);
            this.radioButton4.Text = "新行开始";
            this.radioButton4.SetBounds(16, 46, 120, 20);
            this.groupBox2.Text = "节的起始位置";
            this.groupBox2.SetBounds(12, 90, 236, 76);
            this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton3, this.radioButton4 });
            this.myButtonPelmenia1.Text = "确定";
            this.myButtonPelmenia1.SetBounds(90, 6, 75, 26);
            this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
            this.myButtonPelmenia2.Text = "取消";
            this.myButtonPelmenia2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myButtonPelmenia2.SetBounds(173, 6, 75, 26);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.myPanel1.Height = 38;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.myPanel1);
            this.Text = "插入分隔符";
            this.AcceptButton = this.myButtonPelmenia1;
            this.CancelButton = this.myButtonPelmenia2;
            this.ClientSize = new System.Drawing.Size(260, 214);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmInsertBreak_Load);
        }
    }
}
