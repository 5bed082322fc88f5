using System.Windows.Forms;

namespace IxleRen.Frm
{
    partial class FrmFymSetEdit
    {
        private void InitializeComponent()
        {
            IxleRen.YkClass.YkStock.Create(this);
            this.toolStrip.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Text = "保存";
            this.toolStripButton2.Text = "帮助";
            this.toolStripButton3.Text = "关闭";
            IxleRen.YkClass.YkStock.Fields(this.panel, 4, 10, 1, new[] { this.label1, this.label2 }, "费用码,名称", new Control[] { this.textBox, this.comboBox1 }, "fym,mc");
            this.panel.Dock = DockStyle.Fill;
            this.Text = "费用码";
            this.ClientSize = new System.Drawing.Size(260, 110);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.toolStrip);
            this.toolStripButton1.Click += BtnSave_Click;
            this.toolStripButton2.Click += BtnHelp_Click;
            this.toolStripButton3.Click += BtnClose_Click;
            this.Load += Form_Load;
        }
    }
}
