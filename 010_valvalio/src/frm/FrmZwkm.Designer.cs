namespace valvalio.frm
{
    partial class FrmZwkm
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.OptB0 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.OptB1 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.OptB2 = new TorbeTro.MyControl.MyTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label1.Text = "类别";
            this.label2.Text = "科目名称";
            this.label3.Text = "备注";
            System.Windows.Forms.Control[] c = { this.label1, this.OptB0, this.label2, this.OptB1, this.label3, this.OptB2 };
            for (int i = 0; i < 6; i += 2)
            {
                c[i].SetBounds(10, 13 + i * 14, 65, 18);
                c[i + 1].SetBounds(80, 10 + i * 14, 180, 21);
            }
            this.OptB0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OptB0.Items.AddRange(new object[] { "收入", "支出" });
            this.button1.Text = "确定";
            this.button1.SetBounds(105, 100, 75, 25);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            this.button2.Text = "取消";
            this.button2.SetBounds(185, 100, 75, 25);
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.OptB0, this.label2, this.OptB1, this.label3, this.OptB2, this.button1, this.button2 });
            this.Controls.Add(this.myPanel1);
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(275, 140);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
