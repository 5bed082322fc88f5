using System.Xml;
using ZnybInterface.MainClass;
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using TorbeTro.SelteVia;
using TorbeTro.MyDataConnection;
using SolbeRex.MyFrm;
using ZenriRix.Cls;

namespace SolbeRex.MyClass
{
    public class InterfacClass
    {
        /// <summary>
        /// A single service proxy is shared by every call in this class, so all requests go through
        /// the same instance.
        /// </summary>
        private static readonly HospitalXmlWebService _server=new HospitalXmlWebService();

        private static string horganCode;
        private static string strWsUser;
        /// <summary>
        /// The organisation code is the centerCode value followed by the hospitalCode value from
        /// ObleNor.ini, with no separator. For example, "A1" and "B2" give "A1B2". The result is
        /// cached after the first non-empty read, so later edits to the ini file are not seen until
        /// the setter clears it.
        /// </summary>
        public static string _horganCode
        {
            get
            {
                // If both ini values are empty the result stays empty, so the ini file is read
                // again on every access until a value appears.
                if (string.IsNullOrEmpty(horganCode))
                {
                    horganCode = ZnReadWriteIniFile.IniRead("ObleNor.ini", "centerCode", "") + ZnReadWriteIniFile.IniRead("ObleNor.ini", "hospitalCode", "");
                }
                return horganCode;
            }
            set { horganCode = value; }

        }
        /// <summary>
        /// The credential XML sent as the first argument of every service call. It is built once
        /// from ObleNor.ini and the fixed version "1.0", then cached. Setting it to null or empty
        /// forces a rebuild on the next read.
        /// </summary>
        public static string _strWsUser
        {
            get
            {
                if (string.IsNullOrEmpty(strWsUser))
                {
                    var element = GetXmlDocCs();
                    XmlClass.CreateXmlElement(element, "centerCode", ZnReadWriteIniFile.IniRead("ObleNor.ini", "centerCode", ""));
                    XmlClass.CreateXmlElement(element, "hospitalCode", ZnReadWriteIniFile.IniRead("ObleNor.ini", "hospitalCode", ""));
                    XmlClass.CreateXmlElement(element, "loginName", ZnReadWriteIniFile.IniRead("ObleNor.ini", "loginName", ""));
                    XmlClass.CreateXmlElement(element, "password", ZnReadWriteIniFile.IniRead("ObleNor.ini", "password", ""));
                    XmlClass.CreateXmlElement(element, "version", "1.0");
                    // OwnerDocument is never null here because the element was created from a
                    // document. If it were null, the cache would stay unset and the getter would
                    // return null.
                    if (element.OwnerDocument != null) strWsUser = element.OwnerDocument.OuterXml;
                }
                return strWsUser;
            }
            set { strWsUser = value; }
        }

        /// <summary>
        /// Creates a new document with a root element and a single base element, and returns the
        /// base element. Callers add their fields under base and serialise through OwnerDocument.
        /// </summary>
        private static XmlElement GetXmlDocCs()
        {
            var xml = XmlClass.CreateXmlDocument("root", "");
            var element = XmlClass.CreateXmlElement(xml, "base", "");
            return element;
        }

        /// <summary>
        /// Returns the base element and the details element of one new document. Detail rows go
        /// under details, and header fields go under base.
        /// </summary>
        private static XmlElement[] GetXmlDocMxCs()
        {
            var xml = XmlClass.CreateXmlDocument("root", "");
            var elementBase = XmlClass.CreateXmlElement(xml, "base", "");
            var elementDetails = XmlClass.CreateXmlElement(xml, "details", "");
            return new[] { elementBase, elementDetails };
        }

        /// <summary>
        /// Checks a service reply and picks what to return. The first base row must have resultCode
        /// "0" for success. A reply with no base row, or with any other code, shows a message and
        /// returns null. Callers treat null as failure.
        /// </summary>
        private static DataTable RunMess(string strXml, string strRun, int iRun = 1)
        {
            DataTable dt = null;
#if DEBUG
            File.WriteAllText("D:\\1.TXT", strXml + "\r\n-----------------------------------------------------\r\n" + strRun);
#endif
            var dtMess = XmlClass.FindXmlElement(strRun, "//root//base");
            if (dtMess.Rows.Count == 0)
            {
                ZnGeneral.JbMess("未返回值，请核对！");
                return dt;
            }
            var dr = dtMess.Rows[0];
            if (dr["resultCode"].ToString() == "0")
            {
                // iRun selects the result: 1 returns the detail rows, 2 returns the base table,
                // and any other value returns an empty table that only signals success.
                if (iRun == 1)
                {
                    dt = XmlClass.FindXmlElement(strRun, "//root//details//detail");
                }
                else if (iRun == 2)
                {
                    // In mode 2 the table always has at least one row, because an empty base
                    // returned null above. This is why callers can read Rows[0] straight away.
                    dt = dtMess;
                }
                else
                {
                    dt = new DataTable();
                }
            }
            else
            {
                ZnGeneral.JbMess("操作失败，农合接口返回信息：\r\n\r\n" + dr["message"]);
            }
            return dt;
        }

        /// <summary>
        /// Turns each hashtable entry into a child of base. Hashtable enumeration does not follow
        /// insertion order, so the element order in the XML is not the order of the Add calls. A
        /// null value throws on ToString; a DBNull value becomes an empty string.
        /// </summary>
        private static string GetXmlDoc(Hashtable hs)
        {
            var element = GetXmlDocCs();
            foreach (DictionaryEntry de in hs)
            {
                XmlClass.CreateXmlElement(element, de.Key.ToString(), de.Value.ToString());
            }
            return element.OwnerDocument.OuterXml;
        }

        #region 接口调用

        #region 人员信息查询

        #region QueryChry 新农合参合人员信息接口(3.3.1新农合参合人员信息)

        /// <summary>
        /// 新农合参合人员信息接口(3.3.1新农合参合人员信息)
        /// </summary>
        /// <param name="searchType">农合查询方式。1：姓名；0:个人编码，身份证号</param>
        /// <param name="searchCode">农合查询编码。 姓名或农合编码</param>
        /// <returns>返回值</returns> 
        public static DataTable QueryChry(string searchType,string searchCode)
        {
            var hs = new Hashtable();
            hs.Add("searchType", searchType);
            hs.Add("searchCode", searchCode);
            hs.Add("name", "");
            hs.Add("password", "");
            hs.Add("joinYear", "");
            hs.Add("obligateOne", "");
            hs.Add("obligateTwo", "");
            hs.Add("obligateThree", "");
            hs.Add("obligateFour", "");
            hs.Add("obligateFive", "");
            var strXml = GetXmlDoc(hs);
            // A null dt from RunMess is passed on to UpColName unchanged, so callers must handle a
            // null result.
            var strRun = _server.findMembers(_strWsUser, strXml);
            var dt = RunMess(strXml, strRun);
            var dtCol = new Hashtable
            {
                {"memberNo", "农合编码"},
                {"name", "成员姓名"},
                {"sexCode", "性别编码"},
                {"sexName", "性别名称"},
                {"age", "年龄"},
                {"idCard", "身份证号"},
                {"birthday", "出生年月日"},
                {"bookNo", "医疗证号"},
                {"cardNo", "医疗卡号"},
                {"healthCard", "个人健康卡号"},
                {"masterName", "户主姓名"},
                {"relationName", "与户主关系"},
                {"identityName", "个人身份属性"},
                {"joinPropName", "参合属性"},
                {"countryCode", "所属乡村组编码"},
                {"countryName", "所属乡村组名称"},
                {"address", "联系地址"},
                {"phone", "联系电话"},
                {"isPayed", "是否参合"},
                {"startDate", "新农合开始日期"},
                {"endDate", "新农合结束日期"},
                {"obligateOne", "预留属性一"},
                {"obligateTwo", "预留属性二"},
                {"obligateThree", "预留属性三"},
                {"obligateFour", "预留属性四"},
                {"obligateFive", "预留属性五"}
            };
            MyPublic.UpColName(ref dt, dtCol);
            return dt;
        }
        #endregion

