namespace DaldeLin.Frm查询
{
    partial class Frm病历通用查询
    {
        private void InitializeComponent()
        {
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.myDateTime101 = new TorbeTro.MyControl.MyDateTime10();
            this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.labelCommon1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripDropDownButton1, this.toolStripSeparator1, this.toolStripButton4 });
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.myTextBox1.SetBounds(44, 8, 100, 21);
            this.label1.AutoSize = true;
            this.label1.SetBounds(8, 11, 36, 21);
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Height = 36;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.AutoSize = true;
            this.label2.SetBounds(150, 11, 60, 21);
            this.myDateTime101.SetBounds(210, 6, 310, 26);
            this.buttonFrame1.SetBounds(700, 6, 75, 25);
            this.myComboBox1.SetBounds(590, 8, 100, 21);
            this.labelCommon1.AutoSize = true;
            this.labelCommon1.SetBounds(528, 11, 60, 21);
            this.label3.AutoSize = true;
            this.toolStripButton1.Text = "查询";
            this.toolStripButton2.Text = "导出";
            this.toolStripButton3.Text = "打印";
            this.toolStripDropDownButton1.Text = "帮助";
            this.toolStripMenuItem1.Text = "帮助";
            this.toolStripMenuItem2.Text = "关于";
            this.toolStripButton4.Text = "关闭";
            this.label1.Text = "查询";
            this.label2.Text = "出院日期";
            this.buttonFrame1.Text = "查询";
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myTextBox1, this.label1, this.label2, this.myDateTime101, this.buttonFrame1, this.myComboBox1, this.labelCommon1 });
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.myDataGridView1, this.panel1, this.toolStrip1 });
            this.toolStripButton4.Click += this.ToolStripButtonClose_Click;
            this.toolStripButton1.Click += this.Query;
            this.buttonFrame1.Click += this.Query;
            this.toolStripMenuItem1.Click += this.ToolStripMenuItemHelp_Click;
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "病历通用查询";
        }
    }
}
