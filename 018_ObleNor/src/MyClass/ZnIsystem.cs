/*
 * Wraps an external interface reached through HnBridge, keyed by function numbers (GNH) that are
 * listed in the SB_SYSGNB table, and keeps local SB_ tables in step with what the interface
 * returns. RunGnh runs one call from start to end. It looks up the GNH row, initializes, creates a
 * handle, sets parameters, optionally sends an input data set named by RNAME, and runs. MyRun then
 * reads the reply parameters listed in CPARA and, when FHZ is "1", reads the reply data set named
 * by CNAME, which can be saved to SB_<CNAME>. The Gn… and QueryGnb100X methods wrap RunGnh for
 * single functions and then update SB_HIS, zy_fzxxb or zy_cfq. Every My… wrapper checks the shared
 * _iHandle first, so those wrappers only act between CreateInstace and MyDestroyInstance. The
 * remaining methods fill combo boxes, filter and count a patient grid, compare fee totals and
 * build printouts from stored settlement rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BraraRen.MyContral;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using valvalio.MyClass;

namespace ObleNor.MyClass
{
    /// <summary>
    /// All calls on one instance share the single _iHandle field and the two cached tables. Each
    /// public Gn…/QueryGnb100X call creates and destroys its own handle through RunGnh rather than
    /// keeping one open.
    /// </summary>
    public class ZnIsystem
    {
        /// <summary>
        /// Connection and login settings are read from ObleNor.ini once, in the constructor, and
        /// are readonly afterwards. A change to the ini file only takes effect in a new instance.
        /// </summary>
        private readonly string _strIp;
        private readonly int _strPort;
        private readonly string _strYybh;
        private readonly string _strUser;
        private readonly string _strPwd;
        private const string StrIniFileName = "ObleNor.ini";

        private readonly MyCommon _mycommon=new MyCommon(); 
        /// <summary>
        /// Cached function and code tables. Each is passed by ref to a MyIClass loader right before
        /// it is used, so the loader can fill or replace it.
        /// </summary>
        private DataTable _dtSbSysgnb;
        private DataTable _dtSbSyscsb;
        /// <summary>
        /// Any value not above zero makes every My… wrapper skip the HnBridge call and report
        /// instead. -13 is the start value, and MyInitialize sets it back to -13 on failure. RunGnh
        /// overwrites it with CreateInstace's result.
        /// </summary>
        private int _iHandle=-13;
        public ZnIsystem()
        {
            // The port text goes through ZnGeneral.GetValueInt. The other four settings are kept
            // as raw ini strings.
            _strPort = ZnGeneral.GetValueInt(_mycommon.IniRead(StrIniFileName, "lu_port"));
            _strIp = _mycommon.IniRead(StrIniFileName, "ls_svrIP");
            _strYybh = _mycommon.IniRead(StrIniFileName, "YYBH");
            _strUser = _mycommon.IniRead(StrIniFileName, "USERID");
            _strPwd = _mycommon.IniRead(StrIniFileName, "PWD");
        }
        private int MyInitialize()
        {
            // The two sizes passed are 1024*16 = 16384 each. Only a return of exactly 1 counts as
            // success, and RunGnh checks for that same value before creating a handle.
            int iRusult = HnBridge.Initialize(_strIp,_strPort,1024*16,1024*16);
            if (iRusult != 1)
            {
                ZnGeneral.JbMess("HNBridge初始化调用实例操作异常！");
                _iHandle = -13;
            }
            return iRusult;
        }
        /// <summary>
        /// Shows the interface's own message with a caption that names the failed step. The text is
        /// read into a 1024-byte buffer; if GetSysMessage does not return 1, nothing at all is
        /// shown.
        /// </summary>
        private void MyGetSysMessage(string strCaption)
        {
            if (_iHandle > 0)
            {
                var bError = new byte[1024];
                if (HnBridge.GetSysMessage(_iHandle, bError, 1024) == 1)
                {
                    ZnGeneral.JbMess(string.Format("{0}异常信息：\r\n{1}", strCaption, ByteToString(bError)));
                }
            }
            else
            {
                ZnGeneral.JbMess("在MyGetSysMessage时，没有创建接口句柄！");
            }
        }

        /// <summary>
        /// This wrapper sets the pattern for the ones below: check the handle, call HnBridge, and
        /// treat any result other than 1 as a failure to report. Nothing is returned, so RunGnh
        /// goes on setting the remaining parameters and still runs the call after a failed
        /// SetParam.
        /// </summary>
        private void MySetParam(string paramName, string paramValue)
        {
            if (_iHandle > 0)
            {
                if (HnBridge.SetParam(_iHandle, paramName, paramValue) != 1)
                {
                    MyGetSysMessage("SetParam-" + paramName);
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在SetParam-{0}-{1}时，没有创建接口句柄！", paramName, paramValue));
            }
        }
        /// <summary>
        /// Reads one field of the current reply row into the caller's buffer. strGnh is used only
        /// to label the failure message. Callers pass fresh zero-filled buffers, so a buffer left
        /// untouched decodes to an empty string in ByteToString.
        /// </summary>
        private void MyGetFieldValue(string strFielName, byte[] strFielvalue, uint nMaxValueLenth,string strGnh)
        {
            if (_iHandle > 0)
            {
                if (HnBridge.GetFieldValue(_iHandle, strFielName, strFielvalue, nMaxValueLenth) != 1)
                {
                    MyGetSysMessage("功能号:"+strGnh+"　没有找到字段:" + strFielName);
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在GetFieldValue-{0}-{1}时，没有创建接口句柄！", strFielName, strFielvalue));
            }
        }
        /// <summary>
        /// Reads one reply parameter by name after Run; MyGetFhzMsg uses it once for each name in
        /// CPARA.
        /// </summary>
        private void MyGetParam(string strFielName, byte[] strFielvalue, uint nMaxValueLenth)
        {
            if (_iHandle > 0)
            {
                if (HnBridge.GetParam(_iHandle, strFielName, strFielvalue, nMaxValueLenth) != 1)
                {
                    MyGetSysMessage("GetParam-" + strFielName);
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在GetParam-{0}-{1}时，没有创建接口句柄！", strFielName, strFielvalue));
            }
        }
        /// <summary>
        /// Writes one field of the outgoing row. It is only called between MyInsertRow and MyEndRow
        /// in MySetDtToFieldValue.
        /// </summary>
        private void MySetField(string strFieldName, string strFieldValue)
        {
            if (_iHandle > 0)
            {
                if (HnBridge.SetField(_iHandle, strFieldName, strFieldValue) != 1)
                {
                    MyGetSysMessage("SetField-" + strFieldName);
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在SetField-{0}-{1}时，没有创建接口句柄！", strFieldName, strFieldValue));
            }
        }
        /// <summary>
        /// Returns {reply parameters, reply table}. The hashtable is null when there is no handle
        /// or when Run returns 0 or less. The table is filled only when FHZ equals "1" and CNAME is
        /// set. Any Run result above 0 counts as sent. A failure inside the reply, shown by FHZ, is
        /// reported with its MSG.
        /// </summary>
        private object[] MyRun(DataRow drSbSysgnb, bool isSave)
        {
            string strGnh = drSbSysgnb["GNH"].ToString().Trim();
            Hashtable hsFhz = null;
            DataTable dtRetuanData = null;
            if (_iHandle > 0)
            {
                if (HnBridge.Run(_iHandle) > 0)
                {
                    hsFhz = MyGetFhzMsg(drSbSysgnb);
                    // CPARA has to list FHZ. If it does not, the hashtable has no such key, the
                    // lookup yields null and ToString throws.
                    if (hsFhz["FHZ"].ToString().Trim()=="1")
                    {
                        dtRetuanData = MyGetFieldValueToDt(drSbSysgnb,isSave,strGnh);
                    }
                    else
                    {
                        ZnGeneral.JbMess(string.Format("{0}异常：\r\n{1}-{2}", strGnh,hsFhz["FHZ"],hsFhz["MSG"]));
                    }
                }
                else
                {
                    MyGetSysMessage("本地Run-" + strGnh);
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在Run-{0}时，没有创建接口句柄！", strGnh));
            }
            // The pair always has two slots, so callers can index [0] and [1] without checking the
            // length.
            return new object[] { hsFhz, dtRetuanData };
        }
        /// <summary>
        /// CPARA is a comma-separated list of reply parameter names. It is trimmed and upper-cased
        /// before the split, so "fhz,msg" gives keys FHZ and MSG, each read into its own 1024-byte
        /// buffer. A name that appears twice makes Hashtable.Add throw.
        /// </summary>
        private Hashtable MyGetFhzMsg(DataRow drSbSysgnb)
        {
            var hs = new Hashtable();
            string[] strFhzs = drSbSysgnb["CPARA"].ToString().Trim().ToUpper().Split(',');
            foreach (var strFhz in strFhzs)
            {
                var bValue = new byte[1024];
                MyGetParam(strFhz, bValue, 1024);
                hs.Add(strFhz, ByteToString(bValue));
            }
            return hs;
        }

        /// <summary>
        /// Releases the handle only when it is positive and leaves _iHandle unchanged. RunGnh calls
        /// this on every path.
        /// </summary>
        private void MyDestroyInstance()
        {
            if (_iHandle > 0)
            {
                HnBridge.DestroyInstance(_iHandle);
            }
        }
        /// <summary>
        /// Selects a reply data set by its CNAME. Returns 1 on success and 0 on failure or when
        /// there is no handle, which MyGetFieldValueToDt treats as "no rows".
        /// </summary>
        private int MyLocateDataSet(string strTableName)
        {
            int iRusult = 0;
            if (_iHandle > 0)
            {
                if (HnBridge.LocateDataSet(_iHandle, strTableName) != 1)
                {
                    MyGetSysMessage("LocateDataSet-" + strTableName);
                }
                else
                {
                    iRusult = 1;
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在LocateDataSet-{0}时，没有创建接口句柄！", strTableName));
            }
            return iRusult;
        }
        /// <summary>
        /// Returns the reply row count. A negative count is reported and returned as it is, and 0
        /// is returned when there is no handle. The caller reads rows only when the count is zero
        /// or more.
        /// </summary>
        private int MyGetRowSize()
        {
            int iRusult = 0;
            if (_iHandle > 0)
            {
                 iRusult = HnBridge.GetRowSize(_iHandle);
                if (iRusult < 0)
                {
                    MyGetSysMessage("GetRowSize");
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在GetRowSize时，没有创建接口句柄！"));
            }
            return iRusult;
        }
        /// <summary>
        /// Unlike the other wrappers, which require exactly 1, this one treats only a negative
        /// result as a failure.
        /// </summary>
        private void MyNextRow()
        {
            if (_iHandle > 0)
            {
                if (HnBridge.NextRow(_iHandle) < 0)
                {
                    MyGetSysMessage("NextRow");
                }
            }
            else
            {
                ZnGeneral.JbMess(string.Format("在NextRow时，没有创建接口句柄！"));
            }
        }
        /// <summary>
        /// Opens the outgoing data set. Returns 1 on success, and MySetDtToFieldValue sends rows
        /// only after that.
        /// </summary>
        private int MyInsertDataSet()
        {
            int iRusult = 0;
            if (_iHandle > 0)
            {
                if (HnBridge.InsertDataSet(_iHandle) != 1)
                {
                    MyGetSysMessage("LocateDataSet");
                }
                else
                {
                    iRusult = 1;
                }
            }
            else
            {
                ZnGeneral.JbMess("在InsertDataSet时，没有创建接口句柄！");
            }
            return iRusult;
        }
        /// <summary>
        /// Opens one outgoing row. Returns 1 on success; a row that fails here gets no fields and
        /// no EndRow.
        /// </summary>
        private int MyInsertRow()
        {
            int iRusult = 0;
            if (_iHandle > 0)
            {
                if (HnBridge.InsertRow(_iHandle) != 1)
                {
                    MyGetSysMessage("InsertRow");
                }
                else
                {
                    iRusult = 1;
                }
            }
            else
            {
                ZnGeneral.JbMess("在InsertRow时，没有创建接口句柄！");
            }
            return iRusult;
        }
        /// <summary>
        /// Closes the current outgoing row. iRow is the zero-based index of that row in the
        /// caller's table.
        /// </summary>
        private void MyEndRow(int iRow)
        {
            if (_iHandle>0)
            {
                if (HnBridge.EndRow(_iHandle, iRow) != 1)
                {
                    MyGetSysMessage("EndRow");
                }
            }
            else
            {
                ZnGeneral.JbMess("在EndRow时，没有创建接口句柄！");
            }
        }
        /// <summary>
        /// Closes the outgoing data set under the name taken from the RNAME column.
        /// </summary>
        private void MyEndDataSet(string strNamt)
        {
            if (_iHandle > 0)
            {
                if (HnBridge.EndDataSet(_iHandle, strNamt) != 1)
                {
                    MyGetSysMessage("EndDataSet");
                }
            }
            else
            {
                ZnGeneral.JbMess("在EndDataSet时，没有创建接口句柄！");
            }
        }
        /// <summary>
        /// Encoding.Default picks the runtime's default code page. The first Trim does not remove
        /// '\0', which is not whitespace, so TrimEnd('\0') removes the zero padding. The last Trim
        /// then removes spaces that sat before it: "AB " followed by zeros gives "AB".
        /// </summary>
        private static string ByteToString(byte[] b)
        {
            return Encoding.Default.GetString(b).Trim().TrimEnd('\0').Trim();
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside '...' in the SQL text built here, e.g.
        /// a'b becomes a''b. A null value gives "", and DBNull gives its ToString, which is also
        /// "".
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? "" : value.ToString().Replace("'", "''");
        }
        /// <summary>
        /// Required order: exactly one SB_SYSGNB row for strGnh, Initialize returning 1, a positive
        /// handle, then the parameters, then the optional input set, then Run. If any step fails,
        /// the later steps are skipped, the result pair stays null and MyDestroyInstance still
        /// runs.
        /// </summary>
        private object[] RunGnh(string strGnh, Hashtable hsPara2, DataTable dtRpara,bool isSave)
        {
            // {reply parameters, reply table}: both null when the function is not run.
            object[] re = new object[2];
            MyIClass.GetSbSysgnb(ref _dtSbSysgnb);
            // The GNH filter uses the trimmed number. Zero matches and several matches are both
            // reported and stop the call.
            DataRow[] drSbSysgnb = _dtSbSysgnb.Select(string.Format("GNH='{0}'", strGnh.Trim()));
            if (drSbSysgnb.Length == 0)
            {
                ZnGeneral.JbMess("本地SB_SYSGNB表没有找到功能号：" + strGnh);
            }
            else if (drSbSysgnb.Length > 1)
            {
                ZnGeneral.JbMess("本地SB_SYSGNB表重复功能号：" + strGnh);
            }
            else
            {
                if (MyInitialize() == 1)
                {
                    // With a handle of 0 or below, nothing is sent; the destroy call further down
                    // acts only on a positive handle.
                    _iHandle = HnBridge.CreateInstace();
                    if (_iHandle > 0)
                    {
                        MySetParam("FN", strGnh);
                        MySetParam("YYBH", _strYybh);
                        // Function "1" is the login used by GetLonin. It sends only the user and
                        // password after FN and YYBH, with no input data set.
                        if (strGnh=="1")
                        {
                            MySetParam("USERID", _strUser);
                            MySetParam("PWD", _strPwd);
                        }
                        else
                        {
                            // The operator code comes from tempconfig.ini, not from ObleNor.ini.
                            MySetParam("JBR", _mycommon.IniRead("tempconfig.ini", "us_bh"));
                            // The date comes from MyFunction.GetServerDate, so it follows the
                            // database server's clock, not the client's.
                            MySetParam("JBRQ", MyFunction.GetServerDate());
                            MySetParam("CLIENTTYPE", "HIS");
                            MySetParam("JKLX", "2");
                            // Caller parameters are set after the fixed ones. Each key and value
                            // is upper-cased by MyGnSetParam.
                            MyGnSetParam(hsPara2);
                            // The input set goes out only when the function's row has an RNAME and
                            // dtRpara has rows.
                            MySetDtToFieldValue(drSbSysgnb[0], dtRpara);
                        }
                        re = MyRun(drSbSysgnb[0], isSave);
                    }
                }
            }
            MyDestroyInstance();
            return re;
        }

        /// <summary>
        /// Sends each table entry as a parameter with the key and value trimmed and upper-cased, so
        /// a key hpzcd with value " ab1 " goes out as HPZCD=AB1. A null or empty table sends
        /// nothing. A null value in the table makes ToString throw.
        /// </summary>
        private void MyGnSetParam(Hashtable hsPara2)
        {
            if (hsPara2 != null)
            {
                if (hsPara2.Count > 0)
                {
                    foreach (DictionaryEntry de in hsPara2)
                    {
                        MySetParam(de.Key.ToString().ToUpper().Trim(), de.Value.ToString().ToUpper().Trim());
                    }
                }
            }
        }

        /// <summary>
        /// Builds an empty table with the local SB_&lt;CNAME&gt; schema and fills one row per reply
        /// row. Each column except ID is read by its upper-cased name and converted by the column's
        /// type. With isSave, the rows are also written to the database. Returns null only when
        /// CNAME is blank. Otherwise it returns the table, which is empty when locating the set
        /// fails or the row count is 0 or negative.
        /// </summary>
        private DataTable MyGetFieldValueToDt(DataRow drSbSysgnb,bool isSave,string sGnh)
        {
            string strName = drSbSysgnb["CNAME"].ToString().Trim();
            if (string.IsNullOrEmpty(strName))
            {
                return null;
            }
            string strTableName = "SB_" + strName;
            // The filter 1=2 matches no rows, so this returns only the column layout of the local
            // table, which decides both the fields requested and their types.
            var dtRetuanDataTemp = MySql.GetDataTable("*", strTableName, "1=2");
            dtRetuanDataTemp.TableName = strTableName;
            if (MyLocateDataSet(strName)==1)
            {
                // A negative count has already been reported by MyGetRowSize, and the loop is
                // skipped.
                int iRows=MyGetRowSize();
                if (iRows>=0)
                {
                    for (int i = 0; i < iRows; i++)
                    {
                        var drNew = dtRetuanDataTemp.NewRow();
                        foreach (DataColumn dtColumn in dtRetuanDataTemp.Columns)
                        {
                            // ID is the local key column and is never requested from the reply; it
                            // keeps its default in the new row.
                            if (dtColumn.ColumnName.ToUpper()=="ID")
                            {
                                continue;
                            }
                            // Each field gets its own fresh buffer, so a short value never carries
                            // bytes left over from a longer previous one.
                            var bValue = new byte[1024];
                            MyGetFieldValue(dtColumn.ColumnName.ToUpper(), bValue,1024,sGnh);
                            // Decimal columns go through ZnGeneral.GetValueDecimal. Int16, int and
                            // long columns all go through ZnGeneral.GetValueInt, so a long column
                            // only receives what that helper returns. Every other type gets the
                            // decoded text.
                            if (dtColumn.DataType ==typeof (decimal))
                            {
                                drNew[dtColumn.ColumnName] = ZnGeneral.GetValueDecimal(ByteToString(bValue));
                            }
                            else if (dtColumn.DataType ==typeof (Int16)
                                     || dtColumn.DataType ==typeof (int) || dtColumn.DataType == typeof(long))
                            {
                                drNew[dtColumn.ColumnName] = ZnGeneral.GetValueInt(ByteToString(bValue));
                            }
                            else
                            {
                                drNew[dtColumn.ColumnName] = ByteToString(bValue);
                            }
                        }
                        drNew.EndEdit();
                        dtRetuanDataTemp.Rows.Add(drNew);
                        // The first row is read straight after LocateDataSet; NextRow is called
                        // only after each row is stored, to move to the next one.
                        MyNextRow();
                    }
                }
            }
            if (dtRetuanDataTemp.Rows.Count>0)
            {
                // Saving uses the first returned row's key values for the filter. For example,
                // KeyFiel "HPZCD,STTLTRXNO" with first-row values A1 and B2 gives [HPZCD]='A1' and
                // [STTLTRXNO]='B2'.
                if (isSave)
                {
                    string sWhere = "";
                    if (!string.IsNullOrEmpty(drSbSysgnb["KeyFiel"].ToString().Trim()))
                    {
                        string[] sKeyFiels = drSbSysgnb["KeyFiel"].ToString().Split(',');
                        foreach (var sKeyFiel in sKeyFiels)
                        {
                            // Each pass appends " and ..." to sWhere, so every key field is part
                            // of the filter.
                            sWhere += string.IsNullOrEmpty(sWhere)
                                ? string.Format("[{0}]='{1}'", sKeyFiel, SqlText(dtRetuanDataTemp.Rows[0][sKeyFiel]))
                                : string.Format(" and [{0}]='{1}'", sKeyFiel, SqlText(dtRetuanDataTemp.Rows[0][sKeyFiel]));
                        }
                    }
                    string sGnhGet = drSbSysgnb["GNH"].ToString().Trim();
                    MyProgressBar prg = new MyProgressBar();
                    int iIndex = 0;
                    decimal iXj = dtRetuanDataTemp.Rows.Count;
                    // Function 1009 merges its rows by SERNUM. Every other function replaces the
                    // matching rows with the returned ones.
                    if (sGnhGet != "1009")
                    {
                        // With no key fields, the whole local table is emptied first; otherwise
                        // only the rows matching the first returned row's keys are deleted. After
                        // that, every returned row is added through MyData.RunDataAdd.
                        if (string.IsNullOrEmpty(sWhere))
                        {
                            RunSqlCommon.RunMysql(string.Format("truncate table {0}", strTableName));
                        }
                        else
                        {
                            RunSqlCommon.RunMysql(string.Format("delete from {0} where {1}", strTableName, sWhere));
                        }
                        foreach (DataRow dr in dtRetuanDataTemp.Rows)
                        {
                            MyData.RunDataAdd(dr);
                            iIndex++;
                            // iXj is a decimal, so the division is not integer division. With 3
                            // rows the bar goes to 33, 66, then 100 ((1/3)*100 = 33.33 cast to
                            // 33).
                            prg.PtValue((int) ((iIndex/iXj)*100));
                        }
                    }
                    else
                    {
                        // Loads the stored rows for the same key filter. Only id, SERNUM, CKE572
                        // and CKZ569 are needed, to decide between insert, update and leaving a
                        // row alone.
                        DataTable dt1009Old = RunSqlCommon.GetDataTableSql(string.Format("select id, SERNUM,CKE572,CKZ569 from {0} where {1}", strTableName, sWhere));
                        foreach (DataRow dr1009 in dtRetuanDataTemp.Rows)
                        {
                            // SERNUM is put into the filter without quotes, so it is compared as a
                            // number.
                            DataRow[] drOld = dt1009Old.Select(string.Format("SERNUM={0}", dr1009["SERNUM"]));
                            // A SERNUM not stored yet is inserted. Only these inserts move the
                            // progress bar in this branch; the final PtValue(100) completes it.
                            if (drOld.Length == 0)
                            {
                                iIndex++;
                                prg.PtValue((int) ((iIndex/iXj)*100));
                                MyData.RunDataAdd(dr1009);
                                continue;
                            }
                            // A known SERNUM is updated in place by id, and only when CKE572 or
                            // CKZ569 differs after trimming. Its other columns are left as stored.
                            if (drOld[0]["CKE572"].ToString().Trim() != dr1009["CKE572"].ToString().Trim()||
                                drOld[0]["CKZ569"].ToString().Trim() != dr1009["CKZ569"].ToString().Trim())
                            {
                                RunSqlCommon.RunMysql(string.Format(" update {0} set CKE572='{1}',CKZ569='{2}' where id={3}",
                                    strTableName, SqlText(dr1009["CKE572"]), SqlText(dr1009["CKZ569"]), drOld[0]["id"]));
                            }
                        }
                    }
                    prg.PtValue(100);
                }
            }
            return dtRetuanDataTemp;
        }

        /// <summary>
        /// Sends dtRname as the outgoing set. It calls InsertDataSet once, then InsertRow, SetField
        /// for each column except ID and EndRow(i) for each row, and finally EndDataSet(RNAME).
        /// Field names are sent as the column names stand, not upper-cased, and values as text, so
        /// DBNull goes out as "". A null or empty table, or a blank RNAME, sends nothing.
        /// </summary>
        public void MySetDtToFieldValue(DataRow drSbSysgnb,DataTable dtRname)
        {
            if (dtRname!=null)
            {
                if (dtRname.Rows.Count > 0)
                {
                    string strRname = drSbSysgnb["RNAME"].ToString().Trim();
                    if (string.IsNullOrEmpty(strRname))
                    {
                        return;
                    }
                    if (MyInsertDataSet() == 1)
                    {
                        for (int i = 0; i < dtRname.Rows.Count; i++)
                        {
                            // A row whose InsertRow fails is skipped, and the later rows are still
                            // sent.
                            if (MyInsertRow() == 1)
                            {
                                foreach (DataColumn dc in dtRname.Columns)
                                {
                                    if (dc.ColumnName.ToUpper() == "ID")
                                    {
                                        continue;
                                    }
                                    MySetField(dc.ColumnName, dtRname.Rows[i][dc.ColumnName].ToString());
                                }
                                MyEndRow(i);
                            }
                        }
                        MyEndDataSet(strRname);
                    }
                }
            }
        }

        private void ErrTs(string strCaption,Hashtable hsPara2)
        {
            
        }

        /// <summary>
        /// Fills a ComboBox or ToolStripComboBox with SB_SYSCSB entries whose ZDM equals strZdm,
        /// optionally narrowed by strWhere, sorted by CSDM. strWhere must not be null because Trim
        /// is called on it. Any other control type leaves nothing changed.
        /// </summary>
        public void SetComBoxSbSyscsb(object objComBoBox, string strZdm, string strWhere)
        {
            MyIClass.GetSbSyscsb(ref _dtSbSyscsb);
            string sWhere = string.Format("ZDM='{0}'", strZdm);
            if (!string.IsNullOrEmpty(strWhere.Trim()))
            {
                sWhere += string.Format(" AND {0}", strWhere);
            }
            DataRow[] drRe = _dtSbSyscsb.Select(sWhere, "CSDM");
            var objDatas = new ArrayList();
            for (int i = 0; i < drRe.Length; i++)
            {
                // Rows with a blank CSMC are dropped. Others show as CSDM_CSMC, or as CSMC alone
                // when CSDM is blank: CSDM 11 with CSMC X gives "11_X".
                string strCsmc = drRe[i]["CSMC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strCsmc))
                {
                    if (string.IsNullOrEmpty(drRe[i]["CSDM"].ToString().Trim()))
                    {
                        objDatas.Add(strCsmc);
                    }
                    else
                    {
                        objDatas.Add(drRe[i]["CSDM"].ToString().Trim() + "_" + strCsmc);
                    }
                }
            }
            var cobComboBox = objComBoBox as ComboBox;
            if (cobComboBox != null)
            {
                cobComboBox.Items.Clear();
                cobComboBox.Items.AddRange(objDatas.ToArray());
                if (cobComboBox.Items.Count > 0)
                {
                    // The first item becomes the shown text, so the box never starts empty when
                    // there are entries.
                    cobComboBox.Text = cobComboBox.GetItemText(cobComboBox.Items[0]);
                }
            }
            else
            {
                var cobToolStripComboBox = objComBoBox as ToolStripComboBox;
                if (cobToolStripComboBox != null)
                {
                    cobToolStripComboBox.Items.Clear();
                    cobToolStripComboBox.Items.AddRange(objDatas.ToArray());
                    if (cobToolStripComboBox.Items.Count > 0)
                    {
                        cobToolStripComboBox.Text = objDatas[0].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps one SB_HIS row per HISZYH by deleting the existing rows before inserting. All
        /// eight values are quoted as text, and any key missing from the table is written as ""
        /// through SqlText.
        /// </summary>
        public void AddSbHis(Hashtable hsSbHis)
        {
            RunSqlCommon.RunMysql(string.Format("DELETE FROM SB_HIS WHERE HISZYH='{0}'", SqlText(hsSbHis["HISZYH"])));
            RunSqlCommon.RunMysql(string.Format("insert into SB_HIS (HISZYH,PSCODE,HPZCD,STTLTRXNO,DJSJ,JSSJ,INHOSPDATE,HOSPTYPE) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}')",
                SqlText(hsSbHis["HISZYH"]), 
                SqlText(hsSbHis["PSCODE"]), 
                SqlText(hsSbHis["HPZCD"]), 
                SqlText(hsSbHis["STTLTRXNO"]),
                SqlText(hsSbHis["DJSJ"]),
                SqlText(hsSbHis["JSSJ"]),
                SqlText(hsSbHis["INHOSPDATE"]),
                SqlText(hsSbHis["HOSPTYPE"])));
        }

        /// <summary>
        /// A null BindingSource is replaced with a new one that the caller receives through ref.
        /// Clearing the columns before the three GetColumns calls leaves only those three defined
        /// on the grid.
        /// </summary>
        public void SetFzxxGrid(ref BindingSource bsZyxx, DataTable dtZyxx, ref MyDataGridView drv)
        {
            if (bsZyxx==null)
            {
                bsZyxx=new BindingSource();
            }
            bsZyxx.DataSource = dtZyxx;
            drv.DataSource = bsZyxx;
            drv.Columns.Clear();
            _mycommon.GetColumns(drv, false, "xx_xm", "姓名", 0, "居中");
            _mycommon.GetColumns(drv, false, "zy_zyh", "住院号", 50, "居中");
            _mycommon.GetColumns(drv, false, "xx_cwh", "床位号", 60, "居中");
        }

        /// <summary>
        /// "1=1" lets every condition start with AND. The strings 所有 and 全部显示, an empty string, or
        /// any strDj not listed add nothing. For example, strKb A with the third strDj case gives
        /// "1=1 AND xx_rybs='A' AND STTLTRXNO&lt;&gt;''".
        /// </summary>
        public void BzZyxxFilter(string strKb,string strDj,ref BindingSource bsZyxx)
        {
            string sSql = "1=1";
            if (strKb!="所有"&&!string.IsNullOrEmpty(strKb))
            {
                sSql += string.Format(" AND xx_rybs='{0}'",strKb);
            }
            if (strDj != "全部显示" && !string.IsNullOrEmpty(strDj))
            {
                // The three strDj cases split rows by progress: no PSCODE; then PSCODE set but no
                // STTLTRXNO; then STTLTRXNO set.
                if (strDj=="住院未登记")
                {
                    sSql += string.Format(" AND (PSCODE='' OR PSCODE IS NULL)");
                }
                else if (strDj == "登记未结算")
                {
                    sSql += string.Format(" AND PSCODE<>'' AND (STTLTRXNO='' OR STTLTRXNO IS NULL)");
                }
                else if (strDj == "已结算")
                {
                    sSql += string.Format(" AND STTLTRXNO<>''");
                }
            }
            bsZyxx.Filter = sSql;
        }
        public string TjZyxx(DataTable dtZyxx, BindingSource bsZyxx)
        {
            // The total is the BindingSource's visible count. The two sex counts rerun the same
            // filter text on dtZyxx with xx_xb added and count rows whose id is not null.
            string sText = string.IsNullOrEmpty(bsZyxx.Filter) ? "1=1" : bsZyxx.Filter;
            return string.Format(" 合计：{0} (男：{1} 女：{2})", bsZyxx.Count, dtZyxx.Compute("count(id)",sText+ " AND xx_xb='男'"),
                dtZyxx.Compute("count(id)", sText + " AND xx_xb='女'"));
        }

        /// <summary>
        /// Compares the local charges (sum of zy_cfq.xy_se for glid equal to the row's id) with the
        /// returned TOTALAMT sum in SB_GRJYYLMXXX for the row's HPZCD. In both tables only rows
        /// whose CKE572 is empty or null are counted. The variable named sttltrxno holds the HPZCD
        /// value.
        /// </summary>
        public bool IsFybj(DataRow drZyxx)
        {
            var j1 = ZnGeneral.GetValueDecimal(MySqlCommon.SqlCquery("sum(xy_se) as SUM", "zy_cfq", string.Format("glid={0} and ({1})", drZyxx["id"],
                "CKE572='' or  CKE572 is null")).Rows[0]["SUM"]);
            var sttltrxno = drZyxx["HPZCD"].ToString().Trim();
            var j2 = ZnGeneral.GetValueDecimal(MySqlCommon.SqlCquery("sum(TOTALAMT) as SUM", "SB_GRJYYLMXXX", string.Format("HPZCD='{0}' and ({1})", SqlText(sttltrxno),
                "CKE572='' or  CKE572 is null")).Rows[0]["SUM"]);
            return j2 == j1;
        }
        /// <summary>
        /// Returns true when both the amounts and the item counts match. j1 sums the returned
        /// TOTALAMT where CKE572 is empty or null, and j2 sums the local xy_se on the same
        /// condition. iYb counts returned rows whose CKE572 is not '1', and iHis counts all local
        /// rows. Both tables are handed back through ref. XH renumbering runs after the totals are
        /// taken, so it does not change the result.
        /// </summary>
        public bool IsFybj(ref DataTable dtCfq,ref DataTable dt1009, DataRow drZyxx, int iQueryLx)
        {
            var hpzcd = drZyxx["HPZCD"].ToString().Trim();
            // iQueryLx 0 reads the stored 1009 rows by HPZCD, and 1 asks the interface. The range
            // "0" to "999999999" is passed as the last two parameters.
            dt1009 = QueryGnb100X("1009", new[] { hpzcd, drZyxx["STTLTRXNO"].ToString().Trim(), "0", "999999999" },
                    hpzcd, iQueryLx);
            if (dt1009==null)
            {
                // When the query gives null, an empty table with the sb_GRJYYLMXXX layout stands
                // in, so the Compute calls and UpZyCfqXh's Select still have columns to work with.
                dt1009 = RunSqlCommon.GetDataTableSql("select * from sb_GRJYYLMXXX where 1=2");
            }
            decimal j1;
            j1 = 0;
            int iYb = 0;
            if (dt1009!=null && dt1009.Rows.Count > 0)
            {
                j1 = ZnGeneral.GetValueDecimal(dt1009.Compute("sum(TOTALAMT)", "CKE572='' or  CKE572 is null"));
                iYb = ZnGeneral.GetValueInt(dt1009.Compute("count(TOTALAMT)", "CKE572<>'1'"));
            }
            dtCfq = MySqlCommon.SqlCquery("*", "zy_cfq", string.Format("glid={0}", drZyxx["id"]), "XH");
            decimal j2 = ZnGeneral.GetValueDecimal(dtCfq.Compute("sum(xy_se)", "CKE572='' or  CKE572 is null"));
            int iHis = dtCfq.Rows.Count;
            UpZyCfqXh(drZyxx, ref dtCfq, dt1009);
            return j1 == j2 && iHis == iYb;
        }

        /// <summary>
        /// Gives each zy_cfq row of the patient its own XH. Rows with XH 0 or null get max+1, max+2
        /// and so on. Then, for each duplicated XH, the copy that matches the returned 1009 row
        /// with that SERNUM keeps its number and the others are renumbered. For example, with max 7
        /// and XH values 3, 3 and 0, the 0 row becomes 8 and, if no SERNUM 3 came back, the second
        /// 3 becomes 9.
        /// </summary>
        private void UpZyCfqXh(DataRow drZyxx, ref DataTable dtCfq, DataTable dt1009)
        {
            int iXhMax = ZnGeneral.GetValueInt(RunSqlCommon.GetDataTableSql(string.Format("select max(xh) as xh from zy_cfq where glid={0}", drZyxx["id"])).Rows[0]["xh"]);
            DataRow[] drKongs = dtCfq.Select("XH=0 or XH is null ");
            for (int i = 0; i < drKongs.Length; i++)
            {
                iXhMax = UpXh(iXhMax,drKongs[i]); 
            }
            var dicAll = new Dictionary<int,int>();
            var dicChfus = new Dictionary<int, int>();
            foreach (DataRow drCfq in dtCfq.Rows)
            {
                // Blanks were filled above, so every XH can be parsed here.
                int val=int.Parse(drCfq["XH"].ToString());
                // The dictionaries serve only as sets. dicAll holds every XH seen, and dicChfus
                // holds those seen more than once, each only once.
                if (dicAll.ContainsKey(val))
                {
                    if (!dicChfus.ContainsKey(val) )
                    {
                        dicChfus.Add(val, 0);
                    }
                }
                else
                {
                    dicAll.Add(val,0);
                }
            }

            foreach (var chfu in dicChfus)
            {
                var drHis =  dtCfq.Select(string.Format("XH={0}",chfu.Key));
                var dr1009 = dt1009.Select(string.Format("SERNUM={0}", chfu.Key));
                // With no returned row for this number, the first copy keeps it and every later
                // copy is renumbered.
                if (dr1009.Length==0)
                {
                    for (int i = 1; i < drHis.Length; i++)
                    {
                        iXhMax = UpXh(iXhMax, drHis[i]);}
                }
                else
                {
                    bool isCun = false;
                    for (int i = 0; i < drHis.Length; i++)
                    {
                        // A copy matches when xmbm equals HPDTCD, xy_zjl equals QUANTITY and xy_se
                        // equals TOTALAMT. Only the first matching copy keeps the number; if no
                        // copy matches, all of them are renumbered.
                        if (!isCun&&drHis[i]["xmbm"].ToString().Trim()==dr1009[0]["HPDTCD"].ToString().Trim()
                            &&ZnGeneral.GetValueDecimal(drHis[i]["xy_zjl"])==ZnGeneral.GetValueDecimal(dr1009[0]["QUANTITY"])
                            &&ZnGeneral.GetValueDecimal(drHis[i]["xy_se"])==ZnGeneral.GetValueDecimal(dr1009[0]["TOTALAMT"]))
                        {
                            isCun = true;
                        }
                        else
                            iXhMax = UpXh(iXhMax, drHis[i]);
                    }
                }
            }
        }
        /// <summary>
        /// Raises the running maximum by one and writes it to both the in-memory row and zy_cfq by
        /// id. The new maximum is returned so each renumbering continues the sequence.
        /// </summary>
        private int UpXh(int iXhMax, DataRow dr)
        {
            iXhMax++;
            dr["XH"] = iXhMax;
            RunSqlCommon.RunMysql(string.Format("update zy_cfq set xh={0} where id={1}", iXhMax, dr["id"]));
            return iXhMax;
        }
        /// <summary>
        /// 打印医疗统计表
        /// </summary>
        /// <param name="strSttltrxno">唯一性结算编号</param>
        /// <param name="strSystemLx">直报系统（住院直报 或 门诊直报）</param>
        public void PrintFymx(string strSttltrxno, string strSystemLx)
        {
            // Prints a fixed table of items 01 to 20 plus a subtotal row for the settlement
            // number. If the settlement has no stored rows, a message is shown and nothing is
            // printed.
            DataTable dtMyFyhzYbtj = RunSqlCommon.GetDataTableSql(string.Format("select * from {0} where STTLTRXNO='{1}'", "sb_GRJYYLMXXX", SqlText(strSttltrxno)));
            if (dtMyFyhzYbtj == null || dtMyFyhzYbtj.Rows.Count == 0)
            {
                ZnGeneral.JbMess("请医保查询后继续 或 该患者还没有结算! 不能打印!");
            }
            else
            {
                // FYXM is added before Clone, so the cloned print table has that column too.
                dtMyFyhzYbtj.Columns.Add("FYXM", typeof(string));
                DataTable dtMyFyhzYbtjNew = dtMyFyhzYbtj.Clone();
                DataRow drNew;
                decimal dAllFundFee = 0;
                decimal dPartFundFee = 0;
                decimal dPartSelfFee = 0;
                decimal dAllSelfFee = 0;
                for (int i = 1; i < 21; i++)
                {
                    drNew = dtMyFyhzYbtjNew.NewRow();
                    // PadLeft turns 3 into "03", which matches the stored two-digit STTLITEM
                    // codes.
                    drNew["STTLITEM"] = i.ToString().PadLeft(2, '0');
                    drNew["FYXM"] = MyIClass.GetCs("STTLITEM", drNew["STTLITEM"]);
                    // Only the first stored row of each item is copied. An item with no stored row
                    // still prints with empty fees, and GetValueDecimal turns those into the added
                    // amount.
                    var drRe = dtMyFyhzYbtj.Select(string.Format("STTLITEM='{0}'", drNew["STTLITEM"]));
                    if (drRe.Length !=0)
                    {
                        drNew["ALLFUNDFEE"] = drRe[0]["ALLFUNDFEE"];
                        drNew["PARTFUNDFEE"] = drRe[0]["PARTFUNDFEE"];
                        drNew["PARTSELFFEE"] = drRe[0]["PARTSELFFEE"];
                        drNew["ALLSELEFEE"] = drRe[0]["ALLSELEFEE"];
                    }
                    dAllFundFee += ZnGeneral.GetValueDecimal(drNew["ALLFUNDFEE"]);
                    dPartFundFee += ZnGeneral.GetValueDecimal(drNew["PARTFUNDFEE"]);
                    dPartSelfFee += ZnGeneral.GetValueDecimal(drNew["PARTSELFFEE"]);
                    dAllSelfFee += ZnGeneral.GetValueDecimal(drNew["ALLSELEFEE"]);
                    dtMyFyhzYbtjNew.Rows.Add(drNew);
                }
                // Row 21 carries the four totals, e.g. ALLFUNDFEE 10 for item 01 and 5 for item 03
                // give 15.
                drNew = dtMyFyhzYbtjNew.NewRow();
                drNew["STTLITEM"] = "21";
                drNew["FYXM"] = "小  计";
                drNew["ALLFUNDFEE"] = dAllFundFee;
                drNew["PARTFUNDFEE"] = dPartFundFee;
                drNew["PARTSELFFEE"] = dPartSelfFee;
                drNew["ALLSELEFEE"] = dAllSelfFee;
                dtMyFyhzYbtjNew.Rows.Add(drNew);
                dtMyFyhzYbtjNew.Columns.Add("占列", typeof(string));
                foreach (DataRow dr in dtMyFyhzYbtjNew.Rows)
                {
                    // Every row gets the same fixed text in an extra column for the print
                    // template.
                    dr["占列"] = "\r\n\r\n医疗机构(财务)\r\n(盖章)";
                }
                ZnGeneral.PrintQx("prt_Ybzb1", GetPrintHs(strSystemLx), dtMyFyhzYbtjNew, "","FrmTool1");
            }
        }

        /// <summary>
        /// 类别 is strSystemLx with 直报 removed, so 住院直报 gives 住院. The remaining entries are date
        /// reformatting (dashes in UPLOADDATE become dots), a day count from _mycommon.GetCyTs,
        /// code fields passed through MyIClass.GetCs, and PARTSELFFEE plus ALLSELEFEE.
        /// </summary>
        private Hashtable GetPrintHs(string strSystemLx)
        {
            //打印医保结算清单
            Hashtable hsPrint = new Hashtable
            {
                {"类别", strSystemLx.Replace("直报", "")}
            };

            hsPrint["UPLOADDATE"] = MyFunction.DatetimeToStr(hsPrint["UPLOADDATE"], 10).Replace("-", ".");
            DateTime ts1 = ZnGeneral.GetValueDateTime(MyFunction.DatetimeToStr(hsPrint["INHOSPDATE"], 10));
            DateTime ts2 = ZnGeneral.GetValueDateTime(MyFunction.DatetimeToStr(hsPrint["OUTHOSPDATE"], 10));
            hsPrint["INHOSPDATE"] = ts1.ToString("yyyy-MM-dd");
            hsPrint["OUTHOSPDATE"] = ts2.ToString("yyyy-MM-dd");
            hsPrint["住院天数"] = _mycommon.GetCyTs(ts1, ts2);
            hsPrint["MEDDEALTYPE"] = MyIClass.GetCs("MEDDEALTYPE", hsPrint["MEDDEALTYPE"]);
            hsPrint["PSSEX"] = MyIClass.GetCs("PSSEX", hsPrint["PSSEX"]);
            hsPrint["SICODE"] = MyIClass.GetCs("SICODE", hsPrint["SICODE"]);
            hsPrint.Add("累计自付金额", ZnGeneral.GetValueDecimal(hsPrint["PARTSELFFEE"]) +
                                                         ZnGeneral.GetValueDecimal(hsPrint["ALLSELEFEE"]));
            return hsPrint;
        }
        /// <summary>
        /// 打印院内自负费用项目
        /// </summary>
        /// <param name="strSttltrxno">唯一性结算编号</param>
        /// <param name="strSystemLx">直报系统（住院直报 或 门诊直报）</param>
        /// <param name="isZf">直接打印自负请单</param>
        public void PrintXmmx(string strSttltrxno, string strSystemLx,bool isZf)
        {
            // Prints the stored item rows of one settlement with the prt_Ybxm template, with each
            // STTLITEM code passed through MyIClass.GetCs first.
            DataTable dtPrintData = RunSqlCommon.GetDataTableSql(string.Format("select * from SB_GRJYYLMXXX where STTLTRXNO='{0}'", SqlText(strSttltrxno)));
            if (isZf)
            {
                // With isZf, rows whose PARTSELFFEE and ALLSELEFEE both convert to 0 are dropped,
                // leaving only items that have a self-paid part. Select returns an array, so
                // removing rows inside the loop does not disturb the iteration.
                DataRow[] drNeedDels=dtPrintData.Select("convert(PARTSELFFEE,'System.Decimal')=0 and convert(ALLSELEFEE,'System.Decimal')=0");
                foreach (var drNeedDel in drNeedDels)
                {
                    dtPrintData.Rows.Remove(drNeedDel);
                }
            }
            if (dtPrintData == null || dtPrintData.Rows.Count == 0)
            {
                ZnGeneral.JbMess("请医保查询后继续 或 该患者还没有结算!\r\n\r\n或该患者没有自费或部分自费项目!");
            }
            else
            {
                foreach (DataRow dr in dtPrintData.Rows)
                {
                    dr["STTLITEM"] = MyIClass.GetCs("STTLITEM", dr["STTLITEM"]);
                }
                ZnGeneral.PrintQx("prt_Ybxm", GetPrintHs( strSystemLx), dtPrintData, "SB_GRJYYLMXXX","FrmTool4");
            }
        }

        #region 医保
        /// <summary>
        /// 更新查询列表
        /// </summary>
        public void UpQuery(DataRow drFz,ref DataTable dtQuery)
        {
            // Appends one row to dtQuery, copying each column whose upper-cased name exists in
            // drFz. The row is added before it is edited, so all the changes below apply to the
            // row already in the table.
            var drNew = dtQuery.NewRow();
            foreach (DataColumn dc in dtQuery.Columns)
            {
                var strName = dc.ColumnName.ToUpper();
                if (drFz.Table.Columns.Contains(strName))
                {
                    drNew[strName] = drFz[strName];
                }
            }
            dtQuery.Rows.Add(drNew);
            DateTime? iInDate = null;
            DateTime? iOutDate = null;
            string strQueryInDate = drNew["INHOSPDATE"].ToString().Trim();
            // A date text of at least 10 characters is read as yyyyMMdd from its first 8
            // characters and rewritten as yyyy-MM-dd. If GetValueDateTime returns the fixed
            // sentinel compared here, the field is cleared and counts as not set.
            if (!string.IsNullOrEmpty(strQueryInDate) && strQueryInDate.Length >= 10)
            {
                string strIndate = strQueryInDate.Substring(0, 4) + "-" + strQueryInDate.Substring(4, 2) + "-" +
                                   strQueryInDate.Substring(6, 2);
                iInDate = ZnGeneral.GetValueDateTime(strIndate);
                if (iInDate == new DateTime(1900, 1, 1))
                {
                    drNew["INHOSPDATE"] = "";
                    iInDate = null;
                }
                else
                {
                    drNew["INHOSPDATE"] = strIndate;
                }
            }
            string strQueryOutDate = drNew["OUTHOSPDATE"].ToString().Trim();
            if (!string.IsNullOrEmpty(strQueryOutDate) && strQueryOutDate.Length >= 10)
            {
                string strOutDate = strQueryOutDate.Substring(0, 4) + "-" + strQueryOutDate.Substring(4, 2) + "-" +
                                    strQueryOutDate.Substring(6, 2);
                iOutDate = ZnGeneral.GetValueDateTime(strOutDate);
                if (iOutDate == new DateTime(1900, 1, 1))
                {
                    drNew["OUTHOSPDATE"] = "";
                    iOutDate = null;
                }
                else
                {
                    drNew["OUTHOSPDATE"] = strOutDate;
                }
            }
            // The day count is filled only when both dates were parsed; otherwise ts is DBNull.
            if (iInDate.HasValue && iOutDate.HasValue)
            {
                drNew["ts"] = _mycommon.GetCyTs(iInDate, iOutDate);
            }
            else
            {
                drNew["ts"] = DBNull.Value;
            }
            drNew["PSMKIN"] = MyIClass.GetCs("PSMKIN", drNew["PSMKIN"].ToString());
            drNew["SICODE"] = MyIClass.GetCs("SICODE", drNew["SICODE"].ToString());
            drNew["SICKCODE"] = MyIClass.GetCs("SICKCODE", drNew["SICKCODE"].ToString());
            // HOSPTYPE 81 or 82 overrides the MEDDEALTYPE lookup with a fixed label.
            if (drNew["HOSPTYPE"].ToString() == "81" || drNew["HOSPTYPE"].ToString() == "82")
            {
                drNew["MEDDEALTYPE"] = "离休";
            }
            else
            {
                drNew["MEDDEALTYPE"] = MyIClass.GetCs("MEDDEALTYPE", drNew["MEDDEALTYPE"].ToString());
            }
            // This runs after the lookup, so it tests the looked-up label. Those two labels are
            // narrowed by OMFPAMT: any amount above 0 picks the first label and anything else
            // picks the second.
            if (drNew["MEDDEALTYPE"].ToString() == "在职人员" || drNew["MEDDEALTYPE"].ToString() == "退休人员")
            {
                if (ZnGeneral.GetValueDecimal(drNew["OMFPAMT"]) > 0)
                {
                    drNew["MEDDEALTYPE"] = "公务员";
                }
                else
                {
                    drNew["MEDDEALTYPE"] = "城镇职工";
                }
            }

        }
        /// <summary>
        /// 医疗费用结算单
        /// </summary>
        public void PrintFyjsd(string strZyh)
        {
            // Gets its columns from SB_SYSQUERY (1=2 returns no rows) and is filled by UpQuery
            // from the first joined row.
            DataTable dtQueryTemp = MySqlCommon.SqlCquery("*", "SB_SYSQUERY", "1=2");//表格显示的源
            string s1 = MySqlCommon.GetFiels(new[] { "SB_HIS", "SB_GRJYFYXX", "SB_GRJYXX" });//全部字段，用于查询合并
            s1 = s1.Replace("SB_HIS.INHOSPDATE", "SB_GRJYXX.INHOSPDATE");
            // Limits the query to this HISZYH, to rows with both HPZCD and STTLTRXNO set, and to
            // HOSPTYPE codes that GetYblb("Z") returns as non-outpatient.
            string s2 = string.Format("({1}) AND SB_HIS.HPZCD<>'' AND SB_HIS.HPZCD IS NOT NULL  AND SB_HIS.STTLTRXNO<>''" +
                                      " AND SB_HIS.STTLTRXNO IS NOT NULL AND SB_HIS.HISZYH='{0}'", SqlText(strZyh), GetYblb("Z"));
            var sb = new StringBuilder();
            sb.Append(string.Format("select {0} from (SB_HIS LEFT JOIN  SB_GRJYXX on SB_HIS.HISZYH=SB_GRJYXX.MEDRECNBR) ",s1));
            sb.Append("left join SB_GRJYFYXX on SB_HIS.HPZCD=SB_GRJYFYXX.HPZCD ");
            sb.Append(string.Format("where {0} order by SB_HIS.JSSJ",s2));
            DataTable dtSB_HIS_SB_GRJYFYXX_SB_GRJYXX = RunSqlCommon.GetDataTableSql(sb.ToString()); 
            if (dtSB_HIS_SB_GRJYFYXX_SB_GRJYXX == null || dtSB_HIS_SB_GRJYFYXX_SB_GRJYXX.Rows.Count == 0)
            {
                ZnGeneral.JbMess("没有找到此记录，或不是住院记录！");
            }
            else
            {
                UpQuery(dtSB_HIS_SB_GRJYFYXX_SB_GRJYXX.Rows[0], ref dtQueryTemp);
                // Only the first row by settlement time is printed. GetFyjsd can return null, and
                // then nothing is printed.
                var  hsPrintJsd = GetFyjsd(dtSB_HIS_SB_GRJYFYXX_SB_GRJYXX.Rows[0], dtQueryTemp.Rows[0]);
                if (hsPrintJsd == null)
                {
                    ZnGeneral.JbMess("没有找到费用汇总信息，不能打印！");
                    return;
                }
                // 区域 comes from the QY key in ObleNor.ini and is added only after GetFyjsd has
                // returned a table.
                hsPrintJsd.Add("区域", _mycommon.IniRead(StrIniFileName,"QY"));
                ZnGeneral.PrintQx("prt_Ybzb1", hsPrintJsd, new DataTable(), "","FrmTool1");
            }
        }
        /// <summary>
        /// 值域代码EB0100X 2001门诊登记
        /// </summary>
        /// <param name="strMz">门诊还是住院</param>
        /// <returns></returns>
        public string GetYblb(string strMz)
        {
            // "M" in any case selects the HOSPTYPE codes whose CSMC contains 门诊, and anything else
            // selects the rest. Codes 11 and 12 give SB_HIS.HOSPTYPE='11' OR SB_HIS.HOSPTYPE='12'.
            // With no codes the result is "".
            DataTable dt;
            if (strMz.ToUpper()=="M")
            {
                dt = RunSqlCommon.GetDataTableSql("select * from SB_SYSCSB where ZDM='HOSPTYPE' AND CSMC  like '%门诊%'");
            }
            else
            {
                dt = RunSqlCommon.GetDataTableSql("select * from SB_SYSCSB where ZDM='HOSPTYPE' AND CSMC NOT like '%门诊%'");
            }
            var strYblbs = "";
            foreach (DataRow dr in dt.Rows)
            {
                if (string.IsNullOrEmpty(strYblbs))
                {
                    strYblbs=string.Format("SB_HIS.HOSPTYPE='{0}'", dr["CSDM"].ToString().Trim());
                }
                else
                {
                    strYblbs += string.Format(" OR SB_HIS.HOSPTYPE='{0}'", dr["CSDM"].ToString().Trim());
                }
            }
            return strYblbs;
        }

        /// <summary>
        /// 医疗费用结算单
        /// </summary>
        /// <param name="drFz"></param>
        /// <param name="drQuery"></param>
        /// <returns></returns>
        private Hashtable GetFyjsd(DataRow drFz, DataRow drQuery)
        {
            // The query row's columns go in first and drFz adds only the columns not already
            // present, so the formatted values from UpQuery take precedence.
            var hsRe = new Hashtable();
            foreach (DataColumn dc in drQuery.Table.Columns)
            {
                string strCol = dc.ColumnName;
                hsRe.Add(strCol, drQuery[strCol]);
            }
            foreach (DataColumn dc in drFz.Table.Columns)
            {
                string strCol = dc.ColumnName;
                if (!hsRe.ContainsKey(strCol))
                {
                    hsRe.Add(strCol, drFz[strCol]);
                }
            } 
            // Sums the four fee columns for each item from the stored rows of this HPZCD whose
            // CKE572 is empty or null, and copies them into a table with the SB_GRJYFYJSXMXX
            // layout.
            DataTable dtFyZfy = RunSqlCommon.GetDataTableSql(string.Format("SELECT SICODE,HPZCD,STTLTRXNO,STTLITEM, sum(ALLFUNDFEE) as ALLFUNDFEE,sum(PARTFUNDFEE) as PARTFUNDFEE, sum(PARTSELFFEE) as PARTSELFFEE, sum(ALLSELEFEE) as ALLSELEFEE FROM SB_GRJYYLMXXX WHERE HPZCD='{0}' and (CKE572='' OR CKE572 is null) GROUP BY SICODE, HPZCD, STTLTRXNO, STTLITEM", SqlText(drQuery["HPZCD"])));
            //汇总
            DataTable dtFyhzDtjs = RunSqlCommon.GetDataTableSql("SELECT * FROM SB_GRJYFYJSXMXX WHERE 1=2");
            foreach (DataRow drMx in dtFyZfy.Rows)
            {
                DataRow drTemp = dtFyhzDtjs.NewRow();
                drTemp["SICODE"] = drMx["SICODE"];
                drTemp["HPZCD"] = drMx["HPZCD"];
                drTemp["STTLTRXNO"] = drMx["STTLTRXNO"];
                drTemp["STTLITEM"] = drMx["STTLITEM"];
                drTemp["ALLFUNDFEE"] = drMx["ALLFUNDFEE"];
                drTemp["PARTFUNDFEE"] = drMx["PARTFUNDFEE"];
                drTemp["PARTSELFFEE"] = drMx["PARTSELFFEE"];
                drTemp["ALLSELEFEE"] = drMx["ALLSELEFEE"];
                dtFyhzDtjs.Rows.Add(drTemp);
            }
            // Only when nothing is stored is function 1010 asked live (iQueryLx 1); an empty or
            // null result then makes the whole method return null.
            if (dtFyhzDtjs.Rows.Count == 0)
            {
                dtFyhzDtjs = QueryGnb100X("1010", new string[] { drQuery["HPZCD"].ToString().Trim(), drQuery["STTLTRXNO"].ToString().Trim() }, "", 1);
            }
            if (dtFyhzDtjs ==null||dtFyhzDtjs.Rows.Count == 0)
            {
                hsRe = null;
            }
            else
            {
                dtFyhzDtjs.Columns.Add("XJ", typeof (decimal));
                DataTable dtCsbSttlitem = RunSqlCommon.GetDataTableSql("SELECT * FROM SB_SYSCSB WHERE ZDM='STTLITEM'");
                foreach (DataRow dr in dtCsbSttlitem.Rows)
                {
                    var strFidName = dr["CSDM"].ToString().Trim();
                    // One-digit item codes are padded, so code 3 yields keys XM03 and STTLITEM03.
                    // The codes must stay distinct after padding (1 and 01 would collide), because
                    // Hashtable.Add throws on a repeated key.
                    if (strFidName.Length == 1)
                    {
                        strFidName = "0" + strFidName;
                    }
                    hsRe.Add("XM" + strFidName, dr["CSMC"]);
                    hsRe.Add("STTLITEM" + strFidName, strFidName);
                } 
                foreach (DataRow dr in dtFyhzDtjs.Rows)
                {
                    // XJ is the row total of the four fees: 10 + 5 + 2 + 3 = 20.
                    dr["XJ"] = ZnGeneral.GetValueDecimal(dr["ALLFUNDFEE"]) + ZnGeneral.GetValueDecimal(dr["PARTFUNDFEE"]) + 
                        ZnGeneral.GetValueDecimal(dr["PARTSELFFEE"]) + ZnGeneral.GetValueDecimal(dr["ALLSELEFEE"]);
                    var strFidName = dr["STTLITEM"].ToString().Trim();
                    if (strFidName.Length == 1)
                    {
                        dr["STTLITEM"]= "0" + strFidName;
                    }
                    foreach (DataColumn dc in dtFyhzDtjs.Columns)
                    {
                        string strCol = dc.ColumnName.ToUpper();
                        if (strCol == "SICODE" || strCol == "HPZCD" || strCol == "STTLTRXNO" || strCol == "ID"
                            || strCol == "STTLITEM")
                        {
                            continue;
                        }
                        // Keys combine the column name with the padded item, e.g. PARTSELFFEE03 or
                        // XJ03. If the same item appears twice, the first row's value is kept.
                        var strKey = strCol + dr["STTLITEM"];
                        if (!hsRe.ContainsKey(strKey))
                        {
                            hsRe.Add(strCol + dr["STTLITEM"], dr[strCol].ToString().Trim());
                        }
                    }
                }
                

                #region 合计
                hsRe.Add("XM_XJ", "小计");
                // The subtotal is placed one position after the last item code row, e.g. 20 code
                // rows give 21.
                hsRe.Add("STTLITEM_XJ", dtCsbSttlitem.Rows.Count+1);
                hsRe.Add("ALLFUNDFEE_XJ", dtFyhzDtjs.Compute("sum(ALLFUNDFEE)", ""));
                hsRe.Add("PARTFUNDFEE_XJ", dtFyhzDtjs.Compute("sum(PARTFUNDFEE)", ""));
                hsRe.Add("PARTSELFFEE_XJ", dtFyhzDtjs.Compute("sum(PARTSELFFEE)", ""));
                hsRe.Add("ALLSELEFEE_XJ", dtFyhzDtjs.Compute("sum(ALLSELEFEE)", ""));
                hsRe.Add("XJ_XJ", dtFyhzDtjs.Compute("sum(XJ)", ""));
                #endregion

            }
            if (hsRe!=null)
            {
                Upcs(ref hsRe, new[]
                {
                    "SICODE", "HOSPTYPE", "PSMKIN", "MEDDEALTYPE", "PSSEX", "DUTYCODE","HOSPITALTYPE","HPDTTYPE","SETTTYPE","YLJSRQ","GWYLB"            
                });
            }
            return hsRe;
        }
        /// <summary>
        /// Replaces each listed key's value with MyIClass.GetCs(key, value). A key that is absent
        /// is skipped; DBNull is not null, so a DBNull value is still passed through.
        /// </summary>
        private void Upcs(ref Hashtable hsRun, IEnumerable<string> strFiels)
        {
           
            foreach (var sVal in strFiels)
            {
                if (hsRun[sVal] != null)
                {
                    hsRun[sVal] = MyIClass.GetCs(sVal, hsRun[sVal]);
                }
            }
        }

        /// <summary>
        /// 医保登录
        /// </summary>
        /// <returns></returns>
        public bool GetLonin()
        {
            // ZNICHECK.INI must exist in the startup folder, and its text, after
            // _mycommon.DecryptDes, must equal ORGCODE from ObleNor.ini followed by "a". Only then
            // is login function "1" run, and it returns true only when FHZ is "1".
            string strZnCheck = Application.StartupPath + "\\ZNICHECK.INI";
            if (!System.IO.File.Exists(strZnCheck)||_mycommon.DecryptDes(System.IO.File.ReadAllText(strZnCheck)) != _mycommon.IniRead(StrIniFileName, "ORGCODE")+"a" )
            {
                ZnGeneral.JbMess("接口配置文件有误，请联系系统管理员！");
                return false;
            }
            var objRe=RunGnh("1",null,null,false);
            var hs = objRe[0] as Hashtable;
            if (hs!=null)
            {
                if (hs["FHZ"].ToString().Trim()=="1")
                {
                    return true;
                }
                else
                    return false;
            }
            return false;
        }
        /// <summary>
        /// 去医保查询
        /// </summary>
        /// <param name="strGnh">功能号</param>
        /// <param name="strPara">需要放入参数</param>
        /// <param name="strKeyValue">数据库中主键值</param>
        ///  <param name="iQueryLx">0:数据库  1:医保 </param>
        /// <returns>最终数据返回</returns>
        public DataTable QueryGnb100X(string strGnh, string[]  strPara,string strKeyValue, int iQueryLx)
        {
            // iQueryLx 0 reads the stored SB_<CNAME> rows whose KEYFIEL column equals strKeyValue.
            // iQueryLx 1 calls the interface, and any other value returns null. A lookup failure,
            // a parameter count mismatch, or an FHZ other than "1" also returns null.
            MyIClass.GetSbSysgnb(ref _dtSbSysgnb);
            DataRow[] drSbSysgnb = _dtSbSysgnb.Select(string.Format("GNH='{0}'", strGnh.Trim()));
            if (drSbSysgnb.Length == 0)
            {
                ZnGeneral.JbMess("本地SB_SYSGNB表没有找到功能号：" + strGnh);
                return null;
            }
            if (drSbSysgnb.Length > 1)
            {
                ZnGeneral.JbMess("本地SB_SYSGNB表重复功能号：" + strGnh);
                return null;
            }
            DataTable dtReturn=null;
            if (iQueryLx ==0)
            {
                dtReturn = MySqlCommon.SqlCquery("*", "SB_"+drSbSysgnb[0]["CNAME"], string.Format("{0}='{1}'", drSbSysgnb[0]["KEYFIEL"], SqlText(strKeyValue)));
            }
            else if (iQueryLx ==1)
            {
                DataRow dr = drSbSysgnb[0];
                // RPARA names are matched to strPara by position after spaces are removed. RPARA
                // "HPZCD, STTLTRXNO" with {A1, B2} sends HPZCD=A1 and STTLTRXNO=B2. A name that
                // appears twice makes Hashtable.Add throw.
                string[] strFieles = dr["RPARA"].ToString().Replace(" ", "").Split(',');
                if (strFieles.Length != strPara.Length)
                {
                    ZnGeneral.JbMess(string.Format("{2}数据功能表参数:{0}个 与 输入参数：{1}个不符!", strFieles.Length, strPara.Length, strGnh));
                    return null;
                }
                var hsPara2 = new Hashtable();
                for (int i = 0; i < strFieles.Length; i++)
                {
                    hsPara2.Add(strFieles[i], strPara[i]);
                }
                // ISSAVE equal to 1 makes RunGnh store the reply rows locally, through the save
                // branch of MyGetFieldValueToDt.
                bool isSave = ZnGeneral.GetValueInt(dr["ISSAVE"]) == 1;//存储不存储
                object[] objRe = RunGnh(strGnh, hsPara2, null, isSave);
                var hs = objRe[0] as Hashtable;
                var dt = objRe[1] as DataTable;
                if (hs != null)
                {
                    if (hs["FHZ"].ToString().Trim() == "1")
                    {
                        if (dt!=null)
                        {
                            dtReturn = dt;
                        }
                    }
                    else
                    { 
                    }
                }
                else
                {
                }
            } 
            return dtReturn;
        } 
        /// <summary>
        /// 2001
        /// </summary>
        public object[] Gn2001(Hashtable hsPara2)
        {
            // On FHZ "1" with a non-blank HPZCD, it records the admission in SB_HIS with empty
            // STTLTRXNO and JSSJ and DJSJ set to the server time, then refreshes 1001 live.
            // hsPara2 must hold MEDRECNBR, PSCODE and INHOSPDATE, because ToString on an absent
            // key throws.
            var objRe = RunGnh("2001", hsPara2, null,true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString()=="1"&&!string.IsNullOrEmpty(hsFhz["HPZCD"].ToString().Trim()))
                {
                    var hsSbHis=new Hashtable
                    {
                        {"HISZYH",hsPara2["MEDRECNBR"].ToString()},//HIS住院号
                        {"PSCODE",hsPara2["PSCODE"].ToString()},//身份证号码
                        {"HPZCD",hsFhz["HPZCD"].ToString()},//医保就诊凭证 
                        {"STTLTRXNO", ""},//医保支付单据流水号
                        {"DJSJ", MyFunction.GetServerTime().ToString(MyFunction.GetDateFormat(19))},//登记时间
                        {"JSSJ", ""},//结算时间
                        {"INHOSPDATE",hsPara2["INHOSPDATE"].ToString()},//住院日期
                        {"HOSPTYPE",hsPara2["HOSPTYPE"]}//医疗类别
                    };
                    AddSbHis(hsSbHis);
                    QueryGnb100X("1001", new string[] { hsFhz["HPZCD"].ToString(), "" },
                        hsPara2["MEDRECNBR"].ToString(), 1);//更新医保患者信息
                    ZnGeneral.JbMess("住院登记成功！");
                }
            }
            return objRe;
        }
        /// <summary>
        /// 2002
        /// </summary>
        public object[] Gn2002(Hashtable hsPara2)
        {
            // On success, SB_HIS takes the HOSPTYPE that was sent, for the given HPZCD.
            var objRe = RunGnh("2002", hsPara2, null, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString()=="1")
                {
                    RunSqlCommon.RunMysql(string.Format("UPDATE SB_HIS SET HOSPTYPE='{1}' WHERE HPZCD='{0}'",
                    SqlText(hsPara2["HPZCD"]), SqlText(hsPara2["HOSPTYPE"])));
                    ZnGeneral.JbMess("住院信息修改成功！");
                }
                else
                { 
                }
            }
            return objRe;
        }
        /// <summary>
        /// 2003
        /// </summary> 
        public bool Gn2003(Hashtable hsPara2)
        {
            // Returns true only on FHZ "1". The SB_HIS row is kept and only its HPZCD is cleared,
            // so later lookups by HPZCD no longer find it.
            var objRe = RunGnh("2003", hsPara2, null,true); 
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {  RunSqlCommon.RunMysql(string.Format("UPDATE SB_HIS SET HPZCD='' WHERE HPZCD='{0}'",
                    SqlText(hsPara2["HPZCD"]))); 
                    ZnGeneral.JbMess("取消住院登记成功！");
                    return true;
                }
             
            }
            return false;
        }
        /// <summary>
        ///Gn2004 药品和诊疗项目目录上载
        /// </summary>
        /// <param name="dtJzcfcs">诊疗、药品、处方处数备案记录</param>
        /// <returns></returns>
        public object[] Gn2004(DataTable dtJzcfcs)
        {
            // Sends dtJzcfcs as the input set with no extra parameters. A null or empty table
            // sends nothing and returns two nulls.
            if (dtJzcfcs != null && dtJzcfcs.Rows.Count > 0)
            {
                var objRe = RunGnh("2004", null, dtJzcfcs, true);
                var hsFhz = objRe[0] as Hashtable;
                if (hsFhz != null)
                {
                    if (hsFhz["FHZ"].ToString() == "1")
                    {
                    }
                    else
                    {
                    }
                }
                return objRe;
            }
            return new object[2];
        } 
        /// <summary>
        /// 接口="2005"
        ///  功能说明:出院登记 
        /// </summary>
        public object[] Gn2005(Hashtable hsPara2)
        {
            // Reports success only; no local table is changed here beyond what RunGnh saves.
            var objRe = RunGnh("2005", hsPara2, null,true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    ZnGeneral.JbMess("出院登记成功！");
                }
                else
                { 
                }
            }
            return objRe;
        }
        /// <summary>
        ///Gn2006 取消出院登记
        /// </summary>
        public object[] Gn2006(Hashtable hsPara2)
        {
            // Reports success only, like Gn2005.
            var objRe = RunGnh("2006", hsPara2, null, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    ZnGeneral.JbMess("取消出院登记成功！");
                }
                else
                {
                     
                }
            }
            return objRe;
        }
        /// <summary>
        ///Gn2007 费用结算 
        /// 传入参数：结算标志
        /// </summary>
        public object[] Gn2007(Hashtable hsPara2,string strZyh)
        {
            // BALSIGN "2" is a trial settlement that only reports. Any other value is treated as
            // final and needs FHZ "1", a non-empty STTLTRXNO and at least one reply row before any
            // local update. hsPara2 must hold BALSIGN and HPZCD.
            var objRe = RunGnh("2007", hsPara2, null, true);
            var hsFhz = objRe[0] as Hashtable;
            var dt = objRe[1] as DataTable;
            if (hsPara2["BALSIGN"].ToString() == "2")
            {
                //预结算
                if (hsFhz != null)
                {
                    if (hsFhz["FHZ"].ToString()=="1")
                    {
                        ZnGeneral.JbMess("预结算成功！");
                    }
                    else
                    { 
                        
                    }
                }
                else
                { 
                    
                }
            }
            else
            {
                if (hsFhz != null && hsFhz["FHZ"].ToString() == "1" && !string.IsNullOrEmpty(hsFhz["STTLTRXNO"].ToString()) && dt != null && dt.Rows.Count > 0)
                {
                    var hpzcd = hsPara2["HPZCD"].ToString();
                    var sttltrxno = hsFhz["STTLTRXNO"].ToString();
                    // 1003 is refreshed first; the later queries reuse the same HPZCD and
                    // settlement number.
                    QueryGnb100X("1003", new string[] { hpzcd, sttltrxno, "", "" }, hpzcd, 1);//更新医保资金信息
                    objRe[1] = dt;

                    RunSqlCommon.GetDataTableSql(string.Format("update SB_HIS set STTLTRXNO='{1}',JSSJ='{2}' where HPZCD='{0}'", SqlText(hsPara2["HPZCD"]), SqlText(hsFhz["STTLTRXNO"]),
                        MyFunction.GetServerTime().ToString(MyFunction.GetDateFormat(19))));

                    DataRow drRun = dt.Rows[0];
                    // Both amounts come from the first reply row. fhbzje is the three RADIXAMT
                    // values added up (100 + 20 + 0 = 120), and cf_ybjz is the three FPAMT values
                    // plus GSBX.
                    RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set fhbzje={1},cf_ybjz={2} where zy_zyh='{0}'",
                        SqlText(strZyh),
                        ZnGeneral.GetValueDecimal(drRun["BMRADIXAMT"]) + ZnGeneral.GetValueDecimal(drRun["SMRADIXAMT"]) + ZnGeneral.GetValueDecimal(drRun["OMRADIXAMT"]),
                        ZnGeneral.GetValueDecimal(drRun["BMFPAMT"]) + ZnGeneral.GetValueDecimal(drRun["SMFPAMT"]) + ZnGeneral.GetValueDecimal(drRun["OMFPAMT"]) + ZnGeneral.GetValueDecimal(drRun["GSBX"]))
                        );

                    // These refreshes run one after another and do not check each other's results.
                    QueryGnb100X("1001", new string[] { hpzcd, sttltrxno }, strZyh, 1);//更新医保患者信息
                    QueryGnb100X("1009", new string[] { hpzcd, sttltrxno, "0", "999999999" }, hpzcd, 1);
                    QueryGnb100X("1010", new string[] { hpzcd, sttltrxno }, hpzcd, 1);//更新医保资金信息
                    QueryGnb100X("1011", new string[] { hpzcd, sttltrxno }, hpzcd, 1);//更新医保资金信息
                    QueryGnb100X("1012", new string[] { hpzcd }, hpzcd, 1);//更新医保资金信息
                    QueryGnb100X("1013", new string[] { hpzcd, sttltrxno }, hpzcd, 1);//更新医保资金信息
                    ZnGeneral.JbMess("住院正式结算成功！"); 
                }
                else
                {
                     
                }
            }
            return objRe;
        }
        /// <summary>
        ///Gn2008 取消住院费用结算
        /// </summary> 
        public object[] Gn2008(Hashtable hsPara2,string strZyh)
        {
            // On success, the settlement number and time are cleared in SB_HIS and both zy_fzxxb
            // amounts are reset to 0.
            var objRe = RunGnh("2008", hsPara2, null, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    RunSqlCommon.GetDataTableSql(string.Format("update SB_HIS set STTLTRXNO='',JSSJ='' where HPZCD='{0}'", SqlText(hsPara2["HPZCD"])));
                    RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set fhbzje=0,cf_ybjz=0 where zy_zyh='{0}'", SqlText(strZyh)));
                    ZnGeneral.JbMess("取消住院费用结算成功！");

                }
                else
                { 
                }
            }
            return objRe;
        }
        /// <summary>
        ///Gn2009 门诊费用结算
        /// 传入参数：结算标志
        /// 1:正式结算
        /// </summary>        
        public object[] Gn2009(Hashtable hsPara2,DataTable dtCfq)
        {
            // dtCfq goes out as the RNAME input set. Only BALSIGN "1" records anything locally,
            // and it needs FHZ "1" and a non-empty STTLTRXNO.
            var objRe = RunGnh("2009", hsPara2, dtCfq,true);
            if (hsPara2["BALSIGN"].ToString() == "1")
            {
                var hsFhz = objRe[0] as Hashtable;
                if (hsFhz != null && hsFhz["FHZ"].ToString() == "1" && !string.IsNullOrEmpty(hsFhz["STTLTRXNO"].ToString()))
                {
                    // One server time is used for both DJSJ and JSSJ, because registration and
                    // settlement happen in the same call here.
                    var strJsSj = MyFunction.GetServerTime().ToString(MyFunction.GetDateFormat(19));
                    var hsSbHis = new Hashtable
                    {
                        {"HISZYH",hsPara2["MEDRECNBR"].ToString()},//HIS住院号
                        {"PSCODE",hsPara2["PSCODE"].ToString()},//身份证号码
                        {"HPZCD",hsFhz["HPZCD"].ToString()},//医保就诊凭证 
                        {"STTLTRXNO", hsFhz["STTLTRXNO"].ToString()},//医保支付单据流水号
                        {"DJSJ",strJsSj},//登记时间
                        {"JSSJ",strJsSj},//结算时间
                        {"INHOSPDATE",hsPara2["INHOSPDATE"].ToString()},//住院日期
                        {"HOSPTYPE", hsPara2["HOSPTYPE"]}//医疗类别
                    };
                    AddSbHis(hsSbHis); 
                    var hpzcd = hsFhz["HPZCD"].ToString();
                    var sttltrxno = hsFhz["STTLTRXNO"].ToString();
                    // The caller receives the 1003 result in slot [1] in place of the reply table.
                    objRe[1] = QueryGnb100X("1003", new[] { hpzcd, sttltrxno, "", "" }, hpzcd, 1);//更新医保资金信息 
                    QueryGnb100X("1001", new string[] { hsFhz["HPZCD"].ToString(), hsFhz["STTLTRXNO"].ToString() },hsPara2["MEDRECNBR"].ToString(), 1);//更新医保患者信息

                    QueryGnb100X("1009", new string[] { hpzcd, sttltrxno, "0", "999999999" }, hpzcd, 1);
                    QueryGnb100X("1010", new string[] { hpzcd, sttltrxno }, hpzcd, 1);//更新医保资金信息
                    QueryGnb100X("1011", new string[] { hpzcd, sttltrxno }, hpzcd, 1);//更新医保资金信息
                    QueryGnb100X("1012", new string[] { hpzcd }, hpzcd, 1);//更新医保资金信息
                    QueryGnb100X("1013", new string[] { hpzcd, sttltrxno }, hpzcd, 1);//更新医保资金信息 
                }
                else
                { 
                    
                }
            }
            return objRe;
        }
        /// <summary>
        ///Gn2010取消门诊费用结算
        /// </summary>
        public object[] Gn2010(Hashtable hsPara2)
        {
            // On success, the whole SB_HIS row for this HPZCD is deleted, unlike the inpatient
            // cancel, which only blanks fields.
            var objRe = RunGnh("2010", hsPara2, null, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    RunSqlCommon.GetDataTableSql(string.Format("delete from  SB_HIS where HPZCD='{0}'", SqlText(hsPara2["HPZCD"])));
                    ZnGeneral.JbMess("取消门诊费用结算成功！");
                }
                else
                { }
            }
            return objRe;
        }
      
        /// <summary>
        ///Gn2011 普通门诊选点
        /// </summary>
        public object[] Gn2011(Hashtable hsPara2)
        {
            // Reports success only.
            var objRe = RunGnh("2011", hsPara2, null,true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    ZnGeneral.JbMess("普通门诊选点成功！");
                }
                else
                { 
                }
            }
            return objRe;
        }
        /// <summary>
        ///Gn2012 超常情况住院备案
        /// </summary>
        public object[] Gn2012(DataTable dtRname)
        {
            // The parameters come from the first row of dtRname through DtToHs, not from an input
            // data set.
            var objRe = RunGnh("2012", DtToHs(dtRname), null, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    ZnGeneral.JbMess("超常情况住院备案成功！");
                }
                else
                { 
                }
            }
            return objRe;
        }
        /// <summary>
        ///Gn2013 家庭病床备案
        /// </summary> 
        public object[] Gn2013(DataTable dtRname)
        {
            // Same flow as Gn2012, for function 2013.
            var objRe = RunGnh("2013", DtToHs(dtRname), null, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    ZnGeneral.JbMess("家庭病床备案成功！");
                }
                else
                { 
                }
            }
            return objRe;
        }
        /// <summary>
        /// Uses row 0 only, so the table needs at least one row (Rows[0] throws otherwise). Column
        /// names are upper-cased and ID is skipped. Values are stored as they are, and MyGnSetParam
        /// turns them into text later.
        /// </summary>
        private Hashtable DtToHs(DataTable dt)
        {
            var hsRe=new Hashtable();
            foreach (DataColumn c in dt.Columns)
            {
                string strFiel = c.ColumnName.ToUpper();
                if (!string.IsNullOrEmpty(strFiel)&&strFiel!="ID")
                {
                    hsRe.Add(strFiel, dt.Rows[0][strFiel]);
                } 
            }
            return hsRe;
        }
        /// <summary>
        ///Gn2020 特药、门诊慢性病和异地就医未处理审批标志查询 
        /// </summary>
        public bool Gn2020(Hashtable hsPara2)
        {
            // Returns true only on FHZ "1"; a null reply also gives false.
            var objRe = RunGnh("2020", hsPara2, null, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    return true;
                }
                else
                { 
                }
            }
            return false;
        }

        /// <summary>
        ///接口：3001
        ///功能说明:医院三大目录上传
        /// </summary>
        public object[] Gn3001(DataTable dtRname)
        {
            // Sends dtRname as the input set with no extra parameters; success is judged by FHZ
            // alone.
            var objRe = RunGnh("3001", null, dtRname, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    ZnGeneral.JbMess("医院三大目录上传成功！");
                }
                else
                {
                     
                }
            }
            return objRe;
        }
        /// <summary>
        ///接口：3002
        ///功能说明:医院三大目录下载
        /// </summary>
        public object[] Gn3002(Hashtable hsPara2)
        {
            // Success here is judged by MyIClass.GetGnHs and GetGnDt both returning non-null for
            // the result pair, not by FHZ directly.
            var objRe = RunGnh("3002", hsPara2, null, true);
            var hsRun = MyIClass.GetGnHs(objRe);
            var dtRun = MyIClass.GetGnDt(objRe);
            if (hsRun != null&&dtRun!=null)
            {
                ZnGeneral.JbMess("医院三大目录下载成功！");
            }
            else
            { 
            }
            return objRe;
        }
        /// <summary>
        ///接口：3003
        ///功能说明:医院三大目录删除
        /// </summary>
        public object[] Gn3003(DataTable dtRname)
        {
            // Same flow as Gn3001, for function 3003.
            var objRe = RunGnh("3003", null, dtRname, true);
            var hsFhz = objRe[0] as Hashtable;
            if (hsFhz != null)
            {
                if (hsFhz["FHZ"].ToString() == "1")
                {
                    ZnGeneral.JbMess("医院三大目录删除成功！"); 
                }
                else
                { 
                }
            }
            return objRe;
        }

        #endregion
    }
}
