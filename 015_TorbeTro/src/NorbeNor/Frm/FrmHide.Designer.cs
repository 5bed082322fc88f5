namespace TorbeTro.NorbeNor.Frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmHide
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new MyPanel();
            this.myButtonPelmenia1 = new MyButtonPelmenia(); this.myButtonPelmenia2 = new MyButtonPelmenia(); this.myButtonPelmenia3 = new MyButtonPelmenia(); this.myButtonPelmenia4 = new MyButtonPelmenia();
            this.myButtonPelmenia5 = new MyButtonPelmenia(); this.myButtonPelmenia6 = new MyButtonPelmenia(); this.myButtonPelmenia7 = new MyButtonPelmenia();
            MyButtonPelmenia[] b = { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia4, this.myButtonPelmenia5, this.myButtonPelmenia6, this.myButtonPelmenia7 };
            string[] t = { "预览", "打印", "导出Excel", "导出PDF", "设计", "帮助", "退出" };
            for (int i = 0; i < b.Length; i++) { b[i].Text = t[i]; b[i].Size = new Size(80, 28); b[i].Location = new Point(12 + i * 86, 10); }
            this.myButtonPelmenia7.Click += new System.EventHandler(this.BtnExit_Click);
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(b);
            this.ClientSize = new Size(620, 48);
            this.Controls.Add(this.myPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "报表打印 - " + this.prtName;
        }
    }
}
