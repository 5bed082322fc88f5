using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class Frm药房设置Brow
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "修改";
            this.toolStripButton3.Text = "删除";
            this.toolStripButton4.Text = "刷新";
            this.toolStripButton5.Text = "退出";
            IxleRen.YkClass.YkStock.Grid(this.flexGrid, this.bindingSource);
            this.Text = "药房设置";
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.flexGrid);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += (s, e) => Edit(true);
            this.toolStripButton2.Click += (s, e) => Edit(false);
            this.toolStripButton3.Click += (s, e) => IxleRen.YkClass.YkStock.Delete(this.bindingSource);
            this.toolStripButton4.Click += LoadData;
            this.toolStripButton5.Click += ExitButton_Click;
            this.flexGrid.DoubleClick += (s, e) => Edit(false);
            this.Load += LoadData;
        }
    }
}
