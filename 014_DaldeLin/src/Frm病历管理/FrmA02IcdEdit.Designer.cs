namespace DaldeLin.Frm病历管理
{
    partial class FrmA02IcdEdit
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.textBox3 = new TorbeTro.MyControl.MyTextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.numbers4_Sub = new TorbeTro.MyControl.MyTextBox();
            this.numbers6_Sub = new TorbeTro.MyControl.MyTextBox();
            this.numbers2_Sub = new TorbeTro.MyControl.MyTextBox();
            this.numbers5_Sub = new TorbeTro.MyControl.MyTextBox();
            this.numbers3_Sub = new TorbeTro.MyControl.MyTextBox();
            this.numbers1_Sub = new TorbeTro.MyControl.MyTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.numbers6_table = new TorbeTro.MyControl.MyTextBox();
            this.numbers4_table = new TorbeTro.MyControl.MyTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.numbers5 = new TorbeTro.MyControl.MyComboBox();
            this.numbers3 = new TorbeTro.MyControl.MyComboBox();
            this.nzxz_gg_Text = new TorbeTro.MyControl.MyTextBox();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel1.Dock = System.Windows.Forms.DockStyle.None;
            this.textBox2.SetBounds(8, 8, 120, 21);
            this.textBox3.SetBounds(134, 8, 120, 21);
            this.button2.SetBounds(8, 8, 75, 25);
            this.button1.SetBounds(89, 8, 75, 25);
            this.numbers4_Sub.SetBounds(260, 8, 120, 21);
            this.numbers6_Sub.SetBounds(8, 38, 120, 21);
            this.numbers2_Sub.SetBounds(134, 38, 120, 21);
            this.numbers5_Sub.SetBounds(260, 38, 120, 21);
            this.numbers3_Sub.SetBounds(8, 68, 120, 21);
            this.numbers1_Sub.SetBounds(134, 68, 120, 21);
            this.label28.AutoSize = true;
            this.label28.SetBounds(260, 68, 70, 21);
            this.label27.AutoSize = true;
            this.label27.SetBounds(336, 68, 70, 21);
            this.numbers6_table.SetBounds(8, 98, 120, 21);
            this.numbers4_table.SetBounds(134, 98, 120, 21);
            this.label26.AutoSize = true;
            this.label26.SetBounds(260, 98, 70, 21);
            this.checkBox2.SetBounds(336, 98, 90, 21);
            this.checkBox3.SetBounds(8, 128, 90, 21);
            this.numbers5.SetBounds(104, 128, 120, 21);
            this.numbers3.SetBounds(230, 128, 120, 21);
            this.nzxz_gg_Text.SetBounds(356, 128, 120, 21);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 36;
            this.button2.Text = "关闭";
            this.button1.Text = "保存";
            this.label28.Text = "助记码";
            this.label27.Text = "名称";
            this.label26.Text = "编码";
            this.checkBox2.Text = "常用";
            this.checkBox3.Text = "停用";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.panel1, this.textBox2, this.textBox3, this.numbers4_Sub, this.numbers6_Sub, this.numbers2_Sub, this.numbers5_Sub, this.numbers3_Sub, this.numbers1_Sub, this.label28, this.label27, this.numbers6_table, this.numbers4_table, this.label26, this.checkBox2, this.checkBox3, this.numbers5, this.numbers3, this.nzxz_gg_Text, this.panel2 });
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.button2, this.button1 });
            this.button2.Click += this.button2_Click;
            this.button1.Click += this.button1_Click;
            this.ClientSize = new System.Drawing.Size(520, 220);
            this.Text = "ICD-10 编辑";
        }
    }
}
