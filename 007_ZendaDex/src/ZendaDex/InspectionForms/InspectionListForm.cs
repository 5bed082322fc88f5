/*
 * Docked list of health prescriptions with a text filter. ActionButton_Click does the work: it
 * picks the current row, then either deletes after confirmation or opens FrmSqJkcfEdit modally. It
 * then rebuilds the list from InspectionLogic.GetTable, matching the query text against the column
 * named in tslbName, and updates the row count. QueryField_Click chooses that column, and grid
 * double-clicks act as Edit.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using valvalio.MyContral;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using WeifenLuo.WinFormsUI.Docking;

namespace ZendaDex.InspectionForms
{

    public partial class InspectionListForm : DockContent
    {
        private readonly MyCommon myCom = new MyCommon();
        private readonly InspectionLogic mySqJkcf = new InspectionLogic();
        private DataTable dt = new DataTable();
        private readonly BindingSource _BindingSource = new BindingSource();

        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel panel_head;
        private MyDataGridView gridview_mian;
        private ToolStrip toolStripMain;
        private ToolStripButton tsbNew;
        private ToolStripButton tsbEdit;
        private ToolStripButton tsbDelete;
        private ToolStripDropDownButton tslbName;
        private ToolStripMenuItem fnameToolStripMenuItem;
        private ToolStripMenuItem exmToolStripMenuItem;
        private ToolStripButton tsbRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox tscbxCXFW;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton dcbDc;
        private ToolStripButton tsbClose;
        private ToolStripTextBox tstxt_CondValue;
        private ToolStripLabel toolStripLabel2;
        private ToolStripSeparator toolStripSeparator3;
        private StatusStrip statusStripMain;
        private ToolStripStatusLabel tslRowCount;
        public InspectionListForm()
        {
            InitializeComponent();
        }

        private void gridview_mian_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            gridview_mian_CellMouseDoubleClick_1(sender, e);
        }

        private void tsbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The health prescriptions, filtered by the query text on 姓名 or 健康代码 (身份代码); 新增 / 修改 / 删除 / 刷新.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // tsbNew always gets a null row. Other senders use the current binding row, which is
            // null for an empty list.
            DataRow dr = sender == tsbNew || _BindingSource.Current == null ? null : ((DataRowView)_BindingSource.Current).Row;
            // The id is cast to int, so the id column must hold an Int32.
            if (sender == tsbDelete) { if (dr != null && ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) mySqJkcf.Delete((int)dr["id"]); }
            else if (sender != tsbRefresh && sender != this && sender != tstxt_CondValue && (dr != null || sender == tsbNew)) new FrmSqJkcfEdit(dt, dr, dr == null ? "新增" : "修改").ShowDialog();
            // Single quotes are doubled before the text is placed inside the LIKE literal; for
            // example, a'b becomes a''b.
            string s = tstxt_CondValue.Text.Trim().Replace("'", "''");
            // Blank text gives an empty condition. Otherwise a caption of "健康代码" filters on
            // sq_sfdm and any other caption filters on sq_xm; for example, 12 with 健康代码 gives
            // sq_sfdm like '%12%'.
            dt = mySqJkcf.GetTable(s == "" ? "" : (tslbName.Text == "健康代码" ? "sq_sfdm" : "sq_xm") + " like '%" + s + "%'");
            _BindingSource.DataSource = dt;
            gridview_mian.DataSource = _BindingSource;
            tslRowCount.Text = "共 " + dt.Rows.Count + " 条";
        }

        private void gridview_mian_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex >= 0) ActionButton_Click(tsbEdit, e);
        }

        private void QueryField_Click(object sender, EventArgs e)
        {
            // The clicked menu item's caption becomes tslbName's text, which the next reload
            // compares with "健康代码".
            tslbName.Text = ((ToolStripItem)sender).Text;
        }
    }
}
