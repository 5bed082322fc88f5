namespace valvalio.frm
{
    partial class FormBessageBoxOk
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox1.SetBounds(12, 16, 32, 32);
            this.pictureBox1.Image = System.Drawing.SystemIcons.Question.ToBitmap();
            this.label1.SetBounds(52, 12, 260, 60);
            this.label1.Text = _strStr;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.pictureBox1, this.label1 });
            this.button1.Text = "确定";
            this.button1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button1.SetBounds(150, 6, 75, 25);
            this.button2.Text = "取消";
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.SetBounds(235, 6, 75, 25);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Height = 36;
            this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.button1, this.button2 });
            // Unanswered after i seconds the message closes as OK (i <= 0: waits for an answer).
            this.timer1.Interval = System.Math.Max(_i, 1) * 1000;
            this.timer1.Enabled = _i > 0;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Text = "系统提示";
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(320, 120);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
    }
}
