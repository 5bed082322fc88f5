/*
 * A docked form laid out as a split container, with a tree, a rich text box and an image list, for
 * the GS_YPGLF law text. Its constructor builds the designer controls. Its static constructor
 * calls obvozo.Startup once per type.
 */
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.SelteVia;

namespace IxleRen.FrmGsp
{
    ///   <summary>
    /// 药品管理法法律树
    /// </summary>
    public partial class FrmManageLaw : DockContent
    {
        private DataTable _treeTable;
        private const string _strTable = "GS_YPGLF";
        private SplitContainer splitContainer1;
        private TreeView treeLaw;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private RichTextBox rtbContent;
        private ImageList imageList1;
        private DataTable _lawTable = new DataTable();
        private IContainer components = null;
     

        #region 构造函数

        public FrmManageLaw()
        {
            InitializeComponent();
        }
        #endregion



        /// <summary>
        /// Runs once, before the first instance or static member of this type is used.
        /// </summary>
        static FrmManageLaw()
        {
            obvozo.Startup();
        }
    }
}
