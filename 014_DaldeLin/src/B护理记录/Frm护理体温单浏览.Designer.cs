namespace DaldeLin.B护理记录
{
    partial class Frm护理体温单浏览
    {
        private void InitializeComponent()
        {
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myComboBox1 = new TorbeTro.MyControl.MyComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tiWenDan1 = new TorbeTro.TiWenDan.TiWenDan();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.myC1FlexGrid2 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonLabel1 = new TorbeTro.MyControl.ButtonLabel();
            this.buttonLabel2 = new TorbeTro.MyControl.ButtonLabel();
            this.buttonLabel3 = new TorbeTro.MyControl.ButtonLabel();
            this.buttonLabel4 = new TorbeTro.MyControl.ButtonLabel();
            this.buttonLabel5 = new TorbeTro.MyControl.ButtonLabel();
            this.buttonLabel6 = new TorbeTro.MyControl.ButtonLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonLabel7 = new TorbeTro.MyControl.ButtonLabel();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.AutoSize = true;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.myComboBox1.SetBounds(8, 8, 120, 21);
            this.myComboBox1.Width = 100;
            this.label2.AutoSize = true;
            this.label2.SetBounds(134, 8, 70, 21);
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tiWenDan1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myC1FlexGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.AutoSize = true;
            this.label4.AutoSize = true;
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton2.Text = "预览";
            this.toolStripButton3.Text = "打印";
            this.toolStripButton4.Text = "打印到文件";
            this.toolStripButton5.Text = "帮助";
            this.toolStripButton6.Text = "关闭";
            this.label2.Text = "病区";
            this.tabPage1.Text = "体温单";
            this.tabPage2.Text = "数据";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1 });
            this.splitContainer2.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid1 });
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView1, this.myPanel2 });
            this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myComboBox1, this.label2 });
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabControl1 });
            this.tabControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tabPage1, this.tabPage2 });
            this.tabPage1.Controls.AddRange(new System.Windows.Forms.Control[] { this.tiWenDan1 });
            this.tabPage2.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer2 });
            this.splitContainer2.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid2 });
            this.toolStripButton6.Click += this.btnClose_Click;
            this.toolStripButton1.Click += this.btnRefresh_Click;
            this.toolStripButton2.Click += this.btnPreview_Click;
            this.toolStripButton3.Click += this.btnPrint_Click;
            this.toolStripButton4.Click += this.btnPrintToFile_Click;
            this.toolStripButton5.Click += this.btnHelp_Click;
            this.tiWenDan1.DoubleClick += this.Edit;
            this.myC1FlexGrid2.DoubleClick += this.Edit;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Text = "体温单";
        }
    }
}
