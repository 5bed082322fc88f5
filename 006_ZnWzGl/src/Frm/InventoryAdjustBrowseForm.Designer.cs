namespace ZnWzGl.Frm
{
    partial class InventoryAdjustBrowseForm
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("新增");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("删除");
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton("关闭");
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("上一单");
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("下一单");
            this.mydatetime1 = new valvalio.MyContral.Mydatetime01();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton5 });
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton3, this.toolStripButton4 });
            this.label1.Text = "单据";
            this.label2.Text = "调整明细";
            this.myButtonPelmenia1.Text = "查询";
            ZnWzGl.WzClass.Browse(this, this.myPanel1, this.label1, this.textBox1, this.myButtonPelmenia1, this.mydatetime1, this.splitContainer1, this.myPanel2, this.toolStrip1, this.myDataGridView1, this.myPanel3, this.label2, this.toolStrip2, this.myC1FlexGrid1);
            ZnWzGl.WzClass.Grid(this.myDataGridView1, this._bs);
            ZnWzGl.WzClass.Grid(this.myC1FlexGrid1, this._bsMx);
            this.wzBrowse = new ZnWzGl.WzBrowse(_strTableName, this._bs, this._bsMx, this.mydatetime1, this.textBox1, null);
            this.toolStripButton1.Click += new System.EventHandler(this.BtnAdd_Click);
            this.toolStripButton2.Click += (s, e) => this.wzBrowse.Del();
            this.myButtonPelmenia1.Click += (s, e) => this.wzBrowse.Query();
            this.toolStripButton3.Click += (s, e) => this._bs.MovePrevious();
            this.toolStripButton4.Click += (s, e) => this._bs.MoveNext();
            this.toolStripButton5.Click += new System.EventHandler(this.BtnClose_Click);
            this.Load += (s, e) => this.wzBrowse.Query();
            this.Text = "库存调整";
        }
    }
}
