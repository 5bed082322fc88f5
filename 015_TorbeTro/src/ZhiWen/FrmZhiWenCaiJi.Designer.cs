namespace TorbeTro.ZhiWen
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class Frm指纹采集
    {
        private void InitializeComponent()
        {
            this.zkfp2_engineX = new AxZKFPEngXControl.AxZKFPEngX(); this.pictureBox1 = new PictureBox(); this.toolStrip1 = new ToolStrip(); this.label1 = new Label();
            this.toolStripButton1 = new ToolStripButton("采集"); this.toolStripButton2 = new ToolStripButton("关闭");
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2 });
            this.toolStripButton1.Click += (s, e) => this.label1.Text = this.zkfp2_engineX.InitEngine() == 0 ? "请按手指" : "指纹仪未连接";
            this.toolStripButton2.Click += new System.EventHandler(this.关闭ToolStripMenuItem_Click);
            this.zkfp2_engineX.Visible = false;
            this.pictureBox1.Dock = DockStyle.Fill; this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom; this.pictureBox1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Text = "指纹采集"; this.label1.Dock = DockStyle.Bottom; this.label1.Height = 24; this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.ClientSize = new Size(300, 360);
            this.Controls.AddRange(new Control[] { this.pictureBox1, this.label1, this.toolStrip1, this.zkfp2_engineX });
            this.FormBorderStyle = FormBorderStyle.FixedDialog; this.MaximizeBox = false; this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "指纹采集";
            this.FormClosing += new FormClosingEventHandler(this.Frm指纹采集_FormClosing);
        }

        /// <summary>Ends the capture: closes the window (the engine stops on closing).</summary>
        private void CloseCapture()
        {
            this.Close();
        }
    }
}
