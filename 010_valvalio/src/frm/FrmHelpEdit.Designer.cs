namespace valvalio.frm
{
    partial class FrmHelpEdit
    {
        private void InitializeComponent()
        {
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label1.Text = "类别";
            this.label2.Text = "顺序号";
            this.label3.Text = "标题";
            this.label4.Text = "关键字";
            this.label5.Text = "内容";
            System.Windows.Forms.Label[] labels = { this.label1, this.label2, this.label3, this.label4, this.label5 };
            for (int i = 0; i < 5; i++)
            {
                labels[i].SetBounds(10, 13 + i * 28, 60, 18);
                Boxes[i].SetBounds(75, 10 + i * 28, 400, 21);
            }
            this.textBox5.Multiline = true;
            this.textBox5.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox5.Height = 200;
            this.btnSave.Text = "保存";
            this.btnSave.SetBounds(315, 330, 75, 25);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnExit.Text = "退出";
            this.btnExit.SetBounds(400, 330, 75, 25);
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.label2, this.label3, this.label4, this.label5, this.textBox1, this.textBox2, this.textBox3, this.textBox4, this.textBox5, this.btnSave, this.btnExit });
            this.Controls.Add(this.pnlMain);
            this.Text = "帮助编辑";
            this.ClientSize = new System.Drawing.Size(490, 365);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmHelpEdit_Load);
        }
    }
}
