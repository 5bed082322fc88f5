namespace valvalio.frm
{
    partial class FrmYlTz
    {
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("首条");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("上一条");
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("下一条");
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("关闭");
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.DtpT1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.Grid1 = new BraraRen.MyContral.MyDataGridView();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4 });
            this.toolStripButton1.Click += new System.EventHandler(this.btnQ_Click);
            this.toolStripButton4.Click += new System.EventHandler(this.btnClose_Click);
            this.label1.Text = "通知日期";
            this.label1.SetBounds(8, 12, 60, 18);
            this.DtpT1.SetBounds(70, 9, 120, 21);
            this.DtpT1.Enabled = false;
            this.label2.Text = "类型/条数";
            this.label2.SetBounds(200, 12, 65, 18);
            this.textBox1.SetBounds(268, 9, 90, 21);
            this.textBox1.ReadOnly = true;
            this.textBox1.Text = _isUpOrLow == "E" ? "到期" : _isUpOrLow == "up" ? "超上限" : "低于下限";
            this.textBox2.SetBounds(362, 9, 60, 21);
            this.textBox2.ReadOnly = true;
            this.textBox2.Text = dtYlTz.Rows.Count.ToString();
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.DtpT1, this.label2, this.textBox1, this.textBox2 });
            this.bindingSource.DataSource = dtYlTz;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.DataSource = this.bindingSource;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 40;
            this.splitContainer1.Panel1.Controls.Add(this.myPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.Grid1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Text = "通知";
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }
    }
}
