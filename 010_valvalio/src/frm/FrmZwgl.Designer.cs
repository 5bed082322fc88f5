namespace valvalio.frm
{
    partial class FrmZwgl
    {
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton("新增科目");
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton("修改");
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton("删除");
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton("新增");
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton("保存");
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton("删除");
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton("刷新");
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton("查询");
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem("本月");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem("全部");
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton("账务查询");
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton("关闭");
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new TorbeTro.MyControl.MyDateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new TorbeTro.MyControl.MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numEditBox1 = new TorbeTro.MyControl.MyTextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Grid1 = new BraraRen.MyContral.MyDataGridView();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3 });
            this.toolStripButton1.Click += (s, e) => EditKm(true);
            this.toolStripButton2.Click += (s, e) => EditKm(false);
            this.toolStripButton3.Click += (s, e) => DeleteKm();
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.HideSelection = false;
            this.treeView1.AfterSelect += (s, e) => { label6.Text = e.Node.Text; LoadMx(false); };
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripButton7, this.toolStripDropDownButton1, this.toolStripButton8, this.toolStripButton9 });
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2 });
            this.toolStripButton4.Click += new System.EventHandler(this.BtnNew_Click);
            this.toolStripButton5.Click += (s, e) => SaveRecord();
            this.toolStripButton6.Click += (s, e) => { if (bindingSource.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定要删除当前记录吗？", "yesno")) { bindingSource.RemoveCurrent(); myCommon.FunInsertUpdateAll(_strTableMx, "删除", dtmx); } };
            this.toolStripButton7.Click += (s, e) => LoadMx(false);
            this.toolStripMenuItem1.Click += (s, e) => LoadMx(true);
            this.toolStripMenuItem2.Click += (s, e) => LoadMx(false);
            this.toolStripButton8.Click += (s, e) => new FrmZwcx().Show(DockPanel);
            this.toolStripButton9.Click += new System.EventHandler(this.btnClose_Click);
            this.label1.Text = "日期";
            this.label2.Text = "摘要";
            this.label3.Text = "金额";
            this.label4.Text = "科目";
            this.label5.Text = "操作员：" + TorbeTro.SelteVia.ZnPublicClass.StrCzy;
            System.Windows.Forms.Control[] c = { this.label1, this.dateTimePicker1, this.label2, this.textBox1, this.label3, this.numEditBox1, this.label4, this.label6 };
            for (int i = 0; i < 8; i += 2)
            {
                c[i].SetBounds(5 + i / 2 % 2 * 250, 11 + i / 4 * 28, 40, 18);
                c[i + 1].SetBounds(48 + i / 2 % 2 * 250, 8 + i / 4 * 28, 190, 21);
            }
            this.label7.SetBounds(500, 11, 150, 18);
            this.label5.SetBounds(500, 39, 150, 18);
            this.numEditBox1.DecimalLength = 2;
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.myPanel2.Controls.AddRange(c);
            this.myPanel2.Controls.Add(this.label7);
            this.myPanel2.Controls.Add(this.label5);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 66;
            this.myPanel1.Controls.Add(this.myPanel2);
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.ReadOnly = true;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_DoubleClick);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.SplitterDistance = 180;
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.Grid1);
            this.splitContainer1.Panel2.Controls.Add(this.myPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.splitContainer1);
            this.Text = "账务管理";
            this.ClientSize = new System.Drawing.Size(820, 500);
            this.Load += (s, e) => { LoadKm(); LoadMx(false); };
        }
    }
}
