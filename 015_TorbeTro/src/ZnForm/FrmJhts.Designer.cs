namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmJhts
    {
        private void InitializeComponent()
        {
            this.panel1 = new Panel(); this.labelInfo = new Label(); this.textBoxCode = new TextBox(); this.button1 = new Button(); this.button2 = new Button();
            this.labelInfo.Text = "软件尚未激活，请将下面的机器码发给软件供应商，或到激活网站取得激活码。"; this.labelInfo.SetBounds(12, 12, 380, 36);
            this.textBoxCode.ReadOnly = true; this.textBoxCode.Text = this.machineCode; this.textBoxCode.SetBounds(12, 52, 380, 21);
            this.button1.Text = "激活网站"; this.button1.SetBounds(210, 86, 90, 26); this.button1.Click += new System.EventHandler(this.LinkActivate_Click);
            this.button2.Text = "关闭"; this.button2.SetBounds(306, 86, 86, 26); this.button2.Click += new System.EventHandler(this.ButtonClose_Click);
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.AddRange(new Control[] { this.labelInfo, this.textBoxCode, this.button1, this.button2 });
            this.ClientSize = new Size(404, 124);
            this.Controls.Add(this.panel1);
            this.CancelButton = this.button2;
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.MinimizeBox = false; this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "软件激活";
            this.Shown += new System.EventHandler(this.FrmJhts_Shown);
        }
    }
}
