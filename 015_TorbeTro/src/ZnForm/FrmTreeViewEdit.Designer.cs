namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmTreeViewEdit
    {
        private void InitializeComponent()
        {
            this.button1 = new Button(); this.button2 = new Button(); this.myPanel1 = new MyPanel(); this.myPanel2 = new MyPanel();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label();
            this.myTextBox1 = new MyTextBox(); this.myTextBox2 = new MyTextBox(); this.myTextBox3 = new MyTextBox(); this.myTextBox4 = new MyTextBox(); this.myNumericUpDown1 = new MyNumericUpDown();
            this.label6.Text = "第 " + this._level + " 级"; this.label6.AutoSize = true; this.label6.Location = new Point(12, 10);
            this.myPanel2.Dock = DockStyle.Top; this.myPanel2.Height = 32; this.myPanel2.Controls.Add(this.label6);
            this.label1.Text = "上级编码"; this.label2.Text = "编码"; this.label3.Text = "名称"; this.label4.Text = "拼音码"; this.label5.Text = "序号";
            Control[] l = { this.label1, this.label2, this.label3, this.label4, this.label5 }, t = { this.myTextBox4, this.myTextBox1, this.myTextBox2, this.myTextBox3, this.myNumericUpDown1 };
            for (int i = 0; i < 5; i++) { ((Label)l[i]).AutoSize = true; l[i].Location = new Point(16, 13 + i * 32); t[i].Location = new Point(90, 10 + i * 32); t[i].Width = 200; }
            this.myTextBox4.ReadOnly = true; this.myTextBox4.Text = this._strParentBm;
            this.myTextBox1.Tag = this._strBmField; this.myTextBox2.Tag = this._strMcField; this.myTextBox3.Tag = "PY"; this.myNumericUpDown1.Tag = "XH"; this.myNumericUpDown1.Maximum = 99999;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(l); this.myPanel1.Controls.AddRange(t);
            this.button1.Text = "确定"; this.button1.Location = new Point(130, 175); this.button1.Click += new System.EventHandler(this.BtnOk_Click);
            this.button2.Text = "退出"; this.button2.Location = new Point(215, 175); this.button2.Click += new System.EventHandler(this.BtnExit_Click);
            this.myPanel1.Controls.AddRange(new Control[] { this.button1, this.button2 });
            this.ClientSize = new Size(310, 245);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.myPanel2 });
            this.AcceptButton = this.button1; this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "树形编辑";
            this.Load += (s, e) => ZnControl.MyShowText(this.myPanel1, this._drRow);
        }
    }
}
