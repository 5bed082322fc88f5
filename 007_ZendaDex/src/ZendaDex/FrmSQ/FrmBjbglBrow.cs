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
          private DataTable DtOrder;
          readonly BindingSource bsMainMessage = new BindingSource();//第一个数据弹性表
          private System.Data.DataRow dRow;
          private string tableName;
          private BraraRen.MyContral.MyDataGridView dataGrid1;
          private BraraRen.MyContral.MyPanel myPanel1;
          private BraraRen.MyContral.MyPanel myPanel2;
          private BraraRen.MyContral.MyPanel myPanel3;
          private BraraRen.MyContral.MyPanel myPanel4;
          private valvalio.MyContral.MyButtonPelmenia button1;
          private valvalio.MyContral.MyButtonPelmenia button2;
          private valvalio.MyContral.MyButtonPelmenia button3;
          private valvalio.MyContral.MyButtonPelmenia button4;
          private valvalio.MyContral.MyButtonPelmenia button5;
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// The caller's table and row are stored before the designer code runs, so
          /// FrmBjbglBrow_Load can use them.
          /// </summary>
          public FrmBjbglBrow(System.Data.DataTable DtOrder,System.Data.DataRow dRow,string tablename)
          {
               this.dRow = dRow;
               this.tableName = tablename;
               this.DtOrder = DtOrder;
               InitializeComponent();
          }

          /// <summary>
          /// The data is read when the form loads, not in the constructor, so the form is built
          /// before any data access happens.
          /// </summary>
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


          /// <summary>
          /// Opens the detail for the clicked row of the main grid.
          /// </summary>
          private void dataGrid1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               this.ShowDetail(sender, e);
          }
     }
}
