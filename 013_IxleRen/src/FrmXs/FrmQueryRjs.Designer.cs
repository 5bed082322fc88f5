namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmQueryRjs : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataTable dataTable3;
        private DataTable dataTable4;
        private DataTable[] dataTables;
        private DataTable dataTable5;
        private DataTable dataTable6;
        private DataTable dataTable7;
        private DataTable dataTable8;
        private DataTable dataTable9;
        private DataTable dataTable10;
        private DataTable dataTable11;
        private DataTable dataTable12;
        private DataTable dataTable13;
        private ToolTip toolTip1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private RowMergeView rowMergeView1;
        private MyTabControl myTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private SplitContainer splitContainer1;
        private ListBox listBox1;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private Label label1;
        private RowMergeView rowMergeView2;
        private MyTabControl myTabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private MyTabControl myTabControl3;
        private TabPage tabPage6;
        private TabPage tabPage7;
        private TabPage tabPage8;
        private RowMergeView rowMergeView3;
        private RowMergeView rowMergeView4;
        private SplitContainer splitContainer2;
        private ListBox listBox2;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private Label label2;
        private RowMergeView rowMergeView5;
        private SplitContainer splitContainer3;
        private ListBox listBox3;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private Label label3;
        private RowMergeView rowMergeView6;
        private CheckBox checkBox1;
        private ToolStripButton toolStripButton4;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private RowMergeView rowMergeView7;
        private SplitContainer splitContainer4;
        private ListBox listBox4;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private Label label4;
        private RowMergeView rowMergeView8;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private SplitContainer splitContainer5;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton7;
        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel3;
        private SplitContainer splitContainer6;
        private ToolStrip toolStrip4;
        private ToolStripLabel toolStripLabel4;
        private ToolStripButton toolStripButton8;
        private ToolStrip toolStrip5;
        private ToolStripLabel toolStripLabel5;
        private SplitContainer splitContainer7;
        private ToolStrip toolStrip6;
        private ToolStripLabel toolStripLabel6;
        private ToolStripButton toolStripButton9;
        private ToolStrip toolStrip7;
        private ToolStripLabel toolStripLabel7;
        private SplitContainer splitContainer8;
        private ToolStrip toolStrip8;
        private ToolStripLabel toolStripLabel8;
        private ToolStripButton toolStripButton10;
        private ToolStrip toolStrip9;
        private ToolStripLabel toolStripLabel9;
        private SplitContainer splitContainer9;
        private ToolStrip toolStrip10;
        private ToolStripLabel toolStripLabel10;
        private ToolStripButton toolStripButton11;
        private ToolStrip toolStrip11;
        private ToolStripLabel toolStripLabel11;
        private SplitContainer splitContainer10;
        private ToolStrip toolStrip12;
        private ToolStripLabel toolStripLabel12;
        private ToolStripButton toolStripButton12;
        private ToolStrip toolStrip13;
        private ToolStripLabel toolStripLabel13;
        private SplitContainer splitContainer11;
        private ToolStrip toolStrip14;
        private ToolStripLabel toolStripLabel14;
        private ToolStripButton toolStripButton13;
        private ToolStrip toolStrip15;
        private ToolStripLabel toolStripLabel15;
        private SplitContainer splitContainer12;
        private ToolStrip toolStrip16;
        private ToolStripLabel toolStripLabel16;
        private ToolStripButton toolStripButton14;
        private ToolStrip toolStrip17;
        private ToolStripLabel toolStripLabel17;
        private TorbeTro.MyControl.MyDataGridView myDataGridView1;
        private ToolStripLabel toolStripLabel18;
        private ToolStripLabel toolStripLabel19;
        private ToolStripLabel toolStripLabel20;
        private ToolStripLabel toolStripLabel21;
        private ToolStripLabel toolStripLabel22;
        private ToolStripLabel toolStripLabel23;
        private ToolStripLabel toolStripLabel24;
        private TorbeTro.MyControl.MyDataGridView myDataGridView2;
        private TorbeTro.MyControl.MyDataGridView myDataGridView3;
        private TorbeTro.MyControl.MyDataGridView myDataGridView4;
        private ToolStripLabel toolStripLabel25;
        private TorbeTro.MyControl.MyDataGridView myDataGridView5;
        private TorbeTro.MyControl.MyDataGridView myDataGridView6;
        private ToolStripLabel toolStripLabel26;
        private ToolStripLabel toolStripLabel27;
        private ToolStripLabel toolStripLabel28;
        private ToolStripLabel toolStripLabel29;
        private TorbeTro.MyControl.MyDataGridView myDataGridView7;
        private TorbeTro.MyControl.MyDataGridView myDataGridView8;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripDropDownButton toolStripDropDownButton3;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripDropDownButton toolStripDropDownButton4;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem12;
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();
        private readonly DataTable dataTable14 = new DataTable();
        private readonly DataTable dataTable15 = new DataTable();
        private readonly DataTable dataTable16 = new DataTable();
        private readonly DataTable dataTable17 = new DataTable();
        private IContainer components = null;

        static FrmQueryRjs()
        {
            obvozo.Startup();
        }

        public FrmQueryRjs()
        {
            this.InitializeComponent();
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.QueryData();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void rowMergeView1_Scroll(object sender, ScrollEventArgs e)
        {
            this.rowMergeView1.Refresh();
        }

        private void rowMergeView2_Scroll(object sender, ScrollEventArgs e)
        {
            this.rowMergeView2.Refresh();
        }

        private void rowMergeView3_Scroll(object sender, ScrollEventArgs e)
        {
            this.rowMergeView3.Refresh();
        }

        private void rowMergeView4_Scroll(object sender, ScrollEventArgs e)
        {
            this.rowMergeView4.Refresh();
        }

        private void rowMergeView5_Scroll(object sender, ScrollEventArgs e)
        {
            this.rowMergeView5.Refresh();
        }

        private void rowMergeView6_Scroll(object sender, ScrollEventArgs e)
        {
            this.rowMergeView6.Refresh();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("2504");
        }

        private void Option_Changed(object sender, EventArgs e)
        {
            this.QueryData();
        }
    
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.rowMergeView1 = new RowMergeView();
            this.myTabControl1 = new MyTabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.splitContainer1 = new SplitContainer();
            this.listBox1 = new ListBox();
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.rowMergeView2 = new RowMergeView();
            this.myTabControl2 = new MyTabControl();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.myTabControl3 = new MyTabControl();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.rowMergeView3 = new RowMergeView();
            this.rowMergeView4 = new RowMergeView();
            this.splitContainer2 = new SplitContainer();
            this.listBox2 = new ListBox();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.label2 = new Label();
            this.rowMergeView5 = new RowMergeView();
            this.splitContainer3 = new SplitContainer();
            this.listBox3 = new ListBox();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.label3 = new Label();
            this.rowMergeView6 = new RowMergeView();
            this.checkBox1 = new CheckBox();
            this.toolStripButton4 = new ToolStripButton();
            this.tabPage9 = new TabPage();
            this.tabPage10 = new TabPage();
            this.rowMergeView7 = new RowMergeView();
            this.splitContainer4 = new SplitContainer();
            this.listBox4 = new ListBox();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.label4 = new Label();
            this.rowMergeView8 = new RowMergeView();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.splitContainer5 = new SplitContainer();
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel2 = new ToolStripLabel();
            this.toolStripButton7 = new ToolStripButton();
            this.toolStrip3 = new ToolStrip();
            this.toolStripLabel3 = new ToolStripLabel();
            this.splitContainer6 = new SplitContainer();
            this.toolStrip4 = new ToolStrip();
            this.toolStripLabel4 = new ToolStripLabel();
            this.toolStripButton8 = new ToolStripButton();
            this.toolStrip5 = new ToolStrip();
            this.toolStripLabel5 = new ToolStripLabel();
            this.splitContainer7 = new SplitContainer();
            this.toolStrip6 = new ToolStrip();
            this.toolStripLabel6 = new ToolStripLabel();
            this.toolStripButton9 = new ToolStripButton();
            this.toolStrip7 = new ToolStrip();
            this.toolStripLabel7 = new ToolStripLabel();
            this.splitContainer8 = new SplitContainer();
            this.toolStrip8 = new ToolStrip();
            this.toolStripLabel8 = new ToolStripLabel();
            this.toolStripButton10 = new ToolStripButton();
            this.toolStrip9 = new ToolStrip();
            this.toolStripLabel9 = new ToolStripLabel();
            this.splitContainer9 = new SplitContainer();
            this.toolStrip10 = new ToolStrip();
            this.toolStripLabel10 = new ToolStripLabel();
            this.toolStripButton11 = new ToolStripButton();
            this.toolStrip11 = new ToolStrip();
            this.toolStripLabel11 = new ToolStripLabel();
            this.splitContainer10 = new SplitContainer();
            this.toolStrip12 = new ToolStrip();
            this.toolStripLabel12 = new ToolStripLabel();
            this.toolStripButton12 = new ToolStripButton();
            this.toolStrip13 = new ToolStrip();
            this.toolStripLabel13 = new ToolStripLabel();
            this.splitContainer11 = new SplitContainer();
            this.toolStrip14 = new ToolStrip();
            this.toolStripLabel14 = new ToolStripLabel();
            this.toolStripButton13 = new ToolStripButton();
            this.toolStrip15 = new ToolStrip();
            this.toolStripLabel15 = new ToolStripLabel();
            this.splitContainer12 = new SplitContainer();
            this.toolStrip16 = new ToolStrip();
            this.toolStripLabel16 = new ToolStripLabel();
            this.toolStripButton14 = new ToolStripButton();
            this.toolStrip17 = new ToolStrip();
            this.toolStripLabel17 = new ToolStripLabel();
            this.myDataGridView1 = new TorbeTro.MyControl.MyDataGridView();
            this.toolStripLabel18 = new ToolStripLabel();
            this.toolStripLabel19 = new ToolStripLabel();
            this.toolStripLabel20 = new ToolStripLabel();
            this.toolStripLabel21 = new ToolStripLabel();
            this.toolStripLabel22 = new ToolStripLabel();
            this.toolStripLabel23 = new ToolStripLabel();
            this.toolStripLabel24 = new ToolStripLabel();
            this.myDataGridView2 = new TorbeTro.MyControl.MyDataGridView();
            this.myDataGridView3 = new TorbeTro.MyControl.MyDataGridView();
            this.myDataGridView4 = new TorbeTro.MyControl.MyDataGridView();
            this.toolStripLabel25 = new ToolStripLabel();
            this.myDataGridView5 = new TorbeTro.MyControl.MyDataGridView();
            this.myDataGridView6 = new TorbeTro.MyControl.MyDataGridView();
            this.toolStripLabel26 = new ToolStripLabel();
            this.toolStripLabel27 = new ToolStripLabel();
            this.toolStripLabel28 = new ToolStripLabel();
            this.toolStripLabel29 = new ToolStripLabel();
            this.myDataGridView7 = new TorbeTro.MyControl.MyDataGridView();
            this.myDataGridView8 = new TorbeTro.MyControl.MyDataGridView();
            this.toolStripDropDownButton1 = new ToolStripDropDownButton();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripDropDownButton2 = new ToolStripDropDownButton();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripDropDownButton3 = new ToolStripDropDownButton();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.toolStripDropDownButton4 = new ToolStripDropDownButton();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripLabel1, this.toolStripSeparator1, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripSeparator2, this.toolStripButton4, this.toolStripButton5 });
            this.toolStripLabel1.Text = "前台日结";
            this.toolStripButton1.Text = "查询";
            this.toolStripButton2.Text = "按日期查询";
            this.toolStripButton3.Text = "日结";
            this.toolStripButton4.Text = "帮助";
            this.toolStripButton5.Text = "关闭";
            this.checkBox1.SetBounds(8, 6, 120, 23);
            this.checkBox1.Text = "只看本人";
            this.label1.SetBounds(140, 8, 400, 23);
            this.myPanel1.Controls.AddRange(new Control[] { this.checkBox1, this.label1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 34;
            this.tabPage1.Text = "日结记录（双击查看）";
            this.tabPage2.Text = "未日结的收费";
            this.rowMergeView1.Dock = DockStyle.Fill;
            this.rowMergeView2.Dock = DockStyle.Fill;
            this.rowMergeView1.ReadOnly = true;
            this.rowMergeView2.ReadOnly = true;
            this.tabPage1.Controls.Add(this.rowMergeView1);
            this.tabPage2.Controls.Add(this.rowMergeView2);
            this.myTabControl1.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2 });
            this.myTabControl1.Dock = DockStyle.Fill;
            this.Text = "前台日结";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myTabControl1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Load += QueryButton_Click;
            this.toolStripButton1.Click += QueryButton_Click;
            this.toolStripButton2.Click += DateQuery_Click;
            this.toolStripButton3.Click += SettleButton_Click;
            this.toolStripButton4.Click += HelpButton_Click;
            this.toolStripButton5.Click += CloseButton_Click;
            this.checkBox1.CheckedChanged += Option_Changed;
            this.rowMergeView1.CellDoubleClick += (s, e) => ShowSettlement();
            this.rowMergeView1.Scroll += rowMergeView1_Scroll;
            this.rowMergeView2.Scroll += rowMergeView2_Scroll;
        }

        /// <summary>The date FrmCsjsSel chose for 按日期查询, "" for all.</summary>
        private string _strDate = "";

        /// <summary>日结查询: the settlements (of that date, of this cashier when asked) and the payments not yet settled.</summary>
        private void QueryData()
        {
            string sfy = this.checkBox1.Checked ? TorbeTro.SelteVia.ZnPublicClass.StrCzy : "";
            DateTime d = this._strDate == "" ? DateTime.Today : Convert.ToDateTime(this._strDate);
            dataTable1 = IxleRen.YkClass.ZnYkClass.Sql("select * from qt_rjb where (@p0='' or sfy=@p0) and (@p1='' or (rq>=@p2 and rq<@p3)) order by id desc", sfy, this._strDate, d, d.AddDays(1));
            this.rowMergeView1.DataSource = dataTable1;
            dataTable2 = IxleRen.YkClass.ZnYkClass.Sql("select * from qt_sfjl where rjh is null and (@p0='' or sfy=@p0) order by id", sfy);
            this.rowMergeView2.DataSource = dataTable2;
            this.label1.Text = this._strDate == "" ? "全部日期" : "日期：" + this._strDate;
        }

        /// <summary>按日期查询: the date from FrmCsjsSel.</summary>
        private void DateQuery_Click(object sender, EventArgs e)
        {
            using (var f = new FrmCsjsSel("日结"))
                this._strDate = f.ShowDialog(this) == DialogResult.OK ? f.RunDate : "";
            this.QueryData();
        }

        /// <summary>日结: a day's payments not yet settled, of the cashier FrmJsSel chose (all when none), become one settlement.</summary>
        private void SettleButton_Click(object sender, EventArgs e)
        {
            string rq, sfy;
            using (var f = new FrmJsSel())
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                rq = f.RunDate;
                sfy = f.RunSfy;
            }
            DateTime d = Convert.ToDateTime(rq);
            const string where = " where rjh is null and rq>=@p0 and rq<@p1 and (@p2='' or sfy=@p2)";
            DataRow dr = IxleRen.YkClass.ZnYkClass.Sql("select count(*) bs, isnull(sum(ysje),0) ysje, isnull(sum(ssje),0) ssje, isnull(sum(qfje),0) qfje, "
                + "isnull(sum(case when ssje<0 then -ssje else 0 end),0) tfje from qt_sfjl" + where, d, d.AddDays(1), sfy).Rows[0];
            if (Convert.ToInt32(dr["bs"]) == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess(rq + " 没有需要日结的收费记录！");
                return;
            }
            string rjh = "RJ" + DateTime.Now.ToString("yyyyMMddHHmmss");
            IxleRen.YkClass.ZnYkClass.Exec("insert into qt_rjb (rjh, rq, sfy, bs, ysje, ssje, qfje, tfje, czy, czsj) values (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8, getdate())",
                rjh, d, sfy == "" ? "全部" : sfy, dr["bs"], dr["ysje"], dr["ssje"], dr["qfje"], dr["tfje"], TorbeTro.SelteVia.ZnPublicClass.StrCzy);
            IxleRen.YkClass.ZnYkClass.Exec("update qt_sfjl set rjh=@p3" + where, d, d.AddDays(1), sfy, rjh);
            TorbeTro.SelteVia.ZnGeneral.JbMess("日结完成：" + rjh + "，实收 " + Convert.ToDecimal(dr["ssje"]).ToString("0.00"));
            this.QueryData();
        }

        /// <summary>The current settlement in FrmQueryRjEdit.</summary>
        private void ShowSettlement()
        {
            if (this.rowMergeView1.CurrentRow == null) return;
            using (var f = new FrmQueryRjEdit())
            {
                f.LoadSettlement(this.rowMergeView1.CurrentRow.Cells["rjh"].Value.ToString());
                f.ShowDialog(this);
            }
        }
    }
}
