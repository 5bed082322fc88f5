/*
 * Edits one prescription in a docked WinForms window. On load it reads an empty row shape from
 * cf_cfmxbx and the drug list from yp_ypxxb, then fills four pick lists: department herbal
 * templates, herbs, the most used Western drugs of the CF_YS in ZnPublicClass.StrCzy, and a
 * separate copy of the drug list for patent medicines. The four mouse handlers append item rows to
 * the shared dataTable1, and bindingSource1's ListChanged then recomputes each line amount, the
 * total and the fee grid. Header fields live in text boxes until save copies them into the single
 * row of dataTable11, which MainRow exposes and NewPrescription resets. isLoading keeps the
 * recalculation from re-entering itself, and isEditing tracks unsaved changes for the
 * new-prescription prompt.
 */
using System;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;
using BraraRen.MyContral;
using Configuration.Models;
using System.ComponentModel;
using valvalio.MyClass;
using TorbeTro.MyControl;
using System.Data.SqlClient;
using System.Linq;
using System.Collections;
using MenuItem = System.Windows.Forms.MenuItem;
using System.Windows.Forms.VisualStyles;

namespace ZnCfgl.Forms
{
    public partial class ConfigurationForm : DockContent
    {
        #region ==========>> 类级变量

        public static TextBox[] tbX { get; set; }
        public static TextBox[] tbZ { get; set; }
        #endregion

        #region ================>>>类级变量

        #region ===>>全局

        private readonly MyCommon commonHelper = new MyCommon();
        private readonly Cfgl prescriptionConfig = new Cfgl();
        private readonly GridSorter gridSorter = new GridSorter();
        /// <summary>
        /// Item lines of the prescription on screen. ShowPrescription replaces this reference and
        /// rebinds bindingSource1, so code must read the field each time rather than keep an older
        /// table.
        /// </summary>
        private DataTable dataTable1 = new DataTable();
        private readonly BindingSource bindingSource1 = new BindingSource();
        /// <summary>
        /// Herbal templates from CF_MAIN, reloaded by OnRefreshClick behind bindingSource2 and
        /// myDataGridView1.
        /// </summary>
        private DataTable dataTable2 = new DataTable();
        private readonly BindingSource bindingSource2 = new BindingSource();
        /// <summary>
        /// Drug list from yp_ypxxb, loaded once in OnFormLoad and shown in flexGrid3. It falls back
        /// to an empty table when the query yields null, so the bindings never get a null source.
        /// </summary>
        private DataTable dataTable3 = new DataTable();
        private readonly BindingSource bindingSource3 = new BindingSource();
        private readonly BindingSource bindingSource4 = new BindingSource();
        /// <summary>
        /// Favourite Western drugs: the empty item shape from GetCfqNew plus a CS use counter,
        /// rebuilt on every refresh.
        /// </summary>
        private DataTable dataTable4 = new DataTable();
        /// <summary>
        /// Copy of dataTable3 for the patent-medicine grid. With its own rows and default view,
        /// changes made through one grid's binding do not show in the other.
        /// </summary>
        private DataTable dataTable5 = new DataTable();
        private DataTable dataTable6;
        private DataTable dataTable7;
        private readonly BindingSource bindingSource5 = new BindingSource();
        /// <summary>
        /// Binds the fee lines that OnItemsChanged rebuilds from the items on each change.
        /// </summary>
        private readonly BindingSource bindingSource6 = new BindingSource();
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static ConfigurationForm()
        {
            obvozo.Startup();
        }
        private object currentValue = "";
        private DataTable dataTable8;
        private string currentText = "";
        private DataRow currentRow;
        private DataRow previousRow;
        /// <summary>
        /// True while the form itself writes to the items or the boxes. OnItemsChanged and
        /// OnDosesChanged return at once while it is set, which keeps their own writes from calling
        /// them again.
        /// </summary>
        private bool isLoading = false;
        private readonly DataTable dataTable9 = new DataTable();
        private readonly DataTable dataTable10 = new DataTable();
        private BindingSource bindingSource7 = new BindingSource();
        private DataGridView activeGridView;
        private MyC1FlexGrid activeFlexGrid;
        private BindingSource bindingSource8 = new BindingSource();
        /// <summary>
        /// Holds the single header row of the prescription. MainRow reads Rows[0], so after
        /// OnFormLoad this table must never be left empty.
        /// </summary>
        private DataTable dataTable11;
        private DataTable dataTable12;
        /// <summary>
        /// Set by list changes that arrive through the binding. Cleared by NewPrescription and by a
        /// successful save, and read by OnNewClick before it discards the prescription.
        /// </summary>
        private bool isEditing = false;
        private DataTable dataTable13;
        private DataTable dataTable14;
        private Panel hiddenPanel;
        private string settingValue1;
        private string settingValue2;
        private string settingValue3;
        private ContextMenuStrip contextMenu1;
        private ContextMenuStrip contextMenu2;
        private ContextMenuStrip contextMenu3;
        private ContextMenuStrip contextMenu4;
        private string[] columnNames1;
        private DataTable dataTable15;
        private DataTable dataTable16;
        private string[] columnNames2;
        private string[] columnNames3;
        private string[] columnNames4;
        private Hashtable lookupTable;
        private bool isFirstLoad = true;

