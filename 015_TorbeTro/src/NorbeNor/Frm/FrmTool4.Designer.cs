namespace TorbeTro.NorbeNor.Frm
{
    using System.Drawing;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmTool4
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myPanel1 = new MyPanel(); this.panel1 = new Panel();
            this.radioButton1 = new RadioButton(); this.radioButton2 = new RadioButton(); this.radioButton3 = new RadioButton(); this.radioButton4 = new RadioButton();
            this.myButtonPelmenia1 = new MyButtonPelmenia(); this.myButtonPelmenia2 = new MyButtonPelmenia(); this.myButtonPelmenia3 = new MyButtonPelmenia(); this.myButtonPelmenia4 = new MyButtonPelmenia();
            this.myButtonPelmenia5 = new MyButtonPelmenia(); this.myButtonPelmenia6 = new MyButtonPelmenia(); this.myButtonPelmenia7 = new MyButtonPelmenia();
            RadioButton[] r = { this.radioButton1, this.radioButton2, this.radioButton3, this.radioButton4 };
            string[] rt = { "预览", "打印", "导出Excel", "导出PDF" };
            for (int i = 0; i < r.Length; i++) { r[i].Text = rt[i]; r[i].Location = new Point(12 + i * 100, 10); r[i].AutoSize = true; }
            this.radioButton1.Checked = true;
            this.panel1.Dock = DockStyle.Top; this.panel1.Height = 40; this.panel1.Controls.AddRange(r);
            MyButtonPelmenia[] b = { this.myButtonPelmenia1, this.myButtonPelmenia2, this.myButtonPelmenia3, this.myButtonPelmenia4, this.myButtonPelmenia5, this.myButtonPelmenia6, this.myButtonPelmenia7 };
            string[] t = { "确定", "预览", "打印", "导出Excel", "导出PDF", "帮助", "关闭" };
            for (int i = 0; i < b.Length; i++) { b[i].Text = t[i]; b[i].Size = new Size(80, 28); b[i].Location = new Point(12 + i * 86, 8); }
            this.myButtonPelmenia1.Click += (s, e) => this.printClass.PrtRun(this.report, this.prtName, this.parameters, this.dataTable, System.Array.FindIndex(r, x => x.Checked));
            for (int i = 1; i < 5; i++) { int mode = i - 1; b[i].Click += (s, e) => this.printClass.PrtRun(this.report, this.prtName, this.parameters, this.dataTable, mode); }
            this.myButtonPelmenia6.Click += (s, e) => TorbeTro.SelteVia.ZnGeneral.GetHelp(90);
            this.myButtonPelmenia7.Click += new System.EventHandler(this.BtnClose_Click);
            this.myPanel1.Dock = DockStyle.Fill; this.myPanel1.Controls.AddRange(b);
            this.ClientSize = new Size(620, 88);
            this.Controls.AddRange(new Control[] { this.myPanel1, this.panel1 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "报表打印 - " + this.prtName;
            this.Shown += new System.EventHandler(this.SetButtonFocus);
        }
    }
}
