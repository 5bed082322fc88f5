/*
 * Dockable list of vaccination cards from JtgrkmyjzbLogic, bound to the grid through a
 * BindingSource, with toolbar actions to add, edit and delete. RefreshData reloads the whole
 * table. EditCurrentRow opens JtgrkmyjzbEditForm modally and reloads once the dialog closes.
 * Delete asks for confirmation, removes the selected card by its id and reloads, so the grid is
 * rebuilt after each action.
 */
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class JtgrkmyjzbBrowser : DockContent
    {
        private TorbeTro.MyControl.MyPanel panel1;
        private BraraRen.MyContral.MyDataGridView Gv;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripDropDownButton toolStripDropDownButton1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripButton toolStripButton4;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.JtgrkmyjzbLogic _bllSetinfo = new ZendaDex.Logic.JtgrkmyjzbLogic();
        /// <summary>
        /// This table is replaced on each refresh and handed to the edit form, so a form opened
        /// later receives the latest table.
        /// </summary>
        private System.Data.DataTable _dtList = new System.Data.DataTable();
        /// <summary>
        /// The grid is bound through this source. Its Current is the selected card that edit and
        /// delete act on.
        /// </summary>
        private readonly System.Windows.Forms.BindingSource _bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        public JtgrkmyjzbBrowser()
        {
            InitializeComponent();
        }
        #region 函数

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void Gv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           EditCurrentRow(sender, e);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>The vaccination cards.</summary>
        private void RefreshData()
        {
            // The condition passed is empty, the same value the search screens send when no text
            // is typed.
            _dtList = _bllSetinfo.GetTable("");
            _bs.DataSource = _dtList;
            Gv.DataSource = _bs;
        }

        private void EditCurrentRow(object sender, EventArgs e)
        {
            // toolStripButton1 always starts a new card, so dr stays null for it. Any other sender
            // takes the selected row, or null when nothing is selected.
            System.Data.DataRow dr = sender == toolStripButton1 || _bs.Current == null ? null : ((System.Data.DataRowView)_bs.Current).Row;
            // With no selection, edit and double-click do nothing rather than opening the form as
            // a new card.
            if (dr == null && sender != toolStripButton1) return;
            // The state text follows dr: 新增 when it is null, 修改 otherwise.
            new JtgrkmyjzbEditForm(_dtList, dr, dr == null ? "新增" : "修改").ShowDialog();
            RefreshData();
        }

        /// <summary>新增 / 修改 / 删除 of the toolbar.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // Every sender except toolStripButton3 goes to EditCurrentRow. toolStripButton3
            // deletes the selected card after a yes/no prompt, reading its id column as an int.
            if (sender != toolStripButton3) EditCurrentRow(sender, e);
            else if (_bs.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { _bllSetinfo.Delete((int)((System.Data.DataRowView)_bs.Current)["id"]); RefreshData(); }
        }
    }
}
