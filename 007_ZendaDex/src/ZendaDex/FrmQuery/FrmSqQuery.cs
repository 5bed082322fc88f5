using System; 
using System.ComponentModel;
using System.Data; 
using System.Windows.Forms; 
using C1.Win.C1FlexGrid; 
using BraraRen.MyContral; 
using TorbeTro; 
using TorbeTro.SelteVia; 
using ZendaDex.SqClass; 
using WeifenLuo.WinFormsUI.Docking; 
using valvalio.MyContral;
using valvalio.MyClass;

namespace ZendaDex.FrmQuery
{
    public partial class FrmSqQuery : DockContent
    {
        private DataTable sysQueryTable;
        private TorbeTro.MyControl.MyPanel panelTop;
        private TorbeTro.MyControl.MyPanel panelButtons;
        private TorbeTro.MyControl.MyButtonPelmenia btnQuery;
        private TorbeTro.MyControl.MyPanel panelLeft;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private Label lblTitle;
        private ContextMenuStrip gridMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem3;
        private BraraRen.MyContral.MyTabControl tabMain;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TreeView treeQuery;
        private TorbeTro.MyControl.MyPanel panelTree;
        private ImageList imageList;
        private CheckBox chkByDate;
        private Label lblStart;
        private Label lblEnd;
        private valvalio.MyContral.MyNumericUpDown numStart;
        private valvalio.MyContral.MyNumericUpDown numEnd;
        private Panel panelOptions;
        private Button btnHelp;
        private RowMergeView gridPage1;
        private RowMergeView gridPage2;
        private RowMergeView gridPage3;
        private Label lblFrom;
        private Label lblTo;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private global::Windows.Forms.Panel panelGrid;
        private TorbeTro.MyControl.MyPanel panelBottom;
        private TorbeTro.MyControl.MyButtonPelmenia btnStat;
        private Label lblType;
        private TorbeTro.MyControl.MyComboBox cmbType;
        private BraraRen.MyContral.MyTabControl tabDetail;
        private TabPage tabPageDetail;
        private RowMergeView gridDetail;
        private TorbeTro.MyControl.MyPanel panelDetail;
        private TorbeTro.MyControl.MyPanel panelDetailTop;
        private TorbeTro.MyControl.MyPanel panelHeader;
        private TorbeTro.MyControl.MyPanel panelCaption;
        private Label lblCaption;
        private TorbeTro.MyControl.MyPanel panelLogo;
        private PictureBox picLogo;
        private Label lblInfo;
        private TorbeTro.MyControl.MyPanel panelFilter;
        private Label lblArea;
        private TorbeTro.MyControl.MyComboBox cmbArea;

        private readonly MyCommon mycommon = new MyCommon();
        /// <summary>
        /// The three readonly tables keep the same instance for the form's life, so bindings made
        /// to them stay valid; only dtList can be replaced.
        /// </summary>
        private readonly DataTable dtMain = new DataTable();
        private readonly DataTable dtDetail = new DataTable();
        private readonly DataTable dtTotal = new DataTable();
        private DataTable dtList = new DataTable();
        private BindingSource bsMain = new BindingSource();
        private BindingSource bsDetail = new BindingSource();
        private BindingSource bsTotal = new BindingSource();
        private readonly MySqClass sqQuery = new MySqClass();
        private IContainer components = null;

        /// <summary>
        /// The query rows are stored before InitializeComponent, so anything the designer code
        /// triggers can already read them.
        /// </summary>
        public FrmSqQuery(DataTable queryTable)
        {
            sysQueryTable = queryTable;
            InitializeComponent();
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The help text explains the two statistics: the ratio of a row count to the grand total,
        /// and counts within the start and end dates.
        /// </summary>
        private void BtnHelp_Click(object sender, EventArgs e)
        {
            ZnGeneral.JbMess("1、总比：行统计数与总合计的比值；\r\n2、按日期计：按起止日期统计数；\r\n");
        }

        /// <summary>
        /// Repaints the grid after each scroll so merged rows in the RowMergeView are redrawn whole
        /// instead of leaving partial cells.
        /// </summary>
        private void GridPage2_Scroll(object sender, ScrollEventArgs e)
        {
            gridPage2.Refresh();
        }

        /// <summary>
        /// Same repaint as the first tab's grid, for the third tab's grid.
        /// </summary>
        private void GridPage3_Scroll(object sender, ScrollEventArgs e)
        {
            gridPage3.Refresh();
        }

        /// <summary>
        /// Each of the three tab grids needs its own scroll handler, because each RowMergeView
        /// repaints on its own.
        /// </summary>
        private void GridPage1_Scroll(object sender, ScrollEventArgs e)
        {
            gridPage1.Refresh();
        }
    }
}
