namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    partial class FrmCheckSelect
    {
        private void InitializeComponent()
        {
            this.panel1 = new MyPanel(); this.panel2 = new MyPanel();
            this.button1 = new MyButtonPelmenia(); this.button2 = new MyButtonPelmenia(); this.button3 = new MyButtonPelmenia(); this.button4 = new MyButtonPelmenia(); this.button5 = new MyButtonPelmenia();
            MyButtonPelmenia[] b = { this.button1, this.button2, this.button3, this.button4, this.button5 }; string[] t = { "确定", "全选", "全清", "反选", "关闭" };
            for (int i = 0; i < b.Length; i++) { b[i].Text = t[i]; b[i].Size = new Size(60, 26); b[i].Location = new Point(6 + i * 64, 6); }
            this.button5.Click += new System.EventHandler(this.ButtonClose_Click);
            string[] cur = this.targetControl.Text.Split(',');
            string[] items = this.source.Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < items.Length; i++)
                this.panel1.Controls.Add(new CheckBox { Text = items[i], Checked = cur.Contains(items[i]), AutoSize = true, Location = new Point(12, 8 + i * 24) });
            this.panel1.Dock = DockStyle.Fill; this.panel1.AutoScroll = true; this.panel1.Scroll += new ScrollEventHandler(this.Panel_Scroll);
            this.panel2.Dock = DockStyle.Bottom; this.panel2.Height = 38; this.panel2.Controls.AddRange(b);
            this.ClientSize = new Size(330, 300);
            this.Controls.AddRange(new Control[] { this.panel1, this.panel2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "选择 - " + this.field;
        }
    }
}
