/*
 * Lists one person's records, chosen by the sq_sfdm value of the row handed in, and lets the user
 * add, edit and delete them through SqJtgrlzywtb. LoadData fetches the table and binds it through
 * bsMainMessage to the grid. Every add, edit, row click or delete ends by calling LoadData again,
 * so the grid shows a freshly fetched table rather than rows edited in place. Adding and editing
 * both go through OpenEdit, which opens FrmBjbglEditqt modally and reloads only when that window
 * returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
     public partial class FrmBjbglBrow : DockContent
     {
          readonly MyCommon oMyCommon = new MyCommon();
          readonly ZendaDex.Logic.SqJtgrlzywtb oSQ5 = new ZendaDex.Logic.SqJtgrlzywtb();
          /// <summary>
          /// The constructor stores the caller's table here, but LoadData replaces it on load. From
          /// then on it is the freshly fetched table passed on to the edit window.
          /// </summary>
          private DataTable DtOrder;
          readonly BindingSource bsMainMessage = new BindingSource();//第一个数据弹性表
          /// <summary>
          /// Owner row; it must carry an sq_sfdm column, which is read on every load.
          /// </summary>
          private System.Data.DataRow dRow;
          private string tableName;
          private BraraRen.MyContral.MyDataGridView dataGrid1;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private TorbeTro.MyControl.MyPanel myPanel3;
          private TorbeTro.MyControl.MyPanel myPanel4;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private TorbeTro.MyControl.MyButtonPelmenia button3;
          private TorbeTro.MyControl.MyButtonPelmenia button4;
          private TorbeTro.MyControl.MyButtonPelmenia button5;
          private System.ComponentModel.IContainer components = null;

          public FrmBjbglBrow(System.Data.DataTable DtOrder,System.Data.DataRow dRow,string tablename)
          {
               this.dRow = dRow;
               this.tableName = tablename;
               this.DtOrder = DtOrder;
               InitializeComponent();
          }

          private void FrmBjbglBrow_Load(object sender, System.EventArgs e)
          {
               this.LoadData();
          }

          #region//退出
          private void btnExit_Click(object sender, System.EventArgs e)
          {
               base.Close();
          }
          #endregion


          private void dataGrid1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               this.ShowDetail(sender, e);
          }

        /// <summary>Lists the person's records (sq_sfdm of the row given).</summary>
        private void LoadData()
        {
            DtOrder = oSQ5.GetTable(SqBind.Where("sq_sfdm", dRow["sq_sfdm"]));
            bsMainMessage.DataSource = DtOrder;
            dataGrid1.DataSource = bsMainMessage;
        }

        /// <summary>Opens the edit window on the row (a new record when null); lists again after a save.</summary>
        private void OpenEdit(DataRow dr)
        {
            // tableName is passed twice, as both the table name and the QtDtName argument. A null
            // dr opens the window for a new record.
            if (new FrmBjbglEditqt(DtOrder, dRow, tableName, dr, tableName).ShowDialog() == DialogResult.OK) LoadData();
        }

        private void AddRecord(object sender, EventArgs e)
        {
            OpenEdit(null);
        }

        private void EditRecord(object sender, EventArgs e)
        {
            if (bsMainMessage.Current != null) OpenEdit(((DataRowView)bsMainMessage.Current).Row);
        }

        private void DeleteRecord(object sender, EventArgs e)
        {
            if (bsMainMessage.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                // The current row's id must hold a boxed int; a DBNull or another numeric type
                // makes the unboxing cast throw before anything is deleted.
                oSQ5.Delete((int)((DataRowView)bsMainMessage.Current)["id"]);
                LoadData();
            }
        }
        private void ShowDetail(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and are ignored; the index is looked up in the
            // binding source that feeds the grid.
            if (e.RowIndex >= 0) OpenEdit(((DataRowView)bsMainMessage[e.RowIndex]).Row);
        }

        private void RefreshClick(object sender, EventArgs e)
        {
            LoadData();
        }

     }
}
