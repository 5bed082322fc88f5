/*
 * Connects a hospital system to a remote insurance-claims service through one shared HisInterface
 * instance. Most public methods follow the same steps: read area and hospital codes from
 * ObleNor.ini for the given GZNHFL category, call one remote operation with the settlement year,
 * check the reply with GetErr, and turn the returned string arrays into Hashtables or DataTable
 * rows. Registration (traceQueryTargetE1, traceQueryTargetL) first gets a person code from
 * traceQueryTargetA, then ZyMzDj stores the returned compensation index in GZ_NHMAIN or
 * GZ_NHMZMAIN. Later steps (detail upload, settlement, reversal, deletion) take that index and
 * change the ZT column of the same tables.
 */
using System;
using System.Data;
using System.Collections;
using TorbeTro.SelteVia;
using System.Data.SqlClient;
using TorbeTro.MyDataConnection;
using SylaFen.cn.gov.gzxnh.jk;
namespace SylaFen.Class
{
    /// <summary>
    /// Holds only static members, so all callers share the same interface instance and the same
    /// settlement year.
    /// </summary>
    public class SylaFenClass
    {
        #region 全局变量

        /// <summary>
        /// The one client through which every remote call in this class is made; it is created when
        /// the type is first initialized.
        /// </summary>
        readonly static HisInterface _hisI = new HisInterface();//接口实例

        /// <summary>
        /// Computed once at type initialization, after _hisI. Editing the "year" key later has no
        /// effect until the process restarts, and any message from GetYear appears the first time
        /// the class is used.
        /// </summary>
        readonly static string _year = GetYear();//结算年度

        #endregion  全局变量

        #region 从配置文件里读取出结算年度

        /// <summary>
        ///     读取年度
        /// </summary>
        /// <returns></returns>
        private static string GetYear()
        {
            // Reads the "year" key from ObleNor.ini; an empty string is the default when the key
            // is absent.
            string year = ZnReadWriteIniFile.IniRead("ObleNor.ini", "year", "");
            // If no year is configured, the four-digit current calendar year is used and nothing
            // is shown.
            if (string.IsNullOrEmpty(year))
            {
                year = DateTime.Now.Year.ToString();
            }
            else
            {
                // The message appears only when the year comes from the file, so a user can spot a
                // year that was configured on purpose.
                ZnGeneral.JbMess("当前结算年度是：" + year);
            }

            return year;
        }

        #endregion

        #region 根据参数，返回对应的匹配编码

        /// <summary>
        ///  根据参数，返回对应的匹配编码
        /// </summary>
        /// <returns></returns>
        private static string GetHospitalCode(string strGZNHFL)
        {
            // Both keys are read on every call, even though only one of them is returned.
            string hospitalCode = ZnReadWriteIniFile.IniRead("ObleNor.ini", "hospitalCode", "");
            string bhhospitalCode = ZnReadWriteIniFile.IniRead("ObleNor.ini", "BhhospitalCode", "");
            // Only an exact match on "黔合" selects hospitalCode. Every other value, including empty
            // or null, selects BhhospitalCode.
            string strZl = strGZNHFL != "黔合" ? bhhospitalCode : hospitalCode;
            return strZl;
        }
        #endregion

        #region 根据参数，返回对应的地区ID

        /// <summary>
        /// 根据参数，返回对应的地区ID
        /// </summary>
        /// <returns></returns>
        private static string GetAreaId(string strGZNHFL)
        {
            // Like GetHospitalCode, both keys are read on every call.
            string strAreaId = ZnReadWriteIniFile.IniRead("ObleNor.ini", "areaId", "");
            string strAreaBhId = ZnReadWriteIniFile.IniRead("ObleNor.ini", "areaBhId", "");
            // The same "黔合" rule applies: an exact match gives areaId, and anything else gives
            // areaBhId.
            string strZl = strGZNHFL != "黔合" ? strAreaBhId : strAreaId;
            return strZl;
        }
        #endregion

        /// <summary>
        /// 转义SQL字符串中的单引号
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted literal built with
            // string.Format. For example, O'Brien becomes O''Brien. A null input stays null, and
            // string.Format then renders it as nothing.
            return value == null ? null : value.Replace("'", "''");
        }

        #region 检查返回的信息

