/*
 * Sends requests to an external medical-settlement web service and turns its text replies into
 * DataTables, DataRows, Hashtables, strings or flags. Each public method builds an XML request
 * with XmlRrad and SetCheckXml, adds its own parameters and serialises it. It sends the request
 * through RunWebService, which loads the service method once and keeps it in two static fields.
 * The reply is split on newlines or tabs, and the first part is compared with that function's
 * success code before the remaining fields are mapped by position. Merror then passes the status
 * to the service's "error" function and shows any message; some results are also written to the
 * database through MySql.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Xml;
using System.Reflection;

using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;

using ZnybInterface.MainClass.WebService;

namespace QuaraVio.NhClass
{
    //****************************************************** Ny参合农民就诊及结算医疗目录订阅接口
    //  接口调用所返回的值除均为非空字符串外，当返回为需要返回文件输入的接口时，返回值的编码格式为utf-8
    public class MyInterfacNh
    {

        /// <summary>
        /// A static field initialised once, when the class is first used, from the 機构ID entry that
        /// IniRead returns for ObleNor.ini, passed through DecryptDes. Unlike the next two fields
        /// it is not readonly.
        /// </summary>
        public static string _strOrganization = ZnReadWriteIniFile.IniRead("ObleNor.ini","机构ID","").DecryptDes();                                                                   //机构编号，被授权的机构标识
        /// <summary>
        /// XmlRrad puts this value into the header of every request, error lookups included. It is
        /// read once per process, so a change to the ini entry takes effect only after a restart.
        /// </summary>
        public static readonly string _strDivisionCode = ZnReadWriteIniFile.IniRead("ObleNor.ini","区域ID","").DecryptDes();                                                     //行政区划代码(按照行政区划国家标准6位编码),被授权机构所属的行政区划
        /// <summary>
        /// Joins the decrypted 托管ID entry and the 密码 entry with a tab. DecryptDes is applied only
        /// to the first part; the second part is used exactly as IniRead returns it. SetCheckXml
        /// sends the joined string as the trustPointIdentify parameter.
        /// </summary>
        public static readonly string _strTrustPointIdentify = ZnReadWriteIniFile.IniRead("ObleNor.ini","托管ID","").DecryptDes() + "\t" +
                                                    ZnReadWriteIniFile.IniRead("ObleNor.ini","密码","");                                                                          //托管点标识+密码 

        /// <summary>
        /// The same file name is passed to GetWebServiceDll and to GetWebServiceObject, so the
        /// object is taken from the file that was just fetched.
        /// </summary>
        private const string _strDllName = "gxnhjk.dll";                //缓存服务器接口的名称

        /// <summary>
        /// Holds the loaded service method. While it is null, RunWebService tries the load again on
        /// each call.
        /// </summary>
        private static MethodInfo _webMethodInfo = null;
        /// <summary>
        /// The instance the cached method is invoked on; GetWebServiceObject sets it together with
        /// _webMethodInfo.
        /// </summary>
        private static object _webObject = null;

        /// <summary>
        /// Makes the single call to the service. The first call, and each later call made while
        /// loading has failed, fetches the DLL from the ini WebService address, gets the
        /// NApiPipeService object and its nh_pipe method, and caches both. The request XML is the
        /// only argument. If no method could be loaded, the result is string.Empty; callers that
        /// split it get one empty element, so strA[0] is "" and no success code matches.
        /// </summary>
        public static string RunWebService(string strCode)            //执行WebService
        {
            string strResult = string.Empty;
            if (_webMethodInfo == null)
            {
                MyLoadWebService.GetWebServiceDll(ZnReadWriteIniFile.IniRead("ObleNor.ini", "WebService", ""), _strDllName);
                _webObject = MyLoadWebService.GetWebServiceObject(_strDllName, "NApiPipeService", "nh_pipe", out _webMethodInfo);
            }
            // The reply is returned unchanged. Each caller chooses whether to split it on '\n' or
            // '\t' according to the layout of that function's reply.
            if (_webMethodInfo != null) strResult = (string)_webMethodInfo.Invoke(_webObject, new object[] { strCode });
            return strResult;
        }

        /// <summary>
        /// Builds the header that every request starts with: a root element, then the functionName
        /// and divisionCode system entries written by NhXml.XmlRradWriter.AddSystem. The root is
        /// appended before AddSystem is called, so the document already has its root element when
        /// it is handed over.
        /// </summary>
        private static XmlDocument XmlRrad(string functionName)      //写入每个功能的方法
        {
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode root = xmlDoc.CreateElement("root");
            xmlDoc.AppendChild(root);             //增加根目录
            NhXml.XmlRradWriter.AddSystem(xmlDoc, "functionName", functionName);           //每个方法的xml文件头增加方法名
            NhXml.XmlRradWriter.AddSystem(xmlDoc, "divisionCode", _strDivisionCode);       //规定输入

            return xmlDoc;
        }

        //前部校验
        private static XmlDocument SetCheckXml(string strGn)                     //校验程序
        {
            // Adds the trustPointIdentify parameter to the XmlRrad header. Every business function
            // starts from this method. The error lookup in Merror uses XmlRrad alone, so its
            // request carries no trust-point identity.
            XmlDocument xmlDoc = XmlRrad(strGn);
            NhXml.XmlRradWriter.Addparms(xmlDoc, "trustPointIdentify", _strTrustPointIdentify);

            return xmlDoc;
        }

        /// <summary>
        /// Turns a local dictionary code into its name by reading MC from GG_OTHERDICTISSUE where
        /// LB and DM match the trimmed inputs. Single quotes are doubled so they stay inside the
        /// SQL literals. Example: GetDict("性别", "1") returns the trimmed MC of the row with LB '性别'
        /// and DM '1'. If the table is null or has no rows, the original strDm is returned
        /// untrimmed. Each call runs one query.
        /// </summary>
        public static string GetDict(string strLb, string strDm)          // 本地的农合字典转换成名称
        {
            string strResult = strDm;
            DataTable dt = MySql.GetDataTableSql(string.Format("SELECT MC FROM GG_OTHERDICTISSUE WHERE LB='{0}' AND DM='{1}'", strLb.Trim().Replace("'", "''"),
                                                               strDm.Trim().Replace("'", "''")), null);
            if (dt != null && dt.Rows.Count > 0) strResult = dt.Rows[0]["MC"].ToString().Trim();
            return strResult;
        }

        #region =====  ◇测试（productDemo）   1.1测试

        /// <summary>
        /// 测试商家调用接口是否连通（参考文档p1）    
        /// </summary>
        /// <returns></returns>
        public static bool MidentifyCheck()
        {
            // The request holds only the header and the trust-point identity; this function takes
            // no other parameters.
            XmlDocument xmlDoc = SetCheckXml("identifyCheck");

            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);

            // Merror gets the whole unsplit reply. A reply that starts with "I" produces no
            // message.
            Merror(strResult, strcode);

            // Only an exact match counts as success. A reply that carries "I010000" followed by
            // extra fields returns false.
            if (strResult == "I010000")
            {
                return true;
            }
            return false;
        }

        #endregion

        #region =====  ◇目录下载（paramHandle） 2.2目录下载

        /// <summary>
        /// Downloads one main dictionary into dt, which must already have the columns assigned
        /// below. strLb must be "dictNo\tlabel": the first part is sent as dictNo and stored in BH,
        /// the second is stored in LB. Example: "2\tABC" sends dictNo 2 and tags every row BH "2",
        /// LB "ABC". Without a tab, strPar[1] throws as soon as the first row is filled. The result
        /// is true only when the reply starts with I020000.
        /// </summary>
        public static bool MmainDictIssue(string strLb, ref DataTable dt)    // 主目录下载
        {
            bool bResult = false;
            // The rows are cleared before the request is sent, so a failed download leaves dt
            // empty rather than holding old rows.
            dt.Rows.Clear();
            string[] strPar = strLb.Split('\t');
            XmlDocument xmlDoc = SetCheckXml("mainDictIssue");
            NhXml.XmlRradWriter.Addparms(xmlDoc, "dictNo", strPar[0]);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            //I020000[\n0(代码)\t1(名称)\t2(简写)\t3(拼音)\t4(是否门诊)\t5(是否住院)\t6(甲乙类)
            //1(字典表编码)\t2(类目名称)\t3(类目编码)\t4(拼音)。全部为非空字符串
            string[] strA = strResult.Split('\n');
            // Split always returns at least one element, so this test always passes. strA[0] is
            // the status and each later element is one record.
            if (strA.Length > 0)
            {
                if (strA[0] == "I020000")         //当成功时
                {
                    bResult = true;
                    // Starts at 1 to skip the status element. Every later element becomes a row,
                    // so each one must hold at least the fields its dictionary case reads.
                    for (int i = 1; i < strA.Length; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["LB"] = strPar[1];
                        dr["BH"] = strPar[0];
                        // Fields within a record are separated by tabs; DM and MC always come from
                        // fields 0 and 1.
                        string[] strs = strA[i].Split('\t');
                        dr["DM"] = strs[0].Trim();
                        dr["MC"] = strs[1].Trim();

                        // The dictionary number decides which fields fill which columns.
                        // Dictionary 1 fills JX, PYM, ISMZ, ISZY and JYL from fields 2 to 6.
                        // Dictionary 2 takes field 2 as CWFL, 3 as PYM and 4 as DW. Dictionary 3
                        // reads fields 2, 4 and 5 and skips 3. Dictionary 4 takes PYM from field
                        // 2. Any other number fills only DM and MC.
                        switch (strPar[0])
                        {
                            case "1":
                                dr["JX"] = strs[2].Trim();
                                dr["PYM"] = strs[3].Trim();
                                dr["ISMZ"] = strs[4].Trim();
                                dr["ISZY"] = strs[5].Trim();
                                dr["JYL"] = strs[6].Trim();
                                break;
                            case "2":
                                dr["PYM"] = strs[3].Trim();
                                dr["CWFL"] = strs[2].Trim();
                                dr["DW"] = strs[4].Trim();
                                break;
                            case "3":
                                dr["PYM"] = strs[2].Trim();
                                dr["DW"] = strs[4].Trim();
                                dr["GG"] = strs[5].Trim();
                                break;
                            case "4":
                                dr["PYM"] = strs[2].Trim();
                                break;
                        }
                        dt.Rows.Add(dr);
                    }
                }
                // Runs on both outcomes. On success the status starts with "I", so no message is
                // shown.
                Merror(strA[0], strcode);
            }
            return bResult;
        }

        /// <summary>
        /// Downloads one of the other dictionaries. It uses the same "dictNo\tlabel" format for
        /// strLb and the same clearing of dt as MmainDictIssue; the success code is I030000. Each
        /// record's full trimmed text is kept in BZ, and the dictionary number chooses which of DM,
        /// MC, PY and BS come from which field.
        /// </summary>
        public static bool MotherDictIssue(string strLb, ref DataTable dt)    // 其它目录下载 
        {
            dt.Rows.Clear();
            bool bResult = false;
            string[] strPar = strLb.Split('\t');
            XmlDocument xmlDoc = SetCheckXml("otherDictIssue");
            NhXml.XmlRradWriter.Addparms(xmlDoc, "dictNo", strPar[0]);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\n');
            if (strA.Length > 0)
            {
                if (strA[0] == "I030000")         //当成功时
                {
                    bResult = true;
                    for (int i = 1; i < strA.Length; i++)
                    {
                        DataRow dr = dt.NewRow();
                        dr["LB"] = strPar[1];
                        dr["BH"] = strPar[0];
                        // BZ is set before the length check. A record that is then skipped is
                        // never added, so its BZ value is discarded with the row.
                        dr["BZ"] = strA[i].Trim();
                        string[] strs = strA[i].Split('\t');
                        // Records with fewer than two tab fields, such as an empty line, are
                        // dropped instead of being added as rows.
                        if (strs.Length < 2) continue;
                        // These dictionaries use the layout code, name, BS in fields 0, 1 and 2,
                        // so each record needs at least three fields.
                        if (strPar[0] == "1" || strPar[0] == "2" || strPar[0] == "3" ||
                            strPar[0] == "6" || strPar[0] == "7" || strPar[0] == "13" ||
                            strPar[0] == "17" || strPar[0] == "19" || strPar[0] == "21" ||
                            strPar[0] == "22" || strPar[0] == "27")
                        {
                            dr["DM"] = strs[0].Trim();
                            dr["MC"] = strs[1].Trim();
                            dr["BS"] = strs[2].Trim();
                        }
                        else if (strPar[0] == "4")
                        {
                            // Dictionary 4 has the same order as the group above, but field 2 goes
                            // to PY instead of BS.
                            dr["DM"] = strs[0].Trim();
                            dr["MC"] = strs[1].Trim();
                            dr["PY"] = strs[2].Trim();
                        }
                        else if (strPar[0] == "8" || strPar[0] == "24")
                        {
                            // For dictionaries 8 and 24 the layout is shifted: field 0 is BS,
                            // field 1 the code and field 2 the name.
                            dr["DM"] = strs[1].Trim();
                            dr["MC"] = strs[2].Trim();
                            dr["BS"] = strs[0].Trim();
                        }
                        else if (strPar[0] == "9" || strPar[0] == "10" || strPar[0] == "12" ||
                                 strPar[0] == "14" || strPar[0] == "15" || strPar[0] == "16" ||
                                 strPar[0] == "18" || strPar[0] == "20" || strPar[0] == "5" ||
                                 strPar[0] == "29")
                        {
                            // These dictionaries carry four fields in the order code, name, PY,
                            // BS.
                            dr["DM"] = strs[0].Trim();
                            dr["MC"] = strs[1].Trim();
                            dr["PY"] = strs[2].Trim();
                            dr["BS"] = strs[3].Trim();
                        }
                        else if (strPar[0] == "11")
                        {
                            // Dictionary 11 puts BS in field 1, ahead of the name and PY in fields
                            // 2 and 3.
                            dr["DM"] = strs[0].Trim();
                            dr["MC"] = strs[2].Trim();
                            dr["PY"] = strs[3].Trim();
                            dr["BS"] = strs[1].Trim();
                        }
                        else if (strPar[0] == "23")
                        {
                            // Dictionary 23 takes code, name and PY from fields 1 to 3. Field 0 is
                            // kept only as part of BZ.
                            dr["DM"] = strs[1].Trim();
                            dr["MC"] = strs[2].Trim();
                            dr["PY"] = strs[3].Trim();
                        }
                        else if (strPar[0] == "25" || strPar[0] == "26" || strPar[0] == "28" ||
                                 strPar[0] == "30")
                        {
                            // These dictionaries fill only DM and MC. A number that matches no
                            // branch leaves the row with just LB, BH and BZ, and the row is still
                            // added.
                            dr["DM"] = strs[0].Trim();
                            dr["MC"] = strs[1].Trim();
                        }
                        dt.Rows.Add(dr);
                    }
                }
            }
            // This runs even when strA[0] is an empty string from an empty reply.
            Merror(strA[0], strcode);
            return bResult;
        }

        /// <summary>
        /// Lists the members of a family by its certificate number; the success code is I040000.
        /// Every record after the status must hold at least 11 tab fields. Relation, sex and person
        /// attribute are each turned into names through GetDict, so every member row costs three
        /// database queries.
        /// </summary>
        public static bool MmembersQuery(string familyCertificateNo, ref DataTable dt)
        {
            //I040000	 快速登记查询信息_家庭成员信息查询	非必填
            bool bResult = false;
            dt.Rows.Clear();
            XmlDocument xmlDoc = SetCheckXml("membersQuery");
            NhXml.XmlRradWriter.Addparms(xmlDoc, "familyCertificateNo", familyCertificateNo);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\n');
            if (strA.Length > 0)
            {
                if (strA[0] == "I040000")
                {
                    bResult = true;
                    for (int i = 1; i < strA.Length; i++)
                    {
                        //I040000[\n0(与户主关系代码码)\t1(姓名)\t2(性别)\t3(身份证号)
                        string[] strs = strA[i].Split('\t');
                        // The row is built from dt's own schema, so dt must already have all
                        // eleven columns named below.
                        DataRow dr = dt.NewRow();
                        dr["YFZGX"] = GetDict("与户主关系", strs[0]);
                        dr["XM"] = strs[1].Trim();
                        dr["XB"] = GetDict("性别", strs[2]);
                        dr["SFZH"] = strs[3].Trim();
                        dr["CSRQ"] = strs[4].Trim();
                        dr["YLZBH"] = strs[5].Trim();
                        dr["DQCHZT"] = strs[6].Trim();
                        // Only "1" maps to 有效. Any other value, including an empty field, maps to
                        // 注销. Example: "0" gives 注销.
                        dr["DAZT"] = strs[7].Trim() == "1" ? "有效" : "注销";
                        dr["RYSX"] = GetDict("人员属性", strs[8]);
                        dr["LBH"] = strs[9].Trim();
                        dr["JTZZ"] = strs[10].Trim();
                        dt.Rows.Add(dr);
                    }
                }
                // Called on both outcomes; only a status that does not start with "I" leads to a
                // message.
                Merror(strA[0], strcode);
            }
            return bResult;
        }

        /// <summary>
        /// Looks up one person by medical certificate number and adds at most one row to dt. The
        /// reply is split on tabs, not newlines: the status and all 26 fields sit on one line, so
        /// the reply needs at least 27 parts. Seven of the fields pass through GetDict, one query
        /// each.
        /// </summary>
        public static bool MpersonalInfoQuery(string medicareCertificateNo, ref DataTable dt)         // 查询个人基本信息	I050000
        {
            //查询个人基本信息	I050000		必填	在快速登记模块使用，用于刷卡查询参合农民的基本信息等返回为非空字符串，
            //全部字段基本为非空字符串
            bool bResult = false;
            dt.Rows.Clear();
            XmlDocument xmlDoc = SetCheckXml("personalInfoQuery");
            NhXml.XmlRradWriter.Addparms(xmlDoc, "medicareCertificateNo", medicareCertificateNo);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            // Splitting on tabs means strA[0] is the status only if no newline follows it;
            // otherwise the status test below fails.
            string[] strA = strResult.Split('\t');
            if (strA.Length > 0)
            {
                if (strA[0] == "I050000")
                {
                    bResult = true;
                    DataRow dr = dt.NewRow();
                    // Reply fields start at index 1 because index 0 holds the status.
                    dr["JKZT"] = GetDict("健康状态", strA[1]);
                    dr["ZYMXB1"] = GetDict("慢性病", strA[2]);
                    dr["ZYMXB2"] = GetDict("慢性病", strA[3]);
                    dr["JTCYDM1"] = strA[4].Trim();
                    dr["GRCHH"] = strA[5].Trim();
                    dr["RYSX1"] = GetDict("人员属性", strA[6]);
                    dr["GRBSDJ"] = strA[7].Trim();

                    dr["BNCHZT"] = GetDict("本年参合状态", strA[8]);
                    dr["JTDM"] = strA[9].Trim();
                    dr["YFZGX"] = GetDict("与户主关系", strA[10]);
                    dr["CHRXM"] = strA[11].Trim();
                    dr["XB"] = GetDict("性别", strA[12]);
                    dr["CSRQ"] = strA[13].Trim();
                    dr["SFZH"] = strA[14].Trim();
                    dr["SABZ"] = strA[15].Trim();
                    dr["RYSX2"] = GetDict("人员属性", strA[16]);
                    dr["QHDM"] = strA[17].Trim();
                    dr["YLZH"] = strA[18].Trim();
                    dr["MXBBS"] = strA[19].Trim();
                    dr["BXBFZSDBS"] = strA[20].Trim();

                    dr["JTTXDZ"] = strA[21].Trim();
                    dr["JTCYDM2"] = strA[22].Trim();
                    dr["LXDH"] = strA[23].Trim();
                    dr["ISXSR"] = strA[24].Trim();
                    dr["YHRDM"] = strA[25].Trim();
                    dr["YHRXM"] = strA[26].Trim();

                    dt.Rows.Add(dr);
                }
                // The status is checked for an error message whether or not the row was built.
                Merror(strA[0], strcode);
            }
            return bResult;
        }

        /// <summary>
        /// Sends a request with no parameters beyond the trust point. On I060000 it shows the year
        /// from the second tab field through ZnGeneral.JbMess and returns true.
        /// </summary>
        public static bool McurrentBusinessYearQuery()     // 查询当前业务年度	I060000      
        {
            //查询当前业务年度	I060000		必填		
            //注：每6个月打一次心跳保持，因为超过6个月接口会签名失效。
            //建议配置当卫生平台没有数据更新时每隔4个月定时调用此接口（如：商家可优化心跳业务流程，在6月底前登陆系统心跳，可避免系统沉默造成的断线提示）
            bool bResult = false;
            XmlDocument xmlDoc = SetCheckXml("currentBusinessYearQuery");
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\t');
            if (strA.Length > 0)
            {
                if (strA[0] == "I060000")
                {
                    bResult = true;
                    ZnGeneral.JbMess(string.Format("当前参合年份：{0}", strA[1]));
                }
                else
                {
                    // Unlike most methods here, Merror is called only when the status does not
                    // match. A status starting with "I" would produce no message in either case.
                    Merror(strA[0], strcode);
                }
            }
            return bResult;
        }


        /// <summary>
        /// Gets a message for errorCode from the other overload. When that message is non-empty, it
        /// appends the request XML that was sent and shows the result through ZnGeneral.ShowTs with
        /// the arguments 800 and 600. An error therefore costs a second web-service call before
        /// anything is shown.
        /// </summary>
        public static void Merror(string errorCode, string strCode)     //错误函数一
        {
            string strresult = Merror(errorCode);
            if (!string.IsNullOrEmpty(strresult))
            {
                // The full request XML, parameters included, is added to the text shown to the
                // user.
                strresult = strresult + "\r\n\r\n请复制下列代码给技术人员分析：\r\n\r\n" + strCode;
                ZnGeneral.ShowTs(strresult, 800, 600);
            }
        }

        /// <summary>
        /// Returns the service's raw reply to the "error" function, or string.Empty when no lookup
        /// is made.
        /// </summary>
        public static string Merror(string errorCode)      // 错误函数二
        {
            string strResult = string.Empty;
            // Codes that start with "I" count as success, so they get no message. Anything else is
            // sent back through the service's "error" function, which supplies the display text.
            // An empty errorCode (RunWebService returned nothing) is not a success code either.
            if (!errorCode.StartsWith("I"))
            {
                // The request is built with XmlRrad rather than SetCheckXml, so it holds only the
                // function name "error", the division code and the errorCode parameter.
                XmlDocument xmlDoc = XmlRrad("error");
                NhXml.XmlRradWriter.Addparms(xmlDoc, "errorCode", errorCode);
                string strcode = xmlDoc.OuterXml;
                strResult = RunWebService(strcode);
            }
            return strResult;
        }

        #endregion

        #region =====  ◇医疗数据交互（settlement） 3	医疗数据交互

        #region =====  ◇(3.1)门诊交易
        /// <summary>
        /// Requests outpatient settlement. Every dict entry except CF_CFH is sent as a parameter.
        /// On I080000 the method builds a GG_OUTPATIENTSETTLEMENT row from two dict values and 51
        /// reply fields, saves it with MySql.RunDataAdd and returns it. Otherwise it returns null.
        /// dict must hold the keys compensationTypeCode and CF_CFH under its own comparer, or the
        /// indexer throws after the service has already answered.
        /// </summary>
        public static DataRow MoutpatientSettlement(Dictionary<string, string> dict)                       // 门诊结算申请
        {
            DataRow dr = null;
            XmlDocument xmlDoc = SetCheckXml("outpatientSettlement");
            foreach (KeyValuePair<string, string> pair in dict)
            {
                // The key is upper-cased only for this exclusion, so a key of "cf_cfh" is also
                // kept out of the request. The later dict["CF_CFH"] lookup still depends on the
                // dictionary's comparer.
                if (pair.Key.ToUpper() != "CF_CFH") NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }
            // XML serialisation writes newlines inside values as "&#xA;"; turning them back into
            // raw "\n" keeps multi-line parameters, such as prescription lists, in the form the
            // service splits on. Without it the service receives escaped text.
            string strcode = xmlDoc.OuterXml.Replace("&#xA;", "\n");
            string strResult = RunWebService(strcode);
            // The reply is one tab-separated line: the status followed by fields 1 to 51, so at
            // least 52 parts are needed.
            string[] strA = strResult.Split('\t');
            if (strA.Length > 0)
            {
                if (strA[0] == "I080000")
                {
                    // The filter 1=2 matches no rows, so the call only returns the table's schema.
                    // NewRow then creates a row with GG_OUTPATIENTSETTLEMENT's columns.
                    DataTable dt = MySql.GetDataTable("*", "GG_OUTPATIENTSETTLEMENT", "1=2");
                    dr = dt.NewRow();
                    // These two values come from the caller's dict, not from the reply. CF_CFH was
                    // withheld from the request and is stored only locally.
                    dr["COMPENSATIONTYPE"] = dict["compensationTypeCode"];
                    dr["CF_CFH"] = dict["CF_CFH"];
                    dr["SYD"] = strA[1].Trim();
                    dr["JSDH"] = strA[2].Trim();
                    dr["YLZH"] = strA[3].Trim();
                    dr["CHRXM"] = strA[4].Trim();
                    dr["XB"] = strA[5].Trim();
                    dr["FZSF"] = strA[6].Trim();
                    dr["BSFL"] = strA[7].Trim();
                    dr["YLJG"] = strA[8].Trim();
                    dr["YLJGMC"] = strA[9].Trim();
                    dr["JGDJ"] = strA[10].Trim();
                    dr["FPSJ"] = strA[11].Trim();
                    dr["FPH"] = strA[12].Trim();
                    dr["JBDM"] = strA[13].Trim();
                    dr["YS"] = strA[14].Trim();
                    dr["ZZ"] = strA[15].Trim();
                    dr["MZKSDM"] = strA[16].Trim();
                    dr["LYZT"] = strA[17].Trim();
                    dr["MZZD"] = strA[18].Trim();
                    dr["DJRQ"] = strA[19].Trim();
                    dr["CZY"] = strA[20].Trim();
                    dr["CHN"] = strA[21].Trim();

                    dr["SJFSJE"] = strA[22].Trim();
                    dr["BSJE"] = strA[23].Trim();
                    dr["ZFJE"] = strA[24].Trim();
                    dr["XYF"] = strA[25].Trim();
                    dr["ZYF"] = strA[26].Trim();
                    dr["GHF"] = strA[27].Trim();
                    dr["ZCF"] = strA[28].Trim();
                    dr["CWF"] = strA[29].Trim();
                    dr["JCF"] = strA[30].Trim();
                    dr["FLF"] = strA[31].Trim();
                    dr["ZLF"] = strA[32].Trim();
                    dr["SSF"] = strA[33].Trim();
                    dr["HLF"] = strA[34].Trim();
                    dr["QTF"] = strA[35].Trim();
                    dr["TSCLF"] = strA[36].Trim();
                    dr["WSCLF"] = strA[37].Trim();
                    dr["XYBSF"] = strA[38].Trim();
                    dr["ZYBSF"] = strA[39].Trim();
                    dr["GHBSF"] = strA[40].Trim();
                    dr["ZCBSF"] = strA[41].Trim();
                    dr["CWBSF"] = strA[42].Trim();
                    dr["JCBSF"] = strA[43].Trim();
                    dr["FLBSF"] = strA[44].Trim();
                    dr["ZLBSF"] = strA[45].Trim();
                    dr["SSBSF"] = strA[46].Trim();
                    dr["HLBSF"] = strA[47].Trim();
                    dr["QTBSF"] = strA[48].Trim();
                    dr["TSCLBSF"] = strA[49].Trim();
                    dr["WSCLBSF"] = strA[50].Trim();
                    dr["JTZFCDJE"] = strA[51].Trim();
                    dt.Rows.Add(dr);
                    // The row is saved before Merror runs, and only when the status matched, so a
                    // failed settlement writes nothing.
                    MySql.RunDataAdd(dr);
                }
                // Runs on both outcomes.
                Merror(strA[0], strcode);
            }
            return dr;
        }

        /// <summary>
        /// Fetches the printable outpatient statement for a settlement number. On I090000 it
        /// returns a Hashtable keyed by the Chinese labels, with values untrimmed; otherwise it
        /// returns null. The reply needs at least 41 tab parts, because strA[1] to strA[40] are
        /// read.
        /// </summary>
        public static Hashtable MoutpatientStatementPrint(string settlementNo)                   // 门诊结算打印	I090000
        {
            Hashtable returnTable = null;
            //获取的参数
            //I090000[\n
            //0(结算单标题)\t1(核算机构)\t2(结算单据号)\t3(医疗机构名称)\t4(医疗机构等级)\t
            //5(填单日期)\t6(患者姓名)\t7(性别)\t8(身份证号)\t9(出生日期)\t10(医疗证号)\t11(个人参合号)\t
            //12(补偿分类)\t13(联系电话)\t14(就诊日期)\t15(初步诊断)\t16(西药费)\t17(中药费)\t18(床位费)\t
            //19(护理费)\t20(化验费)\t21(诊疗费)\t22(手术费)\t23(检查费)\t24(其它费)\t25(费用合计)\t
            //26(补偿西药费)\t27(补偿中药费)\t28(补偿床位费)\t29(补偿护理费)\t30(补偿化验费)\t
            //31(补偿诊疗费)\t32(补偿手术费)\t33(补偿检查费)\t34(补偿其它费)\t35(补偿费用合计)\t36(实际发生金额)\t37(实际补偿金额)\t38(自费金额)]
            XmlDocument xmlDoc = SetCheckXml("outpatientStatementPrint");
            // settlementNo is the only parameter beyond the trust point.
            NhXml.XmlRradWriter.Addparms(xmlDoc, "settlementNo", settlementNo);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\t');
            if (strA.Length > 0)
            {
                if (strA[0] == "I090000")
                {
                    // Each label is paired with the reply field one place after its position in
                    // the layout comment above, because strA[0] is the status. Example: 结算单标题,
                    // listed as field 0, is read from strA[1].
                    returnTable = new Hashtable
                                      { {"结算单标题", strA[1]},
                                        {"核算机构", strA[2]},
                                        {"结算单据号", strA[3]},
                                        {"医疗机构名称", strA[4]},
                                        {"医疗机构等级", strA[5]},
                                        {"填单日期", strA[6]},
                                        {"患者姓名", strA[7]},
                                        {"性别", strA[8]},
                                        {"身份证号", strA[9]},
                                        {"出生日期", strA[10]},
                                        {"医疗证号", strA[11]},
                                        {"个人参合号", strA[12]},
                                        {"补偿分类", strA[13]},
                                        {"联系电话", strA[14]},
                                        {"就诊日期", strA[15]},
                                        {"初步诊断", strA[16]},
                                        {"西药费", strA[17]},
                                        {"中药费", strA[18]},
                                        {"床位费", strA[19]},
                                        {"护理费", strA[20]},
                                        {"化验费", strA[21]},
                                        {"诊疗费", strA[22]},
                                        {"手术费", strA[23]},
                                        {"检查费", strA[24]},
                                        {"其它费", strA[25]},
                                        {"费用合计", strA[26]},
                                        {"补偿西药费", strA[27]},
                                        {"补偿中药费", strA[28]},
                                        {"补偿床位费", strA[29]},
                                        {"补偿护理费", strA[30]},
                                        {"补偿化验费", strA[31]},
                                        {"补偿诊疗费", strA[32]},
                                        {"补偿手术费", strA[33]},
                                        {"补偿检查费", strA[34]},
                                        {"补偿其它费", strA[35]},
                                        {"补偿费用合计", strA[36]},
                                        {"实际发生金额", strA[37]},
                                        {"实际补偿金额", strA[38]},
                                        {"自费金额", strA[39]},
                                        {"家庭帐户冲抵金额", strA[40]}
                                      };
                }
                // Runs whether or not the table was built.
                Merror(strA[0], strcode);
            }
            return returnTable;
        }

        /// <summary>
        /// Fetches outpatient receipt data. On I100000 it returns a Hashtable of nine untrimmed
        /// values taken from strA[1] to strA[9]; otherwise it returns null. The reply needs at
        /// least 10 tab parts.
        /// </summary>
        public static Hashtable MoutpatientReceiptPrint(string settlementNo)                     // 门诊发票打印	I100000	
        {
            Hashtable returnTable = null;
            //获取的参数
            //I100000[\n
            //0(参合人医疗证编号)\t1(姓名)\t2(药费)\t3(医疗项目费用)\t4(卫生材料费用)\t
            //5(费用合计)\t6(费用合计大写)\t7(实际补偿金额)\t8(实际补偿大写)]
            XmlDocument xmlDoc = SetCheckXml("outpatientReceiptPrint");
            // The settlement number is the only parameter beyond the trust point.
            NhXml.XmlRradWriter.Addparms(xmlDoc, "settlementNo", settlementNo);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\t');
            if (strA.Length > 0)
            {
                if (strA[0] == "I100000")
                {
                    // As in the statement print, each label takes the field one place after its
                    // layout position, because index 0 is the status.
                    returnTable = new Hashtable
                                      {
                                          {"参合人医疗证编号", strA[1]},
                                          {"姓名", strA[2]},
                                          {"药费", strA[3]},
                                          {"医疗项目费用", strA[4]},
                                          {"卫生材料费用", strA[5]},
                                          {"费用合计", strA[6]},
                                          {"费用合计大写", strA[7]},
                                          {"实际补偿金额", strA[8]},
                                          {"实际补偿大写", strA[9]}
                                      };
                }
                // Called on both outcomes.
                Merror(strA[0], strcode);
            }
            return returnTable;
        }

        /// <summary>
        /// Returns the outpatient prescription details for a settlement as a GG_MZMXQUERY-shaped
        /// table, or null. The reply is split on newlines, and each record is parsed by
        /// GetMzZyMxQuery in mode "M", which reads 24 fields per record.
        /// </summary>
        public static DataTable MoutpatientPrescriptionDetailsQuery(string settlementNo)             // I110000	 门诊处方明细查询
        {
            //获取的参数
            //I110000[\n
            //0(商家药品代码)\t1(结算ID)\t2(医药服务项目类型)\t3(医药服务项目代码)\t4(医药服务项目名称)\t
            //5(药品分类)\t6(费用分类)\t7(是否自费)\t8(单价)\t9(数量)\t10(医疗单位)\t11(药品性质)\t
            //12(剂型)\t13(药品规格)\t14(金额)\t15(厂商显示规格)\t16(厂商显示单位)\t17(报销比例)\t
            //18(是否大于起付线)\t19(超过起付线金额)\t20(报销类别)\t21(医疗机构药品代码)\t
            //22(医疗机构药品显示名称)]
            DataTable returnTable = null;
            XmlDocument xmlDoc = SetCheckXml("outpatientPrescriptionDetailsQuery");
            NhXml.XmlRradWriter.Addparms(xmlDoc, "settlementNo", settlementNo);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\n');
            // Length > 1 requires at least one record after the status. A reply made of the status
            // alone returns null, not an empty table.
            if (strA.Length > 1 && strA[0] == "I110000")
            {
                returnTable = GetMzZyMxQuery(strA, "M");
            }
            // Called outside the success check; strA always has at least one element, so strA[0]
            // is always available.
            Merror(strA[0], strcode);
            return returnTable;
        }

        /// <summary>
        /// Fills dt with outpatient compensation publicity records. Every dict pair is sent as a
        /// parameter, with no key excluded and no newline unescaping. Success is I120000 with at
        /// least one line after the status. Lines with fewer than two tab fields are skipped; every
        /// other line must hold 19 fields. dt is cleared first, so a failure leaves it empty.
        /// </summary>
        public static void MoutpatientCompensatePublicity(Dictionary<string, string> dict, ref DataTable dt)      // 门诊补偿信息公示信息查询	I120000
        {
            // 获取的参数全部非空
            //I120000[\n
            //0(姓名)\t1(性别)\t2(医疗证编号)\t3(身份证号)\t4(出生日期)\t5(区划)\t6(就诊医疗机构)\t
            //7(补偿类别)\t8(总费用数)\t9(补偿金额)\t10(统筹)\t11(村代码)\t12(补偿日期)\t13(机构等级)\t
            //14(年度)\t15(结算标识)\t16(冲红类别)\t17(医保自理负)\t18(医保自理补偿金额)]
            dt.Rows.Clear();
            XmlDocument xmlDoc = SetCheckXml("outpatientCompensatePublicity");
            foreach (KeyValuePair<string, string> pair in dict)
            {
                // Keys and values are passed through unchanged; the caller chooses the parameter
                // names.
                NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\n');
            if (strA.Length > 1 && strA[0] == "I120000")
            {
                for (int i = 1; i < strA.Length; i++)
                {
                    string[] strString = strA[i].Split('\t');
                    // An empty line splits into a single field, so this test skips blank lines.
                    if (strString.Length > 1)
                    {
                        DataRow dr = dt.NewRow();
                        dr["XM"] = strString[0].Trim();
                        dr["XB"] = strString[1].Trim();
                        dr["YLZBH"] = strString[2].Trim();
                        dr["SFZH"] = strString[3].Trim();
                        dr["CSRQ"] = strString[4].Trim();
                        dr["QH"] = strString[5].Trim();
                        dr["JZYLJG"] = strString[6].Trim();
                        dr["BSLB"] = strString[7].Trim();
                        dr["ZFSFY"] = strString[8].Trim();
                        dr["BSJE"] = strString[9].Trim();
                        dr["TC"] = strString[10].Trim();
                        dr["CD"] = strString[11].Trim();
                        dr["BSRQ"] = strString[12].Trim();
                        dr["JGDJ"] = strString[13].Trim();
                        dr["NF"] = strString[14].Trim();
                        string strB = "";
                        // Turns the settlement flag into text: "1" gives 正票, "2" 冲票, "3" 作废票. Any
                        // other value, for example "9", leaves the empty string.
                        switch (strString[15].Trim())
                        {
                            case "1":
                                strB = "正票";
                                break;
                            case "2":
                                strB = "冲票";
                                break;
                            case "3":
                                strB = "作废票";
                                break;
                        }
                        dr["JSBS"] = strB;
                        // strB is reset, so an unknown reversal code gives an empty CHLB rather
                        // than the previous label.
                        strB = "";
                        // Turns the reversal type into text: "1", "2" or "3" map to the three
                        // labels below. Anything else stays empty.
                        switch (strString[16].Trim())
                        {
                            case "1":
                                strB = "农合冲红";
                                break;
                            case "2":
                                strB = "补充医疗保险冲红";
                                break;
                            case "3":
                                strB = "大额保险冲红";
                                break;
                        }
                        dr["CHLB"] = strB;
                        dr["YBZLF"] = strString[17].Trim();
                        dr["YBZLBSJE"] = strString[18].Trim();
                        dt.Rows.Add(dr);
                    }
                }
            }
            // Runs on every reply, including the empty one RunWebService returns when no service
            // method is loaded.
            Merror(strA[0], strcode);
        }

        /// <summary>
        /// Fills dt with outpatient compensation records. It follows the same pattern as the
        /// publicity query: all dict pairs are sent, success is I130000 with at least one line, and
        /// blank lines are skipped. Each other line must hold at least 24 tab fields.
        /// </summary>
        public static void MoutpatientSettlementRecordQuery(Dictionary<string, string> dict, ref DataTable dt)     // I130000	门诊补偿记录查询
        {
            // I130000[\n
            //0(补偿时间)\t1(结算ID)\t2(就诊医疗机构)\t3(补偿类别)\t4(结算人)\t5(总费用数)\t6(补偿费用数)\t7(补偿金额)\t8(村代码)\t
            //9(统筹区)\t10(机构等级)\t11(发票日期)\t12(发票号)\t13(结算标识)\t14(冲红类别)\t15(冲红结算ID)\t16(农合补偿冲红结算ID)\t17(农合补偿冲红所用的村代码)\t
            //18(姓名)\t19(性别)\t20(医疗证编号)\t21(身份证号)\t22(医保自理补偿金额)\t23(医保自理补偿)]
            dt.Rows.Clear();
            XmlDocument xmlDoc = SetCheckXml("outpatientSettlementRecordQuery");
            foreach (KeyValuePair<string, string> pair in dict)
            {
                NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\n');
            if (strA.Length > 1 && strA[0] == "I130000")
            {
                for (int i = 1; i < strA.Length; i++)
                {
                    string[] strString = strA[i].Split('\t');
                    if (strString.Length > 1)
                    {
                        DataRow dr = dt.NewRow();
                        dr["BSRQ"] = strString[0].Trim();
                        dr["JSDH"] = strString[1].Trim();
                        dr["JZYLJG"] = strString[2].Trim();
                        dr["BSLB"] = strString[3].Trim();
                        dr["JSR"] = strString[4].Trim();
                        dr["ZFSFY"] = strString[5].Trim();
                        dr["BSFSFY"] = strString[6].Trim();
                        dr["BSJE"] = strString[7].Trim();
                        dr["CD"] = strString[8].Trim();
                        dr["TC"] = strString[9].Trim();
                        dr["ZYJB"] = strString[10].Trim();
                        dr["FPRQ"] = strString[11].Trim();
                        dr["FPH"] = strString[12].Trim();
                        string strB = "";
                        // Uses the same settlement-flag mapping as the publicity query; unknown
                        // codes give an empty string.
                        switch (strString[13].Trim())
                        {
                            case "1":
                                strB = "正票";
                                break;
                            case "2":
                                strB = "冲票";
                                break;
                            case "3":
                                strB = "作废票";
                                break;
                        }
                        dr["JSBS"] = strB;
                        // Reset so that the reversal label below does not inherit the settlement
                        // label.
                        strB = "";
                        // Reversal type 1, 2 or 3 maps to a label; anything else stays empty.
                        switch (strString[14].Trim())
                        {
                            case "1":
                                strB = "农合冲红";
                                break;
                            case "2":
                                strB = "补充医疗保险冲红";
                                break;
                            case "3":
                                strB = "大额保险冲红";
                                break;
                        }
                        dr["CHLB"] = strB;
                        dr["CHJSDH"] = strString[15].Trim();
                        dr["NHBCHJSDH"] = strString[16].Trim();
                        dr["NHBCHSYDDM"] = strString[17].Trim();
                        dr["XM"] = strString[18].Trim();
                        dr["XB"] = strString[19].Trim();
                        dr["YLZBH"] = strString[20].Trim();
                        dr["SFZH"] = strString[21].Trim();
                        dr["YBZLF"] = strString[22].Trim();
                        dr["YBZLBSJE"] = strString[23].Trim();
                        dt.Rows.Add(dr);
                    }
                }
            }
            // Called for every reply, whatever the status.
            Merror(strA[0], strcode);
        }
        #endregion

        #region =====  ◇(3.2)住院交易
        /// <summary>
        /// Registers an inpatient admission and returns the second tab field of an I140000 reply,
        /// trimmed. Example: a reply "I140000\tABC" returns "ABC". A failed or one-field reply
        /// returns string.Empty.
        /// </summary>
        public static string MinpatientRegister(Dictionary<string, string> dict)                   // I140000	入院登记
        {
            string strResult = string.Empty;
            XmlDocument xmlDoc = SetCheckXml("inpatientRegister");
            foreach (KeyValuePair<string, string> pair in dict)
            {
                // The test looks at each entry's value, not its key. A pair whose value,
                // lowercased, is "xm", "xb" or "nl" is not sent, whatever its key.
                if (pair.Value.ToLower() == "trustPointIdentify" || pair.Value.ToLower() == "xm" ||
                    pair.Value.ToLower() == "xb" || pair.Value.ToLower() == "nl") continue;
                NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }

            string strcode = xmlDoc.OuterXml;
            string strRes = RunWebService(strcode);
            string[] strA = strRes.Split('\t');
            // Both conditions are needed, because strA[1] exists only when the reply holds a tab.
            if (strA.Length > 1 && strA[0] == "I140000")
            {
                strResult = strA[1].Trim();
            }
            Merror(strA[0], strcode);
            return strResult;
        }

        /// <summary>
        /// Fills dt with inpatient records. Every dict pair is sent, success is I150000 with at
        /// least one line, and dt is cleared first. This query does not skip short lines: every
        /// line after the status must hold at least 37 tab fields, because indices 0 to 36 are read
        /// into the columns in order.
        /// </summary>
        public static void MinpatientPrescriptionQuery(Dictionary<string, string> dict, ref DataTable dt)          // I150000	 住院处方查询
        {
            //I150000[\n
            //0(住院号)\t1(医疗保险号)\t2(精简码)\t3(入院日期)\t4(入院科室)\t5(担保人)\t6(出生日期)\t7(性别)\t8(人员姓名)\t
            //9(医院)\t10(医保诊疗身份)\t11(锻保金额)\t12(登记床位)\t13(所属地代码)\t14(诊种名称)\t15(人员状态)\t
            //16(人员类型)\t17(登记人)\t18(是否需审核)\t19(预分组)\t20(登记时间)\t21(院内住院号)\t
            //22(甲类报销金额)\t23(乙类报销金额)\t24(大病补充金额)\t25(基本医保负担比)\t
            //26(结算时基本医保报销金额)\t27(给付比例)\t28(锻保比例)\t29(预结算总金额)\t30(预结算其它金额)
            dt.Rows.Clear();
            XmlDocument xmlDoc = SetCheckXml("inpatientPrescriptionQuery");
            foreach (KeyValuePair<string, string> pair in dict)
            {
                NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\n');
            // A status-only reply leaves dt cleared and unfilled.
            if (strA.Length > 1 && strA[0] == "I150000")
            {
                for (int i = 1; i < strA.Length; i++)
                {
                    string[] strString = strA[i].Split('\t');
                    DataRow dr = dt.NewRow();
                    dr["ZYH"] = strString[0].Trim();
                    dr["YLZH"] = strString[1].Trim();
                    dr["JJ"] = strString[2].Trim();
                    dr["RYRQ"] = strString[3].Trim();
                    dr["RYKS"] = strString[4].Trim();
                    dr["DBR"] = strString[5].Trim();
                    dr["CHRXB"] = strString[6].Trim();
                    dr["CHRXM"] = strString[7].Trim();
                    dr["YS"] = strString[8].Trim();
                    dr["SYDDM"] = strString[9].Trim();
                    dr["CSRQ"] = strString[10].Trim();
                    dr["SFZH"] = strString[11].Trim();
                    dr["JBDM"] = strString[12].Trim();
                    dr["SDZT"] = strString[13].Trim();
                    dr["DJSX"] = strString[14].Trim();
                    dr["SDYY"] = strString[15].Trim();
                    dr["RYZD"] = strString[16].Trim();
                    dr["LXDH"] = strString[17].Trim();
                    dr["JTTXDZ"] = strString[18].Trim();
                    dr["GRBZ"] = strString[19].Trim();
                    dr["NF"] = strString[20].Trim();
                    dr["ISEXZL"] = strString[21].Trim();
                    dr["BSFL"] = strString[22].Trim();
                    dr["LXZYYFID"] = strString[23].Trim();
                    dr["DBJE"] = strString[24].Trim();
                    dr["DJCW"] = strString[25].Trim();
                    dr["SSDM"] = strString[26].Trim();
                    dr["ZZMC"] = strString[27].Trim();
                    dr["RYZT"] = strString[28].Trim();
                    dr["RYLX"] = strString[29].Trim();
                    dr["DJR"] = strString[30].Trim();
                    dr["ISXSR"] = strString[31].Trim();
                    dr["YFWBM"] = strString[32].Trim();
                    dr["DJRQ"] = strString[33].Trim();
                    dr["HISZYH"] = strString[34].Trim();
                    dr["LXZYYFJSBSDDM"] = strString[35].Trim();
                    dr["YFRXM"] = strString[36].Trim();
                    dt.Rows.Add(dr);
                }
            }
            // Runs for every reply.
            Merror(strA[0], strcode);
        }

        /// <summary>
        /// Edits an inpatient registration. It sends the same parameters with the same value-based
        /// filter as MinpatientRegister and returns the second tab field of an I160000 reply,
        /// trimmed, or string.Empty.
        /// </summary>
        public static string MinpatientRegisterEdit(Dictionary<string, string> dict)                          // 住院登记修改 I160000
        {
            string strResult = string.Empty;
            XmlDocument xmlDoc = SetCheckXml("inpatientRegisterEdit");
            foreach (KeyValuePair<string, string> pair in dict)
            {
                if (pair.Value.ToLower() == "trustPointIdentify" || pair.Value.ToLower() == "xm" ||
                    pair.Value.ToLower() == "xb" || pair.Value.ToLower() == "nl") continue;
                NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }

            string strcode = xmlDoc.OuterXml;
            string strRes = RunWebService(strcode);
            string[] strA = strRes.Split('\t');
            // strA[1] is read only when the reply both matches and holds a tab.
            if (strA.Length > 1 && strA[0] == "I160000")
            {
                strResult = strA[1].Trim();
            }
            // Called on both outcomes.
            Merror(strA[0], strcode);
            return strResult;
        }

        /// <summary>
        /// Deletes an inpatient registration by sending its number with deleteSign "1". It returns
        /// true only when the whole unsplit reply equals "I010000"; any other reply, even one
        /// starting with I170000, returns false.
        /// </summary>
        public static bool MinpatientRegisterDelete(string strNhZyh)                          // 住院登记删除 I170000
        {
            XmlDocument xmlDoc = SetCheckXml("inpatientRegisterDelete");
            NhXml.XmlRradWriter.Addparms(xmlDoc, "inpatientRegisterNo", strNhZyh);
            NhXml.XmlRradWriter.Addparms(xmlDoc, "deleteSign", "1");
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            // Gets the whole reply, so a reply starting with "I" shows no message whatever follows
            // it.
            Merror(strResult, strcode);
            if (strResult == "I010000")
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends inpatient prescription items for matching. CF_CFH is excluded, as in outpatient
        /// settlement, and escaped newlines are restored. The result is true only for an I180000
        /// status; any fields after the status are ignored.
        /// </summary>
        public static bool MinpatientPrescriptionPricing(Dictionary<string, string> dict)        // I180000	住院处方项目匹配
        {
            bool bResult = false;
            XmlDocument xmlDoc = SetCheckXml("inpatientPrescriptionPricing");
            foreach (KeyValuePair<string, string> pair in dict)
            {
                if (pair.Key.ToUpper() != "CF_CFH") NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }
            // Turns "&#xA;" back into raw newlines, as in outpatient settlement, so multi-line
            // values arrive with their line breaks rather than escaped.
            string strcode = xmlDoc.OuterXml.Replace("&#xA;", "\n");
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\t');
            if (strA.Length > 0)
            {
                if (strA[0] == "I180000")
                {
                    bResult = true;
                }
                // Runs on both outcomes.
                Merror(strA[0], strcode);
            }
            return bResult;
        }

        /// <summary>
        /// Returns the inpatient prescription details for a registration number through
        /// GetMzZyMxQuery in mode "Z", which reads 26 fields per record. It returns null unless the
        /// status is I190000 and at least one record follows.
        /// </summary>
        public static DataTable MinpatientPrescriptionDetailsQuery(string inpatientRegisterNo)      // I190000	住院处方明细查询
        {
            //I190000[\n
            //0(商家药品代码)\t1(结算ID)\t2(医药服务项目类型)\t3(医药服务项目代码)\t4(医药服务项目名称)\t
            //5(药品分类)\t6(费用分类)\t7(是否自费)\t8(单价)\t9(数量)\t10(医疗单位)\t11(药品性质)\t

            //12(剂型)\t13(药品规格)\t14(金额-有符号)\t15(厂商显示规格)\t16(厂商显示单位)\t17(补偿比例)\t
            //18(是否大于起付线)\t19(超过起付线金额)\t20(报销类别)\t

            //21(医疗机构药品代码)\t22(医疗机构药品显示名称)\t23(就诊时间)\t24(护理标志编码)\t25(预付金额)]

            DataTable returnTable = null;
            XmlDocument xmlDoc = SetCheckXml("inpatientPrescriptionDetailsQuery");
            NhXml.XmlRradWriter.Addparms(xmlDoc, "inpatientRegisterNo", inpatientRegisterNo);
            string strcode = xmlDoc.OuterXml;
            string strResult = RunWebService(strcode);
            string[] strA = strResult.Split('\n');
            if (strA.Length > 1 && strA[0] == "I190000")
            {
                // Mode "Z" adds the visit time and the advance amount at indices 23 and 25.
                returnTable = GetMzZyMxQuery(strA, "Z");
            }
            // Called whatever the outcome.
            Merror(strA[0], strcode);
            return returnTable;
        }

        /// <summary>
        /// Builds an empty-schema GG_MZMXQUERY table (filter 1=2) and adds one row per reply line
        /// after the status. Numeric and letter codes are turned into labels, and an unknown code
        /// gives an empty string. strMz "M", in any case, reads HMBZBM from field 23 and needs 24
        /// fields. Any other value reads 23 as JZSJ, 24 as HMBZBM and 25 as YFJE, and needs 26.
        /// Short lines are not skipped, so every line must hold the required count. The table is
        /// returned without being saved.
        /// </summary>
        private static DataTable GetMzZyMxQuery(string[] strA, string strMz)
        {
            DataTable tableResult = MySql.GetDataTable("*", "GG_MZMXQUERY", "1=2");
            for (int i = 1; i < strA.Length; i++)
            {
                // strS[0] goes to SYDDM and strS[1] to JSDID without translation.
                string[] strS = strA[i].Split('\t');
                DataRow dr = tableResult.NewRow();
                dr["SYDDM"] = strS[0].Trim();
                dr["JSDID"] = strS[1].Trim();
                string strB = "";

                // Item type: 1 药品, 2 医疗, 3 卫材, 4 发票.
                switch (strS[2].Trim())
                {
                    case "1":
                        strB = "药品";
                        break;
                    case "2":
                        strB = "医疗";
                        break;
                    case "3":
                        strB = "卫材";
                        break;
                    case "4":
                        strB = "发票";
                        break;
                }
                dr["YYFL"] = strB;
                dr["HMDM"] = strS[3].Trim();
                dr["HMMC"] = strS[4].Trim();
                strB = "";

                // Drug category: 1 西药, 2 中成药, 3 中草药. For non-drug items the field usually matches
                // none of these and gives an empty string.
                switch (strS[5].Trim())
                {
                    case "1":
                        strB = "西药";
                        break;
                    case "2":
                        strB = "中成药";
                        break;
                    case "3":
                        strB = "中草药";
                        break;
                }
                dr["YPFL"] = strB;
                strB = "";
                // Fee class letters A to K each map to one label. Example: "D" gives 检查费 and "Z"
                // gives an empty string.
                switch (strS[6].Trim())
                {
                    case "A":
                        strB = "挂号费";
                        break;
                    case "B":
                        strB = "诊查费";
                        break;
                    case "C":
                        strB = "床位费";
                        break;
                    case "D":
                        strB = "检查费";
                        break;
                    case "E":
                        strB = "治疗费";
                        break;
                    case "F":
                        strB = "护理费";
                        break;
                    case "G":
                        strB = "手术费";
                        break;
                    case "H":
                        strB = "化验费";
                        break;
                    case "I":
                        strB = "其它费用";
                        break;
                    case "J":
                        strB = "特殊材料费";
                        break;
                    case "K":
                        strB = "中医诊疗";
                        break;
                }
                dr["CWFL"] = strB;
                strB = "";

                // Self-pay flag: "0" gives 补偿, "1" gives 自费.
                switch (strS[7].Trim())
                {
                    case "0":
                        strB = "补偿";
                        break;
                    case "1":
                        strB = "自费";
                        break;
                }
                dr["HMZFBS"] = strB;
                // Unit price, quantity and unit are copied as text; no number is parsed here.
                dr["DJ"] = strS[8].Trim();
                dr["SL"] = strS[9].Trim();
                dr["YLDW"] = strS[10].Trim();
                strB = "";

                // Drug class: "0" gives 甲类, "1" gives 乙类.
                switch (strS[11].Trim())
                {
                    case "0":
                        strB = "甲类";
                        break;
                    case "1":
                        strB = "乙类";
                        break;
                }
                dr["YPSX"] = strB;
                dr["YPJX"] = strS[12].Trim();
                dr["YPGG"] = strS[13].Trim();
                // JE is copied as received. For inpatient lines the layout comment marks it as
                // signed, so it may be negative.
                dr["JE"] = strS[14].Trim();
                dr["YCXCLGG"] = strS[15].Trim();
                dr["YCXCLDW"] = strS[16].Trim();
                dr["BSBL"] = strS[17].Trim();
                strB = "";
                // Whether the threshold is exceeded: "0" gives 否, "1" gives 是.
                switch (strS[18].Trim())
                {
                    case "0":
                        strB = "否";
                        break;
                    case "1":
                        strB = "是";
                        break;
                }
                dr["DHXJ"] = strB;
                dr["XJJE"] = strS[19].Trim();
                strB = "";
                // Reimbursement type: 0 普通, 1 限价, 2 定补.
                switch (strS[20].Trim())
                {
                    case "0":
                        strB = "普通";
                        break;
                    case "1":
                        strB = "限价";
                        break;
                    case "2":
                        strB = "定补";
                        break;
                }
                dr["BSLB"] = strB;
                dr["HISXMDM"] = strS[21].Trim();
                dr["HISXMMC"] = strS[22].Trim();
                // The two reply layouts differ only from field 23 on. Passing the wrong mode reads
                // the wrong columns, or throws on an outpatient line that has only 24 fields.
                if (strMz.ToUpper() == "M")
                {
                    dr["HMBZBM"] = strS[23].Trim();
                }
                else
                {
                    dr["JZSJ"] = strS[23].Trim();
                    dr["HMBZBM"] = strS[24].Trim();
                    dr["YFJE"] = strS[25].Trim();
                }
                tableResult.Rows.Add(dr);
            }
            return tableResult;
        }

        /// <summary>
        /// Pre-settles an inpatient stay through ZyJs. The returned row is filled but not saved,
        /// and zy_fzxxb is not updated.
        /// </summary>
        public static DataRow MinpatientPreSettlement(Dictionary<string, string> dict, string strHisZyh)     // I200000	住院预结算申请
        {
            return ZyJs("inpatientPreSettlement", dict, strHisZyh);
        }

        /// <summary>
        /// Final inpatient settlement through ZyJs. On success the row is saved and zy_fzxxb is
        /// updated for strHisZyh.
        /// </summary>
        public static DataRow MinpatientSettlement(Dictionary<string, string> dict, string strHisZyh)        // I210000
        {
            return ZyJs("inpatientSettlement", dict, strHisZyh);
        }

        /// <summary>
        /// Shared body of inpatient pre-settlement and settlement. strLb is the service function
        /// name and also selects the expected status code. All dict pairs are sent, with escaped
        /// newlines restored. On a match it loads the GG_ZYJS rows for the registration number,
        /// reuses the first row or creates a new one, and copies 14 dict values and 57 reply fields
        /// into it. Only the final settlement is persisted. It returns the row, or null on failure.
        /// </summary>
        private static DataRow ZyJs(string strLb, Dictionary<string, string> dict, string strHisZyh)
        {
            DataRow dr = null;
            string strCode;
            // Only the exact name "inpatientPreSettlement" expects I200000; any other strLb
            // expects I210000.
            if (strLb == "inpatientPreSettlement")
            {
                strCode = "I200000";
            }
            else
            {
                strCode = "I210000";
            }
            XmlDocument xmlDoc = SetCheckXml(strLb);
            foreach (KeyValuePair<string, string> pair in dict)
            {
                NhXml.XmlRradWriter.Addparms(xmlDoc, pair.Key, pair.Value);
            }

            // As in the other posting methods, escaped newlines in values are returned to raw "\n"
            // before sending.
            string strcode = xmlDoc.OuterXml.Replace("&#xA;", "\n");
            string strResult = RunWebService(strcode);
            // The reply is a single tab-separated line; fields up to index 57 are read, so at
            // least 58 parts are needed.
            string[] strA = strResult.Split('\t');
            if (strA.Length > 0)
            {
                if (strA[0] == strCode)
                {
                    // The indexer throws if inpatientRegisterNo is missing; the ?? only replaces a
                    // null value. Quotes are doubled so the number stays inside the SQL literal.
                    DataTable dt2 = MySql.GetDataTable("*", "GG_ZYJS", string.Format("INPATIENTREGISTERNO='{0}'", (dict["inpatientRegisterNo"] ?? "").Replace("'", "''")));
                    // When a record for this registration already exists, its first row is updated
                    // in place. A repeated pre-settlement or settlement therefore overwrites one
                    // record rather than adding another.
                    dr = dt2.Rows.Count == 0 ? dt2.NewRow() : dt2.Rows[0];
                    // These values come from the request dict, so the record keeps what was sent
                    // next to what came back. Each key must be present with exactly this spelling
                    // under the dict's comparer, or the indexer throws.
                    dr["INPATIENTREGISTERNO"] = dict["inpatientRegisterNo"].Trim();
                    dr["DISCHARGESTATUS"] = dict["dischargeStatus"].Trim();
                    dr["DISCHARGEDEPTNO"] = dict["dischargeDeptNo"].Trim();
                    dr["DISCHARGEDATE"] = dict["dischargeDate"].Trim();
                    dr["DISCHARGEDIAGNOSIS"] = dict["dischargeDiagnosis"].Trim();
                    dr["HISDISCHARGEDEPTNO"] = dict["hisDischargeDeptNo"].Trim();
                    dr["HISDISCHARGEDEPTNAME"] = dict["hisDischargeDeptName"].Trim();
                    dr["OPERATIONDATE"] = dict["operationDate"].Trim();
                    dr["CHILDRENDATE"] = dict["Childrendate"].Trim();
                    dr["CHILDRENLEVEL"] = dict["Childrenlevel"].Trim();
                    dr["SECONDPAY"] = dict["Secondpay"].Trim();
                    dr["BUSINESSINSURANCE"] = dict["businessinsurance"].Trim();
                    dr["TRAUMAINSURANCE"] = dict["traumainsurance"].Trim();
                    dr["SPECIALDISEASES"] = dict["Specialdiseases"].Trim();

                    // Reply fields start at index 1; index 0 was the status matched above.
                    dr["SYD"] = strA[1].Trim();
                    dr["JSDH"] = strA[2].Trim();
                    dr["GRCBH"] = strA[3].Trim();
                    dr["CBRXM"] = strA[4].Trim();
                    dr["XB"] = strA[5].Trim();
                    dr["SFZH"] = strA[6].Trim();
                    dr["BSFL"] = strA[7].Trim();
                    dr["YLJG"] = strA[8].Trim();
                    dr["YLJGMC"] = strA[9].Trim();
                    dr["JGDJ"] = strA[10].Trim();
                    dr["RECEIPTDATE"] = strA[11].Trim();
                    dr["RECEIPTNO"] = strA[12].Trim();
                    dr["JBDM"] = strA[13].Trim();
                    dr["YS"] = strA[14].Trim();
                    dr["ZZ"] = strA[15].Trim();
                    dr["RYKSDM"] = strA[16].Trim();
                    dr["LYZT"] = strA[17].Trim();
                    dr["RYZD"] = strA[18].Trim();
                    dr["DJRQ"] = strA[19].Trim();
                    dr["CZY"] = strA[20].Trim();
                    dr["CHN"] = strA[21].Trim();
                    dr["SJFSJE"] = strA[22].Trim();
                    dr["BSJE"] = strA[23].Trim();
                    dr["ZFJE"] = strA[24].Trim();
                    dr["XYF"] = strA[25].Trim();
                    dr["ZYF"] = strA[26].Trim();
                    dr["GHF"] = strA[27].Trim();
                    dr["ZCF"] = strA[28].Trim();
                    dr["CWF"] = strA[29].Trim();
                    dr["JCF"] = strA[30].Trim();
                    dr["FLF"] = strA[31].Trim();
                    dr["ZLF"] = strA[32].Trim();
                    dr["SSF"] = strA[33].Trim();
                    dr["HLF"] = strA[34].Trim();
                    dr["QTF"] = strA[35].Trim();
                    dr["TSCLF"] = strA[36].Trim();
                    dr["WSCLF"] = strA[37].Trim();
                    dr["XYBSF"] = strA[38].Trim();
                    dr["ZYBSF"] = strA[39].Trim();
                    dr["GHBSF"] = strA[40].Trim();
                    dr["ZCBSF"] = strA[41].Trim();
                    dr["CWBSF"] = strA[42].Trim();
                    dr["JCBSF"] = strA[43].Trim();
                    dr["FLBSF"] = strA[44].Trim();
                    dr["ZLBSF"] = strA[45].Trim();
                    dr["SSBSF"] = strA[46].Trim();
                    dr["HLBSF"] = strA[47].Trim();
                    dr["QTBSF"] = strA[48].Trim();
                    dr["TSCLBSF"] = strA[49].Trim();
                    dr["WSCLBSF"] = strA[50].Trim();
                    dr["JTZFCDJE"] = strA[51].Trim();
                    dr["TSZDJBBSJE"] = strA[52].Trim();
                    dr["DSFBCYLBXBSJE"] = strA[53].Trim();
                    dr["DSFDEJZBSJE"] = strA[54].Trim();
                    dr["YLJGFDJE"] = strA[55].Trim();
                    dr["ISDBZBS"] = strA[56].Trim();
                    dr["ECBSJE"] = strA[57].Trim();

                    // Only a newly created row is Detached and needs adding; a reused row already
                    // belongs to dt2.
                    if (dr.RowState == DataRowState.Detached) dt2.Rows.Add(dr);
                    // The pre-settlement path stops here, so its row exists only in memory.
                    if (strLb == "inpatientSettlement")
                    {

                        if (dt2.Rows.Count == 0)
                        {
                            MySql.RunDataAdd(dr);
                        }
                        else
                        { MySql.RunDataAdd(dr); }
                        // Writes the total from SJFSJE and the compensation from BSJE, both
                        // converted with GetValueDecimal, into zy_fzxxb for the local admission
                        // number. A null strHisZyh becomes an empty literal, and single quotes are
                        // doubled.
                        MySql.RunMysql(string.Format(@"update zy_fzxxb set fhbzje={1}, cf_ybjz={2} where zy_zyh='{0}'",
                                                        (strHisZyh ?? "").Replace("'", "''"), dr["SJFSJE"].GetValueDecimal(), dr["BSJE"].GetValueDecimal()), "");
                    }

                }
                // Runs for every reply that reached the status check.
                Merror(strA[0], strcode);
            }
            // Null unless the status matched the code chosen from strLb.
            return dr;

        }
        #endregion

        #endregion
    }
}
