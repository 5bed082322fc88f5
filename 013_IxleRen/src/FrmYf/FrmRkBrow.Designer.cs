using System.Windows.Forms;

namespace IxleRen.FrmYf
{
    partial class FrmRkBrow
    {
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.textBox1 = new TextBox();
            this.label1 = new Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.splitContainer1 = new SplitContainer();
            this.label2 = new Label();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.toolStripButton7 = new ToolStripButton();
            this.mydatetime011 = new valvalio.MyContral.Mydatetime01();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.myC1FlexGrid1 = new TorbeTro.MyControl.MyC1FlexGrid();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStripButton10 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripComboBox1 = new ToolStripComboBox();
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator1, this.toolStripButton4, this.toolStripButton5, this.toolStripSeparator2, this.toolStripButton6 });
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "修改";
            this.toolStripButton3.Text = "删除";
            this.toolStripButton4.Text = "审核";
            this.toolStripButton5.Text = "查询";
            this.toolStripButton6.Text = "打印";
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.SplitterDistance = 260;
            this.splitContainer1.Panel1.Controls.Add(this.myDataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.myC1FlexGrid1);
            this.label1.SetBounds(8, 8, 60, 20);
            this.label1.Text = "查找";
            this.textBox1.SetBounds(70, 5, 160, 23);
            this.label2.SetBounds(240, 8, 180, 20);
            this.label2.Text = "入库单（审核后入账）";
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.label2 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.mydatetime011.Location = new System.Drawing.Point(8, 4);
            this.myPanel2.Controls.Add(this.mydatetime011);
            this.myPanel2.Dock = DockStyle.Top;
            this.myPanel2.Height = 34;
            this.myButtonPelmenia1.SetBounds(8, 4, 80, 26);
            this.myButtonPelmenia1.Text = "退出";
            this.myPanel3.Controls.Add(this.myButtonPelmenia1);
            this.myPanel3.Dock = DockStyle.Bottom;
            this.myPanel3.Height = 36;
            this.Text = "药品入库";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.toolStripButton1.Click += btnAdd_Click;
            this.toolStripButton2.Click += btnEdit_Click;
            this.toolStripButton3.Click += btnDel_Click;
            this.toolStripButton4.Click += btnApprove_Click;
            this.toolStripButton5.Click += btnQuery_Click;
            this.toolStripButton6.Click += btnPrint_Click;
            this.myDataGridView1.CellDoubleClick += (s, e) => btnEdit_Click(s, e);
            this.myButtonPelmenia1.Click += btnquit_Click;
            this.Load += btnQuery_Click;
        }
    }
}
