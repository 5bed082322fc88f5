using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmFymSetBrow
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "修改";
            this.toolStripButton3.Text = "删除";
            this.toolStripButton4.Text = "刷新";
            this.toolStripButton5.Text = "帮助";
            this.toolStripButton6.Text = "关闭";
            IxleRen.YkClass.YkStock.Grid(this.dataGridView, this.bindingSource);
            this.Text = "费用码设置";
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.toolStrip);
            this.toolStripButton1.Click += (s, e) => Edit(true);
            this.toolStripButton2.Click += (s, e) => Edit(false);
            this.toolStripButton3.Click += (s, e) => IxleRen.YkClass.YkStock.Delete(this.bindingSource);
            this.toolStripButton4.Click += LoadData;
            this.toolStripButton5.Click += BtnHelp_Click;
            this.toolStripButton6.Click += BtnClose_Click;
            this.dataGridView.CellDoubleClick += (s, e) => Edit(false);
            this.Load += LoadData;
        }
    }
}
