using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;

namespace valvalio.frm
{
    public partial class Frm类别设置 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private DataTable dtCategory;
        private TreeView treeCategory;
        private Label lblName;
        private TorbeTro.MyControl.MyTextBox txtName;
        private Label lblAbbr;
        private Label lblPriority;
        private Label lblStandard;
        private Label lblScope;
        private ImageList imageList;
        private TorbeTro.MyControl.MyTextBox txtAbbr;
        private TorbeTro.MyControl.MyTextBox txtPriority;
        private TorbeTro.MyControl.MyTextBox txtStandard;
        private TorbeTro.MyControl.MyTextBox txtScope;
        private TorbeTro.MyControl.MyButtonPelmenia btnClose;
        private Label lblOther;
        private TorbeTro.MyControl.MyTextBox txtOther;
        private SplitContainer splitMain;
        private TorbeTro.MyControl.MyPanel pnlEdit;
        private ToolStrip toolEdit;
        private ToolStripButton tsbAdd;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbUndo;
        private ToolStripButton tsbExit;
        private Panel pnlGrid;
        private TorbeTro.MyControl.MyC1FlexGrid gridEdit;
        private Panel pnlTop;
        private Label lblSearch;
        private TorbeTro.MyControl.MyTextBox txtSearch;

        readonly MyCommon myCommon = new MyCommon();

        /// <summary>
        /// Title passed in by the caller; stays empty only if the caller passes an empty string.
        /// </summary>
        readonly string sCaption = "";
        readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sCaption"></param>
        public Frm类别设置(string sCaption)
        {
            // The caption is stored before InitializeComponent so anything the designer code
            // triggers can already read it.
            this.sCaption = sCaption;
            InitializeComponent();
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Leaving goes through ExitEdit rather than Close, so the form's edit-state handling
            // runs first.
            ExitEdit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The close button shuts the form directly, without the ExitEdit path used by the exit
            // button.
            Close();
        }
    }
}
