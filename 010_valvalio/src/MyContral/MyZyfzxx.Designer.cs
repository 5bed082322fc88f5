namespace valvalio.MyContral
{
    partial class MyZyfzxx
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.LabCwh = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.LabXm = new System.Windows.Forms.Label();
            this.LabXbnl = new System.Windows.Forms.Label();
            this.LabYe = new System.Windows.Forms.Label();
            this.LabTs = new System.Windows.Forms.Label();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 24;
            this.LabCwh.SetBounds(28, 4, 90, 18);
            this.pictureBox1.SetBounds(4, 2, 20, 20);
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.pictureBox1, this.LabCwh });
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabXm.SetBounds(4, 4, 110, 18);
            this.LabXbnl.SetBounds(4, 24, 110, 18);
            this.LabYe.SetBounds(4, 44, 110, 18);
            this.LabTs.SetBounds(4, 64, 110, 18);
            this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.LabXm, this.LabXbnl, this.LabYe, this.LabTs });
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Size = new System.Drawing.Size(120, 110);
            this.MouseEnter += new System.EventHandler(this.MyZyfzxx_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.MyZyfzxx_MouseLeave);
        }
    }
}
