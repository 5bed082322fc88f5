/*
 * Maintains the drug category table yp_yplbb in a docked window. LoadData reads every row ordered
 * by id, binds it to a BindingSource, rebuilds a TreeView by matching each row's sjlb to another
 * row's lbmc, and then clears the inputs. Choosing a category in the tree or the grid copies its
 * row into the panel4 inputs and remembers it in editRow, while NewCategory forgets it so that the
 * next save makes a new row. A successful save or delete ends in LoadData, so the grid, tree and
 * inputs are rebuilt together. The file also holds two small forms: one binds a table it is given,
 * and the other filters a given table by the text typed against its string columns.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace IxleRen.Frm
{
    /// <summary>
    /// 药品信息类别窗体
    /// </summary>
    public partial class FrmXmlb : DockContent
    {
        public FrmXmlb(string openMode)
        {
            mode = openMode;
            InitializeComponent();
        }

        #region 变量声明

        /// <summary>
        /// FunDataRowToControl is called with a blank new row in NewCategory and with the chosen
        /// row in ShowCategory, both times targeting panel4.
        /// </summary>
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private readonly string mode = string.Empty;
        /// <summary>
        /// Its Position is the category that ShowCategory puts into the inputs and that
        /// DeleteButton_Click removes.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource();
        /// <summary>
        /// Replaced on each LoadData. NewCategory calls NewRow on it and AddNodes scans it, so both
        /// need a first load to have run.
        /// </summary>
        private System.Data.DataTable categoryTable;
        private const string _strTableName = "yp_yplbb";
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ImageList imageList1;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private System.Windows.Forms.Label label6;
        private BraraRen.MyContral.TTextBoxEx textBoxEx2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private TorbeTro.MyControl.MyPanel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.Panel panel2;
        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel4;
        private TorbeTro.MyControl.MyTextBox textBox1;
        private TorbeTro.MyControl.MyTextBox textBox2;
        private TorbeTro.MyControl.MyTextBox textBox3;
        private TorbeTro.MyControl.MyTextBox textBox4;
        private TorbeTro.MyControl.MyTextBox textBox5;
        private TorbeTro.MyControl.MyTextBox textBox6;
        #endregion

        #region 事件函数

        void CloseButton_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        void HelpButton_Click(object sender, System.EventArgs e)
        {
            TorbeTro.SelteVia.ZnGeneral.ShowHelp("100101");
        }

        void ReloadButton_Click(object sender, System.EventArgs e)
        {
            LoadData();
        }
        #endregion  


        /// <summary>The category in the inputs; null: a new one.</summary>
        private System.Data.DataRow editRow;

        /// <summary>药品信息类别: the categories into the grid and the tree (sub-categories under their 上级类别); inputs cleared for a new one.</summary>
        void LoadData()
        {
            // The whole table is read again, so the grid and tree show what the query returns
            // rather than earlier in-memory rows.
            categoryTable = IxleRen.YkClass.YkStock.Query(_strTableName, "select * from " + _strTableName + " order by id");
            bindingSource.DataSource = categoryTable;
            treeView1.Nodes.Clear();
            // Building starts from the rows whose sjlb is empty, and these become the tree's
            // roots.
            AddNodes(treeView1.Nodes, "");
            // Passing this as the sender makes NewCategory leave the parent input blank instead of
            // copying the tree selection.
            NewCategory(this, System.EventArgs.Empty);
        }

        private void AddNodes(System.Windows.Forms.TreeNodeCollection nodes, string parent)
        {
            // Each call scans the whole table for rows whose sjlb equals parent, and recurses into
            // each match by its lbmc. A row that names itself as its parent is skipped so it
            // cannot recurse into itself, and a collection stops taking nodes at 1000. Example:
            // rows A (sjlb empty) and B (sjlb A) give root A with child B. Rows that share a name
            // each get their own node, and each such node receives the same children.
            foreach (System.Data.DataRow dr in categoryTable.Select())
                if (dr["sjlb"].ToString() == parent && dr["lbmc"].ToString() != parent && nodes.Count < 1000)
                    AddNodes(nodes.Add(dr["lbmc"].ToString(), dr["lbmc"].ToString()).Nodes, dr["lbmc"].ToString());
        }

        /// <summary>新增: empty inputs for a new category (under the one chosen in the tree).</summary>
        void NewCategory(object sender, System.EventArgs e)
        {
            // Clearing editRow makes SaveButton_Click fill a fresh row instead of overwriting the
            // category shown last.
            editRow = null;
            common.FunDataRowToControl(panel4, categoryTable.NewRow());
            // For any sender other than the form itself, textBox3 is prefilled with the selected
            // node's name. It is empty when nothing is selected or when LoadData is the caller.
            textBox3.Text = sender == this ? "" : treeView1.SelectedNode?.Text ?? "";
            textBox1.Focus();
        }

        /// <summary>A category chosen in the tree or the grid goes into the inputs.</summary>
        void ShowCategory(object sender, System.EventArgs e)
        {
            // For the tree, the position moves to the row whose lbmc equals the node text; with
            // duplicate names, Find gives the first match. Any other sender uses the position as
            // it already stands.
            if (sender == treeView1 && treeView1.SelectedNode != null) bindingSource.Position = bindingSource.Find("lbmc", treeView1.SelectedNode.Text);
            editRow = (bindingSource.Current as System.Data.DataRowView)?.Row;
            // With no current row, editRow becomes null and the inputs keep what they showed.
            if (editRow != null) common.FunDataRowToControl(panel4, editRow);
        }

        /// <summary>保存: the inputs as the category chosen, or as a new one (its name required).</summary>
        void SaveButton_Click(object sender, System.EventArgs e)
        {
            // Saving into editRow edits the category shown; when editRow is null, a new row from
            // categoryTable is filled instead. A non-empty return string is the error to show.
            string err = IxleRen.YkClass.YkStock.SaveRow(panel4, editRow ?? categoryTable.NewRow(), "lbmc");
            // On error the inputs stay as typed so they can be corrected. On success LoadData
            // rebuilds everything and empties the inputs.
            if (err != "") TorbeTro.SelteVia.ZnGeneral.JbMess(err);
            else LoadData();
        }

        void DeleteButton_Click(object sender, System.EventArgs e)
        {
            // Syncs editRow and the inputs with the current row first. The sender is this button
            // rather than the tree, so no tree lookup happens.
            ShowCategory(sender, e);
            // Only a true result reloads; otherwise the grid, tree and inputs stay as they were.
            if (IxleRen.YkClass.YkStock.Delete(bindingSource)) LoadData();
        }
    }
    public partial class FrmYpinfoCfyq : System.Windows.Forms.Form
    {
        public FrmYpinfoCfyq(System.Data.DataTable table)
        {
            // The table is bound before InitializeComponent runs, so the binding source already
            // holds it while the designer code executes.
            bindingSource.DataSource = table;
            InitializeComponent();
        }
        #region 变量声明
        private readonly System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private BraraRen.MyContral.MyDataGridView dataGridView1;
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
    public partial class FrmYpinfoEditYwjj : System.Windows.Forms.Form
    {
        public FrmYpinfoEditYwjj(string openMode, System.Data.DataTable table, System.Data.DataTable otherTable)
        {
            mode = openMode;
            detailTable = otherTable;
            bindingSource.DataSource = table;
            InitializeComponent();
        }

        private readonly string mode = "";
        private readonly System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();
        private readonly System.Data.DataTable detailTable;
        private readonly valvalio.MyClass.MyCommon common = new valvalio.MyClass.MyCommon();
        private BraraRen.MyContral.WhDataGridView dataGridView1;
        private BraraRen.MyContral.TTextBoxEx textBoxEx1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dataGridView2;
        private TorbeTro.MyControl.MyPanel panel1;
        private System.ComponentModel.IContainer components = null;
        private void OnFilterRequested(object sender, System.EventArgs e)
        {
            FilterData();
        }

        private void OnFilterRequested2(object sender, System.EventArgs e)
        {
            FilterData();
        }

        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Commits a cell that is still being edited in dataGridView2, so the typed value
            // reaches its data before the form closes.
            dataGridView2.EndEdit();
        }


        /// <summary>Rows whose text columns contain the filter text.</summary>
        void FilterData()
        {
            // Single quotes are doubled so that the typed text stays inside the quoted literal of
            // the filter expression.
            string s = textBoxEx1.Text.Trim().Replace("'", "''");
            var dt = bindingSource.DataSource as System.Data.DataTable;
            if (dt == null) return;
            var cols = new System.Collections.Generic.List<string>();
            // Only string columns get a like test. Example: the text O'a with string columns name
            // and code gives [name] like '%O''a%' or [code] like '%O''a%'.
            foreach (System.Data.DataColumn dc in dt.Columns) if (dc.DataType == typeof(string)) cols.Add("[" + dc.ColumnName + "] like '%" + s + "%'");
            // Empty text, or a table with no string columns, clears the filter and shows every
            // row.
            bindingSource.Filter = s == "" || cols.Count == 0 ? "" : string.Join(" or ", cols);
        }
    }
}
