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
        private MyPanel myPanel1;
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
        private MyPanel myPanel2;
        private Label label2;
        private RowMergeView rowMergeView5;
        private SplitContainer splitContainer3;
        private ListBox listBox3;
        private MyPanel myPanel3;
        private Label label3;
        private RowMergeView rowMergeView6;
        private CheckBox checkBox1;
        private ToolStripButton toolStripButton4;
        private TabPage tabPage9;
        private TabPage tabPage10;
        private RowMergeView rowMergeView7;
        private SplitContainer splitContainer4;
        private ListBox listBox4;
        private MyPanel myPanel4;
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
        private readonly ZnCfgl.Cls.Cfgl cfgl = new ZnCfgl.Cls.Cfgl();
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
    }
}
