namespace ZnWzGl.Frm
{
    partial class FrmCkBrow
    {
        private void InitializeComponent()
        {
            this.panel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new TorbeTro.MyControl.MyPanel();
            this.panel3 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.dropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton("新增");
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem("物资出库");
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem("工装出库");
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("修改");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("删除");
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("刷新");
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton("关闭");
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("上一单");
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton("下一单");
            this.datetime1 = new valvalio.MyContral.Mydatetime01();
            this.dataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.flexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.dropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.separator1, this.menuItem2 });
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.dropDownButton1, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton6 });
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton4, this.toolStripButton5 });
            this.label1.Text = "单据";
            this.label2.Text = "出库明细";
            this.button1.Text = "查询";
            ZnWzGl.WzClass.Browse(this, this.panel1, this.label1, this.textBox1, this.button1, this.datetime1, this.splitContainer1, this.panel2, this.toolStrip1, this.dataGridView1, this.panel3, this.label2, this.toolStrip2, this.flexGrid1);
            ZnWzGl.WzClass.Grid(this.dataGridView1, this.bindingSource1);
            ZnWzGl.WzClass.Grid(this.flexGrid1, this.bindingSource2);
            this.wzBrowse = new ZnWzGl.WzBrowse(_strTableName, this.bindingSource1, this.bindingSource2, this.datetime1, this.textBox1, dr => new FrmGzCkEdit(dr));
            this.menuItem1.Click += (s, e) => this.wzBrowse.Add("物资");
            this.menuItem2.Click += (s, e) => this.wzBrowse.Add("工装");
            this.toolStripButton1.Click += (s, e) => this.wzBrowse.Edit();
            this.dataGridView1.DoubleClick += (s, e) => this.wzBrowse.Edit();
            this.toolStripButton2.Click += (s, e) => this.wzBrowse.Del();
            this.toolStripButton3.Click += (s, e) => this.wzBrowse.Query();
            this.button1.Click += (s, e) => this.wzBrowse.Query();
            this.toolStripButton4.Click += (s, e) => this.bindingSource1.MovePrevious();
            this.toolStripButton5.Click += (s, e) => this.bindingSource1.MoveNext();
            this.toolStripButton6.Click += new System.EventHandler(this.CloseButton_Click);
            this.Load += (s, e) => this.wzBrowse.Query();
            this.Text = "物资出库";
        }
    }
}
