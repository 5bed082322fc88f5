/*
 * Shows every row of the sy_user table in a grid inside a dockable window, and lets the user add,
 * edit or delete users. LoadData fills _userTable and binds it to the grid through _bindingSource,
 * so the edit and delete handlers read the selected row from _bindingSource.Current. Adding and
 * editing both go through EditRow. EditRow hands the row and the whole table to a modal editor and
 * reloads from the database when that editor returns OK. Deleting instead marks the row and passes
 * the table to _common.FunUpdate9999.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using TorbeTro.ZnDataBare;

using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using System.Diagnostics;
using TorbeTro.MyControl;

namespace TcmClinic.Frm
{
    public partial class Frm01用户权限浏览 : DockContent
    {
        #region 基础结构

        #region 变量定义

        private string _currentId;
        private const string _strTableName = "sy_user";
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _selectedKey;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _selectedLabel;
        private MyPanel myPanel1;
        private ImageList imageList1;
        private MyC1FlexGrid flexGrid;
        private ToolStrip toolStrip1;
        private ToolStripButton toolButton1;
        private ToolStripButton toolButton2;
        private ToolStripButton toolButton3;
        private ToolStripButton toolButton4;
        private ToolStripButton toolButton5;
        private ToolStripButton toolButton6;
        private readonly valvalio.MyClass.MyCommon _common = new valvalio.MyClass.MyCommon();
        private DataTable _userTable = new DataTable();
        private readonly BindingSource _bindingSource = new BindingSource();
        private DataTable _rightsTable = new DataTable();
        private IContainer components = null;
        #endregion

        public string SelectedKey
        {
            get { return _selectedKey; }
            set { _selectedKey = value; }
        }

        public string SelectedLabel
        {
            get { return _selectedLabel; }
            set { _selectedLabel = value; }
        }
        public Frm01用户权限浏览()
        {
            InitializeComponent();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion        

        private void LoadData()
        {
            // Replaces the table object rather than refilling it, so the binding source is pointed
            // at the new instance below; a DataRow taken from the old table no longer belongs to
            // _userTable.
            _userTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName);
            _bindingSource.DataSource = _userTable;
            flexGrid.DataSource = _bindingSource;
        }

        /// <summary>Opens the user editor on the row; the editor saves it.</summary>
        private void EditRow(DataRow dr)
        {
            // The using block disposes the editor after the modal call; only an OK result triggers
            // a full reload, and any other result skips it.
            using (var f = new ZnJfgl.Frm.Frm01用户权限编辑(dr, _userTable, TorbeTro.SelteVia.ZnPublicClass.StrUsLx))
                if (f.ShowDialog(this) == DialogResult.OK) LoadData();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // NewRow gives a row with the table's columns that is not yet in its Rows collection;
            // it goes to the same editor that is used for edits.
            EditRow(_userTable.NewRow());
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no current row, for example while the table is empty.
            if (_bindingSource.Current is DataRowView drv) EditRow(drv.Row);
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Returns early when there is no current row or the user does not confirm; the prompt
            // names the user from the yhxm column.
            if (!(_bindingSource.Current is DataRowView drv) || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除用户[" + drv["yhxm"] + "]吗？", "yesno")) return;
            // Delete only marks the row as deleted, and the default view then hides it from the
            // grid without a reload. The marked change is what the table carries into
            // FunUpdate9999.
            drv.Row.Delete();
            _common.FunUpdate9999(_strTableName, _userTable);
        }
    }
}
