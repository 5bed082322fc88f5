namespace DaldeLin.Frm
{
    partial class Frm2QueryInfo
    {
        private void InitializeComponent()
        {
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.myComboBox1.SetBounds(8, 8, 120, 21);
            this.myTextBox1.SetBounds(134, 8, 120, 21);
            this.label1.AutoSize = true;
            this.label1.SetBounds(260, 8, 70, 21);
            this.button1.SetBounds(336, 8, 75, 25);
            this.button2.SetBounds(417, 8, 75, 25);
            this.button3.SetBounds(498, 8, 75, 25);
            this.button4.SetBounds(579, 8, 75, 25);
            this.radioButton1.SetBounds(8, 16, 80, 21);
            this.radioButton2.SetBounds(100, 16, 80, 21);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.None;
            this.groupBox1.SetBounds(8, 36, 200, 44);
            this.label2.AutoSize = true;
            this.label2.SetBounds(660, 8, 70, 21);
            this.label3.AutoSize = true;
            this.label3.SetBounds(8, 38, 70, 21);
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 90;
            this.label1.Text = "查询内容";
            this.button1.Text = "查询";
            this.button2.Text = "确定";
            this.button3.Text = "清除";
            this.button4.Text = "关闭";
            this.radioButton1.Text = "模糊";
            this.radioButton2.Text = "精确";
            this.groupBox1.Text = "方式";
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myComboBox1, this.myTextBox1, this.label1, this.button1, this.button2, this.button3, this.button4, this.groupBox1, this.label2, this.label3 });
            this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.radioButton1, this.radioButton2 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myDataGridView1, this.myPanel1 });
            this.button4.Click += this.ButtonClose_Click;
            this.ClientSize = new System.Drawing.Size(640, 440);
            this.Text = "输入文字自动查询";
        }
    }
}
