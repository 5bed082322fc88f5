/*
 * Grid editor for every row of the user table, loaded through ZendaDex.Logic.JmUserb and bound
 * through bsDataUser. New rows are added in place with AddNew and edited directly in the grid.
 * SaveClick walks the table and writes each added or modified row. DeleteClick removes the current
 * row from the database unless it was never saved. Both end by reloading, which replaces dtUser
 * and so drops any unsaved edits in other rows.
 */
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
          private DataTable dtUser = new DataTable();
          readonly BindingSource bsDataUser = new BindingSource();
          private System.ComponentModel.IContainer components = null;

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

        /// <summary>The users of JM_USERB, edited in the grid.</summary>
        private void LoadData(object sender, System.EventArgs e)
        {
            dtUser = new ZendaDex.Logic.JmUserb().GetTableAll();
            bsDataUser.DataSource = dtUser;
            dataGrid1.DataSource = bsDataUser;
        }

        private void AddClick(object sender, System.EventArgs e)
        {
            bsDataUser.AddNew();
        }

        private void DeleteClick(object sender, System.EventArgs e)
        {
            if (bsDataUser.Current == null || !TorbeTro.SelteVia.ZnGeneral.JbMess("确定删除当前用户吗？", "yesno")) return;
            DataRow dr = ((DataRowView)bsDataUser.Current).Row;
            // A row still in Added state has no database record yet, so only the reload discards
            // it.
            if (dr.RowState != DataRowState.Added) new ZendaDex.Logic.JmUserb().Delete((int)dr["id"]);
            LoadData(sender, e);
        }

        /// <summary>Writes the added and changed rows.</summary>
        private void SaveClick(object sender, System.EventArgs e)
        {
            // Commits the pending grid edit. A row created by AddNew is not part of dtUser.Rows
            // until this runs, so without it the last new row would be skipped.
            bsDataUser.EndEdit();
            foreach (DataRow dr in dtUser.Rows)
            {
                // Unchanged and Deleted rows are skipped, so rows removed only in the grid are
                // never deleted here.
                if (dr.RowState != DataRowState.Added && dr.RowState != DataRowState.Modified) continue;
                var model = new App.Model.JmUserb();
                SqBind.Fill(this, model, dr);
                // If Add or Update throws, the rows before it stay written and the reload is
                // skipped.
                if (dr.RowState == DataRowState.Added) new ZendaDex.Logic.JmUserb().Add(model); else new ZendaDex.Logic.JmUserb().Update(model);
            }
            LoadData(sender, e);
        }

     }
}
