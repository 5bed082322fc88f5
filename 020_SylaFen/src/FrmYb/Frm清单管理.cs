/*
 * Lists, applies for, cancels and prints settlement lists through the MyYhInterfac object, and
 * shows the list in the grid. On load, _dtMain gets the GZ_YBQD columns with no rows and is bound
 * to the grid through _bsMain. A query replaces _dtMain with rows copied from the interface output
 * and binds it again. Apply and cancel each send parameters with Icall, then call Iconfirm, and
 * call Icancel when the step is not confirmed. Cancel and the print actions start from the current
 * row of _bsMain and do nothing when there is none.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;


using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using SylaFen.ClsYb;
using SylaFen.Class;

using WeifenLuo.WinFormsUI.Docking;

namespace SylaFen.FrmYb
{
    /// <summary>
    /// 清单管理
    /// </summary>
    public partial class Frm清单管理 : DockContent
    {

        #region 变量

        //表名
        private const string _strTable = "GZ_YBQD";

        /// <summary>
        /// Grid data. A query replaces the whole table rather than adding to it, and its column
        /// layout also serves as the template for query results.
        /// </summary>
        private DataTable _dtMain;

        //绑定源
        private readonly BindingSource _bsMain = new BindingSource();

        //医保接口
        private readonly MyYhInterfac _myYh = new MyYhInterfac();

        #endregion

        #region 窗体加载方法

        public Frm清单管理() { InitializeComponent(); }

        private void Frm获取疾病信息_Load(object sender, EventArgs e)
        {
            // The condition 1=2 matches no row, so this loads only the column layout, and the grid
            // starts empty.
            _dtMain = MySql.GetDataTable("*", _strTable, "1=2");
            SetGrid();
        }

        #endregion

        #region grid 表格方法

        /// <summary>
        /// Points _bsMain at whatever table _dtMain holds now and rebuilds the grid columns for
        /// GZ_YBQD. Call it after every change to _dtMain or to the column setup.
        /// </summary>
        private void SetGrid()
        {
            _bsMain.DataSource = _dtMain;
            MyC1GridClass.GetC1FlexGrid(myC1FlexGrid1, _bsMain, _strTable);
        }

        #endregion

        //表格设置
        private void B表列_Click(object sender, EventArgs e)
        {
            // The grid is rebuilt only when the column settings dialog returns OK.
            if (MyC1GridClass.ButGridColSet(_strTable, myC1FlexGrid1) == DialogResult.OK)
            {
                SetGrid();
            }
        }

        //返回医保系统
        private void B返回系统_Click(object sender, EventArgs e)
        {
            Close();
        }

        //查询清单
        private void B查询清单_Click(object sender, EventArgs e)
        {
            XmlDocument xmlInPut = _myYh.XmlInput();
            // Both dates are sent as the text the two pickers of the date range control show.
            _myYh.NewXmlNode(ref xmlInPut, new[] { "prm_begindate", "prm_enddate" },
               new[] { myDateTime101.dateTimePicker1.Text, myDateTime101.dateTimePicker2.Text });

            string strXmlInPut = xmlInPut.OuterXml;
            object objXmlOutPut = string.Empty;
            object objErr = string.Empty;
            object objErrMsg = string.Empty;
            // If the call returns false, nothing changes and the grid keeps its earlier rows.
            if (_myYh.Icall("74", strXmlInPut, ref objXmlOutPut, ref objErr, ref objErrMsg, ""))
            {
                DataTable dtOutPut = _myYh.GetXmlToDt(objErrMsg.ToString());
                // Clone copies only the columns, so output columns this table lacks are dropped.
                DataTable newDt = _dtMain.Clone();
                foreach (DataRow dr in dtOutPut.Rows)
                {
                    DataRow drNew = newDt.NewRow();
                    //给列赋值
                    foreach (DataColumn dc in dtOutPut.Columns)
                    {
                        // ID is skipped even when both tables have it and stays at its default in
                        // the new row. If the output has ykb053, ID and a column unknown here,
                        // only ykb053 is copied.
                        if (newDt.Columns.Contains(dc.ColumnName) && dc.ColumnName.ToUpper() != "ID")
                        {
                            drNew[dc.ColumnName] = dr[dc.ColumnName];
                        }
                    }
                    newDt.Rows.Add(drNew);
                }
                // The grid shows the new rows only after SetGrid binds them again.
                _dtMain = newDt.Copy();
                SetGrid();
            }
        }

        //清单申请
        private void B清单申请_Click(object sender, EventArgs e)
        {
            FrmYb.Frm申请清单录入 frmSet = new Frm申请清单录入();
            // RunHs is read only after OK. The dialog is disposed at the end whether or not OK was
            // chosen.
            if (frmSet.ShowDialog() == DialogResult.OK)
            {
                //入参添加
                XmlDocument xmlInPut = _myYh.XmlInput();

                // Names and values are matched by position, so the two arrays of twelve entries
                // must stay in the same order.
                _myYh.NewXmlNode(ref xmlInPut,
                                 new[]
                                 {
                                     "prm_yae366", "prm_ykb065",  "prm_yka316", "prm_ykb037", "prm_yka055", "prm_yka248",
                                     "prm_yka062", "prm_yka063", "prm_yka065",  "prm_ykc179", "prm_yke150", "prm_write"
                                 },
                                 new[]
                                 {
                                     frmSet.RunHs["清算期号"].ToString(), 
                                     frmSet.RunHs["社会保险办法"].ToString(), 
                                     frmSet.RunHs["清算类别"].ToString(),
                                     frmSet.RunHs["清算分中心"].ToString(),
                                     frmSet.RunHs["费用总额"].ToString(),
                                     frmSet.RunHs["基本医疗统筹支付金额"].ToString(),
                                     frmSet.RunHs["大额医疗支付金额"].ToString(), 
                                     frmSet.RunHs["公务员统筹支付金额"].ToString(),
                                     frmSet.RunHs["个人帐户支付金额"].ToString(),
                                     frmSet.RunHs["清算申请人"].ToString(), 
                                     frmSet.RunHs["清算申请时间"].ToString(),
                                     frmSet.RunHs["是否写表"].ToString()
                                 });
                string strXmlInPut = xmlInPut.OuterXml;
                object objXmlOutPut = string.Empty;
                object objOperationID = string.Empty;
                object objErrMsg = string.Empty;
                if (_myYh.Icall("71", strXmlInPut, ref objXmlOutPut, ref objOperationID, ref objErrMsg, ""))
                {

                    // When no row can be read from the reply, nothing is confirmed or cancelled
                    // and no message is shown.
                    DataRow drOutPut = _myYh.GetXmlToDr(objErrMsg.ToString());
                    if (drOutPut != null)
                    {
                        // Success needs a non-empty prm_ykb053 and then a confirmation. Because of
                        // the short-circuit, Iconfirm runs only when the number is present, and
                        // either failure leads to Icancel.
                        if (drOutPut["prm_ykb053"] != null && !string.IsNullOrEmpty(drOutPut["prm_ykb053"].ToString().Trim())
                            && _myYh.Iconfirm(objXmlOutPut, objOperationID))
                        {
                            ZnGeneral.JbMess("清算申请成功：" + drOutPut["prm_ykb053"]);
                        }
                        else
                        {
                            _myYh.Icancel(objXmlOutPut);
                            ZnGeneral.JbMess("清算申请不成功，请重试!");
                        }
                    }
                }

            }
            frmSet.Dispose();
        }

        //取消清单申请
        private void B取消申请_Click(object sender, EventArgs e)
        {
            // IsNull gives the current row, or null when there is none. With null, the click does
            // nothing.
            DataRow dr = _myYh.IsNull(_bsMain);
            if (dr != null)
            {
                XmlDocument xmlInPut = _myYh.XmlInput();
                // The row supplies ykb053, ykb037 and ykb065. The operator and the current time
                // are added here, not taken from the row.
                _myYh.NewXmlNode(ref xmlInPut, new[] { "prm_ykb053", "prm_ykb037", "prm_ykc179", "prm_yke150", "prm_ykb065" },
                  new[] { dr["ykb053"].ToString(), dr["ykb037"].ToString(), MyClass._strCzy, ZnGeneral.GetDateTimeToString(DateTime.Now, 19), dr["ykb065"].ToString() });
                string strXmlInPut = xmlInPut.OuterXml;
                object objXmlOutPut = string.Empty;
                object objOperationID = string.Empty;
                object objErrMsg = string.Empty;
                if (_myYh.Icall("73", strXmlInPut, ref objXmlOutPut, ref objOperationID, ref objErrMsg, ""))
                {
                    // If confirmation fails, the step is cancelled and no message is shown.
                    if (_myYh.Iconfirm(objXmlOutPut, objOperationID))
                        ZnGeneral.JbMess("取消清算申请成功!");
                    else
                        _myYh.Icancel(objXmlOutPut);
                }
            }
        }

        /// <summary>
        /// 清单打印
        /// </summary>
        /// <param name="strGnh"></param>
        private void QdPrint(string strGnh)
        {
            // Used by both list print menu items, which differ only in the function code in
            // strGnh. The result of Icall and its outputs are not used.
            DataRow dr = _myYh.IsNull(_bsMain);
            if (dr != null)
            {
                XmlDocument xmlInPut = _myYh.XmlInput();
                _myYh.NewXmlNode(ref xmlInPut, new[] { "prm_ykb053", "prm_ykb037", "prm_ykb065" },
                  new[] { dr["ykb053"].ToString(), dr["ykb037"].ToString(), dr["ykb065"].ToString() });
                string strXmlInPut = xmlInPut.OuterXml;
                object objXmlOutPut = string.Empty;
                object objOperationID = string.Empty;
                object objErrMsg = string.Empty;
                _myYh.Icall(strGnh, strXmlInPut, ref objXmlOutPut, ref objOperationID, ref objErrMsg, "");
            }
        }

        //清算汇总单打印
        private void 清算汇总单打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QdPrint("72");
        }

        //清算清单打印
        private void 清算清单打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            QdPrint("72b");
        }

        //清算申请查询打印
        private void 清算申请查询打印ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A current row is needed before the dialog opens, because its ykb053 is sent with the
            // dialog values.
            DataRow dr = _myYh.IsNull(_bsMain);
            if (dr != null)
            {
                Frm清算申请查询打印 frmSet = new Frm清算申请查询打印();
                if (frmSet.ShowDialog() == DialogResult.OK)
                {
                    XmlDocument xmlInPut = _myYh.XmlInput();
                    // The application number comes from the current row, the scheme, category and
                    // period come from the dialog, and prm_akb020 and prm_yab003 are read from
                    // ObleNor.ini. The literal 2 is sent as prm_yka054.
                    _myYh.NewXmlNode(ref xmlInPut, new[] { "prm_ykb053", "prm_ykb065", "prm_yka054", "prm_aka130", "prm_akb020", "prm_yab003", "prm_yae366" },
                      new[]
                      {
                          dr["ykb053"].ToString(), 
                          frmSet.RunHs["社会保险办法"].ToString(), 
                          "2", 
                          frmSet.RunHs["清算类别"].ToString(),
                          ZnReadWriteIniFile.IniRead(@"ObleNor.ini", "prm_akb020", ""),
                          ZnReadWriteIniFile.IniRead(@"ObleNor.ini", "prm_yab003", ""),
                          frmSet.RunHs["清算期号"].ToString() 
                      });
                    string strXmlInPut = xmlInPut.OuterXml;
                    object objXmlOutPut = string.Empty;
                    object objOperationID = string.Empty;
                    object objErrMsg = string.Empty;
                    // The result and outputs of this call are not used.
                    _myYh.Icall("75", strXmlInPut, ref objXmlOutPut, ref objOperationID, ref objErrMsg, "");
                }
                frmSet.Dispose();
            }
        }
    }
}
