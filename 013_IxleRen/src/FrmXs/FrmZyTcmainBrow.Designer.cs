namespace IxleRen.FrmXs
{
    using BraraRen.MyContral;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using TorbeTro.MyControl;

    public partial class FrmZyTcmainBrow : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private DataTable dataTable3;
        private const string _strTableName = "zy_Tcmain";
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private TorbeTro.MyControl.MyPanel myPanel3;
        private TorbeTro.MyControl.MyPanel myPanel4;
        private Label label1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TextBox textBox1;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private MyC1FlexGrid myC1FlexGrid1;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private BraraRen.MyContral.MyDataGridView myDataGridView1;
        private WhDataGridView whDataGridView1;
        private readonly BindingSource bindingSource1 = new BindingSource();
        private readonly BindingSource bindingSource2 = new BindingSource();
        private readonly Configuration.Models.Cfgl cfgl = new Configuration.Models.Cfgl();
        private readonly valvalio.MyClass.MyCommon myCommon = new valvalio.MyClass.MyCommon();
        private readonly BindingSource bindingSource3 = new BindingSource();
        private IContainer components = null;

        static FrmZyTcmainBrow()
        {
            obvozo.Startup();
        }

        public FrmZyTcmainBrow()
        {
            this.InitializeComponent();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("0509");
        }
    
        private void InitializeComponent()
        {
            this.myPanel1 = new TorbeTro.MyControl.MyPanel();
            this.myPanel2 = new TorbeTro.MyControl.MyPanel();
            this.myPanel3 = new TorbeTro.MyControl.MyPanel();
            this.myPanel4 = new TorbeTro.MyControl.MyPanel();
            this.label1 = new Label();
            this.myButtonPelmenia1 = new TorbeTro.MyControl.MyButtonPelmenia();
            this.textBox1 = new TextBox();
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripButton4 = new ToolStripButton();
            this.toolStripButton5 = new ToolStripButton();
            this.toolStripButton6 = new ToolStripButton();
            this.myC1FlexGrid1 = new MyC1FlexGrid();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.myDataGridView1 = new BraraRen.MyContral.MyDataGridView();
            this.whDataGridView1 = new WhDataGridView();
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6 });
            this.toolStripButton1.Text = "新增";
            this.toolStripButton2.Text = "修改";
            this.toolStripButton3.Text = "删除";
            this.toolStripButton4.Text = "刷新";
            this.toolStripButton5.Text = "帮助";
            this.toolStripButton6.Text = "关闭";
            this.label1.SetBounds(8, 8, 70, 23);
            this.label1.Text = "套餐名称";
            this.textBox1.SetBounds(80, 6, 140, 23);
            this.myButtonPelmenia1.SetBounds(230, 5, 70, 25);
            this.myButtonPelmenia1.Text = "查询";
            this.myPanel1.Controls.AddRange(new Control[] { this.label1, this.textBox1, this.myButtonPelmenia1 });
            this.myPanel1.Dock = DockStyle.Top;
            this.myPanel1.Height = 36;
            this.myDataGridView1.Dock = DockStyle.Fill;
            this.myDataGridView1.ReadOnly = true;
            this.whDataGridView1.Dock = DockStyle.Fill;
            this.whDataGridView1.ReadOnly = true;
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.myDataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.whDataGridView1);
            this.Text = "套餐";
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip1);
            this.Load += QueryButton_Click;
            this.myButtonPelmenia1.Click += QueryButton_Click;
            this.toolStripButton1.Click += AddButton_Click;
            this.toolStripButton2.Click += EditButton_Click;
            this.toolStripButton3.Click += DeleteButton_Click;
            this.toolStripButton4.Click += QueryButton_Click;
            this.toolStripButton5.Click += HelpButton_Click;
            this.toolStripButton6.Click += CloseButton_Click;
            this.myDataGridView1.CellDoubleClick += (s, e) => this.EditButton_Click(s, e);
            this.bindingSource1.CurrentChanged += (s, e) => this.LoadItems();
        }

        /// <summary>The packages whose name holds the text typed.</summary>
        private void QueryButton_Click(object sender, EventArgs e)
        {
            this.dataTable1 = IxleRen.YkClass.ZnYkClass.Sql("select * from " + _strTableName + " where tcmc like @p0 order by tcbm", "%" + this.textBox1.Text.Trim() + "%");
            this.bindingSource1.DataSource = this.dataTable1;
            this.myDataGridView1.DataSource = this.bindingSource1;
            this.LoadItems();
        }

        /// <summary>The current package's items.</summary>
        private void LoadItems()
        {
            this.dataTable2 = IxleRen.YkClass.ZnYkClass.Sql("select * from zy_Tcschedule where tcbm=@p0 order by id", this.bindingSource1.Current is DataRowView drv ? drv["tcbm"] : "");
            this.bindingSource2.DataSource = this.dataTable2;
            this.whDataGridView1.DataSource = this.bindingSource2;
        }

        /// <summary>新增: a package named in FrmTcAdd, then its items in FrmZyTcmainEdit.</summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            string[] a;
            using (var f = new FrmTcAdd())
            {
                if (f.ShowDialog(this) != DialogResult.OK) return;
                a = f.RunStrA;
            }
            IxleRen.YkClass.ZnYkClass.Exec("insert into " + _strTableName + " (tcbm, tcmc, lb, je) values (@p0, @p1, @p2, 0)", a[0], a[1], a[2]);
            this.QueryButton_Click(sender, e);
            this.bindingSource1.Position = this.bindingSource1.Find("tcbm", a[0]);
            this.EditButton_Click(sender, e);
        }

        /// <summary>修改: the current package's items in FrmZyTcmainEdit.</summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (!(this.bindingSource1.Current is DataRowView drv)) return;
            int pos = this.bindingSource1.Position;
            using (var f = new FrmZyTcmainEdit("修改", drv.Row, this.dataTable1))
                f.ShowDialog(this);
            this.QueryButton_Click(sender, e);
            this.bindingSource1.Position = pos;
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!(this.bindingSource1.Current is DataRowView drv) || MessageBox.Show("删除套餐 " + drv["tcmc"] + "？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            IxleRen.YkClass.ZnYkClass.Exec("delete from zy_Tcschedule where tcbm=@p0", drv["tcbm"]);
            IxleRen.YkClass.ZnYkClass.Exec("delete from " + _strTableName + " where id=@p0", drv["id"]);
            this.QueryButton_Click(sender, e);
        }
    }
}
