namespace DaldeLin.Frm病历管理
{
    partial class FrmDicd10
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox_Mz_Sfzh = new TorbeTro.MyControl.MyTextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.button = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 8, 70, 21);
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioButton4.SetBounds(84, 8, 80, 21);
            this.button2.SetBounds(170, 8, 75, 25);
            this.button1.SetBounds(251, 8, 75, 25);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 40;
            this.textBox_Mz_Sfzh.SetBounds(332, 8, 120, 21);
            this.button3.SetBounds(458, 8, 75, 25);
            this.button.SetBounds(539, 8, 75, 25);
            this.button4.SetBounds(620, 8, 75, 25);
            this.label1.Text = "编码/名称";
            this.radioButton4.Text = "全部";
            this.button2.Text = "取消";
            this.button1.Text = "确定";
            this.button3.Text = "新增";
            this.button.Text = "查询";
            this.button4.Text = "修改";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.radioButton4, this.button2, this.button1, this.textBox_Mz_Sfzh, this.button3, this.button, this.button4 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myDataGridView1, this.panel1 });
            this.button.Click += this.button_Click;
            this.button1.Click += this.button1_Click;
            this.myDataGridView1.DoubleClick += this.button1_Click;
            this.button3.Click += this.button3_Click;
            this.button4.Click += this.button3_Click;
            this.radioButton4.Click += this.radioButton4_Click;
            this.textBox_Mz_Sfzh.Click += this.textBox_Mz_Sfzh_Click;
            this.ClientSize = new System.Drawing.Size(560, 440);
            this.Text = "ICD-10 疾病编码";
        }
    }
}
