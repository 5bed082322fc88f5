/*
 * Lists and edits drug information entries held in the table yp_ypzxzz. Msrc runs a LIKE search
 * over three text columns, optionally narrowed to the category picked in treeView1. It binds the
 * result, fills the tree with the categories on first use, and resets the inputs in myPanel2 to a
 * blank new entry. The handlers share _editRow: a double-click loads the current grid row into the
 * inputs and remembers it, NewEntry clears it, and SaveEntry writes the inputs back through
 * YkStock.SaveRow. After a successful save, SaveEntry clears the tree so that Msrc rebuilds it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using valvalio.MyClass;

using BraraRen.MyContral;
using ZnCfgl;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using TorbeTro;
using ObleNor.MyClass;
using valvalio.MyContral;

namespace IxleRen.Frm
{
    /// <summary>
    /// 药品资讯资料
    /// </summary>
    public partial class FrmYpzxzz : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// The same name serves as the table in every SQL text and as the table name passed to
        /// YkStock.Query.
        /// </summary>
        private const string _strTable = "yp_ypzxzz";

        private System.Windows.Forms.TreeView treeView1;
        private BraraRen.MyContral.MyDataGridView mdatagridview;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia6;
        private System.Windows.Forms.Label label1;
        private TorbeTro.MyControl.MyTextBox myTextBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private System.Windows.Forms.ImageList imageList1;
        private TorbeTro.MyControl.MyTextBox myTextBox2;
        private TorbeTro.MyControl.MyTextBox myTextBox3;
        private TorbeTro.MyControl.MyTextBox myTextBox4;
        private TorbeTro.MyControl.MyTextBox myTextBox5;
        private TorbeTro.MyControl.MyTextBox myTextBox6;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia7;
        private System.Windows.Forms.Label label6;
        private TorbeTro.MyControl.MyTextBox myTextBox7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Panel panel1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia8;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;

        // 数据库公用类
        private readonly MyCommon _bll = new MyCommon();

        // 绑定数据资源集
        private DataTable _Dt = new DataTable();
        /// <summary>
        /// Each Msrc call sets its DataSource to the new _Dt. From then on, Current refers to a row
        /// of the latest query result.
        /// </summary>
        private readonly BindingSource _bindingSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public FrmYpzxzz()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clicking the search control reruns the whole query, including the reset of the inputs to
        /// a new entry.
        /// </summary>
        private void txtAuotSearch_Click(object sender, EventArgs e)
        {
            Msrc();
        }

        private void mbtnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// e is ignored. The row edited is the binding source's current row, not necessarily the
        /// cell's row index.
        /// </summary>
        private void mdatagridview_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            eventEdit();
        }

        private void FrmYpzxzz_HelpButtonClicked(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("300603");

        }

        /// <summary>The entry in the inputs; null: a new one.</summary>
        private DataRow _editRow;

        /// <summary>查询: the entries (of the category chosen in the tree) whose drug or text holds the search text; the categories in the tree.</summary>
        private void Msrc()
        {
            // A missing selection gives "". Both "" and the "全部" node mean no category filter; any
            // other node text adds " and lb=@lb" to the query.
            string lb = treeView1.SelectedNode?.Text ?? "";
            // The search text is wrapped in %, so typing 丸 searches "%丸%" anywhere in ypmc, zycf
            // or gnzz. Empty text gives "%%". In SQL that matches every non-null value, so rows
            // whose three columns are all NULL still drop out. @lb is sent even when the clause is
            // absent, and values travel as parameters, so quotes typed by the user cannot change
            // the SQL.
            _Dt = IxleRen.YkClass.YkStock.Query(_strTable, "select * from " + _strTable + " where (ypmc like @t or zycf like @t or gnzz like @t)" + (lb == "" || lb == "全部" ? "" : " and lb=@lb") + " order by lb, ypmc",
                IxleRen.YkClass.YkStock.P("@t", "%" + myTextBox1.Text.Trim() + "%"), IxleRen.YkClass.YkStock.P("@lb", lb));
            _bindingSource.DataSource = _Dt;
            // The tree is built only while it is empty, so an ordinary search keeps the user's
            // selected category. SaveEntry clears the nodes to force a rebuild.
            if (treeView1.Nodes.Count == 0)
            {
                treeView1.Nodes.Add("全部");
                // Only distinct, non-empty categories are listed, sorted, after the "全部" node
                // added just above.
                foreach (DataRow dr in IxleRen.YkClass.YkStock.Query(_strTable, "select distinct lb from " + _strTable + " where isnull(lb,'')<>'' order by 1").Rows) treeView1.Nodes.Add(dr["lb"].ToString());
            }
            // Every query ends with blank inputs and _editRow set to null. A save made right after
            // a search therefore creates a new entry unless a row is double-clicked again.
            NewEntry(this, EventArgs.Empty);
        }

        /// <summary>双击: the entry in the inputs to be changed.</summary>
        private void eventEdit()
        {
            // If there is no current row, the cast yields null. The inputs are then left as they
            // are, but _editRow is null, so the next save adds a new entry.
            _editRow = (_bindingSource.Current as DataRowView)?.Row;
            if (_editRow != null) _bll.FunDataRowToControl(myPanel2, _editRow);
        }

        /// <summary>新增: empty inputs for a new entry.</summary>
        private void NewEntry(object sender, EventArgs e)
        {
            _editRow = null;
            // NewRow gives a row with _Dt's columns but does not add it to the table. It only
            // supplies empty values for the inputs.
            _bll.FunDataRowToControl(myPanel2, _Dt.NewRow());
        }

        /// <summary>保存: the inputs as the entry double-clicked or a new one (its drug required).</summary>
        private void SaveEntry(object sender, EventArgs e)
        {
            // The row written is the remembered one, or a fresh detached row for a new entry.
            // "ypmc" is named as the required column. An empty string back means success; anything
            // else is a message to show.
            string err = IxleRen.YkClass.YkStock.SaveRow(myPanel2, _editRow ?? _Dt.NewRow(), "ypmc");
            // On success the tree is cleared before Msrc runs. Msrc then finds no selected node
            // and searches with no category filter, and it rebuilds the tree so a newly used
            // category appears.
            if (err != "") ZnGeneral.JbMess(err);
            else { treeView1.Nodes.Clear(); Msrc(); }
        }
    }
}
