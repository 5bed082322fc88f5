namespace TorbeTro.NorbeNor.Frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmTool8
    {
        private void InitializeComponent()
        {
            this.panelButtons = new MyPanel(); this.panelOptions = new Panel();
            this.radioButton1 = new RadioButton(); this.radioButton2 = new RadioButton(); this.radioButton3 = new RadioButton(); this.radioButton4 = new RadioButton();
            this.radioButton5 = new RadioButton(); this.radioButton6 = new RadioButton(); this.radioButton7 = new RadioButton(); this.radioButton8 = new RadioButton();
            this.button1 = new MyButtonPelmenia(); this.button2 = new MyButtonPelmenia(); this.button3 = new MyButtonPelmenia(); this.button4 = new MyButtonPelmenia();
            this.button5 = new MyButtonPelmenia(); this.button6 = new MyButtonPelmenia(); this.button7 = new MyButtonPelmenia();
            RadioButton[] r = { this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4, this.radioButton5, this.radioButton6, this.radioButton7, this.radioButton8 };
            for (int i = 0; i < r.Length; i++) { r[i].Text = i < 4 ? new[] { "预览", "打印", "导出Excel", "导出PDF" }[i] : "选项" + (i + 1); r[i].AutoSize = true; r[i].Location = new Point(12 + (i % 4) * 100, 8 + (i / 4) * 24); }
            this.radioButton1.Checked = true;
            this.panelOptions.Dock = DockStyle.Top; this.panelOptions.Height = 56; this.panelOptions.Controls.AddRange(r);
            MyButtonPelmenia[] b = { this.button1, this.button2, this.button3, this.button4, this.button5, this.button6, this.button7 };
            string[] t = { "预览", "打印", "导出Excel", "导出PDF", "帮助", "确定", "关闭" };
            for (int i = 0; i < b.Length; i++) { b[i].Text = t[i]; b[i].Size = new Size(80, 28); b[i].Location = new Point(12 + i * 86, 8); }
            this.button7.Click += new System.EventHandler(this.ButtonClose_Click);
            this.panelButtons.Dock = DockStyle.Fill; this.panelButtons.Controls.AddRange(b);
            this.ClientSize = new Size(620, 100);
            this.Controls.AddRange(new Control[] { this.panelButtons, this.panelOptions });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "报表打印 - " + this.reportFile;
            this.Shown += new System.EventHandler(this.FrmTool8_Shown);
        }
    }
}
