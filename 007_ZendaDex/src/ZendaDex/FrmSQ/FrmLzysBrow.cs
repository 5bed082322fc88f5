/*
 * Dockable list of one person's records from FamilyRelationJzybService, selected by the sq_sfdm of
 * the row passed in. RefreshData queries the service and rebinds myGrid through bs. Add, edit and
 * double-click go through OpenEdit, which shows FrmLzysEdit modally and reloads only when it
 * returns OK. Delete asks for confirmation, removes the record by id and reloads. The
 * constructor's table stays in rinyb until the first reload.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using ZendaDex.Logic;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
    public partial class FrmLzysBrow : DockContent
    {
        /// <summary>
        /// Person's row. Its sq_sfdm drives both the query filter and the edit dialog.
        /// </summary>
        private readonly DataRow parDataSource;
        private readonly string FormTitle;
        private TorbeTro.MyControl.MyPanel myPanel1;
        private TorbeTro.MyControl.MyPanel myPanel2;
        private BraraRen.MyContral.MyDataGridView myGrid;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
        private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
        private readonly MyCommon mc = new MyCommon();
        private readonly FamilyRelationJzybService sqJtgrbzby = new FamilyRelationJzybService();
        private DataTable rinyb = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        private System.ComponentModel.IContainer components = null;

        public FrmLzysBrow(DataTable rinyb, DataRow parDataSource, string aFormTitle)
        {
            FormTitle = aFormTitle;
            this.parDataSource = parDataSource;
            this.rinyb = rinyb;
            InitializeComponent();
        }

        private void Event_myGrid_CellContentDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            TableRowEdit(sender, e);
        }

        private void Event_ButtonPelmenia_btnOk(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Lists the person's records (sq_sfdm of the row given).</summary>
        private void RefreshData()
        {
            // SqBind.Where builds the filter from the column name and the person's sq_sfdm. The
            // new table replaces rinyb and is handed to later edit dialogs.
            rinyb = sqJtgrbzby.GetTable(SqBind.Where("sq_sfdm", parDataSource["sq_sfdm"]));
            bs.DataSource = rinyb;
            myGrid.DataSource = bs;
        }

        /// <summary>Opens the edit window on the row (a new record when null); lists again after a save.</summary>
        private void OpenEdit(DataRow dr)
        {
            // A null row means "add", any other row means "edit". The list is reloaded only on an
            // OK result, which FrmLzysEdit sets in SaveRecord.
            if (new FrmLzysEdit(rinyb, dr, dr == null ? "add" : "edit", parDataSource, FormTitle).ShowDialog() == DialogResult.OK) RefreshData();
        }

        private void AddRecord(object sender, EventArgs e)
        {
            OpenEdit(null);
        }

        private void EditRecord(object sender, EventArgs e)
        {
            // Does nothing when the list is empty, because bs.Current is null then.
            if (bs.Current != null) OpenEdit(((DataRowView)bs.Current).Row);
        }

        private void DeleteRecord(object sender, EventArgs e)
        {
            // The prompt appears only when a row is current, and deletion needs JbMess to return
            // true.
            if (bs.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                // The (int) cast unboxes, so the id column must hold an Int32 or
                // InvalidCastException is thrown. The list is then reloaded from the service.
                sqJtgrbzby.Delete((int)((DataRowView)bs.Current)["id"]);
                RefreshData();
            }
        }
        private void TableRowEdit(object sender, DataGridViewCellMouseEventArgs e)
        {
            // RowIndex -1 is the header and is skipped. Other indexes map straight onto bs, which
            // myGrid is bound to.
            if (e.RowIndex >= 0) OpenEdit(((DataRowView)bs[e.RowIndex]).Row);
        }

        private void RefreshClick(object sender, EventArgs e)
        {
            RefreshData();
        }


    }
}
