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
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripSeparator1, this.toolStripSeparator2, this.toolStripLabel1, this.toolStripSeparator3, this.toolStripButton1, this.toolStripButton2, this.toolStripButton3, this.toolStripButton4, this.toolStripButton5, this.toolStripButton6, this.toolStripLabel2, this.toolStripButton7, this.toolStripLabel3, this.toolStripLabel4, this.toolStripButton8, this.toolStripLabel5, this.toolStripLabel6, this.toolStripButton9, this.toolStripLabel7, this.toolStripLabel8, this.toolStripButton10, this.toolStripLabel9, this.toolStripLabel10, this.toolStripButton11, this.toolStripLabel11, this.toolStripLabel12, this.toolStripButton12, this.toolStripLabel13, this.toolStripLabel14, this.toolStripButton13, this.toolStripLabel15, this.toolStripLabel16, this.toolStripButton14, this.toolStripLabel17, this.toolStripLabel18, this.toolStripLabel19, this.toolStripLabel20, this.toolStripLabel21, this.toolStripLabel22, this.toolStripLabel23, this.toolStripLabel24, this.toolStripLabel25, this.toolStripLabel26, this.toolStripLabel27, this.toolStripLabel28, this.toolStripLabel29, this.toolStripDropDownButton1, this.toolStripSeparator4, this.toolStripDropDownButton2, this.toolStripSeparator5, this.toolStripDropDownButton3, this.toolStripSeparator6, this.toolStripDropDownButton4, this.toolStripSeparator7 });
            this.toolStripLabel1.Text = "toolStripLabel1";
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton5.Text = "toolStripButton5";
            this.toolStripButton6.Text = "toolStripButton6";
            this.toolStripLabel2.Text = "toolStripLabel2";
            this.toolStripButton7.Text = "toolStripButton7";
            this.toolStripLabel3.Text = "toolStripLabel3";
            this.toolStripLabel4.Text = "toolStripLabel4";
            this.toolStripButton8.Text = "toolStripButton8";
            this.toolStripLabel5.Text = "toolStripLabel5";
            this.toolStripLabel6.Text = "toolStripLabel6";
            this.toolStripButton9.Text = "toolStripButton9";
            this.toolStripLabel7.Text = "toolStripLabel7";
            this.toolStripLabel8.Text = "toolStripLabel8";
            this.toolStripButton10.Text = "toolStripButton10";
            this.toolStripLabel9.Text = "toolStripLabel9";
            this.toolStripLabel10.Text = "toolStripLabel10";
            this.toolStripButton11.Text = "toolStripButton11";
            this.toolStripLabel11.Text = "toolStripLabel11";
            this.toolStripLabel12.Text = "toolStripLabel12";
            this.toolStripButton12.Text = "toolStripButton12";
            this.toolStripLabel13.Text = "toolStripLabel13";
            this.toolStripLabel14.Text = "toolStripLabel14";
            this.toolStripButton13.Text = "toolStripButton13";
            this.toolStripLabel15.Text = "toolStripLabel15";
            this.toolStripLabel16.Text = "toolStripLabel16";
            this.toolStripButton14.Text = "toolStripButton14";
            this.toolStripLabel17.Text = "toolStripLabel17";
            this.toolStripLabel18.Text = "toolStripLabel18";
            this.toolStripLabel19.Text = "toolStripLabel19";
            this.toolStripLabel20.Text = "toolStripLabel20";
            this.toolStripLabel21.Text = "toolStripLabel21";
            this.toolStripLabel22.Text = "toolStripLabel22";
            this.toolStripLabel23.Text = "toolStripLabel23";
            this.toolStripLabel24.Text = "toolStripLabel24";
            this.toolStripLabel25.Text = "toolStripLabel25";
            this.toolStripLabel26.Text = "toolStripLabel26";
            this.toolStripLabel27.Text = "toolStripLabel27";
            this.toolStripLabel28.Text = "toolStripLabel28";
            this.toolStripLabel29.Text = "toolStripLabel29";
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            this.toolStripDropDownButton2.Text = "toolStripDropDownButton2";
            this.toolStripDropDownButton3.Text = "toolStripDropDownButton3";
            this.toolStripDropDownButton4.Text = "toolStripDropDownButton4";
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem5, this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11, this.toolStripMenuItem12 });
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            this.toolStripMenuItem5.Text = "toolStripMenuItem5";
            this.toolStripMenuItem6.Text = "toolStripMenuItem6";
            this.toolStripMenuItem7.Text = "toolStripMenuItem7";
            this.toolStripMenuItem8.Text = "toolStripMenuItem8";
            this.toolStripMenuItem9.Text = "toolStripMenuItem9";
            this.toolStripMenuItem10.Text = "toolStripMenuItem10";
            this.toolStripMenuItem11.Text = "toolStripMenuItem11";
            this.toolStripMenuItem12.Text = "toolStripMenuItem12";
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.tabPage1.Text = "tabPage1";
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.tabPage2.Text = "tabPage2";
            this.myTabControl1.Controls.Add(this.tabPage3);
            this.tabPage3.Text = "tabPage3";
            this.myTabControl1.Controls.Add(this.tabPage4);
            this.tabPage4.Text = "tabPage4";
            this.myTabControl1.Controls.Add(this.tabPage5);
            this.tabPage5.Text = "tabPage5";
            this.myTabControl1.Controls.Add(this.tabPage6);
            this.tabPage6.Text = "tabPage6";
            this.myTabControl1.Controls.Add(this.tabPage7);
            this.tabPage7.Text = "tabPage7";
            this.myTabControl1.Controls.Add(this.tabPage8);
            this.tabPage8.Text = "tabPage8";
            this.myTabControl1.Controls.Add(this.tabPage9);
            this.tabPage9.Text = "tabPage9";
            this.myTabControl1.Controls.Add(this.tabPage10);
            this.tabPage10.Text = "tabPage10";
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage2.Controls.Add(this.splitContainer2);
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage3.Controls.Add(this.splitContainer3);
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage4.Controls.Add(this.splitContainer4);
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage5.Controls.Add(this.splitContainer5);
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage6.Controls.Add(this.splitContainer6);
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage7.Controls.Add(this.splitContainer7);
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage8.Controls.Add(this.splitContainer8);
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage9.Controls.Add(this.splitContainer9);
            this.splitContainer10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage10.Controls.Add(this.splitContainer10);
            this.splitContainer11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage10.Controls.Add(this.splitContainer11);
            this.splitContainer12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPage10.Controls.Add(this.splitContainer12);
            this.myTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.myTabControl2);
            this.myTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.myTabControl3);
            this.rowMergeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel1.Controls.Add(this.rowMergeView1);
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Panel2.Controls.Add(this.listBox1);
            this.rowMergeView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Panel1.Controls.Add(this.rowMergeView2);
            this.rowMergeView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Panel2.Controls.Add(this.rowMergeView3);
            this.rowMergeView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Panel1.Controls.Add(this.rowMergeView4);
            this.listBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Panel2.Controls.Add(this.listBox2);
            this.rowMergeView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Panel1.Controls.Add(this.rowMergeView5);
            this.listBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Panel2.Controls.Add(this.listBox3);
            this.rowMergeView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Panel1.Controls.Add(this.rowMergeView6);
            this.rowMergeView7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Panel2.Controls.Add(this.rowMergeView7);
            this.listBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Panel1.Controls.Add(this.listBox4);
            this.rowMergeView8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Panel2.Controls.Add(this.rowMergeView8);
            this.myDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Panel1.Controls.Add(this.myDataGridView1);
            this.myDataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Panel2.Controls.Add(this.myDataGridView2);
            this.myDataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Panel1.Controls.Add(this.myDataGridView3);
            this.myDataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Panel2.Controls.Add(this.myDataGridView4);
            this.myDataGridView5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Panel1.Controls.Add(this.myDataGridView5);
            this.myDataGridView6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Panel2.Controls.Add(this.myDataGridView6);
            this.myDataGridView7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer10.Panel1.Controls.Add(this.myDataGridView7);
            this.myDataGridView8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer10.Panel2.Controls.Add(this.myDataGridView8);
            this.rowMergeView1.ContextMenuStrip = this.contextMenuStrip1;
            this.label1.SetBounds(8, 4, 60, 23);
            this.label1.Text = "label1";
            this.myPanel1.Controls.Add(this.label1);
            this.label2.SetBounds(74, 4, 60, 23);
            this.label2.Text = "label2";
            this.myPanel1.Controls.Add(this.label2);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Height = 36;
            this.label3.SetBounds(8, 4, 60, 23);
            this.label3.Text = "label3";
            this.myPanel2.Controls.Add(this.label3);
            this.checkBox1.SetBounds(74, 4, 80, 23);
            this.checkBox1.Text = "checkBox1";
            this.myPanel2.Controls.Add(this.checkBox1);
            this.myPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel2.Height = 36;
            this.label4.SetBounds(8, 4, 60, 23);
            this.label4.Text = "label4";
            this.myPanel3.Controls.Add(this.label4);
            this.myPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel3.Height = 36;
            this.myPanel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel4.Height = 36;
            this.myTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.myTabControl1);
            this.Controls.Add(this.myPanel4);
            this.Controls.Add(this.myPanel3);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.toolStrip17);
            this.Controls.Add(this.toolStrip16);
            this.Controls.Add(this.toolStrip15);
            this.Controls.Add(this.toolStrip14);
            this.Controls.Add(this.toolStrip13);
            this.Controls.Add(this.toolStrip12);
            this.Controls.Add(this.toolStrip11);
            this.Controls.Add(this.toolStrip10);
            this.Controls.Add(this.toolStrip9);
            this.Controls.Add(this.toolStrip8);
            this.Controls.Add(this.toolStrip7);
            this.Controls.Add(this.toolStrip6);
            this.Controls.Add(this.toolStrip5);
            this.Controls.Add(this.toolStrip4);
            this.Controls.Add(this.toolStrip3);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.rowMergeView1.Scroll += rowMergeView1_Scroll;
            this.rowMergeView2.Scroll += rowMergeView2_Scroll;
            this.rowMergeView3.Scroll += rowMergeView3_Scroll;
            this.rowMergeView4.Scroll += rowMergeView4_Scroll;
            this.rowMergeView5.Scroll += rowMergeView5_Scroll;
            this.rowMergeView6.Scroll += rowMergeView6_Scroll;
            this.toolStripMenuItem1.Click += QueryButton_Click;
            this.toolStripMenuItem2.Click += CloseButton_Click;
            this.toolStripMenuItem3.Click += HelpButton_Click;
            this.toolStripMenuItem4.Click += Option_Changed;
        }


        /// <summary>日结查询: the settled rows into the first grid.</summary>
        private void QueryData()
        {
            dataTable1 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "query_cf_cfmxbx", "", "") ?? new DataTable();
            rowMergeView1.DataSource = dataTable1;
        }
    }
}
