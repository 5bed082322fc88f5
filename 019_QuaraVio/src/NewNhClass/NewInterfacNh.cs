/*
 * Sends requests to a remote web service through a proxy loaded by reflection, and turns its XML
 * replies into local tables or dictionaries. Each Run_ method builds a request with MyXmlClass
 * helpers and sends it through RunWebService. IsSuccess then checks the reply head, and only on
 * success is the reply parsed into a DataTable, DataRow or dictionary. Where a table is used, its
 * columns come from an empty query of a local GG_ table. Settings are read from ObleNor.ini on
 * each property access, some after DES decryption. The combo-box helpers fill lists from the
 * cached dictionary table GG_A040001, which Run_A040001 refreshes one dictionary type at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Reflection;

namespace QuaraVio.NewNhClass
{
public class NewInterfacNh
{
    #region 系统参数

    /// <summary>
    /// The same file name goes to both the loader call and the object lookup in RunWebService, so
    /// the two always refer to one assembly.
    /// </summary>
    private const string _strDllName = "gxnhjk.dll"; 
    /// <summary>
    /// Set by the first RunWebService call through an out parameter and reused afterwards; while it
    /// stays null, every call runs the loading steps again.
    /// </summary>
    private static MethodInfo _webMethodInfo;
    /// <summary>
    /// The instance the cached method is invoked on; it is assigned in the same step as the method
    /// handle and never separately.
    /// </summary>
    private static object _webObject;
    /// <summary>
    /// Each access calls IniRead again and nothing is stored in this class, so every request uses
    /// whatever the ini file holds at that moment.
    /// </summary>
    public static string _version { get { return TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "version", ""); } } //接口版本
    /// <summary>
    /// The region, trusted and institution IDs pass through DecryptDes, while version and password
    /// are returned as stored; CheckGrbh prepends this region value to short person codes.
    /// </summary>
    public static string _targetOrg { get { return TorbeTro.SelteVia.ZnDecryptDesEncryptDes.DecryptDes(TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "区域ID", "")); } } //区域 标识码
    public static string _identity { get { return TorbeTro.SelteVia.ZnDecryptDesEncryptDes.DecryptDes(TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "托管ID", "")); } } //托管标识码
    public static string _password { get { return TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "密码", ""); } } //托管密码
    public static string _jzjgdm { get { return TorbeTro.SelteVia.ZnDecryptDesEncryptDes.DecryptDes(TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "机构ID", "")); } } //及诊机构代码
    /// <summary>
    /// Maps two-digit dictionary type codes to their labels; the getter builds a new Dictionary on
    /// every access, so changes a caller makes to the returned object are lost.
    /// </summary>
    public static Dictionary<string, string>  _sysDict //字典表 
    {
        get
        {
            return new Dictionary<string, string>()
            {
                {"01","性别"},
                {"02","人员属性"},
                {"03","与户主关系"},
                {"04","所属区划"},
                {"05","慢性病"},
                {"06","健康状态"},
                {"07","本年参合状态"},
                {"08","缴费等级"},
                {"09","科室"},
                {"10","入院状态"},
                {"11","疾病"},
                {"12","登记属性"},
                {"13","入院类型"},
                {"14","手术"},
                {"15","出院状态"},
                {"16","文化程度" },
                {"17","销户原因" },
                {"18","民族"},
                {"19","婚姻状态"},
                {"20","职业"},
                {"21","本地外出"},
                {"22","医疗项目"},
                {"23","医疗机构"},
                {"24","托管机构ID"},
                {"25","就诊类别"},
                {"26","机构等级"},
                {"27","财务分类"},
                {"28","机构类别"},
                {"29","违规转诊方案"},
                {"30","大病保险方案"},
            };
        }
    } 
    /// <summary>
    /// Maps column names to the type codes used in _sysDict; values repeat ("01" appears for both
    /// D401_03 and D501_04), so looking up a column by code is not unique, and codes such as 08, 16
    /// and 17 have no column here.
    /// </summary>
    public static Dictionary<string, string> _sysDictBm //字典表
    {
        get
        {
            return new Dictionary<string, string>()
            {
               {"D401_03","01"},
               {"D401_50","02"},
               {"D401_22","03"},
               {"D501_43","04"},
               {"D401_54","05"},
               {"D401_09","06"}, 
               {"D401_52","07"}, 
               {"D501_13","09"}, 
               {"D501_15","10"}, 
               {"疾病"   ,"11"}, 
               {"D504_48","12"}, 
               {"D504_52","13"}, 
               {"D504_23","14"}, 
               {"D504_20","15"}, 
               {"D401_06","18"}, 
               {"D401_07","19"}, 
               {"D401_12","20"}, 
               {"D503_64","22"}, 
               {"D501_09","25"}, 
               {"D911_09","26"}, 
               {"D502_32","27"}, 
               {"D911_12","28"}, 
               {"D501_04","01"}, 
            };
        }
    } 
    #endregion 

    /// <summary>
    /// Returns the service's reply to one XML request string, or an empty string when no method
    /// handle could be obtained.
    /// </summary>
    public static string RunWebService(string strCode)
    {
        string strRtn = "";
        if (_webMethodInfo == null)
        {
            // Hands the WebService entry of ObleNor.ini and the DLL name to the loader, then asks
            // for type NApiPipeService and its method nh_pipe, filling the cached handle through
            // the out parameter.
            ZnybInterface.MainClass.WebService.MyLoadWebService.GetWebServiceDll(TorbeTro.SelteVia.ZnReadWriteIniFile.IniRead("ObleNor.ini", "WebService", ""), _strDllName);
            _webObject = ZnybInterface.MainClass.WebService.MyLoadWebService.GetWebServiceObject(_strDllName, "NApiPipeService", "nh_pipe", out _webMethodInfo);
        }
        if (_webMethodInfo != null)
        {
            // The request is the only argument and the result is cast to string; an exception
            // raised inside the invoked method reaches the caller wrapped in a
            // TargetInvocationException.
            strRtn = (string)(_webMethodInfo.Invoke(_webObject, new object[1] { strCode }));
        }

        return strRtn;
    }

    #region 字典表相关
    /// <summary>
    /// Lists entries of dictionary type 25 whose code starts with strMz, compared on the first
    /// character only. For example, strMz "1" keeps codes "11" and "12" and drops "21". A null
    /// strMz becomes an empty string, and single quotes are doubled before strMz goes into the SQL.
    /// </summary>
    public static void SetComboJzlb(string strMz,TorbeTro.MyControl.MyComboBox comBox)
    {
        comBox.Items.Clear();
        DataTable dtBsdm = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(string.Format("SELECT DISTINCT  D911_02,D911_03 FROM GG_A040001 WHERE D911_01='25' AND  {0}='{1}'", TorbeTro.MyDataConnection.MySql.SqlSubString("D911_02", 1, 1), (strMz ?? "").Replace("'", "''")), null);
        SetDt_ComBo(dtBsdm, comBox);
    }
    /// <summary>
    /// Same listing as SetComboJzlb but for every row of type bm, with no prefix filter; null bm
    /// becomes an empty string.
    /// </summary>
    public static void GetSysDictCombox(string bm, TorbeTro.MyControl.MyComboBox comBox)
    {
            comBox.Items.Clear();
            DataTable dtBsdm = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql(string.Format("SELECT DISTINCT  D911_02,D911_03 FROM GG_A040001 WHERE D911_01='{0}' ", (bm ?? "").Replace("'", "''")), null);
        SetDt_ComBo(dtBsdm, comBox);
    }
    /// <summary>
    /// Adds items as "code.name", so D911_02 " 1 " with D911_03 "A" becomes "1.A". Rows with a
    /// blank code or name after trimming are skipped. When at least one item was added, the first
    /// item's text is selected; an empty table leaves the combo's text unchanged.
    /// </summary>
    private static void SetDt_ComBo(DataTable dtBsdm, TorbeTro.MyControl.MyComboBox comBox)
    {
        for (int i = 0; i < dtBsdm.Rows.Count; i++)
        {
            string strID = dtBsdm.Rows[i]["D911_02"].ToString().Trim();
            string strCodeName = dtBsdm.Rows[i]["D911_03"].ToString().Trim();
            if (!string.IsNullOrEmpty(strID)&& !string.IsNullOrEmpty(strCodeName))
            {
                comBox.Items.Add(strID + "." + strCodeName);
            }
        }

        if (comBox.Items.Count > 0)
        {
            comBox.Text = comBox.GetItemText(comBox.Items[0]);
        }
    }
    #endregion

    #region 数据通讯之后 数据解析
    /// <summary>
    /// Copies each child of the reply's head element into a dictionary keyed by element name. A
    /// repeated name makes Add throw. A reply without stateCode or describe throws
    /// KeyNotFoundException at the first lookup.
    /// </summary>
    public static bool IsSuccess(string strScCode, string strRunCode)
    {
        bool blState = true;
        XmlNodeList xmlList = MyXmlClass.GetXmlNode(strRunCode, "head");
        Dictionary<string, string> myDict = new Dictionary<string, string>();
        foreach (XmlNode st in xmlList)
        {
            myDict.Add(st.Name, st.InnerText);
        }
        // Code 0000000 and the three E-codes below all return true, so callers go on to parse the
        // body; they differ only in the message type passed to JbMess, 1 here and 2 below.
        if (myDict["stateCode"] == "0000000")
        {
            string strMess = string.Format("社保信息：\r\n\r\n{0}", myDict["describe"]);
            TorbeTro.SelteVia.ZnGeneral.JbMess(strMess, 1);
        }
        else if (myDict["stateCode"] == "E151003" || myDict["stateCode"] == "E051003" || myDict["stateCode"] == "E041005")
        {//接口运行成功并有反馈！
            string strMess = string.Format("社保信息：\r\n\r\n{0}", myDict["describe"]);
            TorbeTro.SelteVia.ZnGeneral.JbMess(strMess, 2);
        }
        else
        {
            // Placeholders are filled out of order: {0} is the state code, {1} the description and
            // {2} the full request XML, which is shown so the sent data can be inspected.
            string strMess = string.Format("调用社保接口异常：\r\n\r\n==============================\r\n\r\n上传代码：{2}\r\n\r\n==============================\r\n\r\n异常代码：{0}\r\n\r\n{1}", myDict["stateCode"], myDict["describe"], strScCode);
            blState = false;
            TorbeTro.SelteVia.ZnGeneral.ShowTs(strMess, 800, 600);
        }
        return blState;
    }
    #endregion

    #region 基础数据之一 1.01　A040001 字典表Dictionary

    /// <summary>
    /// Trims the code and brings it to length iLen. With iLen 18, a 12-character code gets
    /// _targetOrg prepended; a code of any other wrong length, or a prefixed result that still is
    /// not 18 long, is reported and returned as "". Callers treat "" as a signal to stop and return
    /// null. A null strBm throws at Trim.
    /// </summary>
    private static string CheckGrbh(string strBm,int iLen)
    {
        strBm = strBm.Trim();
        if (strBm.Length == iLen - 6)//托管区域简码加身份证号
        {
            strBm = _targetOrg + strBm;
        }
        if (strBm.Length != iLen)
        {
           TorbeTro.SelteVia.ZnGeneral.JbMess(string.Format("编码：{0}\r\n编码的长度应为{1}位！",strBm, iLen));
           strBm = "";
        }
        return strBm;
    }
    /// <summary>
    /// Requests one dictionary type with a single item D911_01=strKey. On success, the local rows
    /// of that type are deleted before GetXmlItem writes the reply's items with its last argument
    /// set to true.
    /// </summary>
    public static void Run_A040001(string strKey)
    {
        // The filter 1=2 matches no rows, giving an empty table with GG_A040001's columns for
        // GetXmlItem to fill; every request method here gets its result shape this way.
        DataTable dtA040001 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_A040001", "1=2");
        List<Dictionary<string, string>> listSimp = new List<Dictionary<string, string>>();
        Dictionary<string, string> dictSimp = new Dictionary<string, string>()
        {
            {"D911_01",strKey}
        };
        listSimp.Add(dictSimp);
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_item("A040001", listSimp);
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode);
        if (IsSuccess(strCode, strRun))
        {
            // Existing rows of this dictionary type are replaced only when IsSuccess passes, so a
            // failed call leaves the local dictionary as it was.
            TorbeTro.MyDataConnection.RunSqlCommon.RunDataDel("GG_A040001", string.Format("D911_01='{0}'", (strKey ?? "").Replace("'", "''")));
            MyXmlClass.GetXmlItem(strRun, ref dtA040001, true);
        }
    }

    #endregion

    #region C000001 交易码：C030001 人员基本信息查询
    /// <summary>
    /// 人员基本信息查询
    /// </summary>
    /// <param name="D301_01">     单位代码	是	又识别码+身份证号</param>
    /// <returns></returns>
    public static DataTable Run_C030001(string D301_01 )
    {
        // This query expects 16 characters, so a 10-character code is prefixed, while the other
        // person-code methods expect 18.
        string strIdNo = CheckGrbh(D301_01,16);
        if (string.IsNullOrEmpty(strIdNo))
        {
            return null;
        }
        // The result table takes the shape of GG_C030002, the same table used by Run_C030002.
        DataTable dtC300001 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_C030002", "1=2");
        // D401_10 is always sent empty; only the normalized code varies between calls.
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_body("C030001", new Dictionary<string, string>()
                {
                    {"D301_01",strIdNo},
                    {"D401_10",""},
                });
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode);
        if (IsSuccess(strCode, strRun))
        {
            MyXmlClass.GetXmlItem(strRun, ref dtC300001, false);
        }
        return dtC300001;
    }
    #endregion
    #region C000002 交易码：C030002 人员基本信息更新
    /// <summary>
    /// 人员基本信息更新
    /// </summary>
    /// <param name="D401_21_A">   单位代码	是	又识别码+身份证号(18位)</param>
    /// <returns></returns>
    public static DataTable Run_C030002(string  D401_21_A)
    {
        // Expects 18 characters, so a 12-character code gets the region prefix before sending.
        string strIdNo = CheckGrbh(D401_21_A, 18);
        if (string.IsNullOrEmpty(strIdNo))
        {
            return null;
        }
        DataTable dtC300001 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_C030002", "1=2");
        
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_body("C030002", new Dictionary<string, string>()
                {
                    {"D401_21_A",strIdNo},
                    {"D401_10",""},
                });
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode);
        if (IsSuccess(strCode, strRun))
        {
            // One empty row is added before parsing, and GetXmlBody fills it from the reply body.
            // On success the returned table holds that single row; on failure it is empty but not
            // null. dictRtn is filled but not returned.
            DataRow drC030002 = dtC300001.NewRow();
            dtC300001.Rows.Add(drC030002);
            Dictionary<string, string> dictRtn = new Dictionary<string,string>();
            MyXmlClass.GetXmlBody(strRun, ref drC030002, false, ref  dictRtn);
        }
        return dtC300001;
    }
    #endregion

    #region C010003 交易码：C020003 入院结算接诊申请通知
    /// <summary>
    /// 入院结算接诊申请通知
    /// </summary>
    /// <param name="D503_34">就医凭证	是</param>
    /// <param name="D503_35">医疗类别	是</param>
    /// <param name="D503_36">医疗待遇类别	是</param>
    /// <param name="D503_15">入院时间	是</param>
    /// <param name="D501_11">医疗机构编码	是</param>
    /// <returns></returns>
    public static DataTable Run_C010003(string D503_34, string D503_35, string D503_36, string D503_15, string D501_11)
    {
        // The five arguments go into the request exactly as given, with no length check; the
        // reply's items become rows of a GG_C010003-shaped table, which stays empty when IsSuccess
        // fails.
        DataTable dtC010003 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_C010003", "1=2");
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_body("C010003", new Dictionary<string, string>()
                {
                    {"D503_34",D503_34},
                    {"D503_35",D503_35},
                    {"D503_36",D503_36},
                    {"D503_15",D503_15},
                    {"D501_11",D501_11},
                });
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode);
        if (IsSuccess(strCode, strRun))
        {
            MyXmlClass.GetXmlItem(strRun, ref dtC010003, false);
        }
        return dtC010003;
    }
    #endregion
    #region C010004 交易码：C020004 住院计划生育确认
    /// <summary>
    /// 住院计划生育确认
    /// </summary>
    /// <param name="D501_11">医疗机构编码	是</param>
    /// <param name="D603_02">生育证明	是</param>
    /// <returns></returns>
    public static DataTable Run_C010004(string D501_11, string D603_02)
    {
        // Both arguments are sent unchanged; the result is empty when the call fails and otherwise
        // holds one row per item in the reply.
        DataTable dtC010004 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_C010004", "1=2");
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_body("C010004", new Dictionary<string, string>()
            {
                    {"D501_11", D501_11},
                    {"D603_02", D603_02},
                });
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode);
        if (IsSuccess(strCode, strRun))
        {
            MyXmlClass.GetXmlItem(strRun, ref dtC010004, false);
        }

        return dtC010004;
    }
    #endregion
    #region C010005 交易码：C020005 出院带入院登记通知
    /// <summary>
    /// 出院带入院登记通知
    /// </summary>
    /// <param name="D301_01">个人编号	是	地区标识码+身份证号</param>
    /// <returns></returns>
    public static DataTable Run_C010005(string D301_01)
    {
        // The normalized code is sent under key D501_02, not under the parameter's own name
        // D301_01.
        string strIdNo = CheckGrbh(D301_01,18);
        if (string.IsNullOrEmpty(strIdNo))
        {
            return null;
        }
        DataTable dtC010005 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_C010005", "1=2");
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_body("C010005", new Dictionary<string, string>()
            {
                    {"D501_02",strIdNo},
                });
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode);
        if (IsSuccess(strCode, strRun))
        {
            MyXmlClass.GetXmlItem(strRun, ref dtC010005, false);
        }

        return dtC010005;
    }
    #endregion

    #region B010001 交易信息 B010001 费用明细上传（新农合）
    /// <summary>
    /// Uploads fee details. The person code in dictBody["D501_02"] is normalized first, and a
    /// missing key throws. GetValue builds the detail XML, and strGn is used as the transaction
    /// code. Returns the reply body as a dictionary, or null for a bad code, no usable lines, or a
    /// failed call.
    /// </summary>
    public static Dictionary<string,string> Run_B010002(Dictionary<string,string> dictBody,DataTable dtCfq, DataTable dtYpxxb, DataRow drCfmx,string strGn)
    {
        #region 1 简化处方--数据表
        string strIdCode = CheckGrbh(dictBody["D501_02"],18);
        if (string.IsNullOrEmpty(strIdCode))
        {
            return null;
        }
        // The normalized code is written back into the caller's dictionary, so after the call the
        // caller holds the prefixed value.
        dictBody["D501_02"] = strIdCode;
        //D503_67结算种类代码
        //D503_68结算单种类代码
        List<Dictionary<string, string>> listSimp = new List<Dictionary<string, string>>()
            {
                new Dictionary<string, string>(){{"D503_67","1000001"},{"D503_68","0"}},
                new Dictionary<string, string>(){{"D503_67","1000002"},{"D503_68","0"}},
                new Dictionary<string, string>(){{"D503_67","0200002"},{"D503_68","0"}},
                new Dictionary<string, string>(){{"D503_67","0700002"},{"D503_68","1"}},
            };
        #endregion
        #region 2 处方明细 str
        // GetValue shows its own warnings before it returns, so the user sees them even when the
        // upload goes ahead.
        string strCfmx = GetValue(dtCfq, dtYpxxb, drCfmx); 
        // No line paired with the drug table: nothing to settle.
        if (strCfmx.IndexOf("<item>") < 0) return null;
        #endregion 
        // The header values, the four fixed settlement-type items and the detail fragment are
        // combined under transaction code strGn.
        XmlDocument xmlDoc = MyXmlClass.GetRunXml(strGn, dictBody, listSimp, strCfmx);
        string strCode = xmlDoc.OuterXml;
        #region 运行后解析数据
        string strRun = RunWebService(strCode);
        Dictionary<string, string> dictRtn = null;
        if (IsSuccess(strCode, strRun))
        {
            DataRow dr = null;
            // Only "B010002" gets a row shaped like GG_B010002; for other codes GetXmlBody
            // receives a null row, and results come back only through dictRtn.
            if (strGn=="B010002")//新农合
            {
                DataTable dtNh_ydd = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_B010002", "1=2");
                dr = dtNh_ydd.NewRow();
            }
            dictRtn = new Dictionary<string, string>();
            MyXmlClass.GetXmlBody(strRun, ref dr, true, ref  dictRtn);
        }
        #endregion
        return dictRtn;
    }

    /// <param name="dtYpCfq"></param>
    /// <param name="dtYpxxb"></param>
    /// <param name="drCfmx"></param>
    /// <returns></returns>
    public static string GetValue(DataTable dtYpCfq, DataTable dtYpxxb, DataRow drCfmx)
    { 
        // Turns each line of dtYpCfq into a field dictionary. XMBM is matched against YP_XMBM in
        // dtYpxxb, and YPMC against DM in GG_YPXXB. YP_BXLB then picks one of five lists: three
        // drug kinds chosen by YP_LX, plus 医疗 and 材料. The result is the details element followed
        // by an empty D603_02 element.
        DataTable dtA040002 = null;
            List<Dictionary<string, string>> listXyxm = new List<Dictionary<string, string>>();
            List<Dictionary<string, string>> listZcxm = new List<Dictionary<string, string>>();
            List<Dictionary<string, string>> listZcyxm = new List<Dictionary<string, string>>();
            List<Dictionary<string, string>> listYlxm = new List<Dictionary<string, string>>();
            List<Dictionary<string, string>> listClxm = new List<Dictionary<string, string>>();
        // All of GG_YPXXB is loaded on every call and searched in memory with Select for each
        // line.
        DataTable dtYpDm = TorbeTro.MyDataConnection.RunSqlCommon.GetDataTableSql("SELECT * FROM GG_YPXXB");
        string strWrite = string.Empty;
            for (int i = 0; i < dtYpCfq.Rows.Count; i++)
            {
                #region 匹配明细
                Dictionary<string, string> dictSimp = new Dictionary<string, string>();
                // Set only when no GG_YPXXB row matches. The line is still sent, but its D502_39
                // is replaced by a marker: "1", "2" or "3" for the three drug kinds, the item type
                // for 医疗, and "0" for 材料.
                bool iischange = false;
                DataRow dr = dtYpCfq.Rows[i];
                DataRow[] drsYpxxb = dtYpxxb.Select(string.Format("YP_XMBM='{0}'", dr["XMBM"].ToString().Replace("'", "''")));
                DataRow[] drsYpDm = dtYpDm.Select(string.Format("DM='{0}'", dr["YPMC"].ToString().Replace("'", "''")));
                #region 条件检查
                // A line with no drug-info match is reported and skipped entirely, so it never
                // reaches any list.
                if (drsYpxxb.Length == 0)
                {
                    strWrite += "\r\n" + string.Format("药品信息表：【{0}--{1}】没有找到药品编码！", dr["XY_YM"], dr["XMBM"]);
                    iischange = true;
                    continue;
                }
                if (drsYpDm.Length == 0)
                {
                    // A missing mapping is reported only when YPMC is not blank, but the line is
                    // flagged either way.
                    if (!string.IsNullOrEmpty(dr["YPMC"].ToString().Trim()))
                    {
                        strWrite += "\r\n" + string.Format("医保对码表：【{0}--{1}】没有找到医保编码！", dr["XY_YM"], dr["YPMC"]);
                    } 
                    iischange = true;
                }
                // When several drug-info rows share the code, only the first one is used.
                string strBxlb = drsYpxxb[0]["YP_BXLB"].ToString().Trim();
                if (string.IsNullOrEmpty(strBxlb))
                {
                    strWrite += "\r\n" + string.Format("药品信息表：{0}--{1}保险类型没有录入!", dr["XMBM"], drsYpxxb[0]["YP_MC"]);

                }
                // Wrapping the category in pipes allows only whole names, so "药" does not match
                // "药品". An empty category becomes "||", which the list does not contain, so a
                // blank category raises both warnings.
                if ("|药品|医疗|材料|".IndexOf(string.Format("|{0}|", strBxlb)) <= -1)
                {
                    strWrite += "\r\n" + string.Format("药品信息表：{0}--{1} 保险类型不是药品或医疗或材料!", dr["XMBM"], drsYpxxb[0]["YP_MC"]);
                }
                #endregion

                // These two fields are added before the category branch; a line whose category
                // fits no branch is dropped without being added to any list.
                dictSimp.Add("D502_04", dr["XMBM"].ToString().Trim());
                dictSimp.Add("D502_05", dr["XY_YM"].ToString().Trim());
                if (strBxlb == "药品")
                {
                    #region 药品

                    dictSimp.Add("D502_07", drsYpxxb[0]["YP_JX"].ToString().Trim());
                    dictSimp.Add("D502_06", drsYpxxb[0]["YP_GG"].ToString().Trim());
                    dictSimp.Add("D502_08", dr["XY_SJ"].ToString().Trim());
                    dictSimp.Add("D502_09", dr["xy_xdwl"].ToString().Trim());
                    dictSimp.Add("D502_11", dr["xy_se"].ToString().Trim());
                    dictSimp.Add("D502_39", dr["YPMC"].ToString().Trim());
                    // Falls back to the line's own name XY_YM when there is no mapping row; the
                    // mapped MC value is not trimmed.
                    dictSimp.Add("D502_40", drsYpDm.Length > 0 ? drsYpDm[0]["MC"].ToString() : dr["XY_YM"].ToString().Trim());
                    dictSimp.Add("D502_43", drsYpxxb[0]["YP_DWZ"].ToString().Trim());
                    string strLx = drsYpxxb[0]["YP_LX"].ToString().Trim();
                    if (strLx == "西药")
                    {
                        // D502_02 comes from drCfmx and is the same for every line. D502_12 is the
                        // zero-based position in dtYpCfq, so skipped lines leave gaps: keeping
                        // rows 0 and 2 gives 0 and 2.
                        dictSimp.Add("D502_02", drCfmx["id"].ToString().Trim());
                        dictSimp.Add("D502_12", i.ToString().Trim());//序号
                        if (iischange)
                        {
                            dictSimp["D502_39"] = "1";
                        }
                        listXyxm.Add(dictSimp);
                    }
                    else if (strLx == "中成药")
                    {
                        dictSimp.Add("D502_02", drCfmx["id"].ToString().Trim());
                        dictSimp.Add("D502_12", i.ToString().Trim());//序号
                        if (iischange)
                        {
                            dictSimp["D502_39"] = "2";
                        }
                        listZcyxm.Add(dictSimp);
                    }
                    else if (strLx == "中草药")
                    {
                        // Only herbal lines carry D502_10, always "1".
                        dictSimp.Add("D502_10", "1");
                        dictSimp.Add("D502_02", drCfmx["id"].ToString().Trim());
                        dictSimp.Add("D502_12", i.ToString().Trim());//序号
                        if (iischange)
                        {
                            dictSimp["D502_39"] = "3";
                        }
                        listZcxm.Add(dictSimp);
                    }
                    else
                    {
                        // Any other YP_LX is reported, and the line is left out of all lists.
                        strWrite += "\r\n" + string.Format("药品信息表：{0}--{1}保险类型是药品,但项目类别不是西药或中成药或中草药!", dr["XMBM"], drsYpxxb[0]["YP_MC"]);
                    }

                    #endregion
                }
                else if (strBxlb == "医疗")
                {
                    // The type-27 dictionary is loaded at most once per call, and only when a 医疗
                    // line appears.
                    if (dtA040002 == null)
                    {
                        dtA040002 = TorbeTro.MyDataConnection.MySql.GetDataTable("D911_02,D911_03", "GG_A040001", "D911_01 = '27'");
                    }
                    string strItemType = "I";//医疗
                    // YP_FYM is matched against the name column D911_03 to get the code D911_02;
                    // without a match the item type stays "I".
                    DataRow[] drItemType = dtA040002.Select(string.Format("D911_03='{0}'", drsYpxxb[0]["YP_FYM"].ToString().Trim().Replace("'", "''")));
                    if (drItemType.Length > 0)
                    {
                        strItemType = drItemType[0]["D911_02"].ToString().Trim();
                    }

                    dictSimp.Add("D502_08", dr["XY_SJ"].ToString().Trim());
                    dictSimp.Add("D502_09", dr["xy_xdwl"].ToString().Trim());
                    dictSimp.Add("D502_11", dr["xy_se"].ToString().Trim());
                    dictSimp.Add("D502_32", strItemType);
                    dictSimp.Add("D502_39", dr["YPMC"].ToString().Trim());
                    dictSimp.Add("D502_40", drsYpDm.Length > 0 ? drsYpDm[0]["MC"].ToString() : dr["XY_YM"].ToString().Trim());
                    dictSimp.Add("D502_38", dr["XY_DW"].ToString().Trim());

                    dictSimp.Add("D502_02", drCfmx["id"].ToString().Trim());
                    dictSimp.Add("D502_12", i.ToString().Trim());//序号
                    if (iischange)
                    {
                        dictSimp["D502_39"] = strItemType;
                    }
                    listYlxm.Add(dictSimp);
                }
                else if (strBxlb == "材料")
                {
                    dictSimp.Add("D502_08", dr["XY_SJ"].ToString().Trim());
                    dictSimp.Add("D502_09", dr["xy_xdwl"].ToString().Trim());
                    dictSimp.Add("D502_11", dr["xy_se"].ToString().Trim());
                    dictSimp.Add("D502_39", dr["YPMC"].ToString().Trim());
                    dictSimp.Add("D502_40", drsYpDm.Length > 0 ? drsYpDm[0]["MC"].ToString() : dr["XY_YM"].ToString().Trim());
                    dictSimp.Add("D502_38", dr["XY_DW"].ToString().Trim());
                    dictSimp.Add("D502_06", drsYpxxb[0]["YP_GG"].ToString().Trim());

                    dictSimp.Add("D502_43", drsYpxxb[0]["YP_DWZ"].ToString().Trim());
                    dictSimp.Add("D502_02", drCfmx["id"].ToString().Trim());
                    dictSimp.Add("D502_12", i.ToString().Trim());//序号
                    if (iischange)
                    {
                        dictSimp["D502_39"] = "0";
                    }
                    listClxm.Add(dictSimp);
                }

                #endregion
            }
        // All warnings are shown together in one dialog after the loop; building the XML continues
        // either way.
        if (!string.IsNullOrEmpty(strWrite))
        {
            TorbeTro.SelteVia.ZnGeneral.ShowTs(strWrite, 800, 600);
        }
        // Builds details containing D502_03_01, which holds the three drug lists, then D502_03_02
        // (医疗) and D502_03_03 (材料). The variables D502_09_02 and D502_09_03 carry those last two
        // element names.
        XmlDocument doc = new XmlDocument();
        XmlElement details = MyXmlClass.AddXmlElement(doc, "details");
        XmlElement D502_03_01 = MyXmlClass.AddXmlElement(doc, "D502_03_01");

        XmlElement D502_31_01 = MyXmlClass.AddXmlElement(doc, "D502_31_01", listXyxm);
        XmlElement D502_31_02 = MyXmlClass.AddXmlElement(doc, "D502_31_02", listZcyxm);
        XmlElement D502_31_03 = MyXmlClass.AddXmlElement(doc, "D502_31_03", listZcxm);
        XmlElement D502_09_02 = MyXmlClass.AddXmlElement(doc, "D502_03_02", listYlxm);
        XmlElement D502_09_03 = MyXmlClass.AddXmlElement(doc, "D502_03_03", listClxm);

        D502_03_01.AppendChild(D502_31_01);
        D502_03_01.AppendChild(D502_31_02);
        D502_03_01.AppendChild(D502_31_03);

        details.AppendChild(D502_03_01);
        details.AppendChild(D502_09_02);
        details.AppendChild(D502_09_03);
         
        XmlElement D603_02 = MyXmlClass.AddXmlElement(doc, "D603_02");

        XmlElement root = MyXmlClass.AddXmlElement(doc, "root");

        root.AppendChild(details);
        root.AppendChild(D603_02);

        // The root only collects the two parts; its own tag is not returned, only the outer XML of
        // details and D603_02 joined together. Run_B010002 searches this string for "<item>".
        return root.ChildNodes[0].OuterXml+root.ChildNodes[1].OuterXml;
    
    }
    #endregion
    #region B010005 交易信息 B010005 出院退票（新农合）
    /// <param name="D503_01">交易结算id</param>
    /// <returns></returns>
    public static string Run_B010005(string D503_01)
    {
        // Answering no to the confirmation returns "" before anything is sent.
        if (!TorbeTro.SelteVia.ZnGeneral.JbMess("真的要门诊退票吗?", "yesno"))
        {
            return "";
        }
        // The prompt is prefilled with the passed ID; a blank entry cancels the refund and returns
        // "".
        D503_01 = TorbeTro.SelteVia.ZnGeneral.FrmValue_1("请输入门诊补偿流水号", "str", D503_01, 0);
        if (string.IsNullOrEmpty(D503_01))
        {
            return "";
        }
          
        // The ID number is always sent empty, and the operator comes from StrCzy.
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_body("B010005", new Dictionary<string, string>()
            {
                    {"D503_01", D503_01},//交易Id
                    {"D501_02", ""},//证件编号
                    {"D503_18", TorbeTro.SelteVia.ZnPublicClass.StrCzy },
                });
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode); 
        // Returns the refund number D503_41 from the reply, or "" on cancel, on failure, or when
        // the reply lacks that key.
        string strD503_41 = "";
        if (IsSuccess(strCode, strRun))
        {
            DataRow dr = null; 
            Dictionary<string, string> dictRtn = new Dictionary<string,string>();
            MyXmlClass.GetXmlBody(strRun, ref dr, false, ref  dictRtn);
            if (dictRtn.ContainsKey("D503_41"))
            {
                strD503_41 = dictRtn["D503_41"];
                // The format string has no placeholders; the number is simply appended to the
                // message.
                TorbeTro.SelteVia.ZnGeneral.JbMess(string.Format("门诊退票成功：\r\n\r\n退票号：" + strD503_41));
            }
        }
          
        return strD503_41;
    }
    #endregion

    #region C010001 交易码：C020001 定点医疗机构版本号查询
    /// <summary>
    /// 定点医疗机构版本号查询
    /// </summary>
    /// <param name="dict">版本类型	是	01-医保目录版本；02-疾病诊断目录版2-医疗机构目录版本；03-字典表版本号</param>
    /// <returns></returns>
    public static DataTable Run_C010001(Dictionary<string, string> dict)
    {
        // The caller's dictionary becomes the request body unchanged, so its keys must already be
        // the field names the service expects.
        DataTable dtC010001 = TorbeTro.MyDataConnection.MySql.GetDataTable("*", "GG_C010001", "1=2");
        XmlDocument xmlDoc = MyXmlClass.GetRunXml_body("C010001", dict);
        string strCode = xmlDoc.OuterXml;
        string strRun = RunWebService(strCode);
        if (IsSuccess(strCode, strRun))
        {
            MyXmlClass.GetXmlItem(strRun, ref dtC010001, false);
        }
        return dtC010001;
    }
    #endregion
}
}
