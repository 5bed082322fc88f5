namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyTreeViewSel
    {
        private void InitializeComponent()
        {
            this.myTextBox1 = new MyTextBox(); this.ButSel = new Button();
            this.myTextBox1.Dock = DockStyle.Fill;
            this.ButSel.Text = "…"; this.ButSel.Dock = DockStyle.Right; this.ButSel.Width = 24; this.ButSel.Click += new System.EventHandler(this.ButSel_Click);
            this.Controls.AddRange(new Control[] { this.myTextBox1, this.ButSel });
            this.Size = new Size(160, 22);
            this.Load += new System.EventHandler(this.MyTreeViewSel_Load);
            this.Enter += new System.EventHandler(this.MyTreeViewSel_Enter);
        }
    }
}
