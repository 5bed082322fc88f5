/*
 * A category editor for sy_lbsz rows whose lx equals the caption passed in. RefreshData loads them
 * by a parameterized query, binds them to the grid through bs, lists them under a root node named
 * after the caption, and leaves edit state. SetEdit switches between browsing and editing and
 * copies the current row into the six boxes. Add marks its state by suspending bs, and Save reads
 * that mark to choose between a new row and the current one. Every successful save or delete
 * reloads everything.
 */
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

        readonly string sCaption = "";
        readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="sCaption"></param>
        public Frm类别设置(string sCaption)
        {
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
            // The exit button may only leave edit state; the close button below always closes.
            ExitEdit();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private const string _strTable = "sy_lbsz";

        /// <summary>
        /// Pairs with Cols by index: txtName↔mc, txtAbbr↔jc, txtPriority↔yxj, txtStandard↔bz,
        /// txtScope↔fw, txtOther↔qt. A new array is built on each access.
        /// </summary>
        private TorbeTro.MyControl.MyTextBox[] Boxes => new[] { txtName, txtAbbr, txtPriority, txtStandard, txtScope, txtOther };

        private static readonly string[] Cols = { "mc", "jc", "yxj", "bz", "fw", "qt" };

        /// <summary>The categories of this caption (sy_lbsz lx) into the grid and the tree.</summary>
        private void RefreshData()
        {
            // The caption is passed as the @lx parameter, so it needs no quote escaping.
            dtCategory = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTable + " where lx=@lx order by yxj, id", new[] { new System.Data.SqlClient.SqlParameter("@lx", sCaption) });
            dtCategory.TableName = _strTable;
            bs.DataSource = dtCategory;
            gridEdit.DataSource = bs;
            treeCategory.Nodes.Clear();
            TreeNode root = treeCategory.Nodes.Add(sCaption);
            // Each node has the row's id as its key and mc as its text.
            foreach (DataRow dr in dtCategory.Rows) root.Nodes.Add(dr["id"].ToString(), dr["mc"].ToString());
            root.Expand();
            // Leaving edit state also refills the boxes from the new current row.
            SetEdit(false);
        }

        /// <summary>Edit state: the boxes open, the grid locked.</summary>
        private void SetEdit(bool b)
        {
            pnlEdit.Enabled = b;
            // In edit state the grid and the add, edit and delete buttons are disabled, and save
            // and undo are enabled; outside it the reverse.
            gridEdit.Enabled = tsbAdd.Enabled = tsbEdit.Enabled = tsbDelete.Enabled = !b;
            tsbSave.Enabled = tsbUndo.Enabled = b;
            DataRowView drv = bs.Current as DataRowView;
            // Entering edit state with no current row leaves the boxes as they are. Leaving it
            // with no current row blanks them: b=false and drv=null give "" in all six boxes.
            if (!b || drv != null) for (int i = 0; i < Cols.Length; i++) Boxes[i].Text = drv == null ? "" : drv[Cols[i]].ToString();
        }

        private void tsbAdd_Click(object sender, EventArgs e)
        {
            SetEdit(true);
            // Cleared after SetEdit(true), which may have just copied the current row into the
            // boxes.
            foreach (var t in Boxes) t.Text = "";
            // The suspension is the only mark of add mode; tsbSave_Click reads it through
            // IsBindingSuspended.
            bs.SuspendBinding();
            txtName.Focus();
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                TorbeTro.SelteVia.ZnGeneral.JbMess("名称不能为空！");
                return;
            }
            // Read before ResumeBinding, which clears the flag.
            bool bAdd = bs.IsBindingSuspended;
            bs.ResumeBinding();
            // Outside add mode, an empty list still produces a new row.
            DataRow dr = bAdd || bs.Current == null ? dtCategory.NewRow() : ((DataRowView)bs.Current).Row;
            // lx ties the row to this caption's list.
            dr["lx"] = sCaption;
            for (int i = 0; i < Cols.Length; i++) dr[Cols[i]] = Boxes[i].Text.Trim();
            // Only a row from NewRow is Detached and needs adding.
            if (dr.RowState == DataRowState.Detached) dtCategory.Rows.Add(dr);
            if (myCommon.FunInsertUpdateAll(_strTable, "保存", dtCategory)) RefreshData();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // The row is deleted only when MyDeleteBeforeTrue(1) returns true; the reload runs
            // either way.
            if (gridEdit.MyDeleteBeforeTrue(1)) gridEdit.MyDeleteDtRow();
            RefreshData();
        }

        /// <summary>Leaves the edit state without saving; outside it, closes the screen.</summary>
        private void ExitEdit()
        {
            // tsbSave is enabled only in edit state, so it doubles as the edit flag.
            if (!tsbSave.Enabled)
            {
                Close();
                return;
            }
            // Resumed so that a later Save is not taken as an add.
            bs.ResumeBinding();
            SetEdit(false);
        }
    }
}
