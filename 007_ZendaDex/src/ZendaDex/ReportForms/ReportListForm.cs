/*
 * Docked list of registrations held through ReportLogic, filtered by the text in
 * txt_UpperWorkCode. SGV_view builds a LIKE condition on xcddylr from that text and rebinds the
 * grid. ActionButton_Click deletes the current row after confirmation or opens
 * RegistrationEditForm modally with ZnPublicClass.StrCzy, and then reloads through SGV_view. Grid
 * double-clicks act as the modify button.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;

using ZendaDex.Logic;
using valvalio.MyContral;
using BraraRen.MyContral;
using valvalio.MyClass;
using TorbeTro.MyControl;
using WeifenLuo.WinFormsUI.Docking;

namespace ZendaDex.ReportForms
{
    public partial class ReportListForm : DockContent
    {
        private readonly MyCommon myCom = new MyCommon();
        private readonly ReportLogic mySqWsjdxxdj = new ReportLogic();
        private DataTable dt = new DataTable();
        private readonly BindingSource _BindingSourceXjbl = new BindingSource();

        private IContainer components = null;
        private TorbeTro.MyControl.MyPanel panelHead;
        private TorbeTro.MyControl.MyPanel splitContainer_mian;
        private TorbeTro.MyControl.MyButtonPelmenia butAdd;
        private TorbeTro.MyControl.MyButtonPelmenia butModify;
        private TorbeTro.MyControl.MyButtonPelmenia butDelete;
        private TorbeTro.MyControl.MyButtonPelmenia butRefresh;
        private TorbeTro.MyControl.MyButtonPelmenia butClose;
        private SplitContainer splitContainer1;
        private MyTextBox txt_UpperWorkCode;
        private BraraRen.MyContral.MyDataGridView gridview_mian;

        public ReportListForm()
        {
            InitializeComponent();
        }

        private void butRefresh_Click(object sender, EventArgs e)
        {
            SGV_view();
        }

        private void gridview_mian_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            gridview_mian_CellMouseDoubleClick_1(sender, e);
        }

        private void butClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>The registrations, filtered by the query text on 巡查地点与内容.</summary>
        private void SGV_view()
        {
            // Single quotes are doubled before the text goes into the LIKE literal. For example,
            // ab gives xcddylr like '%ab%', while blank text gives an empty condition.
            string s = txt_UpperWorkCode.Text.Trim().Replace("'", "''");
            dt = mySqWsjdxxdj.GetTable(s == "" ? "" : "xcddylr like '%" + s + "%'");
            _BindingSourceXjbl.DataSource = dt;
            gridview_mian.DataSource = _BindingSourceXjbl;
        }

        /// <summary>新增 / 修改 / 删除.</summary>
        private void ActionButton_Click(object sender, EventArgs e)
        {
            // butAdd always gets a null row. Other senders use the current binding row, which is
            // null for an empty list.
            DataRow dr = sender == butAdd || _BindingSourceXjbl.Current == null ? null : ((DataRowView)_BindingSourceXjbl.Current).Row;
            // The id is cast to int, so that column must hold an Int32.
            if (sender == butDelete) { if (dr != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno")) mySqWsjdxxdj.Delete((int)dr["id"]); }
            else if (dr != null || sender == butAdd) new RegistrationEditForm(dt, dr, TorbeTro.SelteVia.ZnPublicClass.StrCzy).ShowDialog();
            // Reloads after every branch, so a declined delete or a cancelled dialog also
            // refreshes the grid.
            SGV_view();
        }

        private void gridview_mian_CellMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Data-row double-clicks act as butModify. The header row (index -1) is ignored.
            if (e.RowIndex >= 0) ActionButton_Click(butModify, e);
        }
    }
}
