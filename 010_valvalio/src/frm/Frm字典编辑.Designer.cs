namespace valvalio.frm
{
    partial class Frm字典编辑
    {
        private void InitializeComponent()
        {
            this.pnlMain = new TorbeTro.MyControl.MyPanel();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.textBox2 = new TorbeTro.MyControl.MyTextBox();
            this.textBox3 = new TorbeTro.MyControl.MyTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.label4.SetBounds(10, 10, 280, 18);
            System.Windows.Forms.Control[] c = { this.label1, this.textBox1, this.label2, this.textBox2, this.label3, this.textBox3 };
            for (int i = 0; i < 6; i += 2)
            {
                c[i].SetBounds(10, 43 + i * 15, 70, 18);
                c[i + 1].SetBounds(85, 40 + i * 15, 200, 21);
            }
            this.btnSave.Text = "保存";
            this.btnSave.SetBounds(130, 140, 75, 25);
            this.btnExit.Text = "退出";
            this.btnExit.SetBounds(210, 140, 75, 25);
            this.btnExit.Click += new System.EventHandler(this.barbtnExit_Click);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Controls.AddRange(new System.Windows.Forms.Control[] { this.label4, this.label1, this.textBox1, this.label2, this.textBox2, this.label3, this.textBox3, this.btnSave, this.btnExit });
            this.Controls.Add(this.pnlMain);
            this.Text = "字典编辑";
            this.AcceptButton = this.btnSave;
            this.ClientSize = new System.Drawing.Size(300, 180);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
    }
}