        /// <summary>
        /// 检查接口返回的数据，判断是否成功
        /// </summary>
        /// <param name="strBm">接口返回的信息</param>
        /// <returns></returns>
        public static bool GetErr(string strBm)
        {
            // A reply counts as an error only if it has at least six characters and starts with
            // "SYSTEM" in any letter case. Shorter strings, and longer ones with any other prefix
            // (such as a compensation index or an amount like "1234.56"), return true. The length
            // test keeps Substring(0, 6) in range. A null reply throws, because ToUpper is called
            // on it.
            if (strBm.ToUpper().Length > 5)
            {
                if (strBm.ToUpper().Substring(0, 6) == "SYSTEM")
                {
                    // "SYSTEM_0000" (in any case) is the one SYSTEM code treated as success.
                    if (strBm.ToUpper() == "SYSTEM_0000")
                    {
                        return true;
                    }
                    // Any other SYSTEM code is looked up by its upper-cased form in GZ_RETURN.BM.
                    // For example, "system_1002" is searched for as "SYSTEM_1002".
                    DataTable dt = MySql.GetDataTable("*", "GZ_RETURN", string.Format("BM='{0}'", SqlText(strBm.ToUpper())));
                    // If a matching row exists, its MC text is shown. Otherwise the raw code is
                    // shown, so the user always sees a message before false is returned.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        ZnGeneral.JbMess(dt.Rows[0]["MC"].ToString());
                    }
                    else
                    {
                        ZnGeneral.JbMess(strBm);
                    }
                    return false;    
                }
            }

            
            return true;
        }
        #endregion

        #region 追溯查询接口A (个人基本信息查询接口)

        /// <summary>
        ///     个人基本信息查询接口 
        /// </summary>
        /// <param name="name">姓名</param>
        /// <param name="medicalNo">医疗证号</param>
        /// <returns>个人编号</returns>
        public static string traceQueryTargetA(string name, string medicalNo, string strGZNHFL)
        {
            // Both inputs are trimmed before the call, so a null name or medicalNo throws. The
            // year and the area ID for the category are added to the request.
            string strBm = _hisI.traceQueryTargetA(_year, GetAreaId(strGZNHFL), name.Trim(), medicalNo.Trim());

            // Returns the raw reply (used by callers as the person code) on success. An error code
            // becomes an empty string after GetErr has shown its message, so callers only need to
            // test for empty.
            return GetErr(strBm) ? strBm : "";
        }



        #endregion

        #region 追溯查询接口B (家庭账户执行数查询接口)
        /// <summary>
        ///     家庭账户执行数查询接口
        /// </summary>
        /// <param name="medicalNo">医疗证号</param>
        /// <returns>账户余额</returns>
        public static string traceQueryTargetB(string medicalNo, string strGZNHFL)
        {
            // Same pattern as traceQueryTargetA: the medical number is trimmed, and the year and
            // area come from the class state and the ini file.
            string str=_hisI.traceQueryTargetB(_year, GetAreaId(strGZNHFL), medicalNo.Trim());

            // A SYSTEM error becomes an empty string. Any other reply is returned as it is.
            return GetErr(str)?str:"";
        }
        #endregion

        #region 追溯查询接口B (执行数补偿费用查询接口 )

        /// <summary>
        /// 执行数补偿费用查询接口
        /// </summary>
        /// <returns>补偿费用</returns>
        public static decimal RunZyfyMx(DataRow dr)
        {

            // Reads the GZNHFL and COMPENSATIONINDEX columns of the given row to pick the area and
            // the index to query.
            string str =_hisI.traceQueryTargetS(_year, GetAreaId(dr["GZNHFL"].ToString()), dr["COMPENSATIONINDEX"].ToString());

            decimal b = 0;
            // A reply that parses as a decimal is the amount. Parsing uses the current culture.
            if (decimal.TryParse(str, out b))
            {
                return b;
            }

            // A non-numeric reply goes to GetErr only so its message is shown; the result is
            // ignored and 0 is returned either way. A non-numeric reply that does not start with
            // SYSTEM gives 0 with no message.
            GetErr(str);
            return 0;
        }
        #endregion

        #region 追溯查询接口C (个人就诊医疗机构签到申请接口)

        /// <summary>
        ///     个人就诊医疗机构签到申请接口
        /// </summary>
        public static string traceQueryTargetC(string name, string medicalNo, string strGZNHFL)
        {
            // The sign-in request needs the person code, so traceQueryTargetA runs first. If it
            // fails, its message has already been shown and the sign-in call is skipped.
            string strPersonIdBm = traceQueryTargetA(name.Trim(), medicalNo.Trim(), strGZNHFL);

            if (!string.IsNullOrEmpty(strPersonIdBm))
            {
                string hospitalCode = GetHospitalCode(strGZNHFL);
                // The sign-in call uses the hospital code and area ID for the same category as the
                // lookup. traceA and traceQueryYF use its successful reply as the person
                // identifier.
                string strBm = _hisI.traceQueryTargetC(_year, GetAreaId(strGZNHFL), hospitalCode, strPersonIdBm);
                if (GetErr(strBm))
                {
                    return strBm;
                }
                // An error reply from the sign-in call becomes an empty string, the same as a
                // failed person lookup.
                return "";
            }
            else
            {
                return "";
            }
        }


        #endregion

        #region 追溯查询接口Y (年度信息查询)
        /// <summary>
        ///  追溯查询接口Y (20150827 新增年度信息查询)
        /// </summary>
        /// <returns></returns>
        public static DataTable traceQueryTargetY(string medicalNo, string strGZNHFL)
        {

            // The ten columns are added before the call, so the caller gets the same schema even
            // when no rows come back.
            DataTable dt = new DataTable();
            dt.Columns.Add("个人编号", typeof(string));
            dt.Columns.Add("姓名", typeof(string));
            dt.Columns.Add("性别", typeof(string));
            dt.Columns.Add("出生日期", typeof(string));
            dt.Columns.Add("身份证号", typeof(string));
            dt.Columns.Add("医疗证号", typeof(string));
            dt.Columns.Add("是否慢病", typeof(string));
            dt.Columns.Add("年度累计门诊补偿", typeof(string));
            dt.Columns.Add("年度累计住院补偿", typeof(string));
            dt.Columns.Add("是否封顶", typeof(string));
            // This reply is not passed to GetErr. Each inner array must hold at least ten
            // elements, or indexing it throws.
            string[][] paramArray1 = _hisI.traceQueryTargetY(_year, GetAreaId(strGZNHFL), medicalNo);
            // A null or empty reply shows a message and returns the empty table, not null.
            if (paramArray1 == null || paramArray1.Length == 0)
            {
                ZnGeneral.JbMess("没有获取到数据！");
            }
            else
            {
                foreach (string[] strArray in paramArray1)
                {
                    DataRow drnew = dt.NewRow();
                    drnew["个人编号"] = strArray[0];
                    drnew["姓名"] = strArray[1];
                    drnew["性别"] = strArray[2];
                    drnew["出生日期"] = strArray[3];
                    drnew["身份证号"] = strArray[4];
                    drnew["医疗证号"] = strArray[5];
                    // Only "1" becomes the yes text; any other value, including empty, becomes the
                    // no text.
                    drnew["是否慢病"] = strArray[6] == "1" ? "是" : "否";
                    drnew["年度累计门诊补偿"] = strArray[7];
                    drnew["年度累计住院补偿"] = strArray[8];
                    // Same rule: "1" gives the capped text, and everything else gives the
                    // not-capped text.
                    drnew["是否封顶"] = strArray[9] == "1" ? "已封顶" : "未封顶";
                    dt.Rows.Add(drnew);
                }
            }
            return dt;
        }


        #endregion

        #region 参合状态连接 (追溯查询接口A<个人基本信息查询接口>)

        /// <summary>
        ///     个人基本信息查询接口
        /// </summary>
        /// <returns></returns>
        public static Hashtable traceTargetA(string name, string medicalNo, string strGZNHFL)
        {
            // Stays null unless data arrives, so callers must test for null before reading keys.
            Hashtable hashtable = null;
            // Unlike traceQueryTargetA, the name and medical number are passed without trimming.
            string[] paramArray1 = _hisI.traceTargetA(_year, GetAreaId(strGZNHFL), name, medicalNo);
            if (paramArray1 == null || paramArray1.Length == 0)
            {

                ZnGeneral.JbMess("没有获取到数据！");

            }
            else
            {
                // Values are mapped by position, so the reply must have at least eight elements.
                // No GetErr check is made on element 0.
                hashtable = new Hashtable
                                {
                                    {"个人编号", paramArray1[0]},
                                    {"医疗证号", paramArray1[1]},
                                    {"姓名", paramArray1[2]},
                                    {"性别", paramArray1[3]},
                                    {"身份证号", paramArray1[4]},
                                    {"住址", paramArray1[5]},
                                    {"参合状态", paramArray1[6]},
                                    {"人属性", paramArray1[7]}
                                };


            }
            return hashtable;
        }

        #endregion

        #region 参合状态连接 追溯查询接口B (家庭账户执行数查询接口)

        /// <summary>
        /// 家庭账户执行数查询接口
        /// </summary>
        /// <returns></returns>
        public static Hashtable traceTargetB(string medicalNo, string strGZNHFL)
        {

            // Returns null when nothing is received; otherwise a Hashtable keyed by the Chinese
            // field names below.
            Hashtable hashtable = null;
            // The medical number is passed as given, without trimming.
            string[] paramArray1 = _hisI.traceTargetB(_year, GetAreaId(strGZNHFL), medicalNo);
            if (paramArray1 == null || paramArray1.Length == 0)
            {

                ZnGeneral.JbMess("没有获取到数据！");

            }
            else
            {
                // Mapping is by position and needs eight elements; there is no status element and
                // no GetErr check.
                hashtable = new Hashtable
                                {
                                    {"家庭编号", paramArray1[0]},
                                    {"医疗证号", paramArray1[1]},
                                    {"户主姓名", paramArray1[2]},
                                    {"住址", paramArray1[3]},
                                    {"家庭帐户余额", paramArray1[4]},
                                    {"户属性", paramArray1[5]},
                                    {"参合状态", paramArray1[6]},
                                    {"帐户状态", paramArray1[7]}

                                };


            }
            return hashtable;
        }


        #endregion

        #region 追溯查询接口E1 (住院登记信息常规上报接口/修改上报接口) (返回补偿流水号)

        /// <summary>
        ///     住院登记信息常规上报接口/修改上报接口
        /// </summary>
        /// <param name="drRydj">住院登记信息</param>
        /// <returns>补偿流水号</returns>
        public static string traceQueryTargetE1(ref DataRow drRydj, string strGZNHFL)
        {


            // The row must contain name, medicalNo, hosNo, inDate, outDate, inClass, outClass,
            // doctor, inState, outState, disease, areaNo, roomNo, bedNo, arg0 to arg9,
            // compensationIndex and ZT. The method first resolves the person code, and an empty
            // result skips everything else and leaves the row unchanged.
            string strPersonIdBm = traceQueryTargetA(ZnGeneral.GetValueString(drRydj["name"]).Trim(), ZnGeneral.GetValueString(drRydj["medicalNo"]).Trim(), strGZNHFL);

            if (!string.IsNullOrEmpty(strPersonIdBm))
            {
                // The local admission number; ZyMzDj uses it as the zy_zyh key of the GZ_NHMAIN
                // record.
                string strZysj = ZnGeneral.GetValueString(drRydj["hosNo"]).Trim();
                // Department and state values are turned into interface codes with
                // MyClass.GetGz_nhdiict. If outState is blank, inState is sent in its place under
                // the RYZT dictionary. arg0 and arg6 are sent as "1" when they equal "是" and as
                // "0" otherwise. All other fields are trimmed strings.
                string compensationIndex = _hisI.traceQueryTargetE1(_year, GetAreaId(strGZNHFL), strPersonIdBm,
                                                    GetHospitalCode(strGZNHFL),
                                                    strZysj,
                                                    ZnGeneral.GetValueString(drRydj["inDate"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["outDate"]).Trim(),
                                                    MyClass.GetGz_nhdiict("KS", drRydj["inClass"]),
                                                    MyClass.GetGz_nhdiict("KS", drRydj["outClass"]),
                                                    ZnGeneral.GetValueString(drRydj["doctor"]).Trim(),
                                                    MyClass.GetGz_nhdiict("RYZT", drRydj["inState"]),
                                                    string.IsNullOrEmpty(drRydj["outState"].ToString().Trim())?MyClass.GetGz_nhdiict("RYZT", drRydj["inState"]):MyClass.GetGz_nhdiict("CYZT", drRydj["outState"]),
                                                    ZnGeneral.GetValueString(drRydj["disease"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["areaNo"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["roomNo"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["bedNo"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg0"]).Trim()=="是"?"1":"0", 
                                                    ZnGeneral.GetValueString(drRydj["arg1"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg2"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg3"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg4"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg5"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg6"]).Trim() == "是" ? "1" : "0",
                                                    ZnGeneral.GetValueString(drRydj["arg7"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg8"]).Trim(),
                                                    ZnGeneral.GetValueString(drRydj["arg9"]).Trim());

                // ZyMzDj runs GetErr on the returned index. On success it writes the index into
                // GZ_NHMAIN and returns it, so an empty result means the remote registration
                // failed. The raw arg0 text, not the "1" or "0" sent, is what gets stored.
                if (!string.IsNullOrEmpty(ZyMzDj(compensationIndex, "Z", strZysj, strPersonIdBm, strGZNHFL, drRydj["arg0"].ToString(), drRydj["arg3"].ToString(), drRydj["arg4"].ToString(), drRydj["arg6"].ToString(), drRydj["arg8"].ToString())))
                {
                    // On success the caller's row gets the new index and ZT "1", matching the
                    // stored record.
                    drRydj["compensationIndex"] = compensationIndex;
                    drRydj["ZT"] = "1";
                    ZnGeneral.JbMess("住院登记上报成功！");
                    return compensationIndex;
                }
                // On failure arg0 and arg1 of the caller's row are cleared, and the other fields
                // are left as entered.
                drRydj["arg0"] = "";
                drRydj["arg1"] = "";
            }
            return "";
        }


        #endregion

        #region 追溯查询接口F (无痛分娩药品明细提交接口)

        /// <summary>
        ///   无痛分娩药品明细提交接口
        /// </summary>
        /// <param name="strcompensationIndex"></param>
        /// <param name="dtCfq"></param>
        /// <param name="strstrGZNHFL"></param>
        /// <returns></returns>
        public static bool traceQueryTargetF(string strcompensationIndex, DataTable dtCfq, string strstrGZNHFL) 
        {
            // Runs the detail upload in inpatient mode "Z". No date is passed because in that mode
            // each row's own zy_zxsj supplies the date.
            return MzZyMxSc(strcompensationIndex, dtCfq, "Z", "", strstrGZNHFL);
        }


        #endregion

        #region 追溯查询接口G (住院登记信息确认/删除接口  & 住院登记信息删除接口)  

        /// <summary>
        /// 住院登记信息确认/删除接口  & 住院登记信息删除接口
        /// </summary>
        /// <param name="isDeleteAll">是否全部删除明细</param>
        /// <param name="drGZ_NHMAIN">数据行</param>
        /// <returns></returns>
        public static bool traceQueryTargetG(bool isDeleteAll, ref DataRow drGZ_NHMAIN)
        {
            // Reads compensationIndex and GZNHFL from the row. DelZySc only asks the remote side
            // to delete and reports the GetErr result.
            bool flag = DelZySc(isDeleteAll, drGZ_NHMAIN["compensationIndex"].ToString().Trim(), drGZ_NHMAIN["GZNHFL"].ToString());
            if (flag)
            {
                // Local state is reset only for a full deletion. A partial deletion that succeeds
                // leaves the index, ZT and the database row as they were.
                if (isDeleteAll)
                {
                    drGZ_NHMAIN["COMPENSATIONINDEX"] = "";
                    drGZ_NHMAIN["ZT"] = "2";
                    // Clears the index and sets ZT to "2" in GZ_NHMAIN, keyed by hosNo. The "Z"
                    // argument selects that table through GetGzName.
                    UpGZ_NHMAIN(drGZ_NHMAIN["hosNo"].ToString(), "2", "", "Z");
                    // Passes 0 where traceQueryTargetI and traceYF pass the amount the service
                    // returned.
                    MyClass.UpZy_fzxxb(drGZ_NHMAIN["hosNo"].ToString(), 0);
                }
            }
            return flag;
        }

        /// <summary>
        /// Makes no local change. Callers that need the stored record updated must do it
        /// themselves, as traceQueryTargetG does.
        /// </summary>
        public static bool DelZySc(bool isDeleteAll, string compensationIndex,string strGZNHFL)
        {
            string strBm = _hisI.traceQueryTargetG(_year, GetAreaId(strGZNHFL), compensationIndex.Trim(), isDeleteAll);
            return GetErr(strBm);
        }

        /// <summary>
        /// Keyed by the admission or visit number in zy_zyh. Values are quoted through SqlText. The
        /// table name is put in as it is, but GetGzName can only return one of two fixed names.
        /// </summary>
        private static void UpGZ_NHMAIN(string strZyh,string strZt,string COMPENSATIONINDEX,string strMz)
        {
            RunSqlCommon.GetDataTableSql(string.Format("UPDATE {3} SET ZT='{0}',COMPENSATIONINDEX='{1}' WHERE zy_zyh='{2}'", SqlText(strZt), SqlText(COMPENSATIONINDEX), SqlText(strZyh), GetGzName(strMz)), null, "");
        }

        /// <summary>
        /// Keyed by compensation index and always targets GZ_NHMAIN. Across this class ZT is set to
        /// "1" on registration, "2" on full deletion, "3" after traceQueryTargetI or outpatient
        /// settlement, "4" after reversal, and "5" after traceYF.
        /// </summary>
        private static void UpGZ_NHMAIN(string COMPENSATIONINDEX, string strZt)
        {
            RunSqlCommon.GetDataTableSql(string.Format("UPDATE GZ_NHMAIN SET ZT='{0}' WHERE COMPENSATIONINDEX='{1}'", SqlText(strZt), SqlText(COMPENSATIONINDEX)), null, "");
        }

        /// <summary>
        /// Outpatient version of the update by index; RunMzjs uses it for settlement ("3") and
        /// reversal ("4").
        /// </summary>
        private static void UpGZ_NHMZMAIN(string COMPENSATIONINDEX, string strZt)
        {
            RunSqlCommon.GetDataTableSql(string.Format("UPDATE GZ_NHMZMAIN SET ZT='{0}' WHERE COMPENSATIONINDEX='{1}'", SqlText(strZt), SqlText(COMPENSATIONINDEX)), null, "");
        }

        /// <summary>
        /// Only "M" selects the outpatient table. "Z" and any other value, including null, fall
        /// through to GZ_NHMAIN.
        /// </summary>
        private static string GetGzName(string strMz)
        {
            string strName;
            if (strMz == "M")
            {
                strName = "GZ_NHMZMAIN";
            }
            else
            {
                strName="GZ_NHMAIN";
            }
            return strName;
        }
        #endregion

        #region 追溯查询接口I (住院中期补偿申请接口)

        /// <summary>
        /// 住院中期补偿申请接口
        /// </summary>
        /// <returns>补偿金额</returns>
        public static string traceQueryTargetI(DataRow dr)
        {
            // The reply on success is treated as an amount, even though the local variable is
            // named compensationIndex.
            string strCompensationIndex = dr["compensationIndex"].ToString();
            string compensationIndex = _hisI.traceQueryTargetI(_year, GetAreaId(dr["GZNHFL"].ToString()), strCompensationIndex);
            // A numeric amount never starts with "SYSTEM", so GetErr passes it. Only a SYSTEM
            // error code stops the local update.
            if (GetErr(compensationIndex))
            {
                // Marks the record by its index with ZT "3", then passes the amount, converted by
                // GetValueDecimal, to MyClass.UpZy_fzxxb for the admission in hosNo.
                UpGZ_NHMAIN(strCompensationIndex, "3");
                MyClass.UpZy_fzxxb(dr["hosNo"].ToString(), ZnGeneral.GetValueDecimal(compensationIndex));
                return compensationIndex;
            }
            return "";
        }


        #endregion

        #region 追溯查询接口H (住院出院信息登记确认接口)

        /// <summary>
        /// 住院出院信息登记确认接口
        /// </summary>
        /// <returns>补偿金额</returns>
        public static string traceQueryTargetH(DataRow dr)
        {

            // Only the remote confirmation is made here. No local table is updated, and the raw
            // reply is returned when it is not a SYSTEM error.
            string strBm = _hisI.traceQueryTargetH(_year, GetAreaId(dr["GZNHFL"].ToString()), dr["compensationIndex"].ToString());

            if (GetErr(strBm))
            {
                return strBm;
            }
            return "";
        }

        #endregion

        #region 追溯查询接口K (住院补偿审批结果查询接口)

        /// <summary>
        /// 住院补偿审批结果查询接口
        /// </summary>
        /// <param name="compensationIndex">补偿费用流水号</param>
        /// <returns></returns>
        public static Hashtable traceQueryTargetK(string compensationIndex,string strGZNHFL)
        {
            // Stays null on failure, so callers test for null rather than for missing keys.
            Hashtable hashtable = null;
            string[] paramArray1 = _hisI.traceQueryTargetK(_year, GetAreaId(strGZNHFL), compensationIndex);
            // Only null is rejected here. An empty array would fail when element 0 is read below.
            if (paramArray1 == null )
            {

                ZnGeneral.JbMess("获取数据失败，请重试！");

            }
            else
            {
                // Element 0 is a status code checked by GetErr. The data fields start at element 1
                // and need 24 elements in total, all trimmed.
                if (GetErr(paramArray1[0]))
                {
                    hashtable = new Hashtable
                                    {
                                        {"患者姓名", paramArray1[1].Trim()},
                                        {"患者性别", paramArray1[2].Trim()},
                                        {"年龄", paramArray1[3].Trim()},
                                        {"医疗证号", paramArray1[4].Trim()},
                                        {"家庭地址", paramArray1[5].Trim()},
                                        {"联系方式", paramArray1[6].Trim()},
                                        {"就医机构名称", paramArray1[7].Trim()},
                                        {"入院时间", paramArray1[8].Trim()},
                                        {"出院时间", paramArray1[9].Trim()},
                                        {"出院诊断", paramArray1[10].Trim()},
                                        {"住院天数", paramArray1[11].Trim()},
                                        {"本年度住院次数", paramArray1[12].Trim()},
                                        {"住院总费用", paramArray1[13].Trim()},
                                        {"保内费用", paramArray1[14].Trim()},
                                        {"自费费用", paramArray1[15].Trim()},
                                        {"起伏线", paramArray1[16].Trim()},
                                        {"实际补偿", paramArray1[17].Trim()},
                                        {"自付金额", paramArray1[18].Trim()},
                                        {"年度累计补偿", paramArray1[19].Trim()},
                                        {"备注", paramArray1[20].Trim()},
                                        {"计算过程", paramArray1[21].Trim()},
                                        {"其中家庭账户补偿金额", paramArray1[22].Trim()},
                                        {"预留1", paramArray1[23].Trim()}
                                    };
                }

            }
            return hashtable;
        }

        #endregion

        #region 追溯查询接口J (住院补偿冲红接口 （100%冲红）)

        /// <summary>
        ///     住院补偿冲红接口 （100%冲红）
        /// </summary>
        /// <returns>按字段名返回</returns>
        public static Hashtable traceQueryTargetJ(string compensationIndex,string strZyh, string strGZNHFL)
        {


            // Only the SYSTEM error check is applied to the reply. Its content is not used apart
            // from that.
            string compensationIndex1 = _hisI.traceQueryTargetJ(_year, GetAreaId(strGZNHFL), compensationIndex);
            if (GetErr(compensationIndex1))
            {
                // Sets ZT to "4" by compensation index, then resets the admission's status through
                // MyClass.UpZy_fzxxb.
                UpGZ_NHMAIN(compensationIndex,"4");
                MyClass.UpZy_fzxxb(strZyh, 0);//变更为未报销状态
                ZnGeneral.JbMess("住院补偿冲红成功！");
                // An empty Hashtable means success and null means failure, so callers tell them
                // apart by null and not by content.
                return new Hashtable();
            }
            return null;
        }

        #endregion

        #region (100)数据字典接口 基本信息字典库下载

        //按表名下载对应字典
        public static bool DownXx(ref DataTable dt, string strLx)
        { 
            // Dispatches on the upper-cased table name, so the DataTable's TableName decides which
            // download runs. An unknown name returns false without any remote call or message.
            bool blnRun=false;
            switch (dt.TableName.ToUpper())
            {
                case "GZ_DIICTJBXX":
                    blnRun = traceQueryTargetZ(ref dt, strLx);
                    break;
                case "GZ_DICTSS":
                    blnRun = traceQueryJ(ref dt, strLx);
                    break;
                case "GZ_DICTNHMLXX":
                    // The two catalogue tables share one download. The category in strLx picks
                    // which area and hospital codes are used.
                    blnRun = traceQueryTargetV(ref dt, strLx);
                    break;
                case "GZ_DICTBHMLXX":
                    blnRun = traceQueryTargetV(ref dt, strLx);
                    break;
                case "GZ_DICTCZY":
                    blnRun = traceQueryF(ref dt, strLx);;
                    break;
                // Handled like GZ_DIICTJBXX; only the category in strLx changes the area used.
                case "GZ_DIICTBHJBXX":
                    blnRun = traceQueryTargetZ(ref dt, strLx);
                    break;
            }
            return blnRun;
        }



        /// <summary>
        /// 追溯查询接口N(1) 基本信息字典库下载(基础类型字典下载)
        /// </summary>
        /// <param name="dtGZ_DIICTJBXX"></param>
        /// <param name="strLb"></param>
        /// <returns></returns>
        private static bool traceQueryTargetZ(ref DataTable dtGZ_DIICTJBXX,string strLb)
        {
            // Only the area ID depends on the category; the fixed 0 and 999999 are passed
            // unchanged.
            bool blnFlag = false;
            string[][] paramArray1 = _hisI.traceQueryTargetZ(_year, GetAreaId(strLb), 0, 999999);
            if (paramArray1 == null)
            {
                ZnGeneral.JbMess("查询失败！");
            }
            else
            {
                // Existing rows are cleared only after a non-null reply, so a failed download
                // leaves the previous contents in place. Rows are added only to the in-memory
                // table, which must have BM, MC and PY columns.
                dtGZ_DIICTJBXX.Rows.Clear();
                foreach (string[] strArray in paramArray1)
                {

                    DataRow drNew = dtGZ_DIICTJBXX.NewRow();
                    drNew["BM"] = strArray[0];
                    drNew["MC"] = strArray[1];
                    drNew["PY"] = strArray[2];
                    dtGZ_DIICTJBXX.Rows.Add(drNew);

                }
                // An empty reply array still counts as success and leaves the table empty.
                blnFlag = true;
                ZnGeneral.JbMess("下载数据成功！");
            }

            return blnFlag;
        }
        #endregion

        #region 追溯查询接口N(2) 基本信息字典库下载   //插入到GZ_DICTSS 表

        /// <summary>
        /// 追溯查询接口N(2) 基本信息字典库下载
        /// </summary>
        /// <param name="dtGZ_DIICTJBXX"></param>
        /// <param name="strLx"></param>
        /// <returns></returns>
        private static bool traceQueryJ(ref DataTable dtGZ_DIICTJBXX, string strLx)
        {
            // Unlike traceQueryTargetZ, this request also sends the hospital code for the
            // category.
            bool blnRun = false;
            string strhospitalCode = GetHospitalCode(strLx);
            string strAreaId = GetAreaId(strLx);
            string[][] paramArray1 = _hisI.traceQueryJ(_year, strAreaId, strhospitalCode);
            if (paramArray1 == null)
            {
                ZnGeneral.JbMess("查询失败！");
            }
            else
            {
                // Clearing waits for a non-null reply; each inner array must hold at least three
                // elements.
                dtGZ_DIICTJBXX.Rows.Clear();
                foreach (string[] strArray in paramArray1)
                {

                    DataRow drNew = dtGZ_DIICTJBXX.NewRow();
                    drNew["BM"] = strArray[0];
                    drNew["MC"] = strArray[1];
                    drNew["PY"] = strArray[2];
                    dtGZ_DIICTJBXX.Rows.Add(drNew);

                }
                blnRun = true;
                ZnGeneral.JbMess("下载数据成功！");
            }
            
            return blnRun;
        }
        #endregion

        #region 数据字典(103)诊疗费目明细库下载; (104)药品目录明细库下载

        /// <summary>
        ///     追溯查询接口N(3) 药品字典库/追溯查询接口N(5)诊疗项目字典库下载
        /// </summary>
        /// <param name="dtGzDiictjbxx"></param>
        /// <param name="strLx">类型</param>
        /// <returns></returns>
        private static bool traceQueryTargetV(ref DataTable dtGzDiictjbxx, string strLx)
        {
            // Uses both hospital and area codes, and the same fixed 0 and 999999 values as
            // traceQueryTargetZ.
            bool blnRun = false;
            string strhospitalCode = GetHospitalCode(strLx);
            string strAreaId = GetAreaId(strLx);
            string[][] paramArray1 = _hisI.traceQueryTargetV(_year, strAreaId, strhospitalCode, 0, 999999);
            if (paramArray1 == null)
            {
                ZnGeneral.JbMess("查询失败！");
            }
            else
            {
                // Each reply row fills twelve columns by position, so every inner array needs at
                // least twelve elements.
                dtGzDiictjbxx.Rows.Clear();
                foreach (string[] strArray in paramArray1)
                {
                    
                    DataRow drNew = dtGzDiictjbxx.NewRow();
                    drNew["BM"] = strArray[0];
                    drNew["BNW"] = strArray[1];
                    drNew["BBBL"] = strArray[2];
                    drNew["DJXJ"] = strArray[3];
                    drNew["XZCS"] = strArray[4];
                    drNew["MC"] = strArray[5];
                    drNew["GG"] = strArray[6];
                    drNew["JX"] = strArray[7];
                    drNew["DW"] = strArray[8];
                    drNew["LB"] = strArray[9];
                    drNew["PY"] = strArray[10];
                    drNew["ISJY"] = strArray[11];
                    dtGzDiictjbxx.Rows.Add(drNew);

                }
                blnRun = true;
                ZnGeneral.JbMess("下载数据成功！");
            }
            return blnRun;        
        }
        #endregion

        #region 数据字典 (105)操作员明细库下载       //插入到GZ_DICTCZY 表

        /// <summary>
        ///  数据字典 (105)操作员明细库下载
        /// </summary>
        /// <param name="strLx"></param>
        /// <returns></returns>
        private static bool traceQueryF(ref DataTable dtGZ_DIICTJBXX, string strLx)
        {
            // The target table needs only BM and MC; any extra reply elements are ignored.
            bool blnRun = false;
            string strhospitalCode = GetHospitalCode(strLx);
            string strAreaId = GetAreaId(strLx);
            string[][] paramArray1 = _hisI.traceQueryF(_year, strAreaId, strhospitalCode);
            if (paramArray1 == null)
            {
                ZnGeneral.JbMess("查询失败！");
            }
            else
            {
                // As with the other downloads, old rows are removed only when a reply arrives.
                dtGZ_DIICTJBXX.Rows.Clear();
                foreach (string[] strArray in paramArray1)
                {

                    DataRow drNew = dtGZ_DIICTJBXX.NewRow();
                    drNew["BM"] = strArray[0];
                    drNew["MC"] = strArray[1];
                    dtGZ_DIICTJBXX.Rows.Add(drNew);

                }
                ZnGeneral.JbMess("下载数据成功！");
                blnRun = true;
            }

            return blnRun;
        }


        #endregion

        #region  追溯查询接口H1    住院预结算接口

        /// <summary>
        ///  住院预结算接口
        /// </summary>
        /// <returns></returns>
        public static Hashtable traceQueryTargetH1(DataRow drGZ_NHMAIN)
        {
            // The operator code comes from the "czy" key of ObleNor.ini on each call.
            string strczy = ZnReadWriteIniFile.IniRead("ObleNor.ini", "czy", "");
            Hashtable hashtable = null;
            string[] paramArray1 = _hisI.traceQueryTargetH1(_year, GetAreaId(drGZ_NHMAIN["GZNHFL"].ToString()), drGZ_NHMAIN["compensationIndex"].ToString(),strczy);
            // A null or empty reply shows a message and returns null.
            if (paramArray1 == null || paramArray1.Length == 0)
            {

                ZnGeneral.JbMess("获取数据失败！");

            }
            else
            {
                // Element 0 is a status flag. "1" means element 1 holds an error text to show. "0"
                // means elements 2 to 10 hold the results. Any other value returns null without a
                // message.
                if (paramArray1[0] == "1")
                {
                    ZnGeneral.JbMess(paramArray1[1]);
                }
                else if (paramArray1[0] == "0")
                {

                    hashtable = new Hashtable
                                    {
                                        {"住院总费用", paramArray1[2].Trim()},
                                        {"保内总费用", paramArray1[3].Trim()},
                                        {"起伏线", paramArray1[4].Trim()},
                                        {"实际补偿", paramArray1[5].Trim()},
                                        {"计算公式", paramArray1[6].Trim()},
                                        {"年度累计补偿次数", paramArray1[7].Trim()},
                                        {"年度累计补偿费用", paramArray1[8].Trim()},
                                        {"其中家庭账户支付", paramArray1[9].Trim()},
                                        {"瓮安包干补偿费用", paramArray1[10].Trim()}
                                    };
                }

            }
            return hashtable;
        }
        #endregion
        //床位包干上报接口
        #region 床位包干上报接口
        public static void traceA(DataRow drGZ_NHMAIN, string dateStart, string dateEnd,string flag)
        {
            // Returns nothing; the outcome reaches the user only through messages.
            string strGZNHFL = drGZ_NHMAIN["GZNHFL"].ToString();
            // Uses the sign-in call (traceQueryTargetC), which also runs the person lookup, and
            // takes its reply as the person identifier. An empty reply skips the report.
            string strPersonIdBm = traceQueryTargetC(drGZ_NHMAIN["name"].ToString().Trim(), drGZ_NHMAIN["medicalNo"].ToString().Trim(), strGZNHFL);
            if (!string.IsNullOrEmpty(strPersonIdBm))
            {
                string strczy = ZnReadWriteIniFile.IniRead("ObleNor.ini", "czy", "");
                string[] paramArray1 = _hisI.traceA(_year, GetAreaId(strGZNHFL), strPersonIdBm, dateStart, dateEnd, flag, strczy);
                if (paramArray1 == null || paramArray1.Length == 0)
                {
                    ZnGeneral.JbMess("获取数据失败！");
                }
                else
                {
                    // Same status convention as traceQueryTargetH1: "1" shows the error text in
                    // element 1, "0" shows success, and other values are silent.
                    if (paramArray1[0] == "1")
                    {
                        ZnGeneral.JbMess(paramArray1[1]);
                    }
                    else if (paramArray1[0] == "0")
                    {
                        ZnGeneral.JbMess("床位包干在院状态登记成功!");
                    }
                }
            }
        }
        #endregion

        #region 追溯查询接口YF (YF5000))  优抚补偿

        /// <summary>
        /// YF5000
        /// </summary>
        ///  传入参数：需提供：年度（year）、地区ID（areaID） 、补偿费用流水号（compensationIndex）、个人编号（personID）  、医院编码（hospitalCode）
        /// <returns></returns>
        public static string traceYF(DataRow drGZ_NHMAIN)
        {
            // Reads GZNHFL, compensationIndex, name, medicalNo, inDate and hosNo from the row.
            string strGZNHFL = drGZ_NHMAIN["GZNHFL"].ToString();
            string strCompensationIndex = drGZ_NHMAIN["compensationIndex"].ToString();
            // Unlike traceA and traceQueryYF, this uses the plain person lookup without a sign-in.
            string strPersonIdBm = traceQueryTargetA(drGZ_NHMAIN["name"].ToString().Trim(), drGZ_NHMAIN["medicalNo"].ToString().Trim(), strGZNHFL);
            if (!string.IsNullOrEmpty(strPersonIdBm))
            {
                // inDate is sent as the row's ToString text, without formatting or trimming.
                string strRun = _hisI.traceYF(_year, GetAreaId(strGZNHFL), strCompensationIndex, strPersonIdBm, GetHospitalCode(strGZNHFL), drGZ_NHMAIN["inDate"].ToString());
                if (GetErr(strRun))
                {
                    // On success ZT becomes "5", and the returned text is converted with
                    // GetValueDecimal and passed to MyClass.UpZy_fzxxb for the admission.
                    UpGZ_NHMAIN(strCompensationIndex, "5");
                    MyClass.UpZy_fzxxb(drGZ_NHMAIN["hosNo"].ToString(), ZnGeneral.GetValueDecimal(strRun));
                    return strRun;
                }
                return "";
            }
            return "";
        }
        #endregion


        #region 追溯查询接口YF (YF5001))  优抚补偿
        /// <summary>
        ///     优抚住院补偿结果信息查询接口(YF5001)
        /// </summary>
        /// <returns></returns>
        public static Hashtable traceQueryYF(DataRow drGZ_NHMAIN)
        {
            string strGZNHFL = drGZ_NHMAIN["GZNHFL"].ToString();
            Hashtable hashtable = null;
            // The sign-in result is used as the person identifier; an empty result returns null.
            string strPersonIdBm = traceQueryTargetC(drGZ_NHMAIN["name"].ToString().Trim(), drGZ_NHMAIN["medicalNo"].ToString().Trim(), strGZNHFL);
            if (!string.IsNullOrEmpty(strPersonIdBm))
            {
                // The reply is read without a null check. Element 0 is the status for GetErr, and
                // a successful reply must have 27 elements.
                string[] strArray = _hisI.traceQueryYF(_year, GetAreaId(strGZNHFL),strPersonIdBm);
                if (GetErr(strArray[0]))
                {
                     hashtable = new Hashtable
                                    {
                                        {"患者姓名", strArray[1].Trim()},
                                        {"患者性别", strArray[2].Trim()},
                                        {"年龄", strArray[3].Trim()},
                                        {"医疗证号", strArray[4].Trim()},
                                        {"家庭地址", strArray[5].Trim()},
                                        {"联系方式", strArray[6].Trim()},
                                        {"就医机构名称", strArray[7].Trim()},
                                        {"入院时间", strArray[8].Trim()},
                                        {"出院时间", strArray[9].Trim()},
                                        {"出院诊断", strArray[10].Trim()},
                                        {"住院天数", strArray[11].Trim()},
                                        {"本年度住院次数", strArray[12].Trim()},
                                        {"住院总费用", strArray[13].Trim()},
                                        {"保内费用", strArray[14].Trim()},
                                        {"自费费用", strArray[15].Trim()},
                                        {"起伏线", strArray[16].Trim()},
                                        {"实际补偿", strArray[17].Trim()},
                                        {"自付金额", strArray[18].Trim()},
                                        {"年度累计补偿", strArray[19].Trim()},
                                        {"备注", strArray[20].Trim()},
                                        {"计算过程", strArray[21].Trim()},
                                        {"其中家庭账户补偿金额", strArray[22].Trim()},
                                        {"优抚类型", strArray[23].Trim()},
                                        {"优抚结算后自费费用", strArray[24].Trim()},
                                        {"优抚补偿", strArray[25].Trim()},
                                        {"优抚比例", strArray[26].Trim()}
                                    };
                }
            }
            return hashtable;

        }
        #endregion

        #region 门诊登记接口L
        /// <summary>
        /// 门诊登记接口
        /// </summary>
        /// <param name="name"></param>
        /// <param name="medicalNo"></param>
        /// <param name="inDate"></param>
        /// <param name="inClass"></param>
        /// <param name="doctor"></param>
        /// <param name="disease"></param>
        /// <param name="type"></param>
        /// <param name="strMzh"></param>
        /// <returns></returns>
        public static string traceQueryTargetL(string name, string medicalNo, string inDate, string inClass, string doctor, string disease, string type, string strMzh,string strGZNHFL)
        {
            // The person code must resolve first; an empty result returns an empty string without
            // registering.
            string strPersonIdBm = traceQueryTargetA(name.Trim(), medicalNo.Trim(), strGZNHFL);
            if (!string.IsNullOrEmpty(strPersonIdBm))
            {
                // The department goes through the KS dictionary, and the operator comes from the
                // "czy" ini key. Every other optional argument is sent as an empty string.
                string strRun=_hisI.traceQueryTargetL(_year, GetAreaId(strGZNHFL), strPersonIdBm, GetHospitalCode(strGZNHFL), 
                    inDate, MyClass.GetGz_nhdiict("KS", inClass),doctor, "", disease, type, ZnReadWriteIniFile.IniRead("ObleNor.ini", "czy", ""), 
                    "", "", "",
                    "", "", "",
                    "", "", "");
                // ZyMzDj stores the visit in GZ_NHMZMAIN under strMzh with arg0 set to "是". An
                // empty result means the remote reply was a SYSTEM error.
                if (!string.IsNullOrEmpty(ZyMzDj(strRun, "M", strMzh, strPersonIdBm, strGZNHFL, "是", "", "", "", "")))
                {
                    return strRun;
                }
                return "";
            }
            return "";

        }
        #endregion

        /// <summary>
        /// Runs GetErr on the remote reply and writes a local record only if it passes. The index
        /// is returned on success and an empty string otherwise, which the registration methods
        /// test.
        /// </summary>
        private static string ZyMzDj(string strRun, string strMz, string strMzZyh, string personId, string strGZNHFL, string strZjqq, string arg3, string arg4, string arg6, string arg8)
        {
            if (GetErr(strRun))
            {
                DataTable dt;
                if (strMz=="M")
                {
                    // An outpatient record matches on its visit number or on the returned index,
                    // so registering again with either value updates the existing row instead of
                    // adding one.
                    dt = MySql.GetDataTable("*", "GZ_NHMZMAIN", string.Format("zy_zyh='{0}' or COMPENSATIONINDEX='{1}'", SqlText(strMzZyh), SqlText(strRun)));
                }
                else
                {
                    // An inpatient record matches only on the admission number.
                    dt = MySql.GetDataTable("*", "GZ_NHMAIN", string.Format("zy_zyh='{0}'", SqlText(strMzZyh)));
                }

                DataRow dr;
                // If several rows match, only the first is updated. With no match, a new detached
                // row is built from the table's schema.
                if (dt.Rows.Count == 0)
                {
                    dr = dt.NewRow();
                }
                else
                {
                    dr = dt.Rows[0];
                }
                // Both insert and update overwrite the same fields: year, area, person, hospital
                // code, index, key, ZT "1", category and the arg values. arg1 is always the
                // current operator from MyClass._strCzy.
                dr["year1"] = _year;
                dr["areaId"] = GetAreaId(strGZNHFL);
                dr["personId"] = personId;
                dr["hospitalCode"] = GetHospitalCode(strGZNHFL);
                dr["compensationIndex"] = strRun;
                dr["zy_zyh"] = strMzZyh;
                dr["ZT"] = "1";
                dr["GZNHFL"] = strGZNHFL;
                dr["arg0"] = strZjqq;
                dr["arg1"] = MyClass._strCzy;
                dr["arg3"] = arg3;
                dr["arg4"] = arg4;
                dr["arg6"] = arg6;
                dr["arg8"] = arg8;
                // The row count read before the changes decides whether to add a new row or edit
                // the matched one.
                if (dt.Rows.Count == 0)
                {
                    RunSqlCommon.RunDataAdd(dr);
                }
                else
                {
                    RunSqlCommon.RunDataEdit(dr);
                }
                return strRun;
            }
            return "";

        }
        #region   门诊和住院医药费用明细明细提交接口。
        /// <summary>
        /// 门诊和住院医药费用明细明细提交接口。
        /// </summary>
        /// <param name="strcompensationIndex"></param>
        /// <param name="dtCfq"></param>
        /// <param name="strDate"></param>
        /// <returns></returns>
        public static bool traceQueryTargetM(string strcompensationIndex, DataTable dtCfq,string strDate, string strGZNHFL)
        {
            // Runs the shared detail upload in outpatient mode, where the caller's strDate is used
            // as the date on every row.
            return MzZyMxSc(strcompensationIndex, dtCfq, "M", strDate, strGZNHFL);
        }

        /// <summary>
        /// Builds one parallel array per field, all the same length as the table, so position i in
        /// each array describes row i. An empty table sends zero-length arrays.
        /// </summary>
        private static bool MzZyMxSc(string strcompensationIndex, DataTable dtCfq, string strMz, string strMzrq, string strGZNHFL)
        {
            int intCount = dtCfq.Rows.Count;
            string[] year = new string[intCount];
            string[] areaId = new string[intCount];
            string[] id = new string[intCount];
            string[] compensationIndex = new string[intCount];
            string[] code = new string[intCount];
            string[] name = new string[intCount];
            string[] category = new string[intCount];
            string[] unit = new string[intCount];
            string[] specifications = new string[intCount];
            string[] formulations = new string[intCount];
            float[] price = new float[intCount];
            float[] num = new float[intCount];
            float[] amount = new float[intCount];
            string[] RqSj = new string[intCount];
            for (int i = 0; i < dtCfq.Rows.Count; i++)
            {
                DataRow dr = dtCfq.Rows[i];
                year[i] = _year;
                // Year, area and compensation index are the same on every row; they are repeated
                // only to fill the parallel arrays.
                areaId[i] = GetAreaId(strGZNHFL); 
                id[i] = ZnGeneral.GetValueString(dr["id"]);
                compensationIndex[i] = strcompensationIndex;
                code[i] = ZnGeneral.GetValueString(dr["ypmc"]).Trim(); //药品名称
                name[i] = ZnGeneral.GetValueString(dr["xy_bm"]).Trim();//xy_bm--药品编码
                category[i] = ZnGeneral.GetValueString(dr["yp_ywfl"]).Trim();
                unit[i] = ZnGeneral.GetValueString(dr["xy_gg"]).Trim();
                specifications[i] = ZnGeneral.GetValueString(dr["xy_jx"]).Trim();
                formulations[i] = ZnGeneral.GetValueString(dr["xy_dw"]).Trim();
                // Price, quantity and amount are sent as float values converted by
                // ZnGeneral.GetValueFloat.
                price[i] = ZnGeneral.GetValueFloat(dr["xy_sj"]);
                num[i] = ZnGeneral.GetValueFloat(dr["xy_zjl"]);
                amount[i] = ZnGeneral.GetValueFloat(dr["xy_se"]);

                // Outpatient rows all share the caller's date. Inpatient rows each use their own
                // zy_zxsj formatted as yyyy-MM-dd.
                if (strMz=="M")
                {
                    RqSj[i] = strMzrq;
                }
                else
                {
                    RqSj[i] = ZnGeneral.GetValueDateTime(dr["zy_zxsj"]).ToString("yyyy-MM-dd");
                }
            }

            string strRun;

            if (strMz=="M")
            {
                // Newly allocated, so every element is null; the same array is passed for each
                // extra array argument, with "" for the one string argument.
                string[] strZx = new string[intCount];

                strRun = _hisI.traceQueryTargetM(year, areaId, id, compensationIndex, code, name, category, unit, specifications, formulations, price, num, amount, RqSj,strZx,"",strZx,strZx,strZx,strZx,strZx,strZx,strZx,strZx);
            }
            else
            {
                // The inpatient upload sends only the fourteen core arrays.
                strRun = _hisI.traceQueryTargetF(year, areaId, id, compensationIndex, code, name, category, unit, specifications, formulations, price, num, amount, RqSj);
            }

            // The reply is judged only by GetErr; a SYSTEM error returns false after its message
            // is shown.
            return GetErr(strRun);
        }

        #endregion
        
        #region     门诊和住院医药费用明细删除接口

        /// <summary>
        /// 门诊和住院医药费用明细删除接口
        /// </summary>
        /// <param name="isDeleteAll"></param>
        /// <param name="compensationIndex"></param>
        /// <returns></returns>
        public static bool traceQueryTargetN(bool isDeleteAll, string compensationIndex, string strMzId, string strGZNHFL)
        {
            // The outpatient counterpart of traceQueryTargetG. DelMzSc asks for the remote
            // deletion, and the local record changes only after a full deletion.
            bool flag = DelMzSc(isDeleteAll, compensationIndex,strGZNHFL);
            if (flag)
            {
                if (isDeleteAll)
                {
                    // Sets ZT "2" and clears the index in GZ_NHMZMAIN, keyed by the visit number
                    // passed as strMzId.
                    UpGZ_NHMAIN(strMzId ,"2","","M");
                }

            }
            return flag;
        }


        /// <summary>
        /// Reports the remote result through GetErr and makes no local change.
        /// </summary>
        public static bool DelMzSc(bool isDeleteAll, string compensationIndex, string strGZNHFL)
        {
            string strBm = _hisI.traceQueryTargetN(_year, GetAreaId(strGZNHFL), compensationIndex.Trim(), isDeleteAll);
            return GetErr(strBm);
        }
        #endregion

         #region 门诊预结算(现有分割业务) 执行数接口(REEST) (执行数接口 Q R O P )
        /// <summary>
        /// 门诊预结算
        /// </summary>
        /// <param name="outPatientIndex">门诊登记流水号</param>
        /// <param name="iLb">0预结算 1&执行数 2冲红 3执行数确认</param>
        /// <returns>用一个散列表返回结果 </returns>
        public static Hashtable RunMzjs(string outPatientIndex,int iLb, string strGZNHFL)
        {
            // iLb 0 to 3 choose operations O, P, R and Q. Any other value leaves the reply null,
            // which shows the failure message and returns null.
            Hashtable hashtable = null;
            string[] paramArray1=null;
            if (iLb==0)
            {
                paramArray1 = _hisI.traceQueryTargetO(_year, GetAreaId(strGZNHFL), outPatientIndex);
            }
            else if (iLb==1)
            {
                paramArray1 = _hisI.traceQueryTargetP(_year, GetAreaId(strGZNHFL), outPatientIndex);
            }
            else if (iLb == 2)
            {
                paramArray1 = _hisI.traceQueryTargetR(_year, GetAreaId(strGZNHFL), outPatientIndex);
            }
            else if (iLb == 3)
            {
                paramArray1 = _hisI.traceQueryTargetQ(_year, GetAreaId(strGZNHFL), outPatientIndex);
            }
            if (paramArray1 == null || paramArray1.Length == 0)
            {

                ZnGeneral.JbMess("获取数据失败！");

            }
            else
            {
                // Element 0 is a status flag: "1" shows the error text in element 1, and "0"
                // builds the result. Any other value returns null silently.
                if (paramArray1[0] == "1")
                {
                    ZnGeneral.JbMess(paramArray1[1]);
                }
                else if (paramArray1[0] == "0")
                {
                    // A preview (0) only shows a message. Settlement (1) sets ZT "3" and reversal
                    // (2) sets ZT "4", both by outPatientIndex in the COMPENSATIONINDEX column.
                    // Confirmation (3) changes nothing locally.
                    if (iLb==0)
                    {
                        ZnGeneral.JbMess("门诊预结算成功！", 1);
                    }
                    else if (iLb==1)
                    {
                        UpGZ_NHMZMAIN(outPatientIndex,"3");
                        ZnGeneral.JbMess("门诊结算成功！", 1);
                    }
                    else if (iLb==2)
                    {
                        UpGZ_NHMZMAIN(outPatientIndex, "4");
                        ZnGeneral.JbMess("门诊补偿冲红成功！", 1);
                    }
                    // Elements 1 to 19, except 12 and 13, map to fixed keys. The visit date is
                    // reformatted as yyyy-MM-dd through GetValueDateTime.
                    hashtable = new Hashtable
                                    {
                                        {"患者姓名",paramArray1[1].Trim()},
                                        {"患者性别", paramArray1[2].Trim()},
                                        {"年龄", paramArray1[3].Trim()},
                                        {"医疗证号", paramArray1[4].Trim()},
                                        {"家庭地址", paramArray1[5].Trim()},
                                        {"联系方式", paramArray1[6].Trim()},
                                        {"就医机构名称", paramArray1[7].Trim()},
                                        {"就诊时间", ZnGeneral.GetValueDateTime(paramArray1[8]).ToString("yyyy-MM-dd")},
                                        {"就诊号", paramArray1[9].Trim()},
                                        {"诊断", paramArray1[10].Trim()},
                                        {"账户余额", paramArray1[11].Trim()},
                                        {"保内费用", paramArray1[14].Trim()},
                                        {"自费费用", paramArray1[15].Trim()},
                                        {"起伏线", paramArray1[16].Trim()},
                                        {"家庭账户补助", paramArray1[17].Trim()},
                                        {"门诊统筹补助", paramArray1[18].Trim()},
                                        {"大额统筹补助", paramArray1[19].Trim()}
                                    };

                    // The positions of total cost and yearly visit count depend on the operation.
                    // For confirmation (3) total cost is element 13 and the count is element 12;
                    // for the others they are the other way round.
                    if (iLb==3)
                    {
                        hashtable.Add("门诊总费用", paramArray1[13].Trim());
                        hashtable.Add("本年度门诊次数", paramArray1[12].Trim());
                    }
                    else
                    {
                        hashtable.Add("门诊总费用", paramArray1[12].Trim());
                        hashtable.Add("本年度门诊次数", paramArray1[13].Trim());
                    }

                    // Only operations 1 to 3 add the five fee breakdowns from elements 20 to 24,
                    // so those replies need 25 elements. A preview needs 20.
                    if ( iLb>0)
                    {
                        hashtable.Add("西药费", paramArray1[20].Trim());
                        hashtable.Add("中药费", paramArray1[21].Trim());
                        hashtable.Add("检查费", paramArray1[22].Trim());
                        hashtable.Add("治疗费", paramArray1[23].Trim());
                        hashtable.Add("其他费用", paramArray1[24].Trim());
                    }
                }
            }
            return hashtable;
        }
        #endregion

         #region 门诊和住院补偿明细查询接口E
        /// <summary>
        /// 门诊和住院补偿明细查询接口
        /// </summary>
        /// <returns></returns>
        public static void traceQueryE1(string startDate, string endDate, ref DataTable dt, string strGZNHFL)
        {
            // The table is cleared before the call, so a null reply leaves it empty. This differs
            // from the dictionary downloads, which keep old rows on failure.
            dt.Rows.Clear();
            // Queries by hospital and date range. The dates are sent as given, and a null reply is
            // not reported to the user.
            string[][] paramArray1 = _hisI.traceQueryE1(_year, GetAreaId(strGZNHFL),GetHospitalCode(strGZNHFL), startDate, endDate);
            if (paramArray1 != null)
            {
                foreach (string[] strArray in paramArray1)
                {
                    // Each reply array fills 23 columns by position, so the table must define them
                    // all and each array needs 23 elements.
                    DataRow dr = dt.NewRow();
                    dr["XM"] = strArray[0];
                    dr["XB"] = strArray[1];
                    dr["NL"] = strArray[2];
                    dr["ZZ"] = strArray[3];
                    dr["YLZH"] = strArray[4];
                    dr["JZSJ"] = strArray[5];
                    dr["JYJGMC"] = strArray[6];
                    dr["YS"] = strArray[7];
                    dr["BSSJ"] = strArray[8];
                    dr["JBMC"] = strArray[9];
                    dr["MZZFY"] = strArray[10];
                    dr["XYF"] = strArray[11];
                    dr["ZYF"] = strArray[12];
                    dr["JCF"] = strArray[13];
                    dr["ZLF"] = strArray[14];
                    dr["QTFY"] = strArray[15];
                    dr["KBSMZYF"] = strArray[16];
                    dr["KBSMZYLF"] = strArray[17];
                    dr["SJBSJE"] = strArray[18];
                    dr["JTZFBSJE"] = strArray[19];
                    dr["JTTCBSJE"] = strArray[20];
                    dr["CZY"] = strArray[21];
                    dr["BSID"] = strArray[22];
                    dt.Rows.Add(dr);

                }
            }
        }
        #endregion

        #region 追溯查询接口D
        /// <summary>
        ///  无痛分娩药品明细查询接口
        /// </summary>
        /// <returns></returns>
        public static void traceQueryD(string strindex, ref DataTable dt, string strGZNHFL)
        {

            // Clears first, like traceQueryE1, so a null reply gives an empty table without a
            // message.
            dt.Rows.Clear();
            string[][] paramArray1 = _hisI.traceQueryD(_year, GetAreaId(strGZNHFL), strindex);
            if (paramArray1 != null)
            {
                foreach (string[] strArray in paramArray1)
                {
                    // Fills 15 columns by position from each reply array.
                    DataRow dr = dt.NewRow();
                    dr["ID"] = strArray[0];
                    dr["compensationIndex"] = strArray[1];
                    dr["code"] = strArray[2];
                    dr["name"] = strArray[3];
                    dr["category"] = strArray[4];
                    dr["unit"] = strArray[5];
                    dr["specifications"] = strArray[6];
                    dr["formulations"] = strArray[7];
                    dr["price"] = strArray[8];
                    dr["num"] = strArray[9];
                    dr["amount"] = strArray[10];
                    dr["BSBL"] = strArray[11];
                    dr["BLW"] = strArray[12];
                    dr["RKSJ"] = strArray[13];
                    dr["YYSJ"] = strArray[14];
                    dt.Rows.Add(dr);

                }
            }

            
        }
        #endregion
        #region 追溯查询接口I
        /// <summary>
        /// 住院预结算信息查询接口
        /// </summary>
        /// <returns></returns>
        public static void traceQueryI(string strGZNHFL,string startDate, string endDate,ref DataTable dt)
        {

            // Unlike the other queries, this call sends no year or area ID, only the hospital code
            // for the category.
            dt.Rows.Clear();
            string[][] paramArray1 = _hisI.traceQueryI(GetHospitalCode(strGZNHFL), startDate, endDate);
            if (paramArray1 != null)
            {
                foreach (string[] strArray in paramArray1)
                {
                    // Sixteen positional fields per row; the table must provide every named
                    // column.
                    DataRow dr = dt.NewRow();
                    dr["BSID"] = strArray[0];
                    dr["XM"] = strArray[1];
                    dr["XB"] = strArray[2];
                    dr["YLZH"] = strArray[3];
                    dr["XYH"] = strArray[4];
                    dr["RYSJ"] = strArray[5];
                    dr["CYSJ"] = strArray[6];
                    dr["JYJGMC"] = strArray[7];
                    dr["CYZD"] = strArray[8];
                    dr["ZYZFY"] = strArray[9];
                    dr["BLFY"] = strArray[10];
                    dr["BSFY"] = strArray[11];
                    dr["BSJG"] = strArray[12];
                    dr["CZY"] = strArray[13];
                    dr["YWZT"] = strArray[14];
                    dr["BSSJ"] = strArray[15];
                    dt.Rows.Add(dr);

                }
            }
        }
        #endregion

        #region 追溯查询接口C
        /// <summary>
        ///  门诊补偿费用明细查询接口
        /// </summary> 
        /// <returns></returns>
        public static void traceQueryC(string strIndex, ref DataTable dt, string strNhlb)
        {

            // strNhlb plays the same part as strGZNHFL elsewhere: it chooses the area ID.
            dt.Rows.Clear();
            string[][] paramArray1 = _hisI.traceQueryC(_year, GetAreaId(strNhlb), strIndex);
            if (paramArray1 != null)
            {
                foreach (string[] strArray in paramArray1)
                {
                    // Same layout as traceQueryD plus two more fields, so each reply array needs
                    // 17 elements.
                    DataRow dr = dt.NewRow();
                    dr["ID"] = strArray[0];
                    dr["compensationIndex"] = strArray[1];
                    dr["code"] = strArray[2];
                    dr["name"] = strArray[3];
                    dr["category"] = strArray[4];
                    dr["unit"] = strArray[5];
                    dr["specifications"] = strArray[6];
                    dr["formulations"] = strArray[7];
                    dr["price"] = strArray[8];
                    dr["num"] = strArray[9];
                    dr["amount"] = strArray[10];
                    dr["BSBL"] = strArray[11];
                    dr["BLW"] = strArray[12];
                    dr["RKSJ"] = strArray[13];
                    dr["YYSJ"] = strArray[14];
                    dr["XZLX"] = strArray[15];
                    dr["XZZ"] = strArray[16];
                    dt.Rows.Add(dr);

                }
            }
        }
        #endregion
    }
}
