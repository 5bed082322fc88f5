/*
 * Shows one person's records from RecordService2, filtered by the sq_sfdm of the row given, and
 * lets the user add, edit and delete them. LoadData binds the freshly fetched table through
 * bsData1 to the grid, and every path that changes data ends by calling it again. Adding and
 * editing both open FrmDszjlEdit through OpenEdit, which passes "add" for a null row and "edit"
 * otherwise. The list reloads only when that dialog returns OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using valvalio.MyContral;
using C1.Win.C1FlexGrid;

namespace ZendaDex.FrmSQ
{
     public partial class FrmDszjlBrow : DockContent
     {
          readonly MyCommon oMyCommon = new MyCommon();
          readonly ZendaDex.Logic.RecordService2 oRecordService = new ZendaDex.Logic.RecordService2();
          private System.Data.DataRow dRow;
          private string TableName;
          /// <summary>
          /// The empty table created here is replaced by the constructor argument and then again by
          /// each LoadData.
          /// </summary>
          private System.Data.DataTable dt1 = new System.Data.DataTable();
          readonly BindingSource bsData1 = new BindingSource();
          private TorbeTro.MyControl.MyPanel myPanel1;
          private TorbeTro.MyControl.MyPanel myPanel2;
          private BraraRen.MyContral.MyDataGridView dataGrid1;
          private TorbeTro.MyControl.MyButtonPelmenia button1;
          private TorbeTro.MyControl.MyButtonPelmenia button2;
          private TorbeTro.MyControl.MyButtonPelmenia button3;
          private TorbeTro.MyControl.MyButtonPelmenia button4;
          private TorbeTro.MyControl.MyButtonPelmenia button5;
          private System.ComponentModel.IContainer components = null;

          public FrmDszjlBrow(DataTable dataTable, DataRow dRow, string tablename)
          {
               this.TableName = tablename;
               this.dRow = dRow;
               dt1 = dataTable;
               InitializeComponent();
          }

          private void FrmDszjlBrow_Load(object sender, System.EventArgs e)
          {
               LoadData();
          }

          private void btnExit_Click(object sender, System.EventArgs e)
          {
               base.Close();
          }

          private void dataGrid1_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
          {
               ShowDetail(sender, e);
          }

        /// <summary>Lists the person's records (sq_sfdm of the row given).</summary>
        private void LoadData()
        {
            dt1 = oRecordService.GetTable(SqBind.Where("sq_sfdm", dRow["sq_sfdm"]));
            bsData1.DataSource = dt1;
            dataGrid1.DataSource = bsData1;
        }

        /// <summary>Opens the edit window on the row (a new record when null); lists again after a save.</summary>
        private void OpenEdit(DataRow dr)
        {
            // The table handed to the edit window is always the one from the latest LoadData.
            if (new FrmDszjlEdit(dt1, dRow, TableName, dr, dr == null ? "add" : "edit").ShowDialog() == DialogResult.OK) LoadData();
        }

        private void AddRecord(object sender, EventArgs e)
        {
            OpenEdit(null);
        }

        private void EditRecord(object sender, EventArgs e)
        {
            if (bsData1.Current != null) OpenEdit(((DataRowView)bsData1.Current).Row);
        }

        private void DeleteRecord(object sender, EventArgs e)
        {
            if (bsData1.Current != null && TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前记录吗？", "yesno"))
            {
                // id must unbox to int; a DBNull or another type throws before the delete happens.
                oRecordService.Delete((int)((DataRowView)bsData1.Current)["id"]);
                LoadData();
            }
        }
        private void ShowDetail(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Row index -1 is a header click and opens nothing.
            if (e.RowIndex >= 0) OpenEdit(((DataRowView)bsData1[e.RowIndex]).Row);
        }

        private void RefreshClick(object sender, EventArgs e)
        {
            LoadData();
        }

     }
}
