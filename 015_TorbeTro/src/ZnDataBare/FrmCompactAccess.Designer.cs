namespace TorbeTro.ZnDataBare
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmCompactAccess
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label(); this.label4 = new Label(); this.button1 = new Button();
            this.label1.Text = "MsAccess数据库空间整理"; this.label1.Font = new Font(this.Font.FontFamily, 12f, FontStyle.Bold); this.label1.AutoSize = true; this.label1.Location = new Point(12, 14);
            this.label2.Text = "整理数据库文件，回收删除记录后留下的空间。"; this.label2.AutoSize = true; this.label2.Location = new Point(12, 44);
            this.label3.Text = "整理前请让其它工作站退出系统。"; this.label3.AutoSize = true; this.label3.ForeColor = Color.Red; this.label3.Location = new Point(12, 68);
            this.label4.AutoSize = true; this.label4.Location = new Point(12, 92);
            this.button1.Text = "整理"; this.button1.Location = new Point(300, 120); this.button1.Click += new System.EventHandler(this.Button1_Click);
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.label1, this.label2, this.label3, this.label4, this.button1 });
            this.ClientSize = new Size(390, 156);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "数据库空间整理";
        }
    }
}
