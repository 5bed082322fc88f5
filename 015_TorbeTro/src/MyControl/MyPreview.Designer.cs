namespace TorbeTro.MyControl
{
    using System.Windows.Forms;

    partial class MyPreview
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip(); this.printViewer = new AxgrproLib.AxGRPrintViewer(); this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStripButton1 = new ToolStripButton("打印"); this.toolStripButton2 = new ToolStripButton("上一页"); this.toolStripButton3 = new ToolStripButton("下一页");
            this.toolStripButton4 = new ToolStripButton("放大"); this.toolStripButton5 = new ToolStripButton("缩小");
            this.toolStripSeparator1 = new ToolStripSeparator(); this.toolStripSeparator2 = new ToolStripSeparator(); this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripSeparator1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator2, this.toolStripButton4, this.toolStripButton5, this.toolStripSeparator3, this.toolStripComboBox1 });
            this.toolStripButton1.Click += new System.EventHandler(this.BtnTool_Click);
            this.toolStripButton2.Click += new System.EventHandler(this.BtnPriorPage_Click);
            this.toolStripButton3.Click += new System.EventHandler(this.BtnNextPage_Click);
            this.toolStripButton4.Click += new System.EventHandler(this.BtnZoomIn_Click);
            this.toolStripButton5.Click += new System.EventHandler(this.BtnTool_Click);
            this.toolStripComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.toolStripComboBox1.SelectedIndexChanged += (s, e) => this.ShowReport(this.toolStripComboBox1.Text);
            this.printViewer.Dock = DockStyle.Fill;
            this.Controls.AddRange(new Control[] { this.printViewer, this.toolStrip1 });
            this.Size = new System.Drawing.Size(640, 480);
            this.Load += (s, e) =>
            {
                if (this.DtFileName != null) foreach (System.Data.DataRow dr in this.DtFileName.Rows) this.toolStripComboBox1.Items.Add(dr[0].ToString());
                this.ShowReport(this._strPrintFileName);
            };
        }
    }
}
