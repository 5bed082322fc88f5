using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using TorbeTro.SelteVia;

namespace TorbeTro.MyControl
{
    public partial class MyTreeViewEx : UserControl
    {
        #region 变量

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string[] _strBmMc;

        /// <summary>
        /// Code and name fields used by the tree.
        /// </summary>
        public string[] RunStrBmMc
        {
            set { _strBmMc = value; }
            get { return _strBmMc; }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DataTable _dictTable;

        /// <summary>
        /// Table that supplies the tree's nodes.
        /// </summary>
        public DataTable DtTreeDict
        {
            set { _dictTable = value; }
            get { return _dictTable; }
        }

        private string _tableName;

        private bool _isSel;

        /// <summary>
        /// Auto-property, separate from the _isSel field.
        /// </summary>
        public bool IsSel { get; set; }

        private ContextMenuStrip contextMenuStrip1;
        /// <summary>
        /// Public so host forms can attach handlers to the tree's own events.
        /// </summary>
        public TreeView MyTree;
        private ImageList imageList1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator menuSeparator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator menuSeparator2;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripSeparator menuSeparator3;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;
        private ToolStripSeparator menuSeparator4;
        private ToolStripMenuItem menuItem8;
        private ToolStripMenuItem menuItem9;
        private ToolStrip toolStrip1;
        private ToolStripButton toolButton1;
        private ToolStripButton toolButton2;
        private ToolStripButton toolButton3;
        private ToolStripSeparator toolSeparator1;
        private ToolStripButton toolButton4;
        private ToolStripButton toolButton5;
        private ToolStripSeparator toolSeparator2;
        private ToolStripButton toolButton6;
        private ToolStripSeparator toolSeparator3;
        private ToolStripButton toolButton7;
        private ToolStripButton toolButton8;
        private ToolStripSeparator toolSeparator4;
        private ToolStripButton toolButton9;
        private IContainer components = null;

        #endregion 变量

        public MyTreeViewEx()
        {
            InitializeComponent();
        }
    }
}
