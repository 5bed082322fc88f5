/*
 * Window with a toolbar and a data grid, opened without arguments, that closes itself when
 * btnClose_Click runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using C1.Win.C1FlexGrid;

namespace ZendaDex.FrmSQ
{
     public partial class FrmDataLoadUp : Form
     {
          private string strValue;
          private System.Data.DataTable dtData;
          private string strText;
          private string[] arrValues;
          private TorbeTro.MyControl.MyPanel myPanel1;
          private BraraRen.MyContral.MyDataGridView dataGrid1;
          private System.Windows.Forms.ToolStrip toolStrip1;
          private System.Windows.Forms.ToolStripButton toolStripButton1;
          private System.Windows.Forms.ToolStripButton toolStripButton2;
          private System.Windows.Forms.ToolStripButton toolStripButton3;
          readonly MyCommon oMyCommon = new MyCommon();
          private System.ComponentModel.IContainer components = null;
          public FrmDataLoadUp()
          {
               InitializeComponent();
          }

          #region//关闭


          /// <summary>
          /// Close disposes a modeless form; a caller that used ShowDialog gets DialogResult.Cancel
          /// back instead.
          /// </summary>
          private void btnClose_Click(object sender, System.EventArgs e)
          {
               this.Close();
          }

          #endregion;

     }
}