        #endregion

        #region 上传药品诊疗目录

        #region 下载药品诊疗信息

        #region QueryYpDict 下载药品诊疗信息(3.8.12 下载药品诊疗信息Drug/downloadDrug)

        /// <summary>
        /// 下载药品诊疗信息(3.8.12 下载药品诊疗信息)
        /// </summary>  
        public static void QueryYpDict(ref DataTable dt)
        {
            var hs = new Hashtable();
            hs.Add("itemCode", "");
            hs.Add("itemType", "");
            hs.Add("updateTime", "");
            hs.Add("searchCode", "");
            // skip and max page the request. Rows beyond the first 99999 are not fetched by this
            // call.
            hs.Add("skip", "0");
            hs.Add("max", "99999");
            var strXml = GetXmlDoc(hs);
            var strRun = _server.downloadDrug(_strWsUser, strXml);
            var dtTable = RunMess(strXml, strRun);
            if (dtTable == null) return;
            var dtCol = new Hashtable();
            dtCol.Add("drugCode", "AKE001"); dtCol.Add("drugName", "AKE002"); dtCol.Add("itemCode", "AKA063"); dtCol.Add("spec", "AKA074"); dtCol.Add("formulation", "AKA070"); dtCol.Add("units", "AKA052"); dtCol.Add("price", "AKA057"); dtCol.Add("setEnableMoney", "AKA070_CN"); dtCol.Add("ratio", "AKA057_JM"); dtCol.Add("adminLevel", "AKA057_LX"); dtCol.Add("status", "AKA057_GS"); dtCol.Add("remark", "AAE013"); dtCol.Add("pyCode", "AKA020"); dtCol.Add("wbCode", "YAA027"); dtCol.Add("suitScope", "AKA057_SY"); dtCol.Add("itemType", "AKA057_DB"); dtCol.Add("manufacturer", "BKA005"); dtCol.Add("winSoes", "YKA007"); dtCol.Add("drugType", "AKE003"); dtCol.Add("updateTime", "AAE030");
            MyPublic.UpColName(ref dtTable, dtCol);
            MyPublic.DtToDt(dtTable, dt);
        }
        #endregion

        #region QueryJbDict 下载疾病/诊断信息(3.8.10下载疾病/诊断信息 IllDiagnose/downloadDisease)

        /// <summary>
        /// 下载疾病/诊断信息(3.8.10下载疾病/诊断信息 IllDiagnose/downloadDisease)
        /// </summary>  
        public static void QueryJbDict(ref DataTable dt)
        {
            var hs = new Hashtable();
            hs.Add("updateTime", "");
            hs.Add("searchCode", "");
            hs.Add("skip", "0");
            hs.Add("max", "99999");
            var strXml = GetXmlDoc(hs);
            var strRun = _server.downloadDisease(_strWsUser, strXml);

            var dtTable = RunMess(strXml, strRun);
            if (dtTable == null) return;
            var dtCol = new Hashtable();
            dtCol.Add("diseaseCode", "AKA120"); dtCol.Add("diseaseName", "AKA121"); dtCol.Add("inputPyCode", "AKA020"); dtCol.Add("remark", "AAE013");
            MyPublic.UpColName(ref dtTable, dtCol);
            // dtPy is passed by reference, so StrToWbPy can fill it on the first row and reuse it
            // for the rows after.
            DataTable dtPy = null;
            foreach (DataRow dr in dtTable.Rows)
            {
                // The received inputPyCode value is replaced by the first element of the StrToWbPy
                // result for the disease name.
                dr["AKA020"] = ZnGeneral.StrToWbPy(ref dtPy, dr["AKA121"].ToString())[0];
            }
            MyPublic.DtToDt(dtTable, dt);
        }
        #endregion

        #region QueryBclxDict 3.8.13 下载补偿类型(RedeemType/downloadRedeemType)

        /// <summary>
        /// 3.8.13 下载补偿类型(RedeemType/downloadRedeemType)
        /// </summary>  
        public static void QueryBclxDict(ref DataTable dt)
        {
            var strRun = _server.downloadRedeemType(_strWsUser);
            var dtTable = RunMess("", strRun);
            if (dtTable == null) return;
            var dtCol = new Hashtable();
            dtCol.Add("code", "AAA102"); dtCol.Add("name", "AAA103");
            MyPublic.UpColName(ref dtTable, dtCol);
            dtTable.Columns.Add("AAA100", typeof(string));
            dtTable.Columns.Add("AAA101", typeof(string));
            foreach (DataRow dr in dtTable.Rows)
            {
                dr["AAA100"] = "BCLX"; dr["AAA101"] = "补偿类型";
            }
            MyPublic.DtToDt(dtTable, dt);
        }
        #endregion

        #region QueryYpsh 下载药品匹配信息(3.8.16 下载药品匹配信息 Drug/downloadDrugMatch)

        /// <summary>
        /// 3.8.16 下载药品匹配信息(3.8.16 下载药品匹配信息 Drug/downloadDrugMatch)
        /// </summary>  
        public static void QueryYpsh()
        {
            if (!ZnGeneral.JbMess("获取药品匹配审核信息要花费一定时间,继续吗?", "yesno")) return;
            var hs = new Hashtable();
            hs.Add("updateTime", "");
            // These values are ints, not strings. GetXmlDoc calls ToString, so the XML text is the
            // same as "0" and "99999".
            hs.Add("skip", 0);
            hs.Add("max", 99999);
            var strXml = GetXmlDoc(hs);
            var strRun = _server.downloadDrugMatch(_strWsUser, strXml);
            var dtMx = RunMess(strXml, strRun);
            if (dtMx == null) return;
            var dtCol = new Hashtable();
            dtCol.Add("hisDrugCode", "HIS编码"); dtCol.Add("hisDrugName", "HIS名称"); dtCol.Add("medicineCode", "农合编码"); dtCol.Add("ratio", "农合可报比例"); dtCol.Add("quotaMoney", "定额补偿金额"); dtCol.Add("status", "审核状态"); dtCol.Add("updateTime", "更新时间"); dtCol.Add("remark", "备注"); dtCol.Add("obligateOne", "预留字段1"); dtCol.Add("obligateTwo", "预留字段2"); dtCol.Add("obligateThree", "预留字段3"); dtCol.Add("obligateFour", "预留字段4"); dtCol.Add("obligateFive", "预留字段5");
            MyPublic.UpColName(ref dtMx, dtCol);
            ZnGeneral.GridShow(dtMx);
        }
        #endregion

        #endregion

