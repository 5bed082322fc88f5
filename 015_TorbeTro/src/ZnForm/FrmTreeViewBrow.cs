/*
 * A docked window that shows a tree and returns the code and name of the selected node. One
 * constructor reads the rows of a named table, ordered by XH, into a MyTreeViewEx; the other takes
 * an already built tree and puts it in place of the designer's tree. On confirm, the chosen node's
 * two fields are written to RunStrBmMc and the dialog result becomes OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using TorbeTro.MyControl;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace TorbeTro.ZnForm
{
    /// <summary>
    /// 树形浏览选择
    /// </summary>
    public partial class FrmTreeViewBrow : DockContent
    {
        /// <summary>
        /// Holds whatever a caller set until confirm; after confirm it holds the chosen node's code
        /// and name, in that order.
        /// </summary>
        private string[] _runStrBmMc;
        private DataTable _runDtTreeDict;

        /// <summary>
        /// 运行时传入
        /// </summary>
        public string[] RunStrBmMc
        {
            get { return _runStrBmMc; }
            set { _runStrBmMc = value; }
        }

        /// <summary>
        /// 运行时传入
        /// </summary>
        public DataTable RunDtTreeDict
        {
            get { return _runDtTreeDict; }
            set { _runDtTreeDict = value; }
        }
        private readonly string _title;
        private readonly string _tableName;
        private MyPanel myPanel1;
        private MyTreeViewEx myTreeViewEx1;
        private MyPanel myPanel2;
        private ButtonFrame buttonFrame1;
        private ButtonFrame buttonFrame2;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 树形浏览窗体（要查询对应表）
        /// </summary>
        public FrmTreeViewBrow(string tableName, string title, bool isSel)
        {
            _tableName = tableName;
            _title = title;
            InitializeComponent();
            // The table is read only when no tree data has been set yet.
            if (RunDtTreeDict == null)
            {
                // The table name goes through CheckTableName before it is placed in the SQL text,
                // since a table name cannot be passed as a parameter; the table needs an XH column
                // for the ordering.
                RunDtTreeDict = RunSqlCommon.GetDataTableSql(
                    string.Format("SELECT * FROM {0} ORDER BY XH", CheckTableName(_tableName)));
            }
            Text = _title;
            myTreeViewEx1.IsSel = isSel;
            myTreeViewEx1.DtTreeDict = RunDtTreeDict;
            // IsSel and DtTreeDict are set first because MyGetTree builds the nodes from them.
            myTreeViewEx1.MyGetTree();
        }

        /// <summary>
        /// 树形浏览窗体（传进一个包含ImageList的树形对象，比如ListForm）
        /// </summary>
        public FrmTreeViewBrow(MyTreeViewEx treeView)
        {
            InitializeComponent();
            // The designer's tree is removed and the given tree is docked in its place, and
            // myTreeViewEx1 is repointed so the confirm handler reads from the new tree.
            myPanel1.Controls.Remove(myTreeViewEx1);
            treeView.Dock = DockStyle.Fill;
            myPanel1.Controls.Add(treeView);
            myTreeViewEx1 = treeView;
            // Selection is turned on for any tree passed in.
            myTreeViewEx1.IsSel = true;
        }

        /// <summary>确定: the selected node's code and name.</summary>
        private void ButtonFrame1_Click(object sender, EventArgs e)
        {
            DataRow dr = myTreeViewEx1.MySelRow();
            if (dr == null) return;
            // Field names come from the tree's RunStrBmMc when it is set, and otherwise are BM and
            // MC; a node row with BM "01" and MC "A" gives {"01","A"}.
            string[] fields = myTreeViewEx1.RunStrBmMc ?? new[] { "BM", "MC" };
            // Replaces RunStrBmMc, which now holds the node's values rather than field names.
            RunStrBmMc = new[] { dr[fields[0]].ToString(), dr[fields[1]].ToString() };
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Accepts only letters, digits, '_' and '.', so "dbo.T_Dict" passes and "T;x" throws
        /// ArgumentException. char.IsLetterOrDigit also accepts non-Latin letters such as Chinese.
        /// A null or empty name is returned unchanged.
        /// </summary>
        private static string CheckTableName(string tableName)
        {
            if (string.IsNullOrEmpty(tableName))
            {
                return tableName;
            }
            foreach (char c in tableName)
            {
                if (!char.IsLetterOrDigit(c) && c != '_' && c != '.')
                {
                    throw new ArgumentException("表名无效", "tableName");
                }
            }
            return tableName;
        }
    }
}
