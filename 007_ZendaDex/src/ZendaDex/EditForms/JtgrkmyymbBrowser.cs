/*
 * Dockable list of the vaccine catalogue from JtgrkmyymbLogic. The list is searched on one of two
 * columns chosen in a combo box and shown in a row-merging grid through a BindingSource. Search
 * builds the filter and reloads. Add and edit open JtgrkmyymbEditor modally and search again
 * afterwards. Delete asks first, removes the entry by id and searches again, so the typed filter
 * is kept across changes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using App.Model;

namespace ZendaDex.EditForms
{
    public partial class JtgrkmyymbBrowser : DockContent
    {
        /// <summary>
        /// This stays null until the first search and is passed to the editor.
        /// </summary>
        private DataTable _dtList;
        private TorbeTro.MyControl.MyPanel panelTop;
        private TorbeTro.MyControl.MyButtonPelmenia button1;
        private TorbeTro.MyControl.MyButtonPelmenia button2;
        private TorbeTro.MyControl.MyButtonPelmenia button3;
        private TorbeTro.MyControl.MyButtonPelmenia button4;
        private TorbeTro.MyControl.MyButtonPelmenia button5;
        private Label label1;
        private TorbeTro.MyControl.MyPanel panelQuery;
        private TorbeTro.MyControl.MyComboBox coboCxlx;
        private SplitContainer splitContainer1;
        private TextBox txtCxnr;
        private BraraRen.MyContral.RowMergeView dgSqJtgrkmyymb;
        private readonly valvalio.MyClass.MyCommon _myCommon = new valvalio.MyClass.MyCommon();
        private readonly ZendaDex.Logic.JtgrkmyymbLogic _bll = new ZendaDex.Logic.JtgrkmyymbLogic();
        private readonly BindingSource _bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;
        public JtgrkmyymbBrowser()
        {
            InitializeComponent();
        }
        #region 函数

        private void btnQuery_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void dgSqJtgrkmyymb_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
           EditCurrentRow(sender, e);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion

        /// <summary>The vaccine list, filtered by the query text on the chosen column (疫苗名称 / 疫苗代码).</summary>
        private void Search()
        {
            // Single quotes are doubled so the text stays inside the quoted like pattern. For
            // example, typing a'b with index 0 gives the filter ymqc like '%a''b%'.
            string s = txtCxnr.Text.Trim().Replace("'", "''");
            // Index 1 of coboCxlx searches ymjc and any other index searches ymqc. Blank text
            // sends an empty filter string.
            _dtList = _bll.GetTable(s == "" ? "" : (coboCxlx.SelectedIndex == 1 ? "ymjc" : "ymqc") + " like '%" + s + "%'");
            _bs.DataSource = _dtList;
            dgSqJtgrkmyymb.DataSource = _bs;
        }

        private void EditCurrentRow(object sender, EventArgs e)
        {
            // button1 means a new entry; any other sender takes the selected row, or null when
            // nothing is selected.
            DataRow dr = sender == button1 || _bs.Current == null ? null : ((DataRowView)_bs.Current).Row;
            // With no selection, edit does nothing rather than opening the editor as new.
            if (dr == null && sender != button1) return;
            // The state text is 新增 for a null row and 修改 otherwise. The search runs again after
            // the dialog closes, whatever the result.
            new JtgrkmyymbEditor(_dtList, dr, dr == null ? "新增" : "修改").ShowDialog();
            Search();
        }

        /// <summary>新增 / 修改 / 删除 of the vaccine list.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // button3 deletes the selected entry after a yes/no prompt. Every other sender goes
            // through EditCurrentRow, where only button1 means new.
            if (sender != button3) EditCurrentRow(sender, e);
            else if (_bs.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) { _bll.Delete((int)((DataRowView)_bs.Current)["id"]); Search(); }
        }
    }
}
