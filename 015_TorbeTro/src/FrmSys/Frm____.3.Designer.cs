namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class Frm盗版验证
    {
        private void InitializeComponent()
        {
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.label5 = new Label();
            this.groupBox1 = new GroupBox(); this.groupBox2 = new GroupBox(); this.groupBox3 = new GroupBox();
            this.panel1 = new System.Windows.Forms.Panel(); this.panel2 = new System.Windows.Forms.Panel(); this.panel3 = new System.Windows.Forms.Panel(); this.button1 = new Button();
            this.label1.Text = "盗版验证"; this.label1.Font = new Font(this.Font.FontFamily, 14f); this.label1.AutoSize = true; this.label1.Location = new Point(16, 10);
            this.label2.Text = "本软件未通过正版验证。"; this.label2.AutoSize = true; this.label2.Location = new Point(18, 44);
            this.label3.Text = "机器码"; this.label3.AutoSize = true; this.label3.Location = new Point(8, 8);
            this.label4.Text = this._strCode; this.label4.AutoSize = true; this.label4.Location = new Point(8, 8);
            this.label5.Text = "请联系软件供应商取得正版授权。"; this.label5.AutoSize = true; this.label5.Location = new Point(8, 8);
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.Add(this.label3); this.groupBox1.Controls.Add(this.panel1);
            this.panel2.Dock = DockStyle.Fill; this.panel2.Controls.Add(this.label4); this.groupBox2.Controls.Add(this.panel2);
            this.panel3.Dock = DockStyle.Fill; this.panel3.Controls.Add(this.label5); this.groupBox3.Controls.Add(this.panel3);
            this.groupBox1.Text = "机器码"; this.groupBox1.SetBounds(16, 70, 400, 56);
            this.groupBox2.Text = "验证码"; this.groupBox2.SetBounds(16, 130, 400, 56);
            this.groupBox3.Text = "说明"; this.groupBox3.SetBounds(16, 190, 400, 56);
            this.button1.Text = "退出"; this.button1.Location = new Point(341, 256); this.button1.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(432, 292);
            this.Controls.AddRange(new Control[] { this.label1, this.label2, this.groupBox1, this.groupBox2, this.groupBox3, this.button1 });
            this.CancelButton = this.button1;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "盗版验证";
        }
    }
}
