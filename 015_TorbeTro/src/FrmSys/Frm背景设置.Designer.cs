namespace TorbeTro.FrmSys
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class Frm背景设置
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.panel1 = new System.Windows.Forms.Panel(); this.panel2 = new System.Windows.Forms.Panel(); this.panelPreview = new System.Windows.Forms.Panel();
            this.toolStripButton1 = new ToolStripButton("选择图片"); this.toolStripButton2 = new ToolStripButton("保存"); this.toolStripButton3 = new ToolStripButton("关闭");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Click += (s, e) => { using (var d = new OpenFileDialog { Filter = "图片|*.jpg;*.bmp;*.png;*.gif" }) if (d.ShowDialog() == DialogResult.OK) { this._strFileName = d.FileName; this.panelPreview.BackgroundImage = Image.FromFile(d.FileName); } };
            this.toolStripButton2.Click += new System.EventHandler(this.tsbSave_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.tsbClose_Click);
            this.panelPreview.Size = new Size(400, 300); this.panelPreview.BorderStyle = BorderStyle.FixedSingle; this.panelPreview.BackgroundImageLayout = ImageLayout.Stretch;
            this.panel2.Dock = DockStyle.Fill; this.panel2.Controls.Add(this.panelPreview);
            this.panel1.Dock = DockStyle.Fill; this.panel1.Controls.Add(this.panel2);
            this.ClientSize = new Size(640, 420);
            this.Controls.AddRange(new Control[] { this.panel1, this.toolStrip1 });
            this.Text = "背景设置";
            this.Load += new System.EventHandler(this.CenterPreview);
            this.Resize += new System.EventHandler(this.CenterPreview);
        }
    }
}
