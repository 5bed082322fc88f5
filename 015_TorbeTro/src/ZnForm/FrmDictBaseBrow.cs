/*
 * Dockable browser for one type of entry in the JC_DICT table, shown in a MyC1FlexGrid through a
 * BindingSource. On load it runs a conditional query built by ZnSql from a type code and the
 * window's caption. If no data rows come back, it refills the grid from the same SQL without the
 * type argument. Add and edit open FrmDictBaseEdit on a new or selected row. Delete removes the
 * selected grid row and clears the table's dictionary cache. _dict is the table last filled into
 * the grid and is disposed with the form.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using WeifenLuo.WinFormsUI.Docking;

namespace TorbeTro.ZnForm
{
    public partial class FrmDictBaseBrow : DockContent

    {
        #region 外部变量

        /// <summary>
        /// This is the preset name for new rows; ButAdd_Click copies it into JC_DICTMC.
        /// </summary>
        public string RunStrMc

        {
            set { _strFieldMc = value; }
            get { return _strFieldMc; }
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _strFieldMc;

        /// <summary>
        /// This is the preset code for new rows; ButAdd_Click copies it into JC_DICTBM.
        /// </summary>
        public string RunStrBm

        {
            set { _strFieldBm = value; }
            get { return _strFieldBm; }
        }

        [System.Diagnostics.DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _strFieldBm;

        #endregion 外部变量

        #region 私有变量

        private DataTable _dict;
        private readonly string _id;
        private readonly string _strDictType;
        private readonly string _strTableName;
        private const string strDictTable = "JC_DICT";
        private readonly BindingSource _bs = new BindingSource();
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private MyPanel myPanel1;
        private MyC1FlexGrid myC1FlexGrid1;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private Label label1;
        private TextBox textBox1;
        private ButtonFrame buttonFrame1;
        private System.ComponentModel.IContainer components = null;

        #endregion 私有变量

        #region 基本方法

        public FrmDictBaseBrow(string strDictType, string strId, string strTableName)

        {
            _strDictType = strDictType;
            // Upper-casing and trimming means that, for example, " jc_dict " and "JC_DICT" reach
            // ZnControl and the cache as the same name.
            _strTableName = strTableName.ToUpper().Trim();
            _id = strId;
            InitializeComponent();
        }

        /// <summary>
        /// Lists every entry of the type given at construction whose VC_XSDM is not DEL, ordered by
        /// JC_DICTBM.
        /// </summary>
        private void ToolStripButtonNet_Click(object sender, EventArgs e)

        {
            //显示所有记录
            ButShowAll(string.Format(@"select * from JC_DICT where JC_DICTYY={0}and VC_XSDM<>'DEL' order by JC_DICTBM", _strDictType));
        }

        private void FrmDictBaseBrow_Load(object sender, EventArgs e)

        {
            ButQuery();
        }

        private void DictBaseBrow_Disposed(object sender, EventArgs e)

        {
            // Disposes the table the grid was last filled with.
            if (_dict != null) _dict.Dispose();
        }

        #endregion 基本方法

        #region 查询操作

        //查询方法
        private void ButQuery()

        {
            string strWhere = _strDictType + "," + Text;//词典类别,窗拉名
            // The where clause filters on the type from ZnSql.EquLx(1), not on _strDictType;
            // _strDictType travels in the type-and-caption string instead.
            string strLxby = ZnSql.EquLx(1);
            // The type-and-caption string arrives as strLx and goes both to ZnSql.GetQueryStrSql
            // and to the grid fill.
            SetQueryByCondition("JC_DICT", "JC_DICTYY=" + strLxby + " and VC_XSDM<>'DEL' ", strWhere, 1, "零售");
        }

        #endregion 查询操作

        #region 功能操作

        //显示所有记录
        private void ButShowAll(string strSql)
        {
            // The previous _dict goes in and the filled table comes back, so _dict follows what
            // the grid shows.
            _dict = ZnControl.MyFillDictTypeToC1FlexGrid(myC1FlexGrid1, _dict, _bs, strSql, null, null, null);
        }

        //查询
        private void SetQueryByCondition(string strTableName, string strWhere, string strLx, int iNum, string strOwner)
        {
            string strSql = ZnSql.GetQueryStrSql(strTableName, strWhere, strLx);
            _dict = ZnControl.MyFillDictTypeToC1FlexGrid(myC1FlexGrid1, _dict, _bs, strSql, strLx, null, null);
            // Row colors follow the DICT_JGSJ column. A grid with only fixed rows (Rows.Count
            // equal to Rows.Fixed) then means no data came back, and the same SQL is refilled
            // through ButShowAll without the type argument.
            myC1FlexGrid1.ColorSelectRowC("DICT_JGSJ", "红");
            //条件查询条件未查到记录,默认按 职序 or 职 显示
            if (myC1FlexGrid1.Rows.Count == myC1FlexGrid1.Rows.Fixed) ButShowAll(strSql);
        }

        #endregion 功能操作

        #region 新增操作

        private void ButAdd_Click(object sender, EventArgs e)

        {
            // A false result from MyUpdateEmpty on the panel and table stops the add here.
            if (!ZnControl.MyUpdateEmpty(myPanel1, _strTableName)) return;
            // Creating the row from _dict needs a completed load. The row is not added to the
            // table here; FrmDictBaseEdit saves it through ZnControl.MySaveRow in NEW mode.
            DataRow drNew = _dict.NewRow();
            drNew.BeginEdit();
            // ZnControl.RowZt names the row-state column; NEW here matches the mode passed to the
            // editor.
            drNew[ZnControl.RowZt] = "NEW";
            drNew["JC_DICTYY"] = _strDictType;
            // Queries leave out rows whose VC_XSDM is DEL, so a new row starts as SHOW.
            drNew["VC_XSDM"] = "SHOW";
            //显示主记录
            drNew["JC_DICTBM"] = _strFieldBm;
            drNew["JC_DICTMC"] = _strFieldMc;
            FrmDictBaseEdit f = new FrmDictBaseEdit(drNew, Text, _strTableName, "NEW");
            f.ShowDialog();
        }

        #endregion 新增操作

        #region 编辑操作

        private void ButUpd_Click(object sender, EventArgs e)

        {
            if (!ZnControl.MyUpdateEmpty(myPanel1, _strTableName)) return;
            // A Row at or above the last fixed row means no data row is selected, so editing
            // stops.
            if (myC1FlexGrid1.Row <= myC1FlexGrid1.Rows.Fixed - 1) return;
            DataRow dr = myC1FlexGrid1.MySelRowEvent();
            FrmDictBaseEdit f = new FrmDictBaseEdit(dr, Text, _strTableName, "UPD");
            f.ShowDialog();
        }

        #endregion 编辑操作

        #region 删除操作

        private void ButDel_Click(object sender, EventArgs e)
        {
            if (!ZnControl.MyDeleteEmpty(myPanel1, myC1FlexGrid1, false)) return;
            myC1FlexGrid1.Focus();
            // The row is removed and the cache for _strTableName cleared only when
            // MyDeleteBeforeTrue(2) returns true.
            if (myC1FlexGrid1.MyDeleteBeforeTrue(2))
            {
                myC1FlexGrid1.MyDeleteDtRow();
                ZnDataBase.dbDictClass.ClearnCache(_strTableName);
            }
        }

        #endregion 删除操作

        #region 刷新操作

        private void ButRefresh_Click(object sender, EventArgs e)
        {
            // Refresh is left entirely to ZnControl.MyRefreshEmpty on the panel; the grid is not
            // re-queried here.
            ZnControl.MyRefreshEmpty(myPanel1, null, true);
        }

        #endregion 刷新操作

        #region 导出操作

        //功能31,Excel导出
        private void ButToExcel_Click(object sender, EventArgs e)

        {
            MyC1GridClass.C1GridToExcel(myC1FlexGrid1);
        }

        #endregion 导出操作
    }
}