        private System.ComponentModel.IContainer components;

        #endregion
        #region 科室中处方Panel1
        private SplitContainer mainSplitContainer;
        private SplitContainer splitContainer2;
        private SplitContainer splitContainer3;
        private MyPanel myPanel1;
        private Label label1;
        private MyTextBox myTextBox1;
        private MyTextBox myTextBox2;
        private Label label2;
        private Label label3;
        private MyTextBox myTextBox3;
        private MyTextBox myTextBox4;
        private MyTextBox myTextBox5;
        private SplitContainer detailSplitContainer;
        private SplitContainer splitContainer5;
        private SplitContainer splitContainer6;
        private Label label4;
        private MyTextBox myTextBox6;
        private MyTextBox myTextBox7;
        private MyTextBox myTextBox8;
        private TorbeTro.MyControl.MyDataGridView myDataGridView1;
        private MyPanel myPanel2;
        private MyComboBox myComboBox1;
        private Label label5;
        private TorbeTro.MyControl.MyDataGridView myDataGridView2;
        private MyPanel myPanel3;
        private Button button1;
        private Button button2;
        private Button button3;
        private ToolTip toolTip1;
        #endregion
        #region 中药配方Panel2
        private SplitContainer splitContainer7;

        private SplitContainer splitContainer8;
        private SplitContainer splitContainer9;
        private Panel panel1;
        private Button button4;
        private MyTextBox myTextBox9;
        private Label label6;
        private Panel panel2;
        private Button button5;
        private MyTextBox myTextBox10;
        private Label label7;
        private SplitContainer splitContainer10;
        private Panel panel3;
        private Button button6;
        private MyTextBox myTextBox11;
        private Label label8;
        private Panel panel4;
        private Button button7;
        private MyTextBox myTextBox12;
        private Label label9;
        private SplitContainer splitContainer11;
        private SplitContainer splitContainer12;
        private Panel panel5;
        private Button button8;
        private MyTextBox myTextBox13;
        private Label label10;
        private Panel panel6;
        private Button button9;
        private MyTextBox myTextBox14;
        private Label label11;
        private SplitContainer splitContainer13;
        private Panel panel7;
        private Button button10;
        private MyTextBox myTextBox15;
        private Label label12;
        private Panel panel8;
        private Button button11;
        private MyTextBox myTextBox16;
        private Label label13;
        private SplitContainer splitContainer14;
        private MyPanel myPanel4;
        private Button button12;
        private Panel panel9;
        private MyPanel myPanel5;

        private Button button13;

        private SplitContainer splitContainer15;
        private SplitContainer splitContainer16;
        private SplitContainer splitContainer17;
        private SplitContainer splitContainer18;
        private Panel panel10;
        private MyTextBox myTextBox17;
        private Label label14;
        private Panel panel11;
        private Label label15;
        private Button button14;
        private MyTextBox myTextBox18;
        private SplitContainer splitContainer19;

