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
          private System.Data.DataTable dt1 = new System.Data.DataTable();
          readonly BindingSource bsData1 = new BindingSource();
          private BraraRen.MyContral.MyPanel myPanel1;
          private BraraRen.MyContral.MyPanel myPanel2;
          private BraraRen.MyContral.MyDataGridView dataGrid1;
          private valvalio.MyContral.MyButtonPelmenia button1;
          private valvalio.MyContral.MyButtonPelmenia button2;
          private valvalio.MyContral.MyButtonPelmenia button3;
          private valvalio.MyContral.MyButtonPelmenia button4;
          private valvalio.MyContral.MyButtonPelmenia button5;
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// The caller's table replaces the empty one created in the field initializer, so bsData1
          /// is bound to the shared table rather than a private copy.
          /// </summary>
          public FrmDszjlBrow(DataTable dataTable, DataRow dRow, string tablename)
          {
               this.TableName = tablename;
               this.dRow = dRow;
               dt1 = dataTable;
               InitializeComponent();
          }

          /// <summary>
          /// LoadData runs on Load, after the designer code has created the grid it fills.
          /// </summary>
          private void FrmDszjlBrow_Load(object sender, System.EventArgs e)
          {
               LoadData();
          }

          private void btnExit_Click(object sender, System.EventArgs e)
          {
               base.Close();
          }

          /// <summary>
          /// Opens the detail view for the clicked record row.
          /// </summary>
          private void dataGrid1_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
          {
               ShowDetail(sender, e);
          }
     }
}
