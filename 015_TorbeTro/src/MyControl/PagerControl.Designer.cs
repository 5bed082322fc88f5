namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class PagerControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label { AutoSize = true, Location = new Point(4, 8) };
            Button[] b = { new Button { Text = "首页" }, new Button { Text = "上页" }, new Button { Text = "下页" }, new Button { Text = "末页" } };
            for (int i = 0; i < b.Length; i++) { b[i].Size = new Size(50, 24); b[i].Location = new Point(200 + i * 54, 3); }
            b[0].Click += (s, e) => GoPage(1);
            b[1].Click += (s, e) => GoPage(m_PageIndex - 1);
            b[2].Click += (s, e) => GoPage(m_PageIndex + 1);
            b[3].Click += (s, e) => GoPage(m_PageCount);
            this.Controls.Add(this.label1); this.Controls.AddRange(b);
            this.Size = new Size(420, 30);
        }
    }
}