        private Panel panel12;
        private Label label16;
        private Button button15;
        private MyTextBox myTextBox19;
        private Panel panel13;
        private Button button16;
        private MyTextBox myTextBox20;
        private Label label17;
        private SplitContainer splitContainer20;
        private SplitContainer splitContainer21;
        private Panel panel14;
        private MyTextBox myTextBox21;
        private Button button17;
        private Label label18;
        private Panel panel15;
        private Label label19;
        private MyTextBox myTextBox22;
        private Button button18;
        private SplitContainer splitContainer22;
        private Panel panel16;
        private MyTextBox myTextBox23;
        private Button button19;
        private Label label20;
        private Panel panel17;
        private MyTextBox myTextBox24;
        private Button button20;
        private Label label21;
        private SplitContainer splitContainer23;
        private SplitContainer splitContainer24;
        private Panel panel18;
        private MyTextBox myTextBox25;
        private Button button21;
        private Label label22;
        private Panel panel19;
        private MyTextBox myTextBox26;
        private Label label23;
        private Button button22;
        private SplitContainer splitContainer25;
        private Panel panel20;
        private MyTextBox myTextBox27;
        private Button button23;
        private Label label24;
        private Panel panel21;
        private MyTextBox myTextBox28;
        private Button button24;
        private Label label25;
        private SplitContainer splitContainer26;
        private SplitContainer splitContainer27;
        private SplitContainer splitContainer28;
        private Panel panel22;
        private Button button25;
        private MyTextBox myTextBox29;
        private Label label26;
        private Panel panel23;
        private Button button26;
        private MyTextBox myTextBox30;
        private Label label27;
        private SplitContainer splitContainer29;
        private Panel panel24;
        private Button button27;
        private MyTextBox myTextBox31;
        private Label label28;
        private Panel panel25;
        private Button button28;
        private MyTextBox myTextBox32;
        private Label label29;
        private SplitContainer splitContainer30;
        private SplitContainer splitContainer31;
        private Panel panel26;
        private Button button29;
        private MyTextBox myTextBox33;
        private Label label30;
        private Panel panel27;
        private Button button30;
        private MyTextBox myTextBox34;
        private Label label31;
        private SplitContainer splitContainer32;
        private Panel panel28;
        private Button button31;
        private MyTextBox myTextBox35;
        private Label label32;
        private Panel panel29;
        private Button button32;
        private MyTextBox myTextBox36;
        private Label label33;
        private Button button33;
        private ListBox listBox1;
        private ContextMenuStrip herbContextMenu;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private MyPanel myPanel6;
        private ContextMenuStrip contextMenu5;
        private ContextMenuStrip contextMenu6;
        private ContextMenuStrip contextMenu7;
        private Button button34;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private Button button35;
        private Button button36;
        private MyTextBox myTextBox37;
        private Label label34;
        private MyTextBox myTextBox38;
        private Label label35;
        private MyTextBox myTextBox39;
        private Label label36;
        private MyTextBox myTextBox40;
        private Label label37;
        private MyTextBox myTextBox41;
        private Label label38;
        private Button button37;
        private Button button38;
        private MyTextBox myTextBox42;
        private Label label39;
        private MyTextBox myTextBox43;
        private MyTextBox myTextBox44;
        private MyTextBox myTextBox45;
        private Label label40;
        private MyTextBox myTextBox46;
        private Label label41;
        private MyTextBox myTextBox47;
        private Label label42;
        private MyTextBox myTextBox48;
        private Label label43;
        private Label label44;



        private MyTextBox myTextBox49;
        private MyTextBox myTextBox50;
        private Label label45;
        private TorbeTro.MyControl.MyTextNumBox numEditBox1;
        private Label label46;
        private TorbeTro.MyControl.MyTextNumBox numEditBox2;
        private Label label47;
        private TorbeTro.MyControl.MyTextNumBox numEditBox3;
        private MyTextBox myTextBox51;
        private Label label48;
        private Label label49;
        #endregion
        private MyTabControl myTabControl1;
        private TabPage tabPage1;
        #region 西药收藏夹Panel3
        private TabPage tabPage2;
        #endregion
        private MyTabControl myTabControl2;
        private TabPage tabPage3;
        private TabPage tabPage4;
        #region 中成药处方Panel4
        private MyTabControl myTabControl3;
        private TabPage tabPage5;
        private MyPanel myPanel7;
        private TabPage tabPage6;
        private MyPanel myPanel8;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton1;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton2;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton3;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton4;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton5;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton6;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton7;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton8;
        private Label label50;
        private MyTextBox myTextBox52;
        private MyTextBox myTextBox53;
        private Label label51;
        private valvalio.MyContral.JjDataGridView jjDataGridView1;

        #endregion
        #endregion

        #region 处方药--最近开过

        private valvalio.MyContral.MyNumericUpDown numericUpDown1;

        #endregion



        #region==================>>升级版界面

