namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmDictBaseEdit
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel(); this.button1 = new Button(); this.button2 = new Button();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label();
            this.myTextBox1 = new MyTextBox(); this.myTextBox2 = new MyTextBox(); this.myTextBox3 = new MyTextBox(); this.myTextBox4 = new MyTextBox(); this.myTextBox5 = new MyTextBox();
            Label[] l = { this.label1, this.label2, this.label3, this.label4, this.label5 };
            MyTextBox[] t = { this.myTextBox1, this.myTextBox2, this.myTextBox3, this.myTextBox4, this.myTextBox5 };
            string[] c = { "JC_DICTBM", "JC_DICTMC", "DICT_JGSJ", "JC_DICTYY", "VC_XSDM" }, s = { "编码", "名称", "DICT_JGSJ", "词典类别", "显示" };
            for (int i = 0; i < 5; i++)
            {
                l[i].Text = s[i]; l[i].AutoSize = true; l[i].Location = new Point(16, 19 + i * 32);
                t[i].Tag = c[i]; t[i].Location = new Point(90, 16 + i * 32); t[i].Width = 220;
            }
            this.myTextBox4.ReadOnly = true; this.myTextBox5.ReadOnly = true;
            this.button1.Text = "确定"; this.button1.Location = new Point(150, 180); this.button1.Click += new System.EventHandler(this.ButOk_Click);
            this.button2.Text = "取消"; this.button2.Location = new Point(235, 180); this.button2.Click += new System.EventHandler(this.ButCance_Click);
            this.myPanel1.Dock = DockStyle.Fill;
            this.myPanel1.Controls.AddRange(l); this.myPanel1.Controls.AddRange(t);
            this.myPanel1.Controls.AddRange(new Control[] { this.button1, this.button2 });
            this.ClientSize = new Size(330, 215);
            this.Controls.Add(this.myPanel1);
            this.AcceptButton = this.button1; this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.StartPosition = FormStartPosition.CenterParent; this.MaximizeBox = false;
            this.Text = this._sType;
            this.Load += new System.EventHandler(this.FrmDictBaseEdit_Load);
        }
    }
}
