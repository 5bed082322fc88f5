namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmTextSet
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox textBox1;
        private Button button1;
        private Button button2;

        private void InitializeComponent()
        {
            this.label1 = new Label(); this.textBox1 = new TextBox(); this.button1 = new Button(); this.button2 = new Button();
            this.label1.Location = new Point(12, 12); this.label1.Size = new Size(360, 20);
            this.textBox1.Location = new Point(12, 36); this.textBox1.Width = 360;
            this.button1.Text = "确定"; this.button1.Location = new Point(216, 70); this.button1.DialogResult = DialogResult.OK;
            this.button2.Text = "取消"; this.button2.Location = new Point(297, 70); this.button2.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(384, 104);
            this.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.button1, this.button2 });
            this.AcceptButton = this.button1; this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "字典";
        }
    }
}