        #region==============>>前面一部分
        private SplitContainer splitContainer33;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel30;
        private MyTextBox myTextBox54;
        private Label label52;
        private Panel panel31;
        private MyTextBox myTextBox55;
        private Label label53;
        private Panel panel32;
        private MyTextBox myTextBox56;
        private Label label54;
        #endregion
        #region=============>>>上面部分
        private SplitContainer splitContainer34;
        private TableLayoutPanel tableLayoutPanel2;
        private Panel panel33;
        private MyTextBox myTextBox57;
        private Label label55;
        private Panel panel34;
        private MyTextBox myTextBox58;
        private Label label56;
        private Panel panel35;
        private MyTextBox myTextBox59;
        private Label label57;
        #endregion
        #region=======>>下面部分
        private SplitContainer splitContainer35;
        private TableLayoutPanel tableLayoutPanel3;
        private Panel panel36;
        private MyTextBox myTextBox60;
        private Label label58;
        private Panel panel37;
        private MyTextBox myTextBox61;
        private Label label59;
        private Panel panel38;
        private MyTextBox myTextBox62;
        private Label label60;
        #endregion
        #region=============>>>最下面部分
        private SplitContainer splitContainer36;
        private TableLayoutPanel tableLayoutPanel4;
        private Panel panel39;
        private MyTextBox myTextBox63;
        private Label label61;
        private Panel panel40;
        private MyTextBox myTextBox64;
        private Label label62;
        private Panel panel41;
        private MyTextBox myTextBox65;
        private Label label63;
        #endregion

        private MyPanel myPanel9;
        private TextBox textBox1;
        private Label label64;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton9;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton10;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton11;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton12;
        private MyC1FlexGrid flexGrid1;
        private MyC1FlexGrid flexGrid2;
        private MyPanel myPanel10;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton13;
        private Label label65;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton14;
        private TextBox textBox2;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton15;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton16;
        private MyC1FlexGrid flexGrid3;
        private MyPanel myPanel11;
        private TextBox textBox3;
        private Label label66;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton17;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton18;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton19;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton20;
        private MyPanel myPanel12;
        private TextBox textBox4;
        private Label label67;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton21;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton22;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton23;
        private TorbeTro.MyControl.MyButtonPelmenia pelmeniaButton24;
        private MyC1FlexGrid flexGrid4;
        #endregion

        #region 2018年5月2日 18:37:03 标签列区

        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;

        #endregion

        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton8;
        private ToolStripButton toolStripButton9;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton10;
        private ToolStripButton toolStripButton11;
        private ToolStripButton toolStripButton12;
        private ToolStripButton toolStripButton13;

        #region 2017年9月6日 17:09:20 处方新增草药区

        private ToolStrip toolStrip3;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton toolStripButton14;
        private ToolStripButton toolStripButton15;
        private ToolStripDropDownButton toolStripDropDownButton2;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripButton toolStripButton16;
        private ToolStripButton toolStripButton17;
        private ToolStripButton toolStripButton18;
        private ToolStripButton toolStripButton19;
        private valvalio.MyContral.JjDataGridView jjDataGridView2;
        private TextBox textBox5;

        #endregion

        #region 显眼标题

        private SplitContainer titleSplitContainer;

        #endregion

        private Panel panel42;
        private Panel panel43;
        private Panel panel44;
        private Panel panel45;
        private Panel panel46;
        private Panel panel47;

        #region ================>>>方法区
        #region 窗体区

