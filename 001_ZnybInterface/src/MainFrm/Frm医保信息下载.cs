/*
 * A docked form that shows one local table in a paged grid, fills it from a caller-supplied
 * callback, and then replaces the matching local rows with the downloaded ones. The constructor
 * stores the caption, table name, filter and callback. Load fills the grid from the local table,
 * and the grid hands back its DataTable and BindingSource. Download passes that table, emptied of
 * rows, by ref to the callback. On a non-null result it rebinds the grid and enables only the
 * update button. Update deletes the rows matching the filter and bulk-copies the table in.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;

namespace ZnybInterface.MainFrm
{
    /// <summary>
    /// 医保基础信息下载
    /// </summary>
    public partial class Frm医保信息下载 : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        /// <summary>
        /// 回调函数
        /// </summary>
        /// <param name="_dt"></param>
        public delegate void InterfaceDown(ref DataTable _dt);
        private DataTable _dt = null;
        private readonly string _strCaption;  //名称
        private readonly string _strTable;  //表名
        private readonly string _strWhere;  //查询条件
        private readonly InterfaceDown _interfaceDown;  //回调函数

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="strCaption"></param>
        /// <param name="strTable"></param>
        /// <param name="strWhere"></param>
        /// <param name="interfaceDown"></param> 
        public Frm医保信息下载(string strCaption, string strTable, string strWhere, InterfaceDown interfaceDown)
        {
            _strCaption = strCaption;
            _strTable = strTable;
            _strWhere = strWhere;            
            _interfaceDown = interfaceDown;

            // A null or empty filter becomes "1=1", so the load selects every row and the update
            // takes the unfiltered delete branch.
            if (string.IsNullOrEmpty(_strWhere))
            {
                _strWhere = "1=1";
            }

            InitializeComponent();
        }

        private BindingSource _bs = new BindingSource();
        private void Frm医保信息下载_Load(object sender, EventArgs e)
        {
            Text = _strCaption;
            LoadData(_strWhere);
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="strWhere"></param>
        private void LoadData(string strWhere)
        {
            pageC1FlexGrid1.PageC1GridstrTableName = _strTable;
            pageC1FlexGrid1.PageC1GridLoadData(strWhere, "", "");
            // The grid builds the table and binding source, so these fields are replaced here and
            // the initial BindingSource is discarded.
            _dt = pageC1FlexGrid1.PageC1GridDt;
            _bs = pageC1FlexGrid1.PageC1Gridbs;
        }


        private void B下载疾病信息_Click(object sender, EventArgs e)
        {
            if (!ZnGeneral.JbMess("下载收费项目要花很长时间,继续吗?\r\n\r\n下载完成后,请点按钮“更新本地数据库”！", "YESNO")) return;
           

            // A previous callback may have left the table null; reload it to restore the columns.
            if (_dt == null) LoadData(_strWhere);
            MyC1GridClass.C1GridQueryCs(_bs, pageC1FlexGrid1.myC1FlexGrid1);
            // Clearing rows keeps the columns loaded from the local table, so the callback
            // receives an empty table with that schema.
            _dt.Rows.Clear();
            _interfaceDown(ref _dt);

            // The callback can set the table to null through the ref parameter; the grid and
            // buttons then stay as they were.
            if (_dt != null)
            {
                _bs.DataSource = _dt;
                pageC1FlexGrid1.myC1FlexGrid1.DataSource = _bs;
                B更新本地数据库.Enabled = true;
                // After a download, fetching again is blocked until the form is reopened.
                B下载疾病信息.Enabled = false;
                pageC1FlexGrid1.GridRef();
            }
        }

        private void B更新本地数据库_Click(object sender, EventArgs e)
        {
            _dt.TableName = _strTable;
            if (ZnGeneral.JbMess("真的要更新数据库吗？", "yesno"))
            {
                // The delete and the copy share one transaction, so a failed copy puts the old
                // rows back.
                using (var cn = new SqlConnection(RunSqlCommon.GetConstring()))
                {
                    cn.Open();
                    using (SqlTransaction tran = cn.BeginTransaction())
                    {
                        // The filter is compared as an exact string, so any caller-supplied filter
                        // other than "1=1" goes into the WHERE clause unchanged.
                        if (_strWhere == "1=1") //清空全部
                        {
                            new SqlCommand(string.Format("delete from [{0}]", _strTable), cn, tran).ExecuteNonQuery();
                        }
                        else
                        {
                            new SqlCommand(string.Format("delete from [{0}] where {1}", _strTable, _strWhere), cn, tran).ExecuteNonQuery();
                        }

                        // No column mappings are set, so columns are matched by position and the
                        // table's column order must match the destination table.
                        var sqlbulkcopy = new SqlBulkCopy(cn, SqlBulkCopyOptions.Default, tran)
                        {
                            DestinationTableName = _strTable
                        };
                        sqlbulkcopy.WriteToServer(_dt);
                        tran.Commit();
                    }
                }
                ZnGeneral.JbMess("写入数据库更新成功！");
            }
        }

        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is refreshed only when the column settings dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, pageC1FlexGrid1.myC1FlexGrid1) == DialogResult.OK)
                pageC1FlexGrid1.GridRef();
        }

        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

    }
}