        /// <summary>
        /// 3.8.16 （3.8.17上传药品匹配信息 Drug/uploadDrugMatch）
        /// </summary>  
        public static void QueryLoadYpDm()
        {
            var dt = MySql.GetDataTable("*", "YP_YPXXB", string.Format("YP_SY={0} AND YP_YPBM<>'' AND YP_XMBM<>'' AND YP_MC<>''", MySql.SqlBit(true)));

            // Number of batches, rounded up. For example, 130 rows give 3 batches of 64, 64 and 2
            // rows. With 0 rows the loop does not run, and only 100% and the success message are
            // shown.
            var upCount = Math.Ceiling((decimal)dt.Rows.Count / 64);

            var pb = new MyProgressBar();
            for (int i = 0; i < upCount; i++)
            {
                var elements = GetXmlDocMxCs();
                var elementDetails = elements[1];
                int ig = 0;
                for (int j = 0; j < 64; j++)
                {
                    // r is the row's index in the whole table. In batch 2 (i = 2) it runs from 128
                    // to 191, and the loop breaks at the end of the table.
                    var r = i * 64 + j;
                    if (r < dt.Rows.Count)
                    {
                        var elementDetail = XmlClass.CreateXmlElement(elementDetails, "detail", "");
                        XmlClass.CreateXmlElement(elementDetail, "medicineCode", dt.Rows[r]["YP_YPBM"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "hisDrugCode", dt.Rows[r]["YP_XMBM"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "hisDrugName", dt.Rows[r]["YP_MC"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "hisFormulation", dt.Rows[r]["YP_JX"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "hisDrugSpec", dt.Rows[r]["YP_GG"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "hisDrugUnit", dt.Rows[r]["YP_DWX"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "hisDrugPrice", dt.Rows[r]["YP_SJX"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "manufacturer", dt.Rows[r]["YP_SCDW"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "matcher", ZnPublicClass.StrCzy);
                        XmlClass.CreateXmlElement(elementDetail, "matchDate", ZnGeneral.GetDateTimeToString(DateTime.Now, 19));
                        // The item type is derived from YP_BXLB by YbZyClass.GetYpBxlb rather than
                        // sent as stored.
                        XmlClass.CreateXmlElement(elementDetail, "itemType", YbZyClass.GetYpBxlb(dt.Rows[r]["YP_BXLB"].ToString()));
                    }
                    else
                    {
                        break;
                    }
                    ig++;
                }
                var elementBase = elements[0];
                // rows holds the count of detail elements in this batch. It is added after the
                // loop because the last batch can be shorter than 64.
                XmlClass.CreateXmlElement(elementBase, "rows", ig.ToString());
                var strXml = elementBase.OwnerDocument.OuterXml;
                var strRun = _server.uploadDrugMatch(_strWsUser, strXml);
                // A failed batch only shows the service message inside RunMess. The loop goes on
                // with the next batch, and the final message is still shown.
                if (RunMess(strXml, strRun, 0) != null)
                {
                }
                // Progress is the share of batches finished before this one. For 3 batches it
                // shows 0, 33 and 66, then 100 after the loop.
                pb.PtValue((int)((decimal)i / upCount * 100));
            }
            pb.PtValue(100);
            ZnGeneral.JbMess("上传成功！");
        }

        /// <summary>
        /// 3.8.12 （3.8.9上传医院药品信息 HospitalDrug/uploadHospitalDrugs）
        /// </summary>  
        public static void QueryLoadYp()
        {

            var dt = MySql.GetDataTable("*", "YP_YPXXB", string.Format("YP_SY={0} AND YP_XMBM<>'' AND YP_MC<>''", MySql.SqlBit(true)));

            var upCount = Math.Ceiling((decimal)dt.Rows.Count / 64);

            var pb = new MyProgressBar();
            for (int i = 0; i < upCount; i++)
            {
                var elements = GetXmlDocMxCs();
                var elementDetails = elements[1];
                int ig = 0;
                for (int j = 0; j < 64; j++)
                {
                    var r = i * 64 + j;
                    if (r < dt.Rows.Count)
                    {
                        var elementDetail = XmlClass.CreateXmlElement(elementDetails, "detail", "");
                        XmlClass.CreateXmlElement(elementDetail, "drugCode", dt.Rows[r]["YP_XMBM"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "drugName", dt.Rows[r]["YP_MC"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "itemType", YbZyClass.GetYpBxlb(dt.Rows[r]["YP_BXLB"].ToString()));
                        XmlClass.CreateXmlElement(elementDetail, "formulation", dt.Rows[r]["YP_JX"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "spec", dt.Rows[r]["YP_GG"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "units", dt.Rows[r]["YP_DWX"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "price", dt.Rows[r]["YP_SJX"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "winSoes", dt.Rows[r]["YP_SCDW"].ToString());
                        // manuFacturer is always sent empty. The producer from YP_SCDW goes into
                        // winSoes instead.
                        XmlClass.CreateXmlElement(elementDetail, "manuFacturer", "");
                        XmlClass.CreateXmlElement(elementDetail, "pyCode", dt.Rows[r]["YP_YM"].ToString());
                        XmlClass.CreateXmlElement(elementDetail, "wbCode", dt.Rows[r]["YP_WB"].ToString());
                    }
                    else
                    {
                        break;
                    }
                    ig++;
                }
                var elementBase = elements[0];
                XmlClass.CreateXmlElement(elementBase, "rows", ig.ToString());
                var strXml = elementBase.OwnerDocument.OuterXml;
                var strRun = _server.uploadHospitalDrugs(_strWsUser, strXml);
                if (RunMess(strXml, strRun, 0) != null)
                {
                }
                pb.PtValue((int)((decimal)i / upCount * 100));
            }
            pb.PtValue(100);
            ZnGeneral.JbMess("上传成功！");
        }
        #endregion
         

        #endregion

        #region 住院登记

        #region ZyDj （3.2.3住院登记单(登记后) InpatientReg/inpatientRegister）


        /// <summary>
        ///  （3.2.3住院登记单(登记后) InpatientReg/inpatientRegister）
        /// </summary>
        /// <param name="drBl">病例数据</param>
        /// <param name="strAe">A增加，E修改</param>
        public static void ZyDj(DataRow drBl, string strAe)
        {
            if (drBl != null)
            { 
                if (string.IsNullOrEmpty(drBl["XX_YLZH"].ToString()))
                {
                    ZnGeneral.JbMess("请在入院登记中录入查询医疗证号后继续!");
                    return;
                }

                if (string.IsNullOrEmpty(drBl["XX_RYZD"].ToString()))
                {
                    ZnGeneral.JbMess("请在入院登记中录入查询疾病代码1后继续!");
                    return;
                }
                if (strAe == "E" && string.IsNullOrEmpty(drBl["AKC190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该记录还没有办理住院登记!");
                    return;
                }
                // The dialog gathers the insurance fields. Nothing is sent unless it closes with
                // OK, and it is disposed either way.
                var frm = new Frm入院登记(drBl, strAe);
                if (frm.ShowDialog() == DialogResult.OK)
                {

                    var hsMain = new Hashtable();
                    hsMain.Add("hisInpatientSn", drBl["XX_ZYH"]);
                    hsMain.Add("hisInpatientNo", drBl["XX_ZYH"]);
                    hsMain.Add("medicalRecordNo", ""); //农合患者病历号
                    hsMain.Add("memberNo", frm.T个人编码.Text);
                    hsMain.Add("name", drBl["xx_xm"]);//A
                    hsMain.Add("bookNo", frm.T医疗证号.Text);
                    hsMain.Add("cardNo", frm.T医疗卡号.Text);
                    hsMain.Add("stature", 0);//身高
                    hsMain.Add("weight", 0);//体重
                    hsMain.Add("hospitalCode", _horganCode);//医院编码
                    hsMain.Add("diseaseCode", drBl["xx_ryzd"]);//A
                    hsMain.Add("secondDiseaseCode", drBl["RYZDBM2"]);//第二诊断编码
                    hsMain.Add("admitOffice", HashtableClass.GetValueKs(drBl["XX_RYKB"]));//*入院科室代码
                    hsMain.Add("hisOfficeName", drBl["XX_RYKB"]);//A入院科室名称
                    hsMain.Add("opsName", "");//手术名称
                    hsMain.Add("opsDate", "");//手术日期
                    hsMain.Add("treatCode", ""); //治疗方式代码
                    // Keeps the first 10 characters of the admission date text. A value shorter
                    // than 10 characters throws ArgumentOutOfRangeException.
                    hsMain.Add("admitDate", drBl["XX_RYRQ"].ToString().Substring(0, 10));//A入院日期
                    // Dialog fields hold "code.text" choices, and only the part before the first
                    // '.' is sent. For example, "2.xxx" sends "2". Text without a '.' is sent
                    // whole.
                    hsMain.Add("cureType", frm.T就诊类型.Text.Split('.')[0]);//就诊类型
                    hsMain.Add("admitStatus", HashtableClass.GetValueRyzt(drBl["XX_RYSQK"])); //入院状态(入院时患者相应症状表征实际所处的状态）
                    hsMain.Add("cureDoctor", drBl["XX_MZYS"]);//A管床医生
                    hsMain.Add("bedNo", drBl["XX_CWH"]);//床位号
                    hsMain.Add("sectionNo", drBl["XX_CYBS"]);//病区名称
                    hsMain.Add("isCd", frm.T是否CD型病例.Text.Split('.')[0]);//CD型病列
                    hsMain.Add("referNo", frm.T转诊单号.Text.Trim());//A转诊单号
                    hsMain.Add("redeemType", frm.T补偿类型.Text.Split('.')[0]);
                    hsMain.Add("isPermitFamilyaccountpay", frm.T家庭支付.Text.Split('.')[0]);
                    hsMain.Add("isPoor", frm.T扶贫人口.Text.Split('.')[0]);
                    hsMain.Add("obligateOne", ""); //预留字段 1
                    hsMain.Add("obligateTwo", ""); //预留字段 2
                    hsMain.Add("obligateThree", ""); //预留字段 3
                    hsMain.Add("obligateFour", ""); //预留字段 4
                    hsMain.Add("obligateFive", ""); //预留字段 5
                    // hs is the same object as hsMain, not a copy, so the key added for "E" is
                    // also in hsMain.
                    var hs = hsMain;
                    if (strAe == "E")
                    {
                        // A change names the registration through inpatientSn, the transaction
                        // number returned by the first registration.
                        hs.Add("inpatientSn", drBl["AKC190"]);//住院登记交易流水号
                    }
                    if (strAe == "A")
                    {
                        var strXml = GetXmlDoc(hs);
                        var strRun = _server.inpatientRegister(_strWsUser, strXml);
                        var dtRun = RunMess(strXml, strRun, 2);//3.2.3住院登记单(登记后) InpatientReg/inpatientRegister
                        if (dtRun != null && dtRun.Rows.Count > 0)
                        {
                            // On a new registration the transaction number comes from the reply's
                            // base row. It is stored locally so that later discharge, details and
                            // settlement calls can send it.
                            UpJzh(drBl, dtRun.Rows[0]["inpatientSn"].ToString(), frm.T补偿类型.Text);//更新记账号
                            ZnGeneral.JbMess("住院登记成功!");
                        }
                    }
                    else
                    {
                        var strXml = GetXmlDoc(hs);
                        var strRun = _server.updateInpatientRegister(_strWsUser, strXml);
                        var dtRun = RunMess(strXml, strRun, 0);//3.2.5住院登记修改（登记后修改） InpatientReg/updateInpatientRegister
                        if (dtRun != null)
                        {
                            // A change keeps the existing transaction number and only refreshes
                            // the stored compensation type.
                            UpJzh(drBl, drBl["AKC190"].ToString(), frm.T补偿类型.Text);//更新记账号
                            ZnGeneral.JbMess("住院登记修改成功!");
                        }
                    }
                }
                frm.Dispose();
            }
        }

        /// <summary>
        /// 更新记账号
        /// </summary>
        /// <param name="drBl">病历数据</param>
        /// <param name="strZjh">主健号（记账号）</param>
        /// <param name="strBsfs">办事方式</param>
        public static void UpJzh(DataRow drBl, string strZjh, string strBsfs)
        {

            // Single quotes are doubled so the inpatient number can be placed inside the SQL
            // literal.
            var dt = MySql.GetDataTable("*", "YH_YBMAIN", string.Format("ZY_ZYH='{0}'", drBl["xx_zyh"].ToString().Replace("'", "''")));
            if (dt.Rows.Count == 0)
            {
                var dr = dt.NewRow();
                dr["ZY_ZYH"] = drBl["xx_zyh"];
                dr["AKC190"] = strZjh;
                dr["AKA130"] = strBsfs;
                RunSqlCommon.RunDataAdd(dr);
            }
            else
            {
                var dr = dt.Rows[0];
                dr["AKC190"] = strZjh;
                dr["AKA130"] = strBsfs;
                RunSqlCommon.RunDataEdit(dr);
            }
            drBl["AKC190"] = strZjh;
            drBl["AKA130"] = strBsfs;
        }
        #endregion

        #region ZyDjCancel （3.2.7住院登记单(登记后)（住院登记作废） InpatientReg/cancelInpatientRegister）

        /// <summary>
        /// （3.2.7住院登记单(登记后)（住院登记作废） InpatientReg/cancelInpatientRegister）
        /// </summary>
        /// <param name="drBl">病例数据</param>
        public static void ZyDjCancel(DataRow drBl)
        {
            // The confirmation comes before the null check, so the user is asked even when no
            // record is selected.
            if (!ZnGeneral.JbMess("真的要住院登记作废吗?", "yesno")) return;
            if (drBl != null)
            {
                if (string.IsNullOrEmpty(drBl["AKC190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该记录还没有办理住院登记!");
                }
                else
                {
                    var hs = new Hashtable
                    {
                        {"inpatientSn",drBl["AKC190"]}//住院登记交易流水号
                    };
                    var strXml = GetXmlDoc(hs);
                    var strRun = _server.cancelInpatientRegister(_strWsUser, strXml);
                    var dtRun = RunMess(strXml, strRun, 0);
                    if (dtRun != null)
                    {
                        // After a successful remote cancellation, the local transaction number and
                        // type are cleared. Later calls then treat the patient as unregistered.
                        UpJzh(drBl, "", "");//更新记账号
                        ZnGeneral.JbMess("住院登记作废成功!");
                    }
                }
            }
        }
        #endregion


        #region 住院明细
         
        #region UpLoadMx （3.2.10住院明细 InpatientReg/uploadInpatientDetails）

        /// <summary>
        /// （3.2.10住院明细 InpatientReg/uploadInpatientDetails）
        /// </summary>
        public static DataTable UpLoadMx(DataRow drBl, DataTable dtCfq)
        {
            var upCount = (decimal)dtCfq.Rows.Count;
            var hs = new Hashtable();
            hs.Add("inpatientSn", drBl["AKC190"]);//住院登记交易流水号
            // rows is the full row count of dtCfq, sent as a decimal, and it matches the number of
            // detail elements added below.
            hs.Add("rows", upCount);  //行数（该患者的收费明细总行数）  
            hs.Add("batchNo", "1");
            hs.Add("incremented", "0");//1 增量，0 覆盖
            hs.Add("obligateOne", ""); //预留字段 1
            hs.Add("obligateTwo", ""); //预留字段 2
            hs.Add("obligateThree", ""); //预留字段 3
            hs.Add("obligateFour", ""); //预留字段 4
            hs.Add("obligateFive", ""); //预留字段 5

            var pb = new MyProgressBar();
            var elements = GetXmlDocMxCs();
            var elementBase = elements[0];
            XmlClass.CreateXmlElement(elementBase, hs);
            var elementDetails = elements[1];
            for (var i = 0; i < upCount; i++)
            {
                var drCf = dtCfq.Rows[i];
                var elementDetail = XmlClass.CreateXmlElement(elementDetails, "detail", "");
                XmlClass.CreateXmlElement(elementDetail, "hisDetailCode", drCf["id"].ToString());//HIS明细流水号   
                XmlClass.CreateXmlElement(elementDetail, "hisMedicineNo", drCf["XMBM"].ToString());//HIS药品诊疗编码
                XmlClass.CreateXmlElement(elementDetail, "hisMedicineName", drCf["XY_YM"].ToString());//HIS药品诊疗名称
                XmlClass.CreateXmlElement(elementDetail, "medicineNo", drCf["YPMC"].ToString());//药品诊疗编码
                XmlClass.CreateXmlElement(elementDetail, "medicineName", drCf["XY_YM"].ToString());//药品诊疗名称
                XmlClass.CreateXmlElement(elementDetail, "itemType", drCf["XY_DS"].ToString());//A目录编码
                XmlClass.CreateXmlElement(elementDetail, "spec", drCf["XY_GG"].ToString());//药品诊疗规格
                XmlClass.CreateXmlElement(elementDetail, "units", drCf["XY_DW"].ToString());//单位
                XmlClass.CreateXmlElement(elementDetail, "formulation", drCf["XY_JX"].ToString());//药品诊疗剂型
                XmlClass.CreateXmlElement(elementDetail, "price", drCf["XY_SJ"].ToString());//单价
                XmlClass.CreateXmlElement(elementDetail, "quantity", drCf["XY_XDWL"].ToString());//数量
                XmlClass.CreateXmlElement(elementDetail, "dosage", "0");//相当数量（成人剂量）
                XmlClass.CreateXmlElement(elementDetail, "money", drCf["XY_SE"].ToString());//金额(单项小计)
                XmlClass.CreateXmlElement(elementDetail, "useDate", drCf["ZY_ZXSJ"].ToString());//药品诊疗使用时间
                XmlClass.CreateXmlElement(elementDetail, "recipeMan", drCf["ZY_ZXFF"].ToString());//药品诊疗使用医师
                XmlClass.CreateXmlElement(elementDetail, "obligateOne", ""); //预留字段1
                XmlClass.CreateXmlElement(elementDetail, "obligateTwo", "");
                XmlClass.CreateXmlElement(elementDetail, "obligateThree", "");
                XmlClass.CreateXmlElement(elementDetail, "obligateFour", "");
                XmlClass.CreateXmlElement(elementDetail, "obligateFive", "");
                // Progress here covers building the XML, not the upload. The upload happens once
                // after the loop.
                pb.PtValue((int)((decimal)i / upCount * 100));
            }
            var strXml = elementBase.OwnerDocument.OuterXml;
            var strRun = _server.uploadInpatientDetails(_strWsUser, strXml);
            var dtRun = RunMess(strXml, strRun);//3.2.10住院明细 InpatientReg/uploadInpatientDetails 
            pb.PtValue(100);
            if (dtRun != null)
            {
                var dtCol = new Hashtable();
                dtCol.Add("hisDetailCode", "HIS明细流水号");
                dtCol.Add("hisMedicineCode", "HIS药品诊疗编码");
                dtCol.Add("hisMedicineName", "HIS药品诊疗名称");
                dtCol.Add("detailNo", "区县农合明细流水号");
                dtCol.Add("enableRatio", "药品可报比例");
                dtCol.Add("enableMoney", "药品可报金额");
                dtCol.Add("isBasicMedicine", "是否基本药品");
                dtCol.Add("isNationMedicine", "是否民族医药");
                dtCol.Add("message", "备注");
                MyPublic.UpColName(ref dtRun, dtCol);
                ZnGeneral.GridShow(dtRun);
            }
            return null;
        }
        #endregion

        #region ZyMxCancel （3.2.12住院明细(作废) InpatientReg/cancelInpatientDetails）
         

        /// <summary>
        /// 3.2.12住院明细(作废) InpatientReg/cancelInpatientDetails
        /// </summary>
        public static void ZyMxCancel(DataRow drBl)
        {
            if (!ZnGeneral.JbMess("真的要删除住院明细吗?", "yesno")) return;
            if (drBl != null)
            {
                if (string.IsNullOrEmpty(drBl["AKC190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该记录还没有办理住院登记!");
                }
                else
                {
                    var hs = new Hashtable
                    {
                        {"inpatientSn", drBl["AKC190"]}//住院登记交易流水号 
                    };
                    var strXml = GetXmlDoc(hs);
                    var strRun = _server.cancelInpatientDetails(_strWsUser, strXml);
                    var dtRun = RunMess(strXml, strRun, 0);
                    if (dtRun != null)
                    {
                        ZnGeneral.JbMess("住院明细作废成功!");
                    }
                }
            }
        }
        #endregion

        #region UpZymx （更新住院明细信息）

        /// <summary>
        /// 更新住院明细信息
        /// </summary>
        private static void UpZymx(string strZY_ZYH, decimal dFy, decimal dCount)
        {
            RunSqlCommon.RunMysql(string.Format("UPDATE YH_YBMAIN SET AKC264={0},NUMS={1} WHERE ZY_ZYH='{2}'", dFy, dCount, (strZY_ZYH ?? "").Replace("'", "''")));
        }
        #endregion

        #endregion

        #region 出院登记

        #region CyDj （【5.4.1 出院登记单】 InpatientReg/inpatientLeave）

        /// <summary>
        /// （【5.4.1 出院登记单】 InpatientReg/inpatientLeave）
        /// </summary>
        public static void CyDj(DataRow drBl)
        {
            if (drBl != null)
            {
                if (string.IsNullOrEmpty(drBl["AKC190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该记录还没有办理住院登记！");
                    return;
                }

                if (string.IsNullOrEmpty(drBl["XX_RYRQ"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("入院日期为空，请核对");
                    return;
                }
                if (string.IsNullOrEmpty(drBl["XX_CYRQ"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("出院日期为空，请在HIS中办理“出院申请”！");
                    return;
                }

                var frm = new Frm出院登记(drBl);
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    var hs = new Hashtable();
                    hs.Add("inpatientSn", drBl["AKC190"]);// *对应于住院登记单 inpatientSn 字段
                    hs.Add("leaveDate", drBl["XX_CYRQ"]);//实际出院日期
                    hs.Add("days", frm.T住院天数.Value);//住院天数
                    hs.Add("leaveOffice", HashtableClass.GetValueKs(drBl["XX_CYKB"]));//出院科室编码
                    hs.Add("leaveStatus", frm.T出院状态.Text.Split('.')[0]);
                    hs.Add("leaveDiseaseCode", ""); //出院疾病诊断编码
                    hs.Add("treatCode", "");//治疗方法编码
                    hs.Add("redeemType", frm.T补偿类型.Text.Split('.')[0]);  //补偿类型 新生儿算个人支付
                    hs.Add("obligateOne", ""); //预留字段 1 
                    hs.Add("obligateTwo", ""); //预留字段 2
                    hs.Add("obligateThree", ""); //预留字段 3
                    hs.Add("obligateFour", ""); //预留字段 4
                    hs.Add("obligateFive", ""); //预留字段 5
                    var strXml = GetXmlDoc(hs);
                    var strRun = _server.inpatientLeave(_strWsUser, strXml);
                    var dtRun = RunMess(strXml, strRun, 2);
                    if (dtRun != null)
                    {
                        // Mode 2 guarantees a base row, so Rows[0] exists. The totals go both to
                        // the in-memory row and to YH_YBMAIN so that settlement can use them right
                        // away.
                        drBl["AKC264"] = ZnGeneral.GetValueDecimal(dtRun.Rows[0]["totalCosts"]);
                        drBl["NUMS"] = ZnGeneral.GetValueDecimal(dtRun.Rows[0]["detailCount"]);
                        UpZymx(drBl["XX_ZYH"].ToString(), ZnGeneral.GetValueDecimal(dtRun.Rows[0]["totalCosts"]), ZnGeneral.GetValueDecimal(dtRun.Rows[0]["detailCount"]));
                        ZnGeneral.JbMess("出院登记成功!");
                    }
                }
                frm.Dispose();
            }
        }
        #endregion

        #region CyDjCancel （【5.4.1 出院登记单】（出院登记作废）5.4.3 出院登记单（作废）InpatientReg/cancelInpatientLeave ）

        /// <summary>
        /// （【5.4.3 出院登记单（作废）InpatientReg/cancelInpatientLeave ）
        /// </summary>
        public static void CyDjCancel(DataRow drBl)
        {
            if (!ZnGeneral.JbMess("真的要出院登记作废吗?", "yesno")) return;

            if (drBl != null)
            {
                if (string.IsNullOrEmpty(drBl["AKC190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该记录还没有办理住院登记!");
                    return;
                }
                var hs = new Hashtable();
                hs.Add("inpatientSn", drBl["AKC190"]);//住院登记交易流水号
                var strXml = GetXmlDoc(hs);
                var strRun = _server.cancelInpatientLeave(_strWsUser, strXml);
                var dtRun = RunMess(strXml, strRun, 0);
                if (dtRun != null)
                {
                    // The stored totals are reset to 0 once discharge is cancelled, so a new
                    // discharge has to run before settlement.
                    UpZymx(drBl["XX_ZYH"].ToString(), 0, 0);
                    ZnGeneral.JbMess("出院登记作废成功!");
                }
            }
        }
        #endregion

        #endregion

        #endregion

        #region 费用补偿

        #region ZyJs （3.3.8  费用结算 InpatientReg/inpatientRedeem）

        /// <summary>
        /// （3.3.8  费用结算 InpatientReg/inpatientRedeem）
        /// </summary>
        public static DataTable ZyJs(DataRow drBl, Frm出院补偿结算 frm, int i)
        {
            
            var hs = new Hashtable();
            hs.Add("inpatientSn", drBl["AKC190"]); //住院登记交易流水号
            hs.Add("redeemType", frm.T补偿类型.Text.Split('.')[0]); //补偿类型 算个人支付
            // The totals come from the AKC264 and NUMS values written at discharge, not from the
            // local fee rows.
            hs.Add("totalCosts", ZnGeneral.GetValueDecimal(drBl["AKC264"])); //总费用统计
            hs.Add("detailCount", ZnGeneral.GetValueDecimal(drBl["NUMS"])); //明细总数
            hs.Add("lowerMoney", frm.T降消金额.Value); //降消金额（农合基金不能补偿的金额）
            hs.Add("tollCollector", ZnReadWriteIniFile.IniRead("ObleNor.ini", "sfy", "")); //费用收取员
            hs.Add("obligateOne", ""); //预留字段 1
            hs.Add("obligateTwo", ""); //预留字段 2
            hs.Add("obligateThree", ""); //预留字段 3
            hs.Add("obligateFour", ""); //预留字段 4
            hs.Add("obligateFive", ""); //预留字段 5
            DataTable dtRun = null;
            if (i == 1)
            {
                hs.Add("invoiceNo", frm.T发票号.Text.Trim());//发票号
                hs.Add("payee", frm.T领款人.Text.Trim());//领款人
                hs.Add("payeePhone", frm.T联系方式.Text.Trim());//补偿款领款人的联系电话
                var strXml = GetXmlDoc(hs);
                var strRun = _server.inpatientRedeem(_strWsUser, strXml);
                dtRun = RunMess(strXml, strRun, 2);
                if (dtRun != null&&dtRun.Rows.Count>0)
                {
                    UpJzh(drBl, drBl["AKC190"].ToString(), frm.T补偿类型.Text);//更新记账号
                    // The compensation result is stored only after a real settlement. The trial
                    // result is only returned.
                    MzClass.UpZyBsje(drBl, ZnGeneral.GetValueDecimal(dtRun.Rows[0]["totalCosts"]), ZnGeneral.GetValueDecimal(dtRun.Rows[0]["redeemMoney"]));//更新补偿信息
                }
            }
            else
            {
                var strXml = GetXmlDoc(hs);
                var strRun = _server.redeemCalculate(_strWsUser, strXml);
                dtRun = RunMess(strXml, strRun, 2);//3.3.6补偿结算试算 RedeemInfo/redeemCalculate
            }
            if (dtRun != null && dtRun.Rows.Count > 0)
            {
                ZnGeneral.JbMess("操作成功!", 1);
            }
            return dtRun;
        }

        #endregion

        #region ZyJsCancel （3.3.9 费用结算（作废） InpatientReg/cancelInpatientRedeem）

        /// <summary>
        /// （3.3.9 费用结算（作废） InpatientReg/cancelInpatientRedeem）
        /// </summary>
        public static void ZyJsCancel(DataRow drBl)
        {
            if (!ZnGeneral.JbMess("真的要作废费用结算吗?", "yesno")) return;
            if (drBl != null)
            {
                // The remote status is checked without a message first. Cancellation is allowed
                // only in state 3 (compensated).
                if (QueryBczyywzt(drBl, false) != "已补偿状态")
                {
                    ZnGeneral.JbMess("该患者还没有补偿结算!");
                    return;
                }
                var hs = new Hashtable
                {
                    {"inpatientSn", drBl["AKC190"]},//住院登记交易流水号
                    {"cancelCause", ""} //撤销原因
                }; 
                var strXml = GetXmlDoc(hs);
                var strRun = _server.cancelInpatientRedeem(_strWsUser, strXml);
                var dtRun = RunMess(strXml, strRun, 0);
                if (dtRun != null)
                {
                    ZnGeneral.JbMess("补偿结算作废成功!");
                }
            }
        }


        #endregion

        #region QueryBczyywzt （3.3.13  住院补偿业务状态 InpatientReg/getInpatientStatus）

        /// <summary>
        /// （3.3.13  住院补偿业务状态 InpatientReg/getInpatientStatus）
        /// </summary>
        public static string QueryBczyywzt(DataRow drBl, Boolean isTs = true)
        {
            if (drBl == null) return "";
            var hs = new Hashtable();
            hs.Add("inpatientSn", drBl["AKC190"]); //住院登记交易流水号
            hs.Add("organCode", _horganCode); //医院信息
            hs.Add("hisInpatientNo", drBl["XX_ZYH"]); //HIS的住院号
            hs.Add("memberNo", drBl["XX_YLZH"]); //个人就诊编码 （填医保卡号）
            // Keeps the first 10 characters of the admission date. This throws if the text is
            // shorter than 10 characters.
            hs.Add("admitDate", drBl["XX_RYRQ"].ToString().Substring(0, 10)); //入院日期区分同一号码每次就诊
            hs.Add("obligateOne", ""); //预留字段 1
            hs.Add("obligateTwo", ""); //预留字段 2
            hs.Add("obligateThree", ""); //预留字段 3
            hs.Add("obligateFour", ""); //预留字段 4
            hs.Add("obligateFive", ""); //预留字段 5
            var strXml = GetXmlDoc(hs);
            var strRun = _server.getInpatientStatus(_strWsUser, strXml);
            var dtRun = RunMess(strXml, strRun, 2);
            if (dtRun != null)
            {
                string ggg;
                // Mode 2 guarantees Rows[0]. The "status" column must exist in the reply, or this
                // indexer throws.
                switch (dtRun.Rows[0]["status"].ToString())
                {
                    case "0":
                        ggg = "不存在（作废）";
                        break;
                    case "1":
                        ggg = "在院状态";
                        break;
                    case "2":
                        ggg = "出院状态";
                        break;
                    case "3":
                        ggg = "已补偿状态";
                        break;
                    default:
                        ggg = string.Empty;
                        break;
                }
                if (isTs) ZnGeneral.JbMess(ggg);
                return ggg;
            }
            return "";
        }
        #endregion

        #region QueryHzzyxx （3.3.12  住院患者补偿信息查询 InpatientReg/getInpatientStatus）

        /// <summary>
        /// （3.3.12  住院患者补偿信息查询 InpatientReg/getInpatientStatus）
        /// </summary>
        public static void QueryHzzyxx(DataRow drBl)
        {
            if (drBl == null) return;
            //searchType: 查询方式 0:个人编码，身份证号，卡号查询 1:姓名查询(此时只能查询在院病人) 
            //searchCode：0:查询编码 1:患者姓名
            var hs = new Hashtable();
            hs.Add("searchType", "0"); //查询方式
            hs.Add("searchCode", drBl["XX_YLZH"]); //查询编码
            hs.Add("hisInpatientNo", drBl["XX_ZYH"]); //HIS的住院号
            hs.Add("name", drBl["XX_XM"]); //患者姓名
            hs.Add("obligateOne", ""); //预留字段 1
            hs.Add("obligateTwo", ""); //预留字段 2
            hs.Add("obligateThree", ""); //预留字段 3
            hs.Add("obligateFour", ""); //预留字段 4
            hs.Add("obligateFive", ""); //预留字段 5
            var strXml = GetXmlDoc(hs);
            var strRun = _server.getInpatientStatus(_strWsUser, strXml);
            // Uses mode 1, so the grid shows the detail rows of the reply rather than the base
            // row.
            var dtRun = RunMess(strXml, strRun, 1);
            if (dtRun != null)
            {
                ZnGeneral.GridShow(dtRun);
            }
        }
        #endregion

        #region QueryZybcxx （3.3.14 住院补偿信息查询 InpatientReg/getInpatientRedeem）

        /// <summary>
        /// （3.3.14 住院补偿信息查询 InpatientReg/getInpatientRedeem）
        /// </summary>
        public static DataTable QueryZybcxx(DataRow drBl)
        {
            if (drBl == null) return null;
            var hs = new Hashtable();
            hs.Add("inpatientSn", drBl["AKC190"]); //住院登记交易流水号
            var strXml = GetXmlDoc(hs);
            var strRun = _server.getInpatientRedeem(_strWsUser, strXml);
            var dtRun = RunMess(strXml, strRun, 2);
            if (dtRun != null && dtRun.Rows.Count > 0)
            {
                return dtRun;
            }
            return dtRun;
        }
        #endregion

        #endregion

        #region 门诊结算操作

        #region MzDj 门诊登记信息(3.4.2  门诊登记单(登记后) OutpatientReg/outpatientRegister)

        /// <summary>
        /// 门诊登记信息(3.4.2  门诊登记单(登记后) OutpatientReg/outpatientRegister)
        /// </summary>
        private static string MzDj(DataRow drCfmx, Frm门诊结算 frm)
        {
            var hs = new Hashtable
            {
                {"hisOutpatientSn", drCfmx["CF_CFH"]}, //医院门诊流水号
                {"medicalRecordNo", ""}, //病历号
                {"memberNo", frm.T个人编码.Text}, //健康保障卡的编号
                {"name", frm.T患者姓名.Text}, //患者姓名
                {"bookNo", frm.T医疗证号.Text},
                {"cardNo", frm.T医疗卡号.Text},
                {"stature", 0}, //身高
                {"weight", 0}, //体重
                {"hospitalCode", _horganCode}, //医院编码
                {"diseaseCode", frm.T疾病代码.Text.Split('\t')[0]},
                {"secondDiseaseCode", ""}, //第二诊断编码
                {"officeCode", HashtableClass.GetValueKs(frm.T科室名称.Text)}, //科室编码
                {"officeName", frm.T科室名称.Text}, //科室名称
                {"visitDate", ZnGeneral.GetDateTimeToString(drCfmx["CF_CFRQ"], 19)}, //门诊登记日期
                {"nodeDate", ZnGeneral.GetDateTimeToString(drCfmx["CF_CFRQ"], 19)}, //门诊登记时间
                {"doctor", drCfmx["CF_YS"]}, //医生
                {"redeemType", frm.T补偿分类.Text.Split('.')[0]},
                {"isPoor", frm.T扶贫人口.Text.Split('.')[0]}, //是否是农村扶贫对象
                {"obligateOne", ""}, //预留字段 1
                {"obligateTwo", ""}, //预留字段 2
                {"obligateThree", ""}, //预留字段 3
                {"obligateFour", ""}, //预留字段 4
                {"obligateFive", ""} //预留字段 5
            };
            return GetXmlDoc(hs);
        }
        #endregion

        #region MzSc 门诊上传(3.4.4 门诊明细上传(登记后) OutpatientReg/outpatientDetailUpload)

        /// <summary>
        /// （3.4.4 门诊明细上传(登记后) OutpatientReg/outpatientDetailUpload）
        /// </summary> 
        private static string MzSc(DataRow drCfmx, DataTable dtCfq)
        {
            var hs = new Hashtable
            {
                {"outpatientSn", ""}, //农合结算交易流水号
                {"rows", dtCfq.Rows.Count} //行数（该患者的收费明细总行数）
            };

            var elements = GetXmlDocMxCs();
            var elementBase = elements[0];
            XmlClass.CreateXmlElement(elementBase, hs);
            var elementDetails = elements[1];
            for (var i = 0; i < dtCfq.Rows.Count; i++)
            {
                var drCfxm = dtCfq.Rows[i];
                var elementDetail = XmlClass.CreateXmlElement(elementDetails, "detail", "");
                XmlClass.CreateXmlElement(elementDetail, "hisDetailCode", drCfxm["id"].ToString());//HIS明细流水号
                XmlClass.CreateXmlElement(elementDetail, "hisMedicineNo", drCfxm["XMBM"].ToString());//HIS药品诊疗编码
                XmlClass.CreateXmlElement(elementDetail, "hisMedicineName", drCfxm["XY_YM"].ToString());//HIS药品诊疗名称
                XmlClass.CreateXmlElement(elementDetail, "medicineNo", drCfxm["YPMC"].ToString());//药品诊疗编码
                XmlClass.CreateXmlElement(elementDetail, "medicineName", drCfxm["XY_YM"].ToString());//药品诊疗名称
                XmlClass.CreateXmlElement(elementDetail, "itemType", drCfxm["XY_DS"].ToString());//A目录编码
                XmlClass.CreateXmlElement(elementDetail, "spec", drCfxm["XY_GG"].ToString());//药品诊疗规格
                XmlClass.CreateXmlElement(elementDetail, "units", drCfxm["XY_DW"].ToString());//药品诊疗单位
                XmlClass.CreateXmlElement(elementDetail, "formulation", drCfxm["XY_JX"].ToString());//剂型
                XmlClass.CreateXmlElement(elementDetail, "price", drCfxm["XY_SJ"].ToString());//单价
                XmlClass.CreateXmlElement(elementDetail, "quantity", drCfxm["XY_XDWL"].ToString());//数量
                XmlClass.CreateXmlElement(elementDetail, "dosage", "0");//相当数量（成人剂量）
                XmlClass.CreateXmlElement(elementDetail, "money", drCfxm["XY_SE"].ToString());//金额(单项小计)
                XmlClass.CreateXmlElement(elementDetail, "useDate", ZnGeneral.GetDateTimeToString(drCfmx["CF_CFRQ"], 19));//药品诊疗使用时间
                XmlClass.CreateXmlElement(elementDetail, "dosis", drCfxm["XY_DJL"].ToString());//每次用量
                XmlClass.CreateXmlElement(elementDetail, "usage", drCfxm["XY_YH"].ToString());//用法
                XmlClass.CreateXmlElement(elementDetail, "frequency", "");//频次
                XmlClass.CreateXmlElement(elementDetail, "obligateOne", ""); //预留字段 1
                XmlClass.CreateXmlElement(elementDetail, "obligateTwo", ""); //预留字段 2
                XmlClass.CreateXmlElement(elementDetail, "obligateThree", ""); //预留字段 3
                XmlClass.CreateXmlElement(elementDetail, "obligateFour", ""); //预留字段 4
                XmlClass.CreateXmlElement(elementDetail, "obligateFive", ""); //预留字段 5
            }

            return elementBase.OwnerDocument.OuterXml;
        }

        #endregion

        #region MzJs 门诊结算(3.4.7	门诊补偿信息上传及结算试算 OutpatientReg/outpatientRedeem)

        /// <summary>
        /// 门诊结算(3.4.7	门诊补偿信息上传及结算试算 OutpatientReg/outpatientRedeem)
        /// </summary>
        public static DataTable MzJs(DataRow drCfmx, DataTable dtCfq, Frm门诊结算 frm)
        {
            if (string.IsNullOrEmpty(frm.T个人编码.Text.Trim()))
            {
                ZnGeneral.JbMess("请查询个人编码后继续!");
                return null;
            }
            if (string.IsNullOrEmpty(frm.T疾病代码.Text.Trim()))
            {
                ZnGeneral.JbMess("请查询疾病代码后继续!");
                return null;
            }
            var strYd = MzDj(drCfmx, frm);
            var strMx = MzSc(drCfmx, dtCfq);
            var strRunMess = _server.outpatient(_strWsUser, strYd, strMx);
            // The logged request joins both documents so that one file holds the whole submission.
            var dtRunMess = RunMess(strYd + "\r\n----------------------------------" + strMx, strRunMess, 2);
            if (dtRunMess != null && dtRunMess.Rows.Count > 0)
            {
                var strOutPatientSN = dtRunMess.Rows[0]["outpatientSn"].ToString();
                var hs = new Hashtable
                {
                    {"outpatientSn", strOutPatientSN}, //农合结算交易流水号
                    {"redeemType", frm.T补偿分类.Text.Split('.')[0]}, //补偿类型
                    {"familyAccountPayMoney", 9999}, //家庭帐户支付（免费）
                    {"totalCosts", dtCfq.Compute("sum(XY_SE)", "")}, //总费用
                    {"detailCount", dtCfq.Rows.Count}, //总明细数
                    {"invoiceNo", frm.T发票号.Text.Trim()}, //发票号
                    {"payee", frm.T领款人.Text.Trim()}, //领款人
                    {"payeePhone", frm.T联系方式.Text.Trim()}, //补偿款领款人的联系电话
                    {"tollCollector", ZnPublicClass.StrCzy}, //农合收费员 医院农合窗口操作人员：给农合专干，也就是签名授权的操作员的姓名；
                    {"obligateOne", ""}, //预留字段 1
                    {"obligateTwo", ""}, //预留字段 2
                    {"obligateThree", ""}, //预留字段 3
                    {"obligateFour", ""}, //预留字段 4
                    {"obligateFive", ""} //预留字段 5
                };
                var strXml = GetXmlDoc(hs);
                strRunMess = _server.outpatientRedeem(_strWsUser, strXml);
                dtRunMess = RunMess(strXml, strRunMess, 2);
                if (dtRunMess != null && dtRunMess.Rows.Count > 0)
                {
                    // The compensation reply is returned with outpatientSn added from the first
                    // call, so the caller has the number needed to cancel later through CanelMz.
                    dtRunMess.Columns.Add("outpatientSn");
                    dtRunMess.Rows[0]["outpatientSn"] = strOutPatientSN;
                    return dtRunMess;
                }
            }
            return null;
        }
        #endregion

        #region CanelMz （[3.4.8	取消门诊结算 OutpatientReg/cancelOutpatientRedeem）

        /// <summary>
        /// （[3.4.8	取消门诊结算 OutpatientReg/cancelOutpatientRedeem）
        /// </summary>
        public static bool CanelMz(string strNo)
        {
            if (!ZnGeneral.JbMess("真的要取消结算吗?", "yesno")) return false;
            if (string.IsNullOrEmpty(strNo))
            {
                ZnGeneral.JbMess("就诊号为空,该单还没有结算!");
                return false;
            }

            var hs = new Hashtable
                {
                    {"outpatientSn", strNo},//医疗结算交易流水号
                    {"cancelCause", ZnPublicClass.StrCzy},//撤销原因
                }; 
            var strXml = GetXmlDoc(hs);
            var strRun = _server.cancelOutpatientRedeem(_strWsUser, strXml);
            var dtRun = RunMess(strXml, strRun, 0);
            return dtRun != null;
        }
        #endregion

        #endregion
    }
}
