namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmSysTs
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtMessage = new TextBox(); this.myPanel1 = new MyPanel();
            this.txtMessage.Multiline = true; this.txtMessage.ReadOnly = true; this.txtMessage.ScrollBars = ScrollBars.Vertical; this.txtMessage.Dock = DockStyle.Fill;
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.Add(this.txtMessage);
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.myPanel1);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "提示";
        }
    }
}
