namespace TorbeTro.NorbeNor.Frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmToolNoJh
    {
        private void InitializeComponent()
        {
            this.panelButtons = new MyPanel();
            this.button1 = new MyButtonPelmenia(); this.button2 = new MyButtonPelmenia(); this.button3 = new MyButtonPelmenia(); this.button4 = new MyButtonPelmenia();
            this.button5 = new MyButtonPelmenia(); this.button6 = new MyButtonPelmenia(); this.button7 = new MyButtonPelmenia();
            MyButtonPelmenia[] b = { this.button1, this.button2, this.button3, this.button4, this.button6, this.button7 };
            string[] t = { "预览", "打印", "导出Excel", "导出PDF", "帮助", "退出" };
            for (int i = 0; i < b.Length; i++) { b[i].Text = t[i]; b[i].Size = new Size(80, 28); b[i].Location = new Point(12 + i * 86, 10); }
            this.button5.Visible = false;
            this.button7.Click += new System.EventHandler(this.ButtonClose_Click);
            this.panelButtons.Dock = DockStyle.Fill; this.panelButtons.Controls.AddRange(b);
            this.ClientSize = new Size(534, 48);
            this.Controls.Add(this.panelButtons);
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "报表打印 - " + this.reportFile;
        }
    }
}
