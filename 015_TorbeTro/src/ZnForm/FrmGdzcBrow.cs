using System;
using System.Collections;//词典
using System.Data;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmGdzcBrow : DockContent
    {
        #region 变量

        /// <summary>
        /// Main fixed-asset table; _strLb is its category table.
        /// </summary>
        private const string _strMain = "QT_GDZC";
        private const string _strLb = "QT_GDZCLB";
        private DataTable _dt;
        private DataTable _dt1;
        private readonly BindingSource _bs = new BindingSource();
        private const int _iPrint = 106;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private SplitContainer splitContainer1;
        private MyQuery myQuery1;
        private ToolStripButton toolStripButton2;
        private MyPanel myPanel1;
        private MyTreeViewEx myTreeViewEx1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private MyC1FlexGrid myC1FlexGrid1;
        private MyPanel myPanel2;
        private ToolStripButton toolStripButton6;
        private System.ComponentModel.IContainer components = null;

        #endregion 变量

        #region 初始化操作

        public FrmGdzcBrow()
        {
            InitializeComponent();
            // Clicks on the inner TreeView are wired here because the control exposes MyTree
            // publicly.
            myTreeViewEx1.MyTree.MouseClick += new MouseEventHandler(MyTree_MouseClick);
        }

        private void ButExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// All mouse clicks on the form's controls share one handler.
        /// </summary>
        private void Control_MouseClick(object sender, MouseEventArgs e)
        {
            DoMouseClick(sender, e);
        }

        #endregion 初始化操作
    }
}
