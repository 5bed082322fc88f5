namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyTextButton
    {
        private System.ComponentModel.IContainer components = null;
        private MyTextBox myTextBox1;
        private Button buttset;

        private void InitializeComponent()
        {
            this.myTextBox1 = new MyTextBox(); this.buttset = new Button();
            this.myTextBox1.Dock = DockStyle.Fill;
            this.myTextBox1.KeyPress += new KeyPressEventHandler(this.myTextButton1_KeyPress);
            this.myTextBox1.DoubleClick += new System.EventHandler(this.myTextButton1_Click);
            this.buttset.Text = "..."; this.buttset.Dock = DockStyle.Right; this.buttset.Width = 24; this.buttset.Click += new System.EventHandler(this.buttset_Click);
            this.Controls.AddRange(new Control[] { this.myTextBox1, this.buttset });
            this.Size = new Size(160, 21);
            this.TextChanged += new System.EventHandler(this.myTextButton1_TextChanged);
            this.Enter += new System.EventHandler(this.myTextButton_Enter);
            this.Leave += new System.EventHandler(this.myTextButton1_Leave);
        }
    }
}
