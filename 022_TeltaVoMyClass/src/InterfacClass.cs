/*
 * Static helpers that wrap one web service proxy for 农合 insurance work: personal and enrolment
 * queries, drug, material and treatment-item catalogues, admission registration and changes, daily
 * fee uploads and compensation lookups. Public methods collect values from the HIS DataRows and
 * from the unit code and user id cached from ObleNor.ini, call the service, and pass its reply to
 * a private My* handler. The handlers show falsemessage through ZnGeneral.JbMess and return null
 * or false. Otherwise they return true, a DataTable with Chinese column headers, or they append
 * rows to a table the caller supplies. The shared state is the single Service instance and the
 * cached ini values.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using TorbeTro.SelteVia;
using System.Data;
using ZnybInterface.MainClass;
using demo.YsService;

namespace TeltaVo.MyClass
{
    public class InterfacClass
    {
        /// <summary>
        /// Every member is static, so an instance carries no state of its own.
        /// </summary>
        public InterfacClass()
        {
        }

        /// <summary>
        /// One proxy shared by every call in the class and created with the type's static fields.
        /// </summary>
        private static readonly Service _server = new Service();

        /// <summary>
        /// Backing field for _hacccode; null or empty means the ini has not yet given a value.
        /// </summary>
        private static string hacccode = null;
        /// <summary>
        /// Unit code read once from ObleNor.ini and cached; an empty value is not cached, so the
        /// ini file is read again on every access until it holds something.
        /// </summary>
        public static string _hacccode
        {
            get
            {
                if (string.IsNullOrEmpty(hacccode))
                {
                    hacccode = ZnReadWriteIniFile.IniRead("ObleNor.ini", "UnitBm", "");
                }
                return hacccode;
            }
        }

        private static string uid = null;
        /// <summary>
        /// The operator id sent with admissions, admission changes and fee uploads. It is cached
        /// the same way as _hacccode, so an empty UserId entry is read again on every access.
        /// </summary>
        public static string _uid
        {
            get
            {
                if (string.IsNullOrEmpty(uid))
                {
                    uid = ZnReadWriteIniFile.IniRead("ObleNor.ini", "UserId", "");
                }
                return uid;
            }
        }

        /// <summary>
        /// Set to true only after both checks in Iinit pass; while false, every read of _inited
        /// runs the checks again.
        /// </summary>
        private static bool inited = false;
        /// <summary>
        /// Reading this runs Iinit until it succeeds once, so each read before that contacts the
        /// service again and may show its error boxes again.
        /// </summary>
        public static bool _inited
        {
            get
            {
                if (!inited)
                {
                    inited = Iinit();
                }
                return inited;
            }
            set
            {
                inited = value;
            }
        }
        /// <summary>
        /// Checks the database connection first and the unit authorization only if that passes. It
        /// returns true only when both pass; any other outcome, including an exception, leaves the
        /// flag false.
        /// </summary>
        private static bool Iinit()
        {
            try
            {
                if (MyCheckDB())
                {
                    if (MyCheckHosAccredit1() )
                    {
                        _inited = true;
                        // This read goes through the getter, which sees inited already true and
                        // returns it without calling Iinit again.
                        return _inited;
                    }
                }
            }
            catch (System.Exception ex)
            {
                ZnGeneral.JbMess(ex.ToString());
            }
            _inited = false;
            return false;
        }

        /// <summary>
        /// 处理结果
        /// </summary>
        /// <param name="falseOrTrue"></param>
        /// <returns></returns>
        private static bool MyFalseOrTrue(FalseOrTrue falseOrTrue)
        {
            // The result rests only on whatever ZnGeneral.GetValueBool makes of truemessage;
            // falsemessage only decides whether the failure box is shown.
            bool isok = ZnGeneral.GetValueBool(falseOrTrue.truemessage);
            // A non-empty falsemessage shows the failure box even when truemessage reads as true,
            // and the method still returns isok.
            if (!isok || !string.IsNullOrEmpty(falseOrTrue.falsemessage))
            {
                ZnGeneral.JbMess("执行失败！\r\n\r\n" + falseOrTrue.falsemessage);
            }
            else
            {
                if (!string.IsNullOrEmpty(falseOrTrue.truemessage) && !ZnGeneral.GetValueBool(falseOrTrue.truemessage))
                {
                    ZnGeneral.JbMess("执行成功！\r\n\r\n" + falseOrTrue.truemessage);
                }
            }
            return isok;
        }

        #region 获取InfosP
        private static DataTable MyInfosP(InfosP infos)
        {
            DataTable dt = null;
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {

                List<PersonInfo> modes = new List<PersonInfo>();

                foreach (PersonInfo info in infos.info)
                {
                    modes.Add(info);
                }

                // Keys are PersonInfo member names and values are the Chinese headers the
                // resulting DataTable uses; callers then read columns by these headers.
                Hashtable colCHAlias = new Hashtable();

                colCHAlias["personcode"] = "农合个人编码";
                colCHAlias["personname"] = "姓名";
                colCHAlias["certid"] = "身份证";
                colCHAlias["sex"] = "性别";
                colCHAlias["obd"] = "出生日期";
                colCHAlias["marriagestatus"] = "婚姻状况";
                colCHAlias["nation"] = "民族";
                colCHAlias["health"] = "健康状况";
                colCHAlias["relation"] = "与户主关系";
                colCHAlias["workcrop"] = "工作单位";
                colCHAlias["occupation"] = "职业";
                colCHAlias["remark"] = "备注";
                colCHAlias["wenhuacode"] = "文化程度";
                colCHAlias["perattiribute"] = "个人属性";
                colCHAlias["areaname"] = "地址";

                // ModelClass builds one row per PersonInfo and names its columns with the alias
                // table.
                dt = ModelClass<PersonInfo>.ModelToDataTable(modes, colCHAlias);

            }
            return dt;

        }
        #endregion

        #region  获取InfosM
        private static Med[] MyInfosM(InfosM infos)
        {
            // Null is returned on a service error, and callers treat null as adding nothing.
            Med[] meds = null;
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("获取药品信息执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {
                meds = infos.info;
            }
            return meds;
        }
        #endregion

        #region 获取InfosSW
        private static SW[] MyInfosSW(InfosSW infos)
        {
            SW[] sw = null;
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("获取卫生材料执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {
                sw = infos.info;
            }
            return sw;
        }
        #endregion

        #region 获取InfosI
        private static Items[] MyInfosI(InfosI infos)
        {
            Items[] item = null;
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("获取诊疗项目执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {
                item = infos.info;
            }
            return item;
        }
        #endregion

        #region 获取每日清单申请结果


        /// <summary>
        /// Returns true only when falsemessage is empty, qderror is null or empty, and truemessage
        /// reads as true. Every other case returns false after showing a message, or silently when
        /// truemessage is false.
        /// </summary>
        private static bool MyQDReturn1(QDReturn1 infos)
        {
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {
                QDError[] qer = infos.qderror;

                // Any rejected line makes the upload count as failed, even when truemessage is
                // true.
                if (qer != null && qer.Length > 0)
                {
                    string strMss = "每日清单信息有错误:\r\n";

                    for (int i = 0; i < qer.Length; i++)
                    {
                        // Null entries are skipped, so an array holding only nulls still shows the
                        // header text alone and returns false.
                        if (qer[i] != null)
                        {
                            // Each rejected line is listed by its HIS detail id (the hqdid sent in
                            // MyWriteQD1) with the service's error text.
                            strMss = strMss + "HisId：" + qer[i].HQDID + "---" + qer[i].Error + "\r\n";
                        }
                    }

                    ZnGeneral.ShowTs(strMss,400,300);
                }
                else
                {
                    if (ZnGeneral.GetValueBool(infos.truemessage))
                    {
                       
                     return true;
                   
                    }
                }
            }
            return false;
        }
        #endregion

        #region 获取每日明细
        private static DataTable MyQueryPatientQD(QueryPatientQD infos)
        {
            DataTable dt = null;
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {
                List<QDInfo> modes = new List<QDInfo>();

                foreach (QDInfo info in infos.qdi)
                {
                    modes.Add(info);
                }

                // These aliases become the column headers of the returned table of daily fee
                // lines.
                Hashtable colCHAlias = new Hashtable();

                colCHAlias["ID"] = "住院流水号";
                colCHAlias["allnumber"] = "项目的数量";
                colCHAlias["allmoney"] = "项目的总金额";
                colCHAlias["logindate"] = "登记时间";
                colCHAlias["operateuserid"] = "操作人员";
                colCHAlias["reason"] = "加价原因";

                colCHAlias["dlb"] = "项目的大类别";
                colCHAlias["xmname"] = "项目名称";
                colCHAlias["onlyid"] = "住院明细表ID";
                colCHAlias["doctorname"] = "处方医生";
                dt = ModelClass<QDInfo>.ModelToDataTable(modes, colCHAlias);

            }
            return dt;
        }
        #endregion

        #region 获取补偿结果查询
        /// <summary>
        /// choose picks which reply array is read: 0 uses bci0 (settlement time), 1 uses bci1
        /// (review time and approved amounts). Any other value returns null without a message.
        /// </summary>
        private static DataTable MyQueryHospitalBC(QueryHospitalBC infos, int choose)
        {
            DataTable dt = null;
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {
                if (choose == 0)
                {
                    List<BCInfo0> modes = new List<BCInfo0>();

                    foreach (BCInfo0 info in infos.bci0)
                    {
                        modes.Add(info);
                    }

                    Hashtable colCHAlias = new Hashtable();

                    colCHAlias["personcode"] = "农合个人编码";
                    colCHAlias["personname"] = "姓名";
                    colCHAlias["fhdate"] = "结算时间";
                    colCHAlias["zytotalmoney"] = "住院总费用";
                    colCHAlias["zffy"] = "非自费费用";
                    colCHAlias["sqmoney"] = "申请的补偿费用";
                    colCHAlias["bcremark"] = "医疗机构补偿备注";
                    dt = ModelClass<BCInfo0>.ModelToDataTable(modes, colCHAlias);
                }
                else if (choose == 1)
                {
                    List<BCInfo1> modes = new List<BCInfo1>();

                    foreach (BCInfo1 info in infos.bci1)
                    {
                        modes.Add(info);
                    }

                    Hashtable colCHAlias = new Hashtable();

                    // MyQueryBC filters and reads the choose 1 table by these headers (农合个人编码,
                    // 住院总费用, 审批的补偿费用), so renaming them breaks that caller.
                    colCHAlias["personcode"] = "农合个人编码";
                    colCHAlias["personname"] = "姓名";
                    colCHAlias["shdate"] = "审核时间";
                    colCHAlias["zytotalmoney"] = "住院总费用";
                    colCHAlias["zffy"] = "非自费费用";
                    colCHAlias["sqmoney"] = "申请的补偿费用";
                    colCHAlias["spfzf"] = "审批的非自费费用";
                    colCHAlias["bcmoney"] = "审批的补偿费用";
                    colCHAlias["zjreason"] = "费用增减原因";

                    dt = ModelClass<BCInfo1>.ModelToDataTable(modes, colCHAlias);
                }
            }
            return dt;
        }
        #endregion

        private static DataTable MyInfosI1(InfosI1 infos)
        {
            DataTable dt = null;
            if (!string.IsNullOrEmpty(infos.falsemessage))
            {
                ZnGeneral.JbMess("执行失败！\r\n\r\n" + infos.falsemessage);
            }
            else
            {
                List<Items> modes = new List<Items>();

                foreach (Items info in infos.info)
                {
                    modes.Add(info);
                }

                // A null alias table leaves the column naming to ModelClass's own default.
                dt = ModelClass<Items>.ModelToDataTable(modes, null);
            }
            return dt;
        }

        /// <summary>
        /// 数据连接检查
        /// </summary>
        /// <returns></returns>
        private static bool MyCheckDB()
        {
            // Used by Iinit as its first step; a false result stops initialization before the
            // authorization check.
            return MyFalseOrTrue(_server.CheckDB());
        }
        /// <summary>
        /// 机构授权检查
        /// </summary>
        /// <returns></returns>
        private static bool MyCheckHosAccredit1()
        {
            // Authorizes the unit code read from ObleNor.ini; a failure gives the service's
            // message and then this fixed one.
            bool isok = MyFalseOrTrue(_server.CheckHosAccredit1(_hacccode));
            if (!isok)
            {
                ZnGeneral.JbMess("医疗机构授权码不正确");
            }
            return isok;
        }

        /// <summary>
        /// 检查人员是否参合
        /// </summary>
        /// <param name="personcode">个人编码</param>
        /// <returns></returns>
        private static bool MyCheckPersonCode(string personcode)
        {
            bool isok = MyFalseOrTrue(_server.CheckPersonCode(personcode));
            if (!isok)
            {
                ZnGeneral.JbMess("该人员当年未参合!");
            }
            return isok;
        }

        /// <summary>
        /// 是否是正常住院病人
        /// </summary>
        /// <param name="personcode">个人编码</param>
        /// <returns></returns>
        public static bool MyIsPatient1(string personcode)
        {
            // Only the service's result is returned; no extra message beyond what MyFalseOrTrue
            // shows.
            return MyFalseOrTrue(_server.IsPatient1(personcode));
        }

        /// <summary>
        ///  药品查询
        /// </summary>
        /// <param name="dt"></param>
        public static void MyQueryMed(ref DataTable dt)
        {
            // The caller's table must already have all fourteen columns set below; on a service
            // error nothing is added and no exception is raised.
            Med[] meds = MyInfosM(_server.QueryMed(_hacccode));
            if (meds != null)
            {

                foreach (Med m in meds)
                {
                    // Drugs, materials and treatment items share one column layout so all three
                    // can fill one table. LB tells the kinds apart, and fields a kind lacks are
                    // set to empty strings.
                    DataRow dr = dt.NewRow();
                    dr["LB"] = "药品";
                    dr["COMMODITYNAME"] = m.commodityname;
                    dr["NHID"] = m.medid;
                    dr["USUALNAME"] = m.usualname;
                    dr["JIXING"] = m.jixing;
                    dr["GUIGE"] = m.guige;
                    dr["DW"] = "";
                    dr["INPRICE"] = m.inprice;
                    dr["OUTPRICE"] = m.outprice;
                    dr["PRODUCER"] = m.producer;
                    dr["BATCHNUM"] = m.batchnum;
                    dr["CODES"] = "";
                    dr["SFLB"] = "";
                    dr["BL"] = m.bl;
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// 卫生材料查询
        /// </summary>
        /// <param name="dt"></param>
        public static void MyQuerySW(ref DataTable dt)
        {
            // Same layout as MyQueryMed; materials fill DW and PRODUCER but leave JIXING, GUIGE
            // and BATCHNUM empty.
            SW[] sw = MyInfosSW(_server.QuerySW(_hacccode));
            if (sw != null)
            {

                foreach (SW m in sw)
                {
                    DataRow dr = dt.NewRow();
                    dr["LB"] = "卫生材料";
                    dr["COMMODITYNAME"] = m.NAME;
                    dr["NHID"] = m.ID;
                    dr["USUALNAME"] = m.mlname;
                    dr["JIXING"] = "";
                    dr["GUIGE"] = "";
                    dr["DW"] = m.dw;
                    dr["INPRICE"] = m.inprice;
                    dr["OUTPRICE"] = m.outprice;
                    dr["PRODUCER"] = m.productor;
                    dr["BATCHNUM"] = "";
                    dr["CODES"] = "";
                    dr["SFLB"] = "";
                    dr["BL"] = m.bl;
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// 诊疗项目查询
        /// </summary>
        /// <param name="dt"></param>
        public static void MyQueryItem(ref DataTable dt)
        {
            // Same layout as MyQueryMed; items carry CODES and SFLB, which the other two kinds
            // leave empty, and they have no purchase price.
            Items[] item = MyInfosI(_server.QueryItem(_hacccode));
            if (item != null)
            {

                foreach (Items m in item)
                {
                    DataRow dr = dt.NewRow();
                    dr["LB"] = "诊疗项目";
                    dr["COMMODITYNAME"] = m.xmmc;
                    dr["NHID"] = m.ID;
                    dr["USUALNAME"] = "";
                    dr["JIXING"] = "";
                    dr["GUIGE"] = "";
                    dr["DW"] = m.jjdw;
                    dr["INPRICE"] = "";
                    dr["OUTPRICE"] = m.price;
                    dr["PRODUCER"] = "";
                    dr["BATCHNUM"] = "";
                    dr["CODES"] = m.codes;
                    dr["SFLB"] = m.lb;
                    dr["BL"] = m.bl;
                    dt.Rows.Add(dr);
                }
            }
        }

        /// <summary>
        /// 个人参合信息查询
        /// </summary>
        /// <param name="querycondition">查询条件</param>
        /// <param name="querykey">关键参数</param>
        /// <returns></returns>
        public static DataTable MyQueryPersoninfo(string querycondition, string querykey)
        {
            InfosP infP = _server.QueryPersoninfo(querycondition, querykey);
            // The returned table comes from this second call; null means the service reported an
            // error and nothing else is shown.
            DataTable dt = MyInfosP(_server.QueryPersoninfo(querycondition, querykey));
            if (dt != null)
            {
                ZnGeneral.JbMess("查询成功", 1);
            }
            return dt;
        }

        /// <summary>
        /// Bundles the cached unit code and user id with one person's code, in the form WriteQD1
        /// expects.
        /// </summary>
        private static ValidateInfoClass GetValidateInfoClass(string personcode)
        {
            ValidateInfoClass _val = new ValidateInfoClass();
            _val.HACCCODE = _hacccode;
            _val.PERSONCODE = personcode;
            _val.UID = _uid;
            return _val;
        }

        /// <summary>
        /// 入院办理
        /// </summary>
        /// <param name="drFzxx"></param>
        /// <param name="strJzlx"></param>
        public static void MyRYHandle(DataRow drFzxx, string strJzlx)
        {
            // An empty ZYID makes UpRybl register a new admission.
            UpRybl(drFzxx, strJzlx, "");
        }
        /// <summary>
        /// 入院修改
        /// </summary>
        /// <param name="drFzxx"></param>
        /// <param name="strJzlx"></param>
        /// <param name="ZYID"></param>
        public static void MyModifyRY(DataRow drFzxx, string strJzlx, string ZYID)
        {
            // A non-empty ZYID makes UpRybl change the existing admission with that id.
            UpRybl(drFzxx, strJzlx, ZYID);
        }

        /// <summary>
        ///   入院登记及入院修改
        /// </summary>
        /// <param name="drFzxx"></param>
        /// <param name="JZTYPE"></param>
        /// <param name="ZYID"></param>
        private static void UpRybl(DataRow drFzxx, string JZTYPE, string ZYID)
        {
            string personcode = drFzxx["xx_ylzh"].ToString().Trim();  //个人编码
            string hospitalcode = drFzxx["XX_ZYH"].ToString();        //医疗机构住院号
            string admissiondate = drFzxx["XX_RYKB"].ToString();      //入院日期
            string beddesc = drFzxx["XX_CWH"].ToString();             //床位号
            string attenddoctor = drFzxx["XX_MZYS"].ToString();       //接诊医生

            string diagtype;                                          //入院状态
            // Maps the admission condition text to the service's code: 危 to 1, 急 to 2, 其他 to 9,
            // and anything else, including an empty cell, to 3.
            switch (drFzxx["XX_RYSQK"].ToString().Trim())
            {
                case "危":
                    diagtype = "1";
                    break;
                case "急":
                    diagtype = "2";
                    break;
                case "其他":
                    diagtype = "9";
                    break;
                default:
                    diagtype = "3";
                    break;
            }

            // A second authorization code from ZnPublicClass, separate from the ini-based
            // _hacccode. Only RYHandle receives it; ModifyRY does not take it.
            string hacccode = ZnPublicClass.StrBm;                 //医院授权码
            string beforehand = "";                                     //是否住院前转入 无意义

            // Up to three diagnosis codes are collected in order, and blank cells are skipped
            // without leaving a gap.
            ArrayList diseases = new ArrayList();

            string diagdise = drFzxx["XX_RYZD"].ToString().Trim();       //入院诊断

            if (!string.IsNullOrEmpty(diagdise))
            {
                diseases.Add(diagdise);
            }
            diagdise = drFzxx["RYZDBM2"].ToString().Trim();             //入院第二诊断

            if (!string.IsNullOrEmpty(diagdise))
            {
                diseases.Add(diagdise);
            }
            diagdise = drFzxx["RYZDBM3"].ToString().Trim();             //入院第三诊断

            if (!string.IsNullOrEmpty(diagdise))
            {
                diseases.Add(diagdise);
            }

            // The array is exactly as long as the number of non-blank diagnoses; with only the
            // first and third set it holds two entries, the first and then the third.
            jb[] jbm = new jb[diseases.Count];
            for (int i = 0; i < diseases.Count; i++)
            {
                jbm[i] = new jb();
                jbm[i].jbbm = diseases[i].ToString();
            }

            // A new admission is identified by the personal code; a change is identified by ZYID
            // and sends no personal code.
            if (string.IsNullOrEmpty(ZYID))
            {

                if (MyFalseOrTrue(_server.RYHandle(_hacccode, personcode, _uid, hospitalcode, JZTYPE, admissiondate, beddesc, attenddoctor, diagtype, hacccode, beforehand, jbm)))
                {
                    ZnGeneral.JbMess("入院办理成功！");
                }
            }
            else
            {

                if (MyFalseOrTrue(_server.ModifyRY(_hacccode, ZYID, _uid, hospitalcode, JZTYPE, admissiondate, beddesc, attenddoctor, diagtype, beforehand, jbm)))
                {
                    ZnGeneral.JbMess("入院修改成功！");
                }
            }
        }

        /// <summary>
        /// 住院传明细(每日费用明细上传)
        /// </summary>
        /// <param name="drFzxx"></param>
        /// <param name="dtCfqA"></param>
        public static bool MyWriteQD1(DataRow drFzxx, DataRow[] dtCfqA)
        {
            string personcode = drFzxx["xx_ylzh"].ToString();
            ValidateInfoClass _val = GetValidateInfoClass(personcode);
            // One upload entry per selected fee row; an empty row array still calls the service
            // with an empty list.
            QDInfoClass[] hqd = new QDInfoClass[dtCfqA.Length];            //住院明细表  
            for (int i = 0; i < dtCfqA.Length; i++)
            {
                hqd[i] = new QDInfoClass();
                DataRow drccfqA = dtCfqA[i];
                hqd[i].DLB = drccfqA["xy_cd"].ToString();              //项目的大类别
                hqd[i].hqdid = ZnGeneral.GetValueInt(drccfqA["ID"]);                    //HIS系统住院明细个人流水号
                hqd[i].xmid = ZnGeneral.GetValueInt(drccfqA["ypmc"]);                    //项目的名称ID
                hqd[i].count = ZnGeneral.GetValueDecimal(drccfqA["xy_xdwl"]);                 //项目数量
                hqd[i].zfund = ZnGeneral.GetValueDecimal(drccfqA["xy_se"]);                   //项目总金额
                hqd[i].reason = "";                                    // 加价原因或者加价申请
                // The prescribing doctor comes from the patient row, so every line in one upload
                // carries the same doctor.
                hqd[i].doctor = drFzxx["zzys"].ToString();           //处方医生
                hqd[i].happentime = ZnGeneral.GetValueDateTime(drccfqA["zy_zxsj"]);                   //操作时间
            }
            // The reply's errors and success flag are judged by MyQDReturn1, whose result is
            // returned unchanged.
            QDReturn1 _tem = _server.WriteQD1(_val, hqd) ;
            
          
             bool a = MyQDReturn1(_tem);

             return a;
        }


        /// <summary>
        /// 补偿查询
        /// </summary>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public static decimal[] MyQueryBC(DataRow drGrid)
        {

            // The query window runs from 60 days before now up to now.
            DateTime dat = DateTime.Now;
            DateTime d1 =  dat.AddDays(-60);

          // Query type 1 is paired with choose 1, so the table has the reviewed-compensation
          // columns that are read below.
          DataTable dt=  MyQueryHospitalBC(_server.QueryBC(_hacccode,d1,dat,1),1);
           
            if (dt != null)
            {
                // The filter value comes from the column with an empty name in drGrid; rows whose
                // personal code differs are removed, and the outer query is built from this array,
                // so the table can be changed while looping.
                // 个人编码 is the row's xx_ylzh (as in UpRybl/MyWriteQD1); the empty column name was a slip.
                DataRow[] dr = dt.Select(string.Format("农合个人编码<>'{0}'", drGrid["xx_ylzh"]));

                // Once these rows are removed, the table holds only the selected patient's
                // settlement records.
                foreach (DataRow drO in dr)
                {
                    dt.Rows.Remove(drO);
                }

                if (dt.Rows.Count == 0)
                {
                    ZnGeneral.JbMess(string.Format("姓名：" +drGrid["XX_XM"]+ " 近两个月没有已审核的住院结算记录!"));
                }
                else
                {
                    // ZnGeneral.GridShow lists the remaining records; a null result is handled as
                    // no choice and falls through to the zero result.
                    DataRow dr1 = ZnGeneral.GridShow(dt, "");

                    if (dr1 != null)
                    {
                        // The total cost and the approved compensation of the chosen record are
                        // read by their alias headers and passed to the settlement form.
                        ScFrm.FrmSc农合结算 frmScNhjs = new ScFrm.FrmSc农合结算(drGrid, ZnGeneral.GetValueDecimal(dr1["住院总费用"]), ZnGeneral.GetValueDecimal(dr1["审批的补偿费用"]));

                        if (frmScNhjs.ShowDialog() == DialogResult.OK)
                        {
                            ZnGeneral.JbMess("数据更新成功!", 1);

                            // Only an OK close returns the form's two amounts, in the order _dZfy
                            // then _dBsfy.
                            decimal[] arr = { frmScNhjs._dZfy, frmScNhjs._dBsfy };

                            return arr;
                        }

                        frmScNhjs.Dispose();
                    }
                }
            }

            // Every other path, including a service error, no records, no choice in the grid or a
            // cancelled form, returns two zeros.
            return new decimal[2];
        }
    }

}
