using System.Windows.Forms;

namespace IxleRen.FrmCx
{
    partial class FrmCxMx
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.label1.SetBounds(8, 8, 600, 20);
            this.myPanel1.Controls.Add(this.label1);
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            var grids = new[] { this.dataGridView1, this.dataGridView2, this.dataGridView3 };
            var tabs = new[] { this.tabPage1, this.tabPage2, this.tabPage3 };
            for (int i = 0; i < 3; i++)
            {
                var g = grids[i];
                g.Dock = DockStyle.Fill;
                g.ReadOnly = true;
                g.AllowUserToAddRows = false;
                g.DataBindingComplete += (s, e) => IxleRen.YkClass.YkStock.Caption(g);
                tabs[i].Controls.Add(g);
            }
            this.tabControl1.TabPages.AddRange(tabs);
            this.tabControl1.Dock = DockStyle.Fill;
            this.Text = "明细";
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.myPanel1);
            this.Load += FrmCxMx_Load;
        }
    }
}
