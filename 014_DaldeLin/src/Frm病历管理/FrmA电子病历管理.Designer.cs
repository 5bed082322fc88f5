namespace DaldeLin.Frm病历管理
{
    partial class FrmA电子病历管理
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.myTextBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.buttonFrame1 = new TorbeTro.MyControl.ButtonFrame();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.myPanel5 = new TorbeTro.MyControl.MyPanel();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7, this.toolStripDropDownButton1, this.toolStripSeparator1 });
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2 });
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.AutoSize = true;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myTextBox1.SetBounds(8, 8, 120, 21);
            this.label2.AutoSize = true;
            this.label2.SetBounds(134, 8, 70, 21);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.label3.AutoSize = true;
            this.buttonFrame1.SetBounds(210, 8, 75, 25);
            this.myC1FlexGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripButton1.Text = "刷新";
            this.toolStripButton2.Text = "关闭";
            this.toolStripButton3.Text = "新建";
            this.toolStripButton4.Text = "修改";
            this.toolStripButton5.Text = "删除";
            this.toolStripButton6.Text = "打印";
            this.toolStripButton7.Text = "导出";
            this.toolStripDropDownButton1.Text = "帮助";
            this.toolStripMenuItem1.Text = "帮助";
            this.toolStripMenuItem2.Text = "关于";
            this.label2.Text = "查询";
            this.buttonFrame1.Text = "查询";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.splitContainer1, this.toolStrip1 });
            this.splitContainer1.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.treeView1 });
            this.myPanel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myTextBox1, this.label2, this.buttonFrame1 });
            this.splitContainer1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.myC1FlexGrid1, this.myPanel2 });
            this.toolStripButton1.Click += this.ToolStripButtonRefresh_Click;
            this.buttonFrame1.Click += this.ButtonQuery_Click;
            this.toolStripButton2.Click += this.ToolStripButtonClose_Click;
            this.toolStripButton4.Click += this.ToolStripButtonEdit_Click;
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Text = "电子病历管理";
        }
    }
}
