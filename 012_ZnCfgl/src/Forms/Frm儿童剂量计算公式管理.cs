/*
 * Docked window that lists the rows of the child-dose formula table in a grid and lets the user
 * add, change or delete them. LoadData queries the whole table, binds it through _bindingSource1
 * and sets the column headers. EditFormula and the delete handler act on the current grid row.
 * Both reload through LoadData afterwards, so the grid always shows a fresh query rather than
 * edited in-memory rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ZnConfig;
using TorbeTro;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;

namespace ZnCfgl.Forms
{
    public partial class Frm儿童剂量计算公式管理 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// LoadData builds its query from this constant, and it also becomes the loaded DataTable's
        /// name.
        /// </summary>
        private const string _strTableName = "CF_RTJLGS";
        
        private System.Windows.Forms.ToolStripButton toolStripButton1;

        private System.Windows.Forms.ToolStrip toolStrip1;

        private System.Windows.Forms.ToolStripButton toolStripButton2;

        private System.Windows.Forms.ToolStripButton toolStripButton3;

        private System.Windows.Forms.ToolStripButton toolStripButton4;

        private System.Windows.Forms.ToolStripButton toolStripButton5;

        private System.Windows.Forms.ToolStripButton toolStripButton6;

        private System.Windows.Forms.ToolStripButton toolStripButton7;

        private TorbeTro.MyControl.MyC1FlexGrid flexGrid1;

        private System.Data.DataTable _dataTable = new System.Data.DataTable();

        private readonly BindingSource _bindingSource1 = new BindingSource();

        private readonly System.Windows.Forms.BindingSource _bindingSource2 = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        public Frm儿童剂量计算公式管理()
        {
            InitializeComponent();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            ZnGeneral.ShowHelp("300604");
        }
    
        /// <summary>Reads the formulas of CF_RTJLGS into the grid.</summary>
        private void LoadData()
        {
            // A fresh DataTable replaces the old one on every load, so any row taken from the
            // previous table no longer belongs to what the grid shows.
            _dataTable = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("select * from " + _strTableName);
            _dataTable.TableName = _strTableName;
            _bindingSource1.DataSource = _dataTable;
            // The grid is bound through the BindingSource, not directly to the table, so Current
            // on _bindingSource1 follows the row selected in the grid.
            flexGrid1.DataSource = _bindingSource1;
            // Captions are given as column:header pairs separated by commas. Here they are name
            // for mc, calculation formula for gs and remark for bz.
            Configuration.Models.Cfgl.SetCaptions(flexGrid1, "mc:名称,gs:计算公式,bz:备注");
        }

        /// <summary>新增 (a new row) or 修改 (the row chosen) in Frm儿童剂量计算公式编辑, then the list again.</summary>
        private void EditFormula(string strState)
        {
            // For 新增 this takes a NewRow that has the table's columns but is not yet added to it.
            // Any other state uses the row behind the grid's current item, or null when nothing is
            // current.
            DataRow dr = strState == "新增" ? _dataTable.NewRow() : _bindingSource1.Current is DataRowView v ? v.Row : null;
            // NewRow never returns null, so only the edit path reaches this message. The method
            // then stops without opening the editor.
            if (dr == null) { ZnGeneral.JbMess("请选择要修改的公式！"); return; }
            // ShowDialog blocks until the editor closes, and using disposes it afterwards. The
            // dialog result is not checked, so the list reloads whether the edit was saved or
            // cancelled.
            using (var frm = new Frm儿童剂量计算公式编辑(dr, strState)) frm.ShowDialog(this);
            LoadData();
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // The confirmation names the formula by its mc value. Short-circuiting means it
            // appears only when a row is current, and answering no leaves the table untouched.
            if (!(_bindingSource1.Current is DataRowView v) || !ZnGeneral.JbMess("确定删除公式 " + v["mc"] + " 吗？", "yesno")) return;
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel(v.Row);
            // Reloads so the deleted row disappears from the grid and _dataTable matches the
            // database again.
            LoadData();
        }
}
}
