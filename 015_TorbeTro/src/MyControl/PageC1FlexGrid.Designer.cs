namespace TorbeTro.MyControl
{
    using System.Windows.Forms;

    partial class PageC1FlexGrid
    {
        private System.ComponentModel.IContainer components = null;
        public MyC1FlexGrid myC1FlexGrid1;
        private PagerControl pagerControl1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myC1FlexGrid1 = new MyC1FlexGrid(); this.pagerControl1 = new PagerControl();
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.myC1FlexGrid1.SelChange += (s, e) => this.C1GridSelChange?.Invoke();
            this.pagerControl1.Dock = DockStyle.Bottom; this.pagerControl1.PageSize = 100;
            this.pagerControl1.OnPageChanged += (s, e) =>
            {
                if (_pageC1Gridbs != null && _pageC1Gridbs.Count > 0)
                    _pageC1Gridbs.Position = System.Math.Min(_pageC1Gridbs.Count - 1, (this.pagerControl1.PageIndex - 1) * this.pagerControl1.PageSize);
            };
            this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.pagerControl1 });
            this.Size = new System.Drawing.Size(600, 400);
        }
    }
}
