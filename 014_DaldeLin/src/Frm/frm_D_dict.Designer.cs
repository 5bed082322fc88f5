namespace DaldeLin.Frm
{
    partial class Frm_D_dict
    {
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.button1.SetBounds(8, 8, 75, 25);
            this.button2.SetBounds(89, 8, 75, 25);
            this.myTextBox1.SetBounds(170, 8, 120, 21);
            this.label1.AutoSize = true;
            this.label1.SetBounds(296, 8, 70, 21);
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 38;
            this.button1.Text = "确定";
            this.button2.Text = "取消";
            this.label1.Text = "查询";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2, this.myTextBox1, this.label1 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myDataGridView1, this.myPanel1 });
            this.Load += this.Frm_D_dict_Load;
            this.button1.Click += this.ButtonOk_Click;
            this.myDataGridView1.DoubleClick += this.DataGridView_DoubleClick;
            this.ClientSize = new System.Drawing.Size(420, 420);
            this.Text = "字典选择";
        }
    }
}
