namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class Frm单位设置
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private MyTextBox myTextBox1;
        private MyButtonPelmenia myButtonPelmenia1;
        private MyButtonPelmenia myButtonPelmenia2;

        private void InitializeComponent()
        {
            this.label1 = new Label(); this.myTextBox1 = new MyTextBox(); this.myButtonPelmenia1 = new MyButtonPelmenia(); this.myButtonPelmenia2 = new MyButtonPelmenia();
            this.label1.Text = "单位名称"; this.label1.AutoSize = true; this.label1.Location = new Point(16, 19);
            this.myTextBox1.Location = new Point(90, 16); this.myTextBox1.Width = 240;
            this.myButtonPelmenia2.Text = "关闭"; this.myButtonPelmenia2.Location = new Point(255, 52); this.myButtonPelmenia2.Click += new System.EventHandler(this.myButtonPelmenia2_Click);
            this.myButtonPelmenia1.Text = "保存"; this.myButtonPelmenia1.Location = new Point(170, 52); this.myButtonPelmenia1.Click += new System.EventHandler(this.myButtonPelmenia1_Click);
            this.ClientSize = new Size(350, 92);
            this.Controls.AddRange(new Control[] { this.label1, this.myTextBox1, this.myButtonPelmenia1, this.myButtonPelmenia2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "单位设置";
            this.Load += new System.EventHandler(this.Frm单位设置_Load);
        }
    }
}