        public ConfigurationForm()
        {
            InitializeComponent();

            string[] columnSettings = commonHelper.GetSY_SET(null, "中西医处方列设置", "strvalue1").Split(',');
            // The setting is a comma-separated list: the main splitter distance, the detail
            // splitter distance, then whether the title's second panel is collapsed. With fewer
            // than three parts, the designer values stay. Example: "450,300,x" raises the
            // distances to 600 and 500 before they are fitted to the container.
            if (columnSettings.Length > 2)
            {
                int distance = ZnGeneral.GetValueInt(columnSettings[0]);
                if (distance < 600)
                {
                    distance = 600;
                }
                // WinForms throws if SplitterDistance falls outside the range allowed by the
                // container width and its panel minimum sizes, so the saved value is kept within
                // that range.
                mainSplitContainer.SplitterDistance = FitSplitterDistance(mainSplitContainer, distance);

                distance = ZnGeneral.GetValueInt(columnSettings[1]);
                if (distance < 500)
                {
                    distance = 500;
                }
                detailSplitContainer.SplitterDistance = FitSplitterDistance(detailSplitContainer, distance);

                titleSplitContainer.Panel2Collapsed = ZnGeneral.GetValueBool(columnSettings[2]);
            }

            // When StrSysEn equals "ZF", tabPage1 is detached from its tab control, which takes
            // that tab off the screen.
            if (ZnPublicClass.StrSysEn == "ZF")
            {
                tabPage1.Parent = null;
            }
        }
        /// <summary>
        /// Clamps distance to the range from Panel1MinSize to size − Panel2MinSize − SplitterWidth.
        /// Size is the width for a vertical splitter and the height for a horizontal one. If the
        /// container is too small to hold both minimums, the current distance comes back unchanged,
        /// so the assignment does nothing. Example: width 1000, Panel2MinSize 25 and SplitterWidth
        /// 4 give a max of 971. A saved 1200 becomes 971, and 600 stays 600.
        /// </summary>
        private static int FitSplitterDistance(SplitContainer container, int distance)
        {
            int size = container.Orientation == Orientation.Vertical ? container.Width : container.Height;
            int max = size - container.Panel2MinSize - container.SplitterWidth;
            if (max < container.Panel1MinSize)
            {
                return container.SplitterDistance;
            }
            if (distance > max)
            {
                distance = max;
            }
            if (distance < container.Panel1MinSize)
            {
                distance = container.Panel1MinSize;
            }
            return distance;
        }
        /// <summary>
        /// Hooked to a grid's DataError event, which fires when a cell value cannot be formatted,
        /// parsed or stored. Both grids hand the case to the shared FrmClass.DgvDataError.
        /// </summary>
        private void OnGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            FrmClass.DgvDataError(sender, e);
        }
        private void OnDetailGridDataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            FrmClass.DgvDataError(sender, e);
        }
        /// <summary>
        /// Passes the sending control to the form's single GridSorter. OnQueryEntered later reads
        /// the row that the sorter leaves in toolStripButton4.Tag.
        /// </summary>
        private void OnQueryEntry(object sender, System.EventArgs e)
        {
            gridSorter.QueryLr(sender);
        }
        #region 绑定事件区
        /// <summary>
        /// Each of these four forwards its arguments to its Handle method. The handlers ignore the
        /// mouse position and button and act on the current row of their binding source, so any
        /// mouse event wired here adds that row.
        /// </summary>
        private void OnFirstGridMouse(object sender, MouseEventArgs e)
        {
            HandleFirstGridMouse(sender, e);
        }
        private void OnSecondGridMouse(object sender, MouseEventArgs e)
        {
            HandleSecondGridMouse(sender, e);
        }
        private void OnThirdGridMouse(object sender, MouseEventArgs e)
        {
            HandleThirdGridMouse(sender, e);
        }
        private void OnFourthGridMouse(object sender, MouseEventArgs e)
        {
            HandleFourthGridMouse(sender, e);
        }
        #endregion  
        private void OnHelpClick(object sender, System.EventArgs e)
        {
            ZnGeneral.ShowHelp("3002");
        }
        #region 处方
        /// <summary>The prescription on screen (one row of cf_cfmxbx's shape).</summary>
        private DataRow MainRow
        {
            // Before OnFormLoad the table is null, and on an empty table Rows[0] throws.
            // NewPrescription always leaves exactly one row.
            get { return dataTable11.Rows[0]; }
        }

        /// <summary>Lists of the four regions and an empty herbal prescription.</summary>
        private void OnFormLoad(object sender, EventArgs e)
        {
            // "where 1=2" returns no rows, only the columns of cf_cfmxbx, so NewRow builds header
            // rows of that shape.
            dataTable11 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from cf_cfmxbx where 1=2");
            dataTable3 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select ypbm, ypmc, gg, xdw, lsj from yp_ypxxb order by ypmc") ?? new DataTable();
            bindingSource3.DataSource = dataTable3;
            flexGrid3.DataSource = bindingSource3;
            Cfgl.SetCaptions(flexGrid3, "ypbm:编码,ypmc:药名,gg:规格,xdw:单位,lsj:单价");
            // The copy is taken after dataTable3 is loaded. If the query returned null, the copy
            // has no columns either, and the patent-medicine grid stays empty.
            dataTable5 = dataTable3.Copy();
            bindingSource5.DataSource = dataTable5;
            jjDataGridView1.DataSource = bindingSource5;
            Cfgl.SetCaptions(jjDataGridView1, "ypmc:中成药,gg:规格,xdw:单位,lsj:单价");
            // The order matters. The lists are filled first, and NewPrescription runs last because
            // it clears and refills dataTable11, which must already be loaded.
            isFirstLoad = false;
            OnRefreshClick(sender, e);
            NewPrescription();
        }

        /// <summary>The department's herbal templates and the doctor's favourite Western drugs (those he has prescribed, most used first).</summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            // Templates with a null or empty CF_KS are shared by every department. The others show
            // only for the department in StrKs. A null department is sent as an empty string,
            // because a SqlParameter whose Value is null counts as not supplied.
            dataTable2 = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from CF_CFMAIN where CF_LX = N'中' and (coalesce(CF_KS, '') = '' or CF_KS = @ks) order by CF_MC",
                new[] { new SqlParameter("@ks", ZnPublicClass.StrKs ?? "") }) ?? new DataTable();
            bindingSource2.DataSource = dataTable2;
            myDataGridView1.DataSource = bindingSource2;
            Cfgl.SetCaptions(myDataGridView1, "CF_MC:处方名称,CF_CBZD:主治,CF_TS:贴数,CF_HJ:金额");
            dataTable4 = prescriptionConfig.GetCfqNew();
            dataTable4.Columns.Add("CS", typeof(int));
            // Every saved prescription of this CF_YS is expanded with GetCfq, and each Western
            // item line is counted by XMBM.
            DataTable dtCf = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select CF_CFQX from cf_cfmxbx where CF_YS = @ys",
                new[] { new SqlParameter("@ys", ZnPublicClass.StrCzy ?? "") }) ?? new DataTable();
            foreach (DataRow drCf in dtCf.Rows)
                foreach (DataRow dr in prescriptionConfig.GetCfq(drCf["CF_CFQX"]).Rows)
                {
                    if (dr["LX"].ToString() != "西药") continue;
                    // Single quotes in the code are doubled so the filter stays a valid DataTable
                    // expression literal: O'X is written as 'O''X'.
                    DataRow drSc = dataTable4.Select("XMBM='" + dr["XMBM"].ToString().Replace("'", "''") + "'").FirstOrDefault();
                    // On the first sighting the row is copied with CS 0. Every sighting, the first
                    // included, then adds 1. Example: drug A on two prescriptions and drug B on
                    // one give A 2 and B 1. The copied values fill the leading columns and rely on
                    // GetCfq rows matching GetCfqNew's shape, since CS is the last column, added
                    // above.
                    if (drSc == null) { drSc = dataTable4.NewRow(); drSc.ItemArray = dr.ItemArray; drSc["CS"] = 0; dataTable4.Rows.Add(drSc); }
                    drSc["CS"] = (int)drSc["CS"] + 1;
                }
            bindingSource4.DataSource = dataTable4;
            // Sorting by CS descending puts the most used drug first in myDataGridView2.
            bindingSource4.Sort = "CS desc";
            myDataGridView2.DataSource = bindingSource4;
            Cfgl.SetCaptions(myDataGridView2, "XY_YM:药名,XY_GG:规格,XY_DW:单位,XY_SJ:单价,CS:次数");
        }

        /// <summary>
        /// Replaces the header with one fresh row carrying defaults: type 中, one dose, 初 and 自费. It
        /// then shows an empty item table. isEditing is cleared last, after ShowPrescription's
        /// recalculation.
        /// </summary>
        private void NewPrescription()
        {
            dataTable11.Rows.Clear();
            DataRow dr = dataTable11.NewRow();
            dr["CF_LX"] = "中";
            dr["CF_TS"] = 1;
            dr["CF_CFZ"] = "初";
            dr["CF_FKFS"] = "自费";
            dataTable11.Rows.Add(dr);
            ShowPrescription(prescriptionConfig.GetCfqNew());
            isEditing = false;
        }

        private void ShowPrescription(DataTable dtItems)
        {
            // bindingSource1's DataSource is swapped while this flag is set. A handler still
            // attached from an earlier call therefore returns at once on the reset event that the
            // swap raises.
            isLoading = true;
            dataTable1 = dtItems;
            bindingSource1.DataSource = dataTable1;
            flexGrid2.DataSource = bindingSource1;
            Cfgl.SetCaptions(flexGrid2, "XH:序号,LX:类别,XY_YM:药名,XY_GG:规格,XY_DJL:每贴量,XY_ZJL:总量,XY_DW:单位,XY_SJ:单价,XY_SE:金额,XY_YH:用法");
            // The boxes line up with mainColumns by index, so both arrays must keep the same
            // length and order.
            Control[] boxes = { myTextBox1, myTextBox2, myTextBox3, myTextBox6, myComboBox1, numEditBox1, myTextBox38, myTextBox39 };
            for (int i = 0; i < boxes.Length; i++) boxes[i].Text = MainRow[mainColumns[i]].ToString();
            // The shared usage box takes the first line's XY_YH, or stays empty when there are no
            // lines.
            myTextBox37.Text = dataTable1.Rows.Count > 0 ? dataTable1.Rows[0]["XY_YH"].ToString() : "";
            isLoading = false;
            // Removing before adding keeps exactly one subscription, however many times this
            // method runs.
            bindingSource1.ListChanged -= OnItemsChanged;
            bindingSource1.ListChanged += OnItemsChanged;
            // A direct call with null arguments prices the new table and rebuilds its fees without
            // marking the prescription edited.
            OnItemsChanged(null, null);
        }

        /// <summary>cf_cfmxbx column of the boxes, in ShowPrescription's order.</summary>
        private readonly string[] mainColumns = { "CF_XM", "CF_XB", "CF_NL", "CF_CBZD", "CF_LX", "CF_TS", "CF_YZ", "CF_CFH" };

        /// <summary>Amounts follow quantity and price; the fee lines and the total follow the items.</summary>
        private void OnItemsChanged(object sender, ListChangedEventArgs e)
        {
            if (isLoading || dataTable1 == null) return;
            // Writing XY_SE below raises ListChanged again. With the flag set here, those nested
            // calls return at once.
            isLoading = true;
            decimal dHj = 0;
            foreach (DataRow dr in dataTable1.Rows)
            {
                // Deleted rows are skipped because reading their current values throws.
                if (dr.RowState == DataRowState.Deleted) continue;
                // Example: price 2.35 and total 30 give 70.50. Math.Round with two places rounds a
                // midpoint to even, so 0.125 becomes 0.12.
                decimal d = Math.Round(ZnGeneral.GetValueDecimal(dr["XY_SJ"]) * ZnGeneral.GetValueDecimal(dr["XY_ZJL"]), 2);
                // The write happens only when the stored amount differs, which saves a write and
                // its change event when the amount is already right.
                if (ZnGeneral.GetValueDecimal(dr["XY_SE"]) != d) dr["XY_SE"] = d;
                dHj += d;
            }
            numEditBox2.Text = dHj.ToString("0.00");
            // The fee table is rebuilt from all current lines on every change and bound to
            // flexGrid4.
            bindingSource6.DataSource = prescriptionConfig.GetFyb(dataTable1);
            flexGrid4.DataSource = bindingSource6;
            Cfgl.SetCaptions(flexGrid4, "YP_FYM:费用码,YP_MC:费用,FY_JE:金额");
            // Only real list events, where e is not null, mark the prescription as edited.
            if (e != null) isEditing = true;
            isLoading = false;
        }

        /// <summary>The doses changed: each herb's total is its dose times the doses.</summary>
        private void OnDosesChanged(object sender, EventArgs e)
        {
            // Only 中药 lines scale with the dose count. Western and patent lines keep their totals.
            // A dose count under 1 counts as 1. Example: a dose of 12 with 3 doses gives a total
            // of 36. Each write raises bindingSource1's ListChanged, so the amounts and the total
            // follow.
            if (isLoading || dataTable1 == null) return;
            int iTs = Math.Max(1, ZnGeneral.GetValueInt(numEditBox1.Text));
            foreach (DataRow dr in dataTable1.Select("LX='中药'")) dr["XY_ZJL"] = ZnGeneral.GetValueDecimal(dr["XY_DJL"]) * iTs;
        }

        /// <summary>
        /// Adds one line. For 中药 the total is the dose times the dose count, which is at least 1.
        /// For any other type the total equals the dose. Example: 中药 at 10 with 7 doses gives
        /// XY_ZJL 70, while 西药 at 1 gives 1. The usage comes from myTextBox37. Adding the row
        /// raises ListChanged, which prices the line and marks the prescription edited.
        /// </summary>
        private void AddItem(string strLx, object xmbm, object mc, object gg, object dw, object dj, decimal dDjl)
        {
            DataRow dr = dataTable1.NewRow();
            dr["LX"] = strLx;
            dr["XMBM"] = xmbm;
            dr["XY_YM"] = mc;
            dr["XY_GG"] = gg;
            dr["XY_DW"] = dw;
            dr["XY_SJ"] = ZnGeneral.GetValueDecimal(dj);
            dr["XY_DJL"] = dDjl;
            dr["XY_ZJL"] = strLx == "中药" ? dDjl * Math.Max(1, ZnGeneral.GetValueInt(numEditBox1.Text)) : dDjl;
            dr["XY_YH"] = myTextBox37.Text;
            dataTable1.Rows.Add(dr);
        }

        private static DataRow Current(BindingSource bs)
        {
            // Returns the row at the binding source's current position. It returns null when the
            // list is empty or the current item is not a DataRowView.
            return bs.Current is DataRowView v ? v.Row : null;
        }

        /// <summary>科室中处方: the department's herbal template, its herbs, doses and indication.</summary>
        private void HandleFirstGridMouse(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource2);
            if (dr == null) return;
            // Template lines are imported as stored, so their doses and totals come across
            // unchanged. The template's dose count is used only when it is positive, and its
            // indication only fills an empty box.
            foreach (DataRow d in prescriptionConfig.GetCfq(dr["CF_CFQX"]).Rows) dataTable1.ImportRow(d);
            if (ZnGeneral.GetValueInt(dr["CF_TS"]) > 0) numEditBox1.Text = dr["CF_TS"].ToString();
            if (myTextBox6.Text.Trim().Length == 0) myTextBox6.Text = dr["CF_CBZD"].ToString();
        }

        /// <summary>中药配方: a herb, 10 a dose.</summary>
        private void HandleSecondGridMouse(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource3);
            if (dr != null) AddItem("中药", dr["ypbm"], dr["ypmc"], dr["gg"], dr["xdw"], dr["lsj"], 10m);
        }

        /// <summary>西药收藏夹: a favourite Western drug.</summary>
        private void HandleThirdGridMouse(object sender, MouseEventArgs e)
        {
            if (!(bindingSource4.Current is DataRowView v)) return;
            AddItem("西药", v["XMBM"], v["XY_YM"], v["XY_GG"], v["XY_DW"], v["XY_SJ"], 1m);
        }

        /// <summary>中成药处方: a patent medicine.</summary>
        private void HandleFourthGridMouse(object sender, MouseEventArgs e)
        {
            DataRow dr = Current(bindingSource5);
            if (dr != null) AddItem("中成药", dr["ypbm"], dr["ypmc"], dr["gg"], dr["xdw"], dr["lsj"], 1m);
        }

        /// <summary>The common prescription picked (the sorter left it in the button's Tag) goes into the advice.</summary>
        private void OnQueryEntered(object sender, EventArgs e)
        {
            // Trim drops the leading space when the advice box was empty. Example: an empty box,
            // name A and text B give "A B".
            if (toolStripButton4.Tag is DataRow dr) myTextBox38.Text = (myTextBox38.Text + " " + dr["zl_mc"] + " " + dr["zl_lfsm"]).Trim();
        }

        private void OnNewClick(object sender, EventArgs e)
        {
            // The prompt appears only when there are unsaved edits. Answering no keeps the current
            // prescription.
            if (isEditing && !ZnGeneral.JbMess("当前处方尚未保存，是否新开？", "yesno")) return;
            NewPrescription();
        }

        private void OnSaveClick(object sender, EventArgs e)
        {
            // cols and boxes line up by index. CF_TS is written separately and clamped to at least
            // 1. CF_CFH is not written here; it is read back from MainRow after SaveCf.
            string[] cols = { "CF_XM", "CF_XB", "CF_NL", "CF_CBZD", "CF_LX", "CF_YZ" };
            Control[] boxes = { myTextBox1, myTextBox2, myTextBox3, myTextBox6, myComboBox1, myTextBox38 };
            // Herbal lines with no usage take the shared usage box before saving. These writes go
            // through the binding, so they recompute the totals and mark the prescription edited,
            // and a successful save clears that mark.
            foreach (DataRow dr in dataTable1.Select("LX='中药'"))
                if (dr["XY_YH"].ToString().Length == 0) dr["XY_YH"] = myTextBox37.Text.Trim();
            for (int i = 0; i < cols.Length; i++) MainRow[cols[i]] = boxes[i].Text.Trim();
            MainRow["CF_TS"] = Math.Max(1, ZnGeneral.GetValueInt(numEditBox1.Text));
            // SaveCf returns an empty string on success and a message otherwise. On failure the
            // message is shown, and the form keeps its state, isEditing included.
            string strMess = prescriptionConfig.SaveCf(MainRow, dataTable1);
            if (strMess.Length > 0) { ZnGeneral.JbMess(strMess); return; }
            myTextBox39.Text = MainRow["CF_CFH"].ToString();
            isEditing = false;
            // The lists are refreshed so that the favourite counts include the prescription just
            // saved.
            OnRefreshClick(sender, e);
            ZnGeneral.JbMess("处方已保存：" + MainRow["CF_CFH"]);
        }

        private void OnDeleteClick(object sender, EventArgs e)
        {
            // A header without an ID has never been saved, so deleting only starts a new
            // prescription. Prescriptions marked 已收费 are refused. After confirmation, the counter
            // entry is removed before the row itself is deleted, and the form then starts a new
            // prescription.
            if (MainRow["ID"] == DBNull.Value) { NewPrescription(); return; }
            if (MainRow["CF_ZT"].ToString() == "已收费") { ZnGeneral.JbMess("已收费的处方不能删除！"); return; }
            if (!ZnGeneral.JbMess("确定删除处方 " + MainRow["CF_CFH"] + " 吗？", "yesno")) return;
            Configuration.Models.Cfgl.RemoveFromCounter(MainRow);
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(MainRow);
            NewPrescription();
        }
        #endregion
        #endregion
        #endregion
    }
}
