using System;
using System.Data;
using System.Windows.Forms;
using BraraRen.MyContral;
using WeifenLuo.WinFormsUI.Docking;
using C1.Win.C1FlexGrid;
using valvalio.MyClass;
using valvalio.MyContral;

namespace ZendaDex.FrmSQ
{
     public partial class FrmSqUser : DockContent
     {
          /// <summary>
          /// Table name this form works against; it is a constant, so renaming the table means
          /// changing it here.
          /// </summary>
          const string _strTableName = "JM_USERB"; //用户信息表名
          private TorbeTro.MyControl.MyPanel myPanel1;
          private System.Windows.Forms.ImageList imageList1;
          private TorbeTro.MyControl.MyC1FlexGrid dataGrid1;
          private System.Windows.Forms.ToolStrip toolStrip1;
          private System.Windows.Forms.ToolStripButton toolStripButton1;
          private System.Windows.Forms.ToolStripButton toolStripButton2;
          private System.Windows.Forms.ToolStripButton toolStripButton3;
          private System.Windows.Forms.ToolStripButton toolStripButton4;
          private System.Windows.Forms.ToolStripButton toolStripButton5;
          private System.Windows.Forms.ToolStripButton toolStripButton6;
          /// <summary>
          /// Starts as an empty table, so the grid has a valid source before any data is loaded.
          /// </summary>
          private DataTable dtUser = new DataTable();
          readonly BindingSource bsDataUser = new BindingSource();
          private System.ComponentModel.IContainer components = null;

          /// <summary>
          /// Dockable user list, hosted by a DockPanel rather than opened as a plain dialog.
          /// </summary>
          public FrmSqUser()
          {
               InitializeComponent();
          }

          #region//退出

          private void btnExit_Click(object sender, System.EventArgs e)
          {
               this.Close();
          }
          #endregion
     }
}
