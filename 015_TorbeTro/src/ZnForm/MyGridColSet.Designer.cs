namespace TorbeTro.ZnForm
{
    using System.Drawing;
    using System.Windows.Forms;

    partial class MyGridColSet
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new ToolStrip(); this.toolStripButton1 = new ToolStripButton("保存"); this.toolStripButton2 = new ToolStripButton("上移");
            this.toolStripButton3 = new ToolStripButton("下移"); this.toolStripButton4 = new ToolStripButton("退出"); this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripLabel1 = new ToolStripLabel("行高"); this.numericUpDown1 = new NumericUpDown(); this.myC1FlexGrid1 = new MyControl.MyC1FlexGrid();
            this.toolStripButton1.Click += new System.EventHandler(this.BtnSave_Click);
            this.toolStripButton2.Click += (s, e) => MoveRow(-1);
            this.toolStripButton3.Click += (s, e) => MoveRow(1);
            this.toolStripButton4.Click += new System.EventHandler(this.BtnExit_Click);
            this.KeyPreview = true; this.KeyDown += (s, e) => { if (e.KeyCode == Keys.F1) BtnHelp_Click(s, e); };
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator1,
                this.toolStripLabel1, new ToolStripControlHost(this.numericUpDown1), this.toolStripButton4 });
            this.numericUpDown1.Width = 50; this.numericUpDown1.Maximum = 60;
            this.myC1FlexGrid1.Dock = DockStyle.Fill;
            this.ClientSize = new Size(520, 480);
            this.Controls.AddRange(new Control[] { this.myC1FlexGrid1, this.toolStrip1 });
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "网格列设置";
            this.Load += new System.EventHandler(this.MyGridColSet_Load);
        }
    }
}
