namespace TorbeTro.MyControl
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class FrmGridShow
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.myC1FlexGrid1.Dock = DockStyle.Fill; this.myC1FlexGrid1.DataSource = this.bindingSource1;
            this.myC1FlexGrid1.DoubleClick += (s, e) => this.DialogResult = DialogResult.OK;
            this.myC1FlexGrid1.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) this.DialogResult = DialogResult.OK; else if (e.KeyCode == Keys.Escape) this.Close(); };
            this.ClientSize = new Size(760, 460);
            this.Controls.Add(this.myC1FlexGrid1);
            this.StartPosition = FormStartPosition.CenterParent; this.KeyPreview = true;
            this.Text = string.IsNullOrEmpty(_title) ? "数据显示" : _title;
        }
    }
}
