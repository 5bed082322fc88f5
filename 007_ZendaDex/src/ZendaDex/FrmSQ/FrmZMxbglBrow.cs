using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;

namespace ZendaDex.FrmSQ
{
     public partial class FrmZMxbglBrow : DockContent
     {
          readonly MyCommon oMyCommon = new MyCommon();
          readonly ZendaDex.Logic.SqMbglmain oSqMbglmain = new ZendaDex.Logic.SqMbglmain();
          private readonly App.Model.SqMbglmain oOpSctjM = new App.Model.SqMbglmain();

          /// <summary>
          /// Feeds the top grid, the master table of the three linked grids.
          /// </summary>
          readonly BindingSource bsMainMessage = new BindingSource();//第一个数据弹性表
          /// <summary>
          /// The second grid shows the rows that belong to the master row selected in the first.
          /// </summary>
          private DataTable dtFs = new DataTable(); readonly BindingSource bsDataFs = new BindingSource();//第二个数据弹性表
          private readonly DataTable dtXs = new DataTable();
          /// <summary>
          /// The third grid shows the rows that belong to the row selected in the second, so it
          /// depends on the second being filled first.
          /// </summary>
          readonly BindingSource bsDataXs = new BindingSource();//第三个数据弹性表
          private DataTable DtOrder;
          private readonly DataRow dRow;
          private readonly string tableName;
          private BraraRen.MyContral.MyDataGridView dataGrid1;
          private BraraRen.MyContral.MyPanel myPanel1;
          private BraraRen.MyContral.MyPanel myPanel2;
          private System.Windows.Forms.SplitContainer splitContainer1;
          private System.Windows.Forms.SplitContainer splitContainer2;
          private BraraRen.MyContral.MyDataGridView dataGrid2;
          private BraraRen.MyContral.MyDataGridView dataGrid3;
          private System.Windows.Forms.ToolStrip toolStrip1;
          private System.Windows.Forms.ToolStripButton toolStripButton1;
          private System.Windows.Forms.ToolStripButton toolStripButton2;
          private System.Windows.Forms.ToolStripLabel toolStripLabel1;
          private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
          private System.Windows.Forms.ToolStrip toolStrip2;
          private System.Windows.Forms.ToolStripLabel toolStripLabel2;
          private System.Windows.Forms.ToolStripButton toolStripButton3;
          private System.Windows.Forms.ToolStripButton toolStripButton4;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
          private System.Windows.Forms.ToolStrip toolStrip3;
          private System.Windows.Forms.ToolStripLabel toolStripLabel3;
          private System.Windows.Forms.ToolStripButton toolStripButton5;
          private System.Windows.Forms.ToolStripButton toolStripButton6;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
          private System.Windows.Forms.ToolStripButton toolStripButton7;
          private System.Windows.Forms.ToolStripButton toolStripButton8;
          private System.Windows.Forms.ToolStripButton toolStripButton9;
          private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton2;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
          private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
          private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// DtOrder, dRow and tablename come from the caller and are stored before
          /// InitializeComponent, so the load handler can rely on them.
          /// </summary>
          public FrmZMxbglBrow(System.Data.DataTable DtOrder, System.Data.DataRow dRow, string tablename)
          {
               this.dRow = dRow;
               tableName = tablename;
               this.DtOrder = DtOrder;
               InitializeComponent();
          }

          /// <summary>
          /// Loads only the master table; the two detail grids are filled when a row is clicked.
          /// </summary>
          private void FrmZMxbglBrow_Load(object sender, System.EventArgs e)
          {
               LoadMainTable();
          }

          #region//单击总表时 显示家访信息表
          /// <summary>
          /// Clicking a master row refreshes the second grid, and that grid must be filled before
          /// the third can be.
          /// </summary>
          private void dataGrid1_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               ShowFsMessage(sender, e);
          }
          #endregion;

          #region//单击家访表时
          /// <summary>
          /// Clicking a row in the second grid refreshes the third grid for that row.
          /// </summary>
          private void dataGrid2_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               ShowXsMessage(sender, e);
          }
          #endregion

          /// <summary>
          /// A shared handler that any detail grid can use to open the clicked row.
          /// </summary>
          private void DetailGrid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
          {
               ShowDetail(sender, e);
          }

          #region//退出

          private void btnExit_Click(object sender, System.EventArgs e)
          {
               base.Close();
          }

          #endregion;


     }

}
