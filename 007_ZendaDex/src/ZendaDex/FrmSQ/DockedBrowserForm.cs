/*
 * A docked content window that keeps the table, row and family number it is given, and shows
 * statistics in dataGridViewTjqk. The refresh button calls ShowTjqk, and a double-click on a grid
 * cell calls ShowTjqkDetail with the original event data. The exit button closes only this dock
 * content, not the host window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using valvalio.MyClass;
using TorbeTro.SelteVia;
using ZendaDex.Logic;
using App.Model;


namespace ZendaDex.FrmSQ
{
    public partial class DockedBrowserForm :  WeifenLuo.WinFormsUI.Docking.DockContent
    {
        #region 定义参数
     /// <summary>
     /// Shared helper instance, created once per form.
     /// </summary>
     readonly MyCommon myCmon = new MyCommon();
     /// <summary>
     /// Business object created with the form; constructing it also creates its data access object.
     /// </summary>
     readonly ApplicationBusiness sqJtgrbtjbBll = new ApplicationBusiness();//查询
     /// <summary>
     /// Row passed in as rBrow, kept for the whole life of the form.
     /// </summary>
     readonly DataRow row_Sqjtgrb;
     /// <summary>
     /// Not readonly, unlike the other inputs, so the table reference can be replaced after
     /// construction.
     /// </summary>
     DataTable dtbl_tj;
     /// <summary>
     /// One binding source for the grid, reused across refreshes.
     /// </summary>
     readonly BindingSource dtSource = new BindingSource();
     /// <summary>
     /// Family number from the constructor's sqJtbh argument.
     /// </summary>
     readonly string sqJtbhSeek;
        #endregion
        #region 控件
     private BraraRen.MyContral.MyDataGridView dataGridViewTjqk;
     private TorbeTro.MyControl.MyPanel panel1;
     private TorbeTro.MyControl.MyPanel panel2;
     private TorbeTro.MyControl.MyPanel panel3;
     private TorbeTro.MyControl.MyPanel panel4;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia1;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia2;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia3;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia4;
     private TorbeTro.MyControl.MyButtonPelmenia myButtonPelmenia5;
     private IContainer components = null;
        #endregion
        #region 初始
        /// <summary>
        /// 发起申请出审批
        /// </summary>
        /// <param name="rBrow">家庭人保基本情况</param>
        /// <param name="sqJtbh">家庭编号参数</param>
        public DockedBrowserForm(DataTable dtbl, DataRow rBrow, string sqJtbh)
        {
    
            row_Sqjtgrb = rBrow;
            sqJtbhSeek = sqJtbh;

            // Stores the caller's table reference, so changes made through it are visible to the
            // caller too.
            dtbl_tj = dtbl;

           
            // Runs after the fields are set, so handlers wired by the designer can rely on them.
            InitializeComponent();
        }
        #endregion
        #region 刷新
        private void buttonRefresh_Click(object sender, EventArgs e)
        {
            // Refresh just reruns ShowTjqk, so the grid reloads through the same path every time.
            ShowTjqk();
        }
        #endregion
        #region 退出返回

        private void buttonX1_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

       #region DataGridView控件双击显示统计情况
        /// <summary>
        /// DATAGRIDVIEW单格双击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewTjqk_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Sender and mouse arguments are passed on unchanged, so ShowTjqkDetail can read the
            // clicked row and column from e.
            ShowTjqkDetail(sender, e);
        }
        #endregion
       



    }
}
