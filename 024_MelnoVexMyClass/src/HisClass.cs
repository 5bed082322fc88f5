/*
 * Wraps numbered transactions of an insurance service for inpatient and outpatient billing. Most
 * public methods take the base request from _yhXml.XmlInput(), add nodes from a Hashtable or
 * DataTable, send it through InterfacClass.Icall under a transaction code, and parse the output
 * XML into a DataRow or DataTable for display or storage. Calls that change state at the service
 * follow a call, local write, then confirm order: Iconfirm gets the returned serial number and
 * check code, and Icancel runs when confirmation fails or a read-back check does not match. Local
 * state is kept in YH_YBMAIN (keyed by ZY_ZYH), zy_fzxxb and the settlement tables, and grid
 * DataRows passed in are updated to match. GZ_YBDMB is loaded once and drives code-to-name
 * conversion and combo box lists.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using TorbeTro.SelteVia;
using MelnoVex.YhFrm;
using MelnoVex.MyFrm;
using TorbeTro.MyControl;
using System.Xml;
using System.IO;
using MyDataConnection = TorbeTro.MyDataConnection;

namespace MelnoVex.MyClass
{
    /// <summary>
    /// Apart from the static members, the instance methods (UpDm, QueryJsd, IsNull, the
    /// six-argument UpYbJs, CancelJs and CancelMzJs) use no instance fields, so any new instance
    /// can call them.
    /// </summary>
    public class HisClass
    {
        /// <summary>
        /// 医保代码对应表
        /// </summary>
        private static DataTable dtYbdmb;
        /// <summary>
        /// 医保代码对应库
        /// </summary>
        public static DataTable _dtYbdmb
        {
            get
            {
                // Loaded from GZ_YBDMB on the first read and never reloaded here, so rows added to
                // that table later are not seen while the process runs. Lookups below match aaa100
                // against a code type such as AKA130 and aaa102 against a stored value, and show
                // or substitute aaa103.
                if (dtYbdmb == null)
                {
                    dtYbdmb = MyDataConnection.MySql.GetDataTable("GZ_YBDMB");
                }
                return dtYbdmb;
            }
        }

        /// <summary>
        /// One shared helper builds every request document and parses every response in this class.
        /// </summary>
        private static readonly YhXmlClass _yhXml = new YhXmlClass();

        /// <summary>
        /// 转义SQL字符串值
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string SqlValue(object value)
        {
            // Doubles single quotes so a value can sit inside a '...'-quoted SQL literal or
            // DataTable.Select filter, e.g. a'b becomes a''b. Null becomes an empty string, so a
            // null key matches rows whose column is empty text.
            return value == null ? "" : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// 写回住院结算信息
        /// </summary>
        private static void SetZyJs(DataRow drGrid, object ykc113, object gzzfy, object fhbzje, object cfYbjz)
        {
            // Restores the settlement values saved before a settlement or reversal that was
            // cancelled. The three amounts go through GetValueDecimal for zy_fzxxb, while the grid
            // row receives the saved objects as they were.
            MyDataConnection.DbHelperMsSql.ExecuteSql("update zy_fzxxb set GZZFY=@gzzfy,fhbzje=@fhbzje,cf_ybjz=@cf_ybjz where zy_zyh=@zyh",
                new SqlParameter("@gzzfy", ZnGeneral.GetValueDecimal(gzzfy)), new SqlParameter("@fhbzje", ZnGeneral.GetValueDecimal(fhbzje)),
                new SqlParameter("@cf_ybjz", ZnGeneral.GetValueDecimal(cfYbjz)), new SqlParameter("@zyh", drGrid["zy_zyh"]));
            // ykc113 is written as given, so an empty settlement number is restored as empty.
            MyDataConnection.DbHelperMsSql.ExecuteSql("update YH_YBMAIN set ykc113=@ykc113 where zy_zyh=@zyh",
                new SqlParameter("@ykc113", ykc113), new SqlParameter("@zyh", drGrid["zy_zyh"]));
            drGrid["ykc113"] = ykc113;
            drGrid["GZZFY"] = gzzfy;
            drGrid["fhbzje"] = fhbzje;
            drGrid["cf_ybjz"] = cfYbjz;
        }

        public static void Getuncertaintytrade(string astr_jybh)
        {
            // Looks up an unfinished transaction by its number, and a null result means the query
            // failed. This result XML is read from astr_jgxml, not from astr_jysc_xml as in the
            // other transactions.
            YhModel.YhSquery dr = InterfacClass.Igetuncertaintytrade(astr_jybh);
            if (dr != null)
            {
                DataTable dt = _yhXml.GetXmlToDt(dr.astr_jgxml);
                Hashtable hs = new Hashtable
                {
                    {"yke014","交易流水号"},
                    {"yke015","交易编号"},
                    {"yke203","交易验证码"}
                };
                // Renames the listed response columns to display headings before the grid is
                // shown.
                _yhXml.UpTableColName(dt, hs);
                ZnGeneral.GridShow(dt, "");
            }
            else
                ZnGeneral.JbMess("查询不成功!");
        }
        /// <summary>
        /// 修改密码
        /// </summary>
        public static void GetYb02()
        {
            // The base request is sent unchanged. A false result from Icall shows no message here.
            XmlDocument xmlDoc = _yhXml.XmlInput();
            YhModel.YhScall dr = new YhModel.YhScall("02", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
                ZnGeneral.JbMess("密码修改成功!");
        }

        /// <summary>
        /// 社会保障卡激活
        /// </summary>
        public static void GetYb02a()
        {
            // The operator (StrCzy) and an empty aae013 are added to the base request. GetYb02b
            // sends the same fields under code 02b.
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
             { 
                {"aae011",ZnPublicClass.StrCzy},
                {"aae013",""}
            };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            // Success is judged by Icall alone, and there is no confirm step.
            YhModel.YhScall dr = new YhModel.YhScall("02a", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
                ZnGeneral.JbMess("社会保障卡激活成功!");
        }

        /// <summary>
        /// 社会保障卡挂失
        /// </summary>
        public static void GetYb02b()
        {
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
             { 
                {"aae011",ZnPublicClass.StrCzy},
                {"aae013",""}
            };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            // Like 02a, this has no confirm step and writes nothing locally.
            YhModel.YhScall dr = new YhModel.YhScall("02b", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
                ZnGeneral.JbMess("社会保障卡挂失成功!");
        }

        /// <summary>
        /// 待遇查询
        /// </summary>
        /// <returns></returns>
        public static DataRow GetYb03()
        {
            // Returns the first output row, or null when the call fails. GetYb03b depends on this
            // to get aac001.
            XmlDocument xmlDoc = _yhXml.XmlInput();
            YhModel.YhScall dr = new YhModel.YhScall("03", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                DataRow dr1 = _yhXml.GetXmlToDr(dr.astr_jysc_xml);

                return dr1;
            }
            return null;
        }
        /// <summary>
        /// 个人统筹累计
        /// </summary>
        public static void GetYb03a()
        {
            XmlDocument xmlDoc = _yhXml.XmlInput();
            // aae030 carries the current time formatted with code 19, the same format code used
            // for other timestamps in this class.
            Hashtable hs = new Hashtable
            { 
                {"aae030", ZnGeneral.GetDateTimeToString(DateTime.Now,19)}
            };
            _yhXml.NewXmlNode(ref xmlDoc, hs);
            // The output is shown in a grid, and nothing is returned or stored.
            YhModel.YhScall dr = new YhModel.YhScall("03a", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                DataRow dr1 = _yhXml.GetXmlToDr(dr.astr_jysc_xml);

                Hashtable hs1 = new Hashtable
                {
                    {"zytc","住院统筹累计支付"},
                    {"mztsb","门诊特殊病累计支付"},
                    {"bctc","补保累计支付"},
                    {"eymz","二乙门诊补助累计支付"},
                    {"eyzy","二乙住院补助累计支付"}
                };

                // The headings are changed on dr1's own table, so the grid shows the whole output
                // table and not just the first row.
                _yhXml.UpTableColName(dr1.Table, hs1);
                ZnGeneral.GridShow(dr1.Table, "");
            }
        }

        /// <summary>
        /// 个人特殊病查询
        /// </summary>
        public static void GetYb03b()
        {
            // Two transactions in a row: 03 supplies aac001, and 03b is sent only when that value
            // is non-blank after trimming.
            DataRow dr = GetYb03();
            if (dr != null)
            {
                if (!string.IsNullOrEmpty(dr["aac001"].ToString().Trim()))
                {
                    XmlDocument xmlDoc = _yhXml.XmlInput();
                    Hashtable hs = new Hashtable
                    {
                        {"aac001", dr["aac001"].ToString().Trim()}
                    };
                    _yhXml.NewXmlNode(ref xmlDoc, hs);


                    // aac001 is the only node added to the base request.
                    YhModel.YhScall dr1 = new YhModel.YhScall("03b", xmlDoc.OuterXml.ToString());
                    if (InterfacClass.Icall(ref dr1))
                    {
                        DataTable dt = _yhXml.GetXmlToDt(dr1.astr_jysc_xml);
                        Hashtable hs1 = new Hashtable
                        {
                        {"yka026","门诊特殊疾病编码"},
                        {"yka027","门诊特殊疾病名称"},
                        {"aka030","门诊特殊疾病类别"}
                        };
                        _yhXml.UpTableColName(dt, hs1);
                        ZnGeneral.GridShow(dt, "");
                    }
                }
            }
        }

        /// <summary>
        /// 获取医院信息
        /// </summary>
        public static void GetYb04()
        {
            XmlDocument xmlDoc = _yhXml.XmlInput();
            YhModel.YhScall dr = new YhModel.YhScall("04", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                // The hospital information comes back as one row, and its table is shown after
                // four columns are renamed.
                DataRow dr1 = _yhXml.GetXmlToDr(dr.astr_jysc_xml);

                Hashtable hs1 = new Hashtable
                {
                    {"akb021","服务机构名称"},
                    {"aka101","医疗等级"},
                    {"akb022","服务机构类型"},
                    {"akb023","点定医疗机构类别"}
                };

                _yhXml.UpTableColName(dr1.Table, hs1);
                ZnGeneral.GridShow(dr1.Table, "");
            }
        }

        /// <summary>
        /// 11.	获取支付类别信息
        /// </summary>
        /// <returns></returns>
        public static DataTable GetYb05(bool IsTs = true)
        {
            // IsTs controls display. When it is true the headings are renamed in the returned
            // table itself, so the caller gets display headings in place of the raw codes. Pass
            // false to keep the codes as column names. Returns null when the call fails.
            XmlDocument xmlDoc = _yhXml.XmlInput();
            YhModel.YhScall dr = new YhModel.YhScall("05", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                DataTable dt = _yhXml.GetXmlToDt(dr.astr_jysc_xml);
                if (IsTs)
                {
                    Hashtable hs = new Hashtable
                    {
                        {"aka130","支付类别编码"},
                        {"aaa103","支付类别名称"},
                        {"mzzylx","支付类别类型"},
                        {"akb020","医疗机构编号"},
                        {"ykc297","经办机构编号"},
                        {"ykb065","保险类型"}
                    };
                    _yhXml.UpTableColName(dt, hs);
                    ZnGeneral.GridShow(dt, "");
                }
                return dt;
            }
            return null;
        }

        /// <summary>
        /// 住院费用类别字典下载
        /// </summary>
        public static void GetYb57(ref DataTable dt)
        {
            XmlDocument xmlDoc = _yhXml.XmlInput();
            YhModel.YhScall dr = new YhModel.YhScall("57", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                // The caller's table is refilled in place, and it is cleared only after a
                // successful call, so a failed call leaves its rows as they were.
                DataTable dt1 = _yhXml.GetXmlToDt(dr.astr_jysc_xml);
                dt.Rows.Clear();
                foreach (DataRow dr1 in dt1.Rows)
                {
                    DataRow dr2 = dt.NewRow();
                    foreach (DataColumn dc in dt1.Columns)
                    {
                        // Only columns present in both tables are copied, and ID in any case is
                        // skipped so the destination's own key is left alone. E.g. response
                        // columns ID, aka063 and x with destination ID and aka063 copy only
                        // aka063.
                        if (dt.Columns.Contains(dc.ColumnName) && dc.ColumnName.ToUpper() != "ID")
                        {
                            dr2[dc.ColumnName] = dr1[dc.ColumnName];
                        }
                    }
                    dt.Rows.Add(dr2);
                }
            }
        }
        /// <summary>
        /// 基层医疗保险定点医疗机构医用材料目录查询
        /// </summary>
        /// <returns></returns>
        public static void GetYb61(ref DataTable dt)
        {
            // Results come back through a text file named in the outputfile node. Any old file is
            // deleted first, so a file found after the call was created after this deletion.
            string strFile = ZnybInterface.MainClass.MyPublic.GetPath() + "\\YpItems.txt";
            if (File.Exists(strFile))
                File.Delete(strFile);
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {                
                {"outputfile", strFile}
            };
            _yhXml.NewXmlNode(ref xmlDoc, hs);
            YhModel.YhScall dr = new YhModel.YhScall("61", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                // The file is read into the caller's table only when Icall succeeds, using this
                // column list, which differs from GetYb91's list for the same file name.
                _yhXml.FileToDatatable(strFile, new string[] { "aka120", "aka121", "aka020", "aae013" }, ref dt);
            }
        }

        /// <summary>
        /// 基层医疗保险定点医疗机构医疗项目目录查询
        /// </summary>
        /// <returns></returns>
        public static void  GetYb91(ref DataTable dt)
        {
            // Shares the YpItems.txt path with GetYb61, so each method deletes whatever file the
            // other left before sending its own request.
            string strFile = ZnybInterface.MainClass.MyPublic.GetPath() + "\\YpItems.txt";
            if (File.Exists(strFile))
                File.Delete(strFile);
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
                {"aae035",ZnGeneral.GetDateTimeToString( new DateTime(1999,1,1),10)},
                {"ake003",""},
                {"outputfile", strFile}
            };
            _yhXml.NewXmlNode(ref xmlDoc, hs);
            // As in GetYb61, a failed call leaves dt untouched.
            YhModel.YhScall dr = new YhModel.YhScall("91", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                _yhXml.FileToDatatable(strFile, new string[] { "ake001", "ake002", "aka020", "ake003", "aka063", "aka052", "aka074", "aka070", "yaa027", "bka005", "yka007", "aae013" ,
                    "aka057" , "aka057_jm" , "aka057_lx" , "aka057_gs" , "aka057_sy" , "aka057_db" , "aka070_cn" , "aae030" }, ref dt);
            }
        }

        /// <summary>
        ///  基层医保住院登记，无入院通知单，无出入院诊断编码可以登记和结算
        /// </summary>
        /// <param name="hs"></param>
        /// <returns></returns>
        public static DataRow GetYb21(Hashtable hs)
        {
            // GetYb21_23 has already sent transaction 21 and written the YH_YBMAIN row. This
            // method adds the confirm step and, on success, parses the output again and returns
            // it.
            YhModel.YhScall dr = GetYb21_23(hs, "21");
            if (dr != null)
            {
                try
                {
                    if (InterfacClass.Iconfirm(dr.astr_jylsh, dr.astr_jyyzm))
                    {
                        DataRow dt = _yhXml.GetXmlToDr(dr.astr_jysc_xml);
                        ZnGeneral.JbMess("住院办理成功!");
                        return dt;
                    }
                    else
                    {
                        // The local YH_YBMAIN row written by GetYb21_23 is removed on cancel, as after
                        // a reversal.
                        InterfacClass.Icancel(dr.astr_jylsh);
                        MyDataConnection.DbHelperMsSql.ExecuteSql("delete from YH_YBMAIN where ZY_ZYH=@zyh", new SqlParameter("@zyh", hs["yke214"]));
                        ZnGeneral.JbMess("住院办理失败!");
                    }
                }
                catch (Exception error)
                {
                    // An exception during confirmation cancels the service transaction, reports
                    // the message and returns null.
                    InterfacClass.Icancel(dr.astr_jylsh);
                    ZnGeneral.JbMess("住院办理失败!\r\n" + error.Message);
                }
            }
            return null;
        }

        /// <summary>
        /// 修改住院登记
        /// </summary>
        /// <param name="hs"></param>
        public static bool GetYb23(Hashtable hs)
        {
            // Modification uses the same helper but has no confirm or cancel step. True means
            // Icall succeeded and the local rows were written.
            YhModel.YhScall dr = GetYb21_23(hs, "23");
            if (dr != null)
            {
                ZnGeneral.JbMess("住院登记修改成功!");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Shared by registration (21) and its modification (23). The whole hs table becomes
        /// request nodes, and the same hs supplies the local columns through SetRyblDr, so it must
        /// carry yke214 (used as the ZY_ZYH key) and aac001. Returns the call object on success so
        /// GetYb21 can confirm it, or null when Icall fails or anything throws.
        /// </summary>
        private static YhModel.YhScall GetYb21_23(Hashtable hs, string strJybh)
        {
            YhModel.YhScall dr = null;
            // blCalled records that the service now holds a pending transaction. An exception
            // after Icall then cancels it, but only for code 21, and code 23 is left as is.
            bool blCalled = false;
            try
            {
                XmlDocument xmlDoc = _yhXml.XmlInput();
                _yhXml.NewXmlNode(ref xmlDoc, hs);

                dr = new YhModel.YhScall(strJybh, xmlDoc.OuterXml.ToString());

                if (InterfacClass.Icall(ref dr))
                {
                    blCalled = true;
                    // The parsed output supplies the service-side fields copied by SetRyblDr.
                    DataRow drRun = _yhXml.GetXmlToDr(dr.astr_jysc_xml);

                    // Upsert on the admission key: with no row a new one is added, otherwise the
                    // first existing row is edited in place.
                    DataTable dt = MyDataConnection.MySql.GetDataTable("*", "YH_YBMAIN", string.Format("ZY_ZYH='{0}'", SqlValue(hs["yke214"])));
                    DataRow drRyblxx;
                    if (dt.Rows.Count == 0)
                    {
                        drRyblxx = dt.NewRow();
                        SetRyblDr(ref drRyblxx, drRun, hs);
                        MyDataConnection.RunSqlCommon.RunDataAdd(drRyblxx);
                    }
                    else
                    {
                        drRyblxx = dt.Rows[0];
                        SetRyblDr(ref drRyblxx, drRun, hs);
                        MyDataConnection.RunSqlCommon.RunDataEdit(drRyblxx);
                    }

                    // The patient's record in tb_blfzxx1 gets aac001 as xx_ylzh, matched by the
                    // same yke214 key.
                    MyDataConnection.RunSqlCommon.GetDataTableSql(string.Format("update tb_blfzxx1 set xx_ylzh='{0}' where xx_zyh='{1}'", SqlValue(hs["aac001"]), SqlValue(hs["yke214"])));

                    return dr;
                }
            }
            catch (Exception error)
            {
                if (blCalled && strJybh == "21")
                    InterfacClass.Icancel(dr.astr_jylsh);
                ZnGeneral.JbMess(strJybh + "_住院办理失败!\r\n" + error.Message);
            }
            return null;
        }

        /// <summary>
        /// 设置入院办理信息
        /// </summary>
        /// <param name="dr"></param>
        /// <param name="drRun"></param>
        /// <param name="hs"></param>
        public static void SetRyblDr(ref DataRow dr, DataRow drRun, Hashtable hs)
        {
            // Request fields come from hs, and any key missing from hs yields null from the
            // Hashtable.
            dr["ZY_ZYH"] = hs["yke214"];
            dr["AAC001"] = hs["aac001"];
            dr["AKA042"] = hs["aka042"];
            dr["AAE072"] = hs["aae072"];
            dr["YKE015"] = hs["yke015"];
            dr["YKE018"] = hs["yke018"];
            dr["YKE019"] = hs["yke019"];
            dr["AAE011"] = hs["aae011"];
            dr["AAE013"] = hs["aae013"];

            // Response fields are copied only when drRun exists and has an aka130 column.
            // Otherwise an existing row keeps its earlier response values and a new row gets none.
            if (drRun != null && drRun.Table.Columns.Contains("aka130"))
            {
                dr["AKC190"] = drRun["akc190"].ToString().Trim();
                dr["AKA130"] = drRun["aka130"].ToString().Trim();
                dr["YKE505"] = drRun["yke505"].ToString().Trim();
                dr["YKA026"] = drRun["yka026"].ToString().Trim();
                dr["YKA027"] = drRun["yka027"].ToString().Trim();
                dr["YDJY"] = drRun["ydjy"].ToString().Trim();
            }
        }

        /// <summary>
        /// 基层医保住院回退
        /// </summary>
        /// <param name="drGrid"></param>
        public static void GetYb22(DataRow drGrid)
        {
            // Requires a non-empty akc190 and a yes answer to the prompt before anything is sent.
            if (!IsYbJy(drGrid, "入院办理回退"))
                return;
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
               {"akc190", drGrid["akc190"].ToString()},
               {"aac001", drGrid["aac001"].ToString()},
               {"aae011", ZnPublicClass.StrCzy}
             };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            // If Icall fails, nothing local changes and no message is shown here.
            YhModel.YhScall dr = new YhModel.YhScall("22", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                try
                {
                    // The local registration row is deleted, and the grid fields are cleared,
                    // once the reversal is confirmed.
                    if (InterfacClass.Iconfirm(dr.astr_jylsh, dr.astr_jyyzm))
                    {
                        // Deletes YH_YBMAIN by the grid's ZY_ZYH, the same key GetYb21_23 used
                        // when writing it.
                        MyDataConnection.RunSqlCommon.RunDataDel("YH_YBMAIN", string.Format("ZY_ZYH='{0}'", SqlValue(drGrid["ZY_ZYH"])));

                        // Blanking akc190 makes IsYbJy reject later actions on this grid row until
                        // the patient is registered again.
                        drGrid["akc190"] = "";
                        drGrid["aka130"] = "";
                        drGrid["yke505"] = "";
                        drGrid["yka026"] = "";
                        drGrid["yka027"] = "";
                        drGrid["ydjy"] = "";
                        ZnGeneral.JbMess("住院办理回退成功!");
                    }
                    else
                    {
                        // The local row and grid fields stay as they were when confirmation fails.
                        InterfacClass.Icancel(dr.astr_jylsh);
                        ZnGeneral.JbMess("住院办理回退不成功，请重试!");
                    }
                }
                catch (Exception error)
                {
                    InterfacClass.Icancel(dr.astr_jylsh);
                    ZnGeneral.JbMess("住院办理回退不成功!\r\n" + error.Message);
                }
            }
        }

        /// <summary>
        /// 基层医保出院办理,自动计算出院日期和出院;
        /// hs：ykc111,ykc201,ykc202,ykc203,ykc204,ykc205,ykc206,ykc207,ykc208,ykc209,ykc210,ykc212
        /// </summary>
        /// <param name="hs"></param>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static bool GetYb25(Hashtable hs, DataTable dt)
        {
            // hs supplies the top-level fields, and each row of dt becomes a child entry under the
            // ykc111dataset node. There is no confirm step, so the result is decided by Icall
            // alone.
            bool blReturn = false;
            XmlDocument xmlDoc = _yhXml.XmlInput();

            _yhXml.NewXmlNode(ref xmlDoc, hs);
            _yhXml.SetXmlAppendChildDataRow(ref xmlDoc, dt, "ykc111dataset");

            YhModel.YhScall dr = new YhModel.YhScall("25", xmlDoc.OuterXml.ToString());

            if (InterfacClass.Icall(ref dr))
            {
                blReturn = true;
                ZnGeneral.JbMess("出院办理成功!");
            }
            else
            {
                ZnGeneral.JbMess("出院办理失败，请重试!");
            }
            return blReturn;
        }
        /// <summary>
        /// 基层医保出院办理回退 
        /// </summary>
        /// <param name="drGrid"></param>
        public static void GetYb26(DataRow drGrid)
        {
            // Sends the same fields as the admission reversal under code 26, with no confirm step
            // and no local changes.
            if (!IsYbJy( drGrid, "出院办理回退"))
                return;
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
               {"akc190", drGrid["akc190"].ToString()},
               {"aac001", drGrid["aac001"].ToString()},
               {"aae011", ZnPublicClass.StrCzy}
             };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            YhModel.YhScall dr = new YhModel.YhScall("26", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                ZnGeneral.JbMess("出院办理回退成功!");
            }
            else
            {
                ZnGeneral.JbMess("出院办理回退失败!");
            }
        }
        /// <summary>
        /// 住院费用明细上传
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="dtUpload"></param>
        /// <param name="dtScRun">返回处方信息</param>
        /// <returns></returns>
        public static bool GetYb31(DataRow drGrid, DataTable dtUpload, ref DataTable dtScRun)
        {
            // Uploads one batch of fee lines, appending the dtUpload rows under an empty node
            // name, unlike the named ykc111dataset in GetYb25.
            bool blReturn = false;
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
               {"akc190", drGrid["akc190"].ToString()},
               {"aac001", drGrid["aac001"].ToString()},
               {"aka130", drGrid["aka130"].ToString()}
             };
            _yhXml.NewXmlNode(ref xmlDoc, hs);
            _yhXml.SetXmlAppendChildDataRow(ref xmlDoc, dtUpload, "");

            YhModel.YhScall dr = new YhModel.YhScall("31", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                DataTable dtScRun1 = _yhXml.GetXmlToDt(dr.astr_jysc_xml);
                // dtScRun accumulates across calls. It may be null on the first call and then
                // takes the response schema, and later calls add rows by position through
                // ItemArray, so each response must keep the same column order.
                if (dtScRun == null)
                    dtScRun = dtScRun1.Clone();
                foreach (DataRow dr1 in dtScRun1.Rows)
                {
                    dtScRun.Rows.Add(dr1.ItemArray);
                }
                blReturn = true;
            }
            return blReturn;
        }
        /// <summary>
        /// 删除住院费用明细
        /// </summary>
        /// <param name="drGrid"></param>
        public static void GetYb33(DataRow drGrid)
        {
            // Needs registration and a yes answer, as the other reversing actions do.
            if (!IsYbJy(drGrid, "删除住院费用明细"))
                return;
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
               {"akc190", drGrid["akc190"].ToString()},
               {"aae011", ZnPublicClass.StrCzy}
             };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            YhModel.YhScall dr = new YhModel.YhScall("33", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                // Once the details are deleted at the service, the local count and amount are
                // reset to zero, and the lines are unsent again.
                UpYH_YBMAIN(drGrid["ZY_ZYH"].ToString(), 0, 0);
                // Resets ISSC on every zy_cfq row whose glid is the admission's zy_fzxxb id. The
                // subquery expects at most one zy_fzxxb row per zy_zyh.
                MyDataConnection.DbHelperMsSql.ExecuteSql("update zy_cfq set ISSC=0 where glid=(select id from zy_fzxxb where zy_zyh=@zyh)", new System.Data.SqlClient.SqlParameter("@zyh", drGrid["ZY_ZYH"]));
                ZnGeneral.JbMess("住院费用明细删除成功!");
            }
            else
            {
                ZnGeneral.JbMess("住院费用明细删除失败!");
            }
        }       
      
        /// <summary>
        /// 是否已进行入院办理
        /// </summary>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public static bool IsYbJy(DataRow drGrid)
        {
            // Registration is judged only by a non-empty AKC190. The value is not trimmed, so a
            // lone space counts as registered here, unlike QueryJsd, which trims.
            if ( string.IsNullOrEmpty(drGrid["AKC190"].ToString() ))
            {
                ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n该患者还没有进行入院办理！", drGrid["xx_xm"], drGrid["AAC001"]));
                return false;
            }
            return true;
        }
        /// <summary>
        /// 交易有效性判断
        /// </summary>
        /// <param name="drGrid"></param>
        /// <param name="strMess"></param>
        /// <returns></returns>
        public static bool IsYbJy(DataRow drGrid, string strMess)
        {
          // Two gates: the registration check with its own message, then a yes/no prompt naming
          // strMess. False from either stops the caller.
          bool blReturn = IsYbJy(drGrid);
            if (!blReturn)
                return false;
            if (!ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n真的要{2}吗？", drGrid["xx_xm"], drGrid["AAC001"], strMess), "yesno"))
                return false;
            return true;
            
        }
        /// <summary>
        /// 住院费用结算
        /// </summary>
        /// <param name="drGrid"></param>
        /// <returns></returns>
        public static bool GetYb41_43(DataRow drGrid, string strJybh)
        {
            // strJybh selects the behaviour. Code 41 runs the full settlement with local writes
            // and confirmation, and any other code only shows the response.
            if (!IsYbJy(drGrid, "住院费用结算"))
                return false;
            FrmYh结算录入 frm = new FrmYh结算录入(drGrid);
            // Cancelling the dialog skips the whole transaction. The form is disposed at the end
            // on every path.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                XmlDocument xmlDoc = _yhXml.XmlInput();
                // aka130 comes from the entry dialog, not from the grid row, while nums and akc264
                // come from the grid.
                Hashtable hs = new Hashtable
                {   
                   {"akc190", drGrid["akc190"].ToString()},
                   {"aac001", drGrid["aac001"].ToString()},
                   {"aka130", frm._strAka130},
                   {"nums", drGrid["nums"].ToString()},
                   {"akc264",drGrid["akc264"].ToString()},  
                   {"aae013",drGrid["aae013"].ToString()},  
                   {"aae011",  ZnPublicClass.StrCzy}
                 };
                _yhXml.NewXmlNode(ref xmlDoc, hs);

                YhModel.YhScall dr = new YhModel.YhScall(strJybh, xmlDoc.OuterXml.ToString());
                if (InterfacClass.Icall(ref dr))
                {
                    // A null output row cancels the pending transaction below.
                    DataRow drAf = _yhXml.GetXmlToDr(dr.astr_jysc_xml);

                    if (drAf != null)
                    {
                        if (strJybh == "41")
                        {
                            // The old values are saved so SetZyJs can put them back if any check
                            // or the confirmation fails.
                            object oYkc113 = drGrid["ykc113"], oGzzfy = drGrid["GZZFY"], oFhbzje = drGrid["fhbzje"], oCfYbjz = drGrid["cf_ybjz"];
                            // dJe is the total less akb067, e.g. akc264 1200.00 and akb067 300.00
                            // give 900.00. This one value goes to both fhbzje and cf_ybjz.
                            decimal dJe = ZnGeneral.GetValueDecimal(drAf["akc264"]) - ZnGeneral.GetValueDecimal(drAf["akb067"]);
                            // UpZyBsje receives the total and dJe. The read-back below expects
                            // zy_fzxxb afterwards to hold GZZFY equal to akc264 and cf_ybjz equal
                            // to dJe.
                            ZnybInterface.MainClass.MzClass.UpZyBsje(drGrid["zy_zyh"].ToString(), ZnGeneral.GetValueDecimal(drAf["akc264"]), dJe);
                            MyDataConnection.RunSqlCommon.RunMysql(string.Format("update YH_YBMAIN set ykc113='{1}' where zy_zyh='{0}'", SqlValue(drGrid["zy_zyh"]), SqlValue(drAf["ykc113"])));
                            drGrid["ykc113"]=drAf["ykc113"];
                            drGrid["GZZFY"] = ZnGeneral.GetValueDecimal(drAf["akc264"]);
                            drGrid["fhbzje"] = dJe;
                            drGrid["cf_ybjz"] = dJe;

                            DataTable dtApp = MyDataConnection.MySql.GetDataTable("*", "YH_YBMAIN", string.Format(" zy_zyh='{0}'", SqlValue(drGrid["zy_zyh"])));
                            // Read-back before confirming: YH_YBMAIN must show the new ykc113, and
                            // zy_fzxxb must hold the expected totals. Any mismatch cancels and
                            // restores. Rows[0] assumes the YH_YBMAIN row written at registration
                            // exists.
                            if (dtApp.Rows[0]["ykc113"].ToString() == drAf["ykc113"].ToString())
                            {
                                DataTable dtFzxx = MyDataConnection.MySql.GetDataTable("*", "zy_fzxxb", string.Format("zy_zyh='{0}'", SqlValue(drGrid["zy_zyh"])));        
                                if (dtFzxx.Rows.Count > 0 && ZnGeneral.GetValueDecimal(dtFzxx.Rows[0]["GZZFY"]) == ZnGeneral.GetValueDecimal(drAf["akc264"]) && ZnGeneral.GetValueDecimal(dtFzxx.Rows[0]["cf_ybjz"]) == dJe)
                                {
                                    // The local settlement record is written once Iconfirm
                                    // succeeds. If confirmation fails, the transaction is
                                    // cancelled and the earlier local values are written back.
                                    if (InterfacClass.Iconfirm(dr.astr_jylsh, dr.astr_jyyzm))
                                    {
                                        // Stores the settlement row with zy_zyh as DJH, which is
                                        // the key GetYb42 uses to delete it on reversal.
                                        UpYbJs("Z", drGrid["zy_zyh"].ToString(), drAf,"");
                                        FrmYh住院结算信息 Yb01 = new FrmYh住院结算信息(drAf);
                                        Yb01.ShowDialog();
                                        Yb01.Dispose();
                                    }
                                    else
                                    {
                                        InterfacClass.Icancel(dr.astr_jylsh);
                                        SetZyJs(drGrid, oYkc113, oGzzfy, oFhbzje, oCfYbjz);
                                        ZnGeneral.JbMess("住院结算不成功，请重试!");
                                    }
                                }
                                else
                                {
                                    InterfacClass.Icancel(dr.astr_jylsh);
                                    SetZyJs(drGrid, oYkc113, oGzzfy, oFhbzje, oCfYbjz);
                                    ZnGeneral.JbMess("住院结算不成功，请重试!");
                                }
                            }
                            else
                            {
                                InterfacClass.Icancel(dr.astr_jylsh);
                                SetZyJs(drGrid, oYkc113, oGzzfy, oFhbzje, oCfYbjz);
                                ZnGeneral.JbMess("住院结算不成功，请重试!");
                            }
                        }
                        else
                        {
                            // For codes other than 41 the response is only shown, and no local
                            // state changes.
                            FrmYh住院结算信息 Yb01 = new FrmYh住院结算信息(drAf);
                            Yb01.ShowDialog();
                            Yb01.Dispose();
                        }
                    }
                    else
                    {
                        InterfacClass.Icancel(dr.astr_jylsh);
                        ZnGeneral.JbMess("住院结算不成功，请重试!");
                    }
                }
            }
            frm.Dispose();
            // The result is false on every path. Callers learn the outcome through the messages
            // and the updated grid row.
            return false;
        }
        /// <summary>
        /// 住院结算回退
        /// </summary>
        /// <param name="drGrid"></param>
        public static void GetYb42(DataRow drGrid)
        {
            // Needs both a registration and a settlement number (ykc113). Without ykc113 nothing
            // is sent.
            if (!IsYbJy(drGrid, "住院费用结算回退"))
                return;
            else if (string.IsNullOrEmpty(drGrid["ykc113"].ToString()))
            {
                ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n该患者还没有进行费用结算！", drGrid["xx_xm"], drGrid["AAC001"]));
                return;
            }

            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
               {"akc190", drGrid["akc190"].ToString()},
                {"ykc113", drGrid["ykc113"].ToString()},
               {"aac001", drGrid["aac001"].ToString()},
               {"aka130", drGrid["aka130"].ToString()},
               {"aae011", ZnPublicClass.StrCzy}
             };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            YhModel.YhScall dr = new YhModel.YhScall("42", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                // The local totals are cleared and the settlement number is blanked before the
                // reversal is confirmed. The read-back below checks that both writes took effect
                // before Iconfirm is called. If the reversal is cancelled, the earlier values are
                // written back.
                object oYkc113 = drGrid["ykc113"], oGzzfy = drGrid["GZZFY"], oFhbzje = drGrid["fhbzje"], oCfYbjz = drGrid["cf_ybjz"];
                // fhbzje and cf_ybjz share placeholder {2}, so both become 0 along with GZZFY.
                MyDataConnection.RunSqlCommon.RunMysql(string.Format("update zy_fzxxb set GZZFY={1},fhbzje={2},cf_ybjz={2} where zy_zyh='{0}'", SqlValue(drGrid["zy_zyh"]), 0, 0));
                MyDataConnection.RunSqlCommon.RunMysql(string.Format("update YH_YBMAIN set ykc113='{1}' where zy_zyh='{0}'", SqlValue(drGrid["zy_zyh"]), ""));
                drGrid["ykc113"] = "";
                drGrid["GZZFY"] = "0";
                drGrid["fhbzje"] = "0";
                drGrid["cf_ybjz"] = "0";

                DataTable dtApp = MyDataConnection.MySql.GetDataTable("*", "YH_YBMAIN", string.Format(" zy_zyh='{0}'", SqlValue(drGrid["zy_zyh"])));
                if (string.IsNullOrEmpty(dtApp.Rows[0]["ykc113"].ToString().Trim()))
                {
                    DataTable dtFzxx = MyDataConnection.MySql.GetDataTable("*", "zy_fzxxb", string.Format("zy_zyh='{0}'", SqlValue(drGrid["zy_zyh"])));
                    // Only cf_ybjz is read back from zy_fzxxb. GZZFY and fhbzje are not compared.
                    if (dtFzxx.Rows.Count > 0 && ZnGeneral.GetValueDecimal(dtFzxx.Rows[0]["cf_ybjz"]) == 0)
                    {
                        if (InterfacClass.Iconfirm(dr.astr_jylsh, dr.astr_jyyzm))
                        {
                            // Removes the YH_ZYJSB row that UpYbJs wrote at settlement, keyed by
                            // DJH equal to zy_zyh.
                            MyDataConnection.RunSqlCommon.RunDataDel("YH_ZYJSB", string.Format("DJH='{0}'", SqlValue(drGrid["zy_zyh"])));
                            ZnGeneral.JbMess("住院结算回退成功!");
                        }
                        else
                        {
                            InterfacClass.Icancel(dr.astr_jylsh);
                            SetZyJs(drGrid, oYkc113, oGzzfy, oFhbzje, oCfYbjz);
                            ZnGeneral.JbMess("住院结算不成功，请重试!");
                        }
                    }
                    else
                    {
                        InterfacClass.Icancel(dr.astr_jylsh);
                        SetZyJs(drGrid, oYkc113, oGzzfy, oFhbzje, oCfYbjz);
                        ZnGeneral.JbMess("住院结算不成功，请重试!");
                    }
                }
                else
                {
                    InterfacClass.Icancel(dr.astr_jylsh);
                    SetZyJs(drGrid, oYkc113, oGzzfy, oFhbzje, oCfYbjz);
                    ZnGeneral.JbMess("住院结算不成功，请重试!");
                }
            }
        }

        /// <summary>
        /// 门诊结算回退
        /// </summary>
        /// <param name="akc190"></param>
        /// <param name="ykc113"></param>
        /// <param name="aac001"></param>
        /// <param name="aka130"></param>
        public static bool GetYb42(string akc190, string ykc113, string aac001, string aka130)
        {
            // Outpatient reversal from explicit values rather than a grid row, sent under the same
            // code 42 as the inpatient reversal.
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
                {"akc190", akc190},
                { "ykc113", ykc113},
                {"aac001", aac001},
                {"aka130", aka130},
                {"aae011", ZnPublicClass.StrCzy}
            };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            YhModel.YhScall dr = new YhModel.YhScall("42", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                // The YH_MZJSB row matching ykc113 is deleted between Icall and Iconfirm.
                MyDataConnection.RunSqlCommon.RunDataDel("YH_MZJSB", string.Format("ykc113='{0}'", SqlValue(ykc113)));
                if (InterfacClass.Iconfirm(dr.astr_jylsh, dr.astr_jyyzm))
                {
                    ZnGeneral.JbMess("门诊结算回退成功!");
                    return true;
                }
                else
                {
                    InterfacClass.Icancel(dr.astr_jylsh);
                    ZnGeneral.JbMess("门诊结算不成功，请重试!");
                }
            }
            return false;
        }

        /// <summary>
        /// 更新结算信息
        /// </summary>
        /// <param name="strZm"></param>
        /// <param name="strDjh"></param>
        /// <param name="drRun"></param>
        /// <param name="strXm"></param>
        private static void UpYbJs(string strZm, string strDjh, DataRow drRun, string strXm = "")
        {
            // strZm picks the table: Z in any case means YH_ZYJSB, and anything else means
            // YH_MZJSB.
            string strTableName = (strZm.ToUpper() == "Z") ? "YH_ZYJSB" : "YH_MZJSB";
            DataTable dt = MyDataConnection.MySql.GetDataTable("*", strTableName, string.Format("DJH='{0}'", SqlValue(strDjh)));
            DataRow dr;
            if (dt.Rows.Count == 0)
                dr = dt.NewRow();
            else 
                dr = dt.Rows[0];
            // strXm is written to aac003 only when strZm is M, e.g. UpYbJs("M", "cf01", drAf) with
            // the default strXm stores an empty aac003.
            if (strZm.ToUpper() == "M")
                dr["aac003"] = strXm;
            dr["DJH"] = strDjh;
            // Each table column that also exists in drRun is copied. Decimal columns go through
            // GetValueDecimal, and other types are copied as they are. A drRun column named DJH
            // would overwrite the key set just above.
            foreach (DataColumn dc in dt.Columns)
            {
                if (drRun.Table.Columns.Contains(dc.ColumnName))
                {
                    if (dc.DataType==typeof(Decimal))
                        dr[dc.ColumnName] = ZnGeneral.GetValueDecimal(drRun[dc.ColumnName]);
                    else 
                        dr[dc.ColumnName] = drRun[dc.ColumnName];
                }
            }
           
            // dt.Rows.Count still counts only the rows read, since NewRow does not attach the row,
            // so zero means insert.
            if (dt.Rows.Count == 0)
                MyDataConnection.RunSqlCommon.RunDataAdd(dr);
            else
                MyDataConnection.RunSqlCommon.RunDataEdit(dr);
        }

        /// <summary>
        /// 住院费用模拟结算
        /// </summary>
        /// <param name="drGrid"></param>
        public static void GetYb43(DataRow drGrid)
        {
            // Sends the same fields as settlement 41, but with the grid's aka130 in place of a
            // dialog choice and no confirmation. The response is only shown.
            if (!IsYbJy(drGrid, "住院费用模拟结算"))
                return;
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
               {"akc190", drGrid["akc190"].ToString()},
               {"aac001", drGrid["aac001"].ToString()},
               {"aka130", drGrid["aka130"].ToString()},
               {"nums", drGrid["nums"].ToString()},
               {"akc264", drGrid["akc264"].ToString()},
               {"aae013",drGrid["aae013"].ToString()},  
               {"aae011", ZnPublicClass.StrCzy}
             };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            YhModel.YhScall dr = new YhModel.YhScall("43", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                ZnGeneral.GridShow(_yhXml.GetXmlToDr(dr.astr_jysc_xml).Table, "住院费用模拟结算");
            }
            else
            {
                ZnGeneral.JbMess("住院费用模拟结算失败!");
            }
        }

        /// <summary>
        /// 住院取结算单
        /// </summary>
        /// <param name="drGrid"></param>
        public static void GetYb44(DataRow drGrid)
        {
            // Same preconditions as the settlement reversal. The request is sent, but its response
            // is not used here.
            if (!IsYbJy(drGrid, "打印结算单"))
                return;
            else if (string.IsNullOrEmpty(drGrid["ykc113"].ToString()))
            {
                ZnGeneral.JbMess(string.Format("姓名：{0} 个人编号：{1} \r\n\r\n该患者还没有进行费用结算！", drGrid["xx_xm"], drGrid["AAC001"]));
                return;
            }
            XmlDocument xmlDoc = _yhXml.XmlInput();
            Hashtable hs = new Hashtable
            {   
               {"akc190", drGrid["akc190"].ToString()},
                {"ykc113", drGrid["ykc113"].ToString()},
               {"aka130", drGrid["aka130"].ToString()}
             };
            _yhXml.NewXmlNode(ref xmlDoc, hs);

            YhModel.YhScall dr = new YhModel.YhScall("44", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
            }
        }

        /// <summary>
        /// 门诊特殊病
        /// </summary>
        /// <param name="hs"></param>
        /// <param name="dtCfq"></param>
        /// <param name="drCfmx"></param>
        /// <returns></returns>
        public static decimal GetYb48( Hashtable hs,DataTable dtCfq, DataRow drCfmx, string strAka017, string strYka026, GroupBox groupBox1)
        {
            // Outpatient settlement of one prescription. HsCs("M") maps each upload field to a
            // dtCfq column, and one upload row is built per dtCfq row.
            Hashtable hsTableStruct = HsCs("M");

            XmlDocument xmlDoc = _yhXml.XmlInput();
            
           _yhXml.NewXmlNode(ref xmlDoc, hs);

            //设置spcfxxdataset节点
            DataTable dtScSet = GetScDataTable(hsTableStruct);
            YhModel.YhScall dr;
            for (int i = 0; i < dtCfq.Rows.Count; i++)
            {
                DataRow scSetRow = dtScSet.NewRow();
                foreach (DictionaryEntry dictSetStruct in hsTableStruct)
                {
                    // Entries with an empty source column are left blank unless they are set
                    // below.
                    if (!string.IsNullOrEmpty(dictSetStruct.Value.ToString().Trim()))
                        scSetRow[dictSetStruct.Key.ToString()] = dtCfq.Rows[i][dictSetStruct.Value.ToString()];
                }
                // The fixed fields from drCfmx and the parameters are set after the mapped copy,
                // so they replace any mapped value, e.g. aae072 takes CF_CFH over cf_cfh. Every
                // row gets the same prescription-level values.
                scSetRow["aae072"] = drCfmx["CF_CFH"];
                scSetRow["aka017"] = strAka017;
                scSetRow["yke508"] = "1";
                scSetRow["yka091"] = drCfmx["CF_KS"];
                scSetRow["yka092"] = drCfmx["CF_KS"];
                scSetRow["yka093"] = drCfmx["CF_YS"];
                scSetRow["yka094"] = drCfmx["CF_YS"];
                // ake007 takes the prescription date from CF_CFRQ, formatted with code 19.
                scSetRow["ake007"] = ZnGeneral.GetDateTimeToString(ZnGeneral.GetValueDateTime(drCfmx["CF_CFRQ"]), 19);
                scSetRow["aae011"] = ZnPublicClass.StrCzy;
                scSetRow["yka026"] = strYka026;
                dtScSet.Rows.Add(scSetRow);
            }
            // Rows are added under an empty node name, as in GetYb31.
            _yhXml.SetXmlAppendChildDataRow(ref xmlDoc, dtScSet, "");

            dr = new YhModel.YhScall("48", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr))
            {
                DataRow drAf = _yhXml.GetXmlToDr(dr.astr_jysc_xml);
                if (drAf != null)
                {
                    // The local record is written and the amount returned only after Iconfirm
                    // succeeds.
                    if (!InterfacClass.Iconfirm(dr.astr_jylsh, dr.astr_jyyzm))
                    {
                        // Cancelling here leaves nothing written locally and returns 0.
                        InterfacClass.Icancel(dr.astr_jylsh);
                        ZnGeneral.JbMess("补偿结算不成功，请重试!");
                        return 0;
                    }
                    // CF_CFH becomes the DJH key, and strXm defaults to empty, so aac003 is stored
                    // empty.
                    UpYbJs("M", drCfmx["CF_CFH"].ToString(), drAf);

                    // What the insurance pays: the total less the patient's own part (yka133), e.g.
                    // akc264 250.00 and yka133 70.00 give 180.00.
                    decimal dJe = ZnGeneral.GetValueDecimal(drAf["akc264"]) - ZnGeneral.GetValueDecimal(drAf["yka133"]);

                    // Each MyTextBox placed directly in groupBox1 whose Name matches a response
                    // column shows that value. Controls inside nested containers are not visited.
                    foreach (Control ctr in groupBox1.Controls)
                    {
                        if (ctr is MyTextBox )
                        {
                            if (drAf.Table.Columns.Contains(ctr.Name))
                                ctr.Text = drAf[ctr.Name].ToString();
                        }
                    }
                    return dJe;
                }
                else
                {
                    InterfacClass.Icancel(dr.astr_jylsh);
                    ZnGeneral.JbMess("补偿结算不成功，请重试!");
                }
            }
            // 0 is returned on every failure path, which is the same value as a settled amount of
            // zero.
            return 0;
        }

        /// <summary>
        /// 医保代码转换
        /// </summary>
        /// <param name="dr"></param>
        public void UpDm(ref DataRow dr)
        {
            // Replaces each value in place with its aaa103 name when GZ_YBDMB has a match on the
            // column name (upper-cased, with PRM_ removed) as aaa100 and the value as aaa102. E.g.
            // column prm_aka130 holding 11 looks up aaa100='AKA130' and aaa102='11'. Unmatched
            // values stay, and with several matches the first one wins.
            foreach (DataColumn dc in dr.Table.Columns)
            {
                DataRow[] drr = _dtYbdmb.Select(string.Format("aaa100='{0}' and aaa102='{1}'", dc.ColumnName.ToUpper().Replace("PRM_", ""), SqlValue(dr[dc.ColumnName])));
                if (drr.Length > 0)
                {
                    dr[dc.ColumnName] = drr[0]["aaa103"].ToString();
                }
            }
        }

        /// <summary>
        /// 查询诊疗单
        /// </summary>
        /// <param name="drGrid"></param>
        public void QueryJsd(DataRow drGrid)
        {
            // Does nothing for a null row, and a blank AKC190 (after trimming) stops it with a
            // message.
            if (drGrid != null)
            {
                if (string.IsNullOrEmpty(drGrid["AKC190"].ToString().Trim()))
                {
                    ZnGeneral.JbMess("该患者还没有进行住院登记！");
                    return;
                }
                XmlDocument xmlDoc = _yhXml.XmlInput();
                Hashtable hs = new Hashtable
                {
                    {"AKC190","AKC190"},
                    {"prm_yka103","prm_yka103"},
                    {"prm_aka130","prm_aka130"},
                    {"prm_yab003","prm_yab003"},
                    {"prm_ykb065","prm_ykb065"}
                };
                _yhXml.SetXmlAppendChild(ref xmlDoc, hs, drGrid);

                YhModel.YhScall dr = new YhModel.YhScall("59", xmlDoc.OuterXml.ToString());
                // Sends transaction 59 built from the named drGrid fields.
                if (InterfacClass.Icall(ref dr))
                {
                    DataTable dt = _yhXml.GetXmlToDt(dr.astr_jysc_xml);
                    if (dt != null && dt.Rows.Count > 0)
                    {

                    }

                }
            }
        }

        /// <summary>
        /// 是否有选择记录
        /// </summary>
        /// <param name="bs"></param>
        /// <returns></returns>
        public DataRow IsNull(BindingSource bs)
        {
            // Returns the row at the binding source's current position. It returns null, with a
            // prompt, when nothing is current or the current item is not a DataRowView.
            DataRowView drv = bs.Current as DataRowView;
            if (drv == null)
            {
                ZnGeneral.JbMess("请选择记录后继续！");
                return null;
            }
            return drv.Row;
        }

        /// <summary>
        /// 更新入院结算信息
        /// </summary>
        /// <param name="strZm"></param>
        /// <param name="strZyh"></param>
        /// <param name="drRun"></param>
        /// <param name="strJsbh"></param>
        /// <param name="prm_aka130"></param>
        /// <param name="prm_ykb065"></param>
        public void UpYbJs( string strZm, string strZyh, DataRow drRun, string strJsbh, string prm_aka130, string prm_ykb065)
        {
            // Writes to GZ_YBJSZY or GZ_YBJSMZ keyed by zyh, unlike the static overload, which
            // writes YH_ZYJSB or YH_MZJSB keyed by DJH. AKC190 is set only for Z.
            string strTableName = (strZm.ToUpper() == "Z") ? "GZ_YBJSZY" : "GZ_YBJSMZ";
            DataTable dt = MyDataConnection.MySql.GetDataTable("*", strTableName, string.Format("zyh='{0}'", SqlValue(strZyh)));
            DataRow dr = dt.NewRow();
            dr["zyh"] = strZyh;
            if (strZm.ToUpper() == "Z")
                dr["AKC190"] = strJsbh;
            dr["prm_aka130"] = prm_aka130;
            dr["prm_ykb065"] = prm_ykb065;
            // js set to 1 marks the record settled, and CancelJs sets it back to 0.
            dr["js"] = 1;
            foreach (DataColumn dc in dt.Columns)
            {
                if (drRun.Table.Columns.Contains(dc.ColumnName))
                {
                    if (dc.DataType == typeof(decimal))
                        dr[dc.ColumnName] = ZnGeneral.GetValueDecimal(drRun[dc.ColumnName]);
                    else
                        dr[dc.ColumnName] = drRun[dc.ColumnName];
                }
            }
            // A fresh row is always built. When a record exists, its ID is copied in so
            // RunDataEdit targets that record.
            if (dt.Rows.Count == 0)
                MyDataConnection.RunSqlCommon.RunDataAdd(dr);
            else
            {
                dr["ID"]=dt.Rows[0]["ID"];
                MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            }
        }

        /// <summary>
        /// 取消结算
        /// </summary>
        /// <param name="strZm">M:门诊</param>
        /// <param name="strZyh"></param>
        public void CancelJs(string strZm,string strZyh)
        {
            string strTableName = (strZm.ToUpper() == "Z") ? "GZ_YBJSZY" : "GZ_YBJSMZ";
            // Only the js flag is cleared, and the record stays. Z in any case selects GZ_YBJSZY,
            // and anything else selects GZ_YBJSMZ.
            MyDataConnection.RunSqlCommon.RunMysql(string.Format("UPDATE {0} set js=0 where zyh='{1}'" ,strTableName, SqlValue(strZyh)));
        }

        /// <summary>
        /// 撤销门诊结算
        /// </summary>
        /// <param name="strZyh"></param>
        public bool CancelMzJs(string strZyh)
        {
            bool blReturn = false;
            // The first GZ_YBJSMZ row for zyh supplies the request values. Rows[0] throws when
            // there is none, before anything is sent.
            DataTable dt = MyDataConnection.MySql.GetDataTable("*", "GZ_YBJSMZ", string.Format("zyh='{0}'", SqlValue(strZyh)));

            XmlDocument xmlDoc = _yhXml.XmlInput();
            DataRow dr = dt.Rows[0];
            // strN and strV are paired by position, so both must keep the same length and order:
            // prm_aae011 gets "01", prm_ykc141 the operator, prm_aae036 the current time, and so
            // on.
            string[] strN = {   "prm_aae011",
                                "prm_ykc141",
                                "prm_aae036",
                                "prm_aae013",
                                "AKC190",
                                "prm_yab003",
                                "prm_aka130",
                                "prm_yka103",
                                "prm_ykb065",
                                "prm_aac001"};
            string[] strV = { "01",
                                ZnPublicClass.StrCzy,
                                ZnGeneral.GetDateTimeToString(DateTime.Now,19),
                                "费用有误",
                                dr["AKC190"].ToString(),
                                dr["prm_yab003"].ToString(),
                                dr["prm_aka130"].ToString(),
                                dr["prm_yka103"].ToString(),
                                dr["prm_ykb065"].ToString(),
                                dr["prm_aac001"].ToString()};
            _yhXml.NewXmlNode(ref xmlDoc, strN, strV);

            // Uses code 42, like both GetYb42 overloads.
            YhModel.YhScall dr1 = new YhModel.YhScall("42", xmlDoc.OuterXml.ToString());
            if (InterfacClass.Icall(ref dr1))
            {
                try
                {
                    // The inner catch handles any exception from the confirm step, so the outer
                    // catch sees only one thrown inside that handler.
                    try
                    {
                        // The local flag is reset only when the service confirms. Otherwise the
                        // pending transaction is cancelled.
                        if (InterfacClass.Iconfirm(dr1.astr_jylsh, dr1.astr_jyyzm))
                        {
                            // On confirmation the GZ_YBJSMZ record is kept, with js set to 0.
                            CancelJs("M",strZyh);
                            blReturn = true;
                            ZnGeneral.JbMess("取消结算成功！");
                        }
                        else
                        {
                            InterfacClass.Icancel(dr1.astr_jylsh);
                            ZnGeneral.JbMess("取消结算不成功，请重试!");
                        }
                    }
                    catch (Exception)
                    {
                        InterfacClass.Icancel(dr1.astr_jylsh);
                        ZnGeneral.JbMess("取消结算不成功，请重试!");
                    }
                }
                catch (Exception error)
                {
                    InterfacClass.Icancel(dr1.astr_jylsh);
                    ZnGeneral.JbMess(error.Message);
                }

            }
            return blReturn;
        }

        /// <summary>
        /// 更新用药封顶额度
        /// </summary>
        /// <param name="strZyh"></param>
        /// <param name="iNum"></param>
        /// <param name="dJe"></param>
        public static void UpYH_YBMAIN(string strZyh, int iNum, decimal dJe)
        {
            // Sets the admission's NUMS count and AKC264 amount, the same names as the nums and
            // akc264 fields sent in settlement requests. GetYb33 passes zeros.
            MyDataConnection.RunSqlCommon.RunMysql(string.Format("UPDATE YH_YBMAIN SET NUMS={0},AKC264={1} where ZY_ZYH='{2}'", iNum, dJe, SqlValue(strZyh)));
        }

        /// <summary>
        /// 入院类别控件赋值
        /// </summary>
        /// <param name="mcb"></param>
        /// <param name="strMz">Z:住院</param>
        /// <param name="strValue"></param>
        public static void SetComboBoxZflb(MyComboBox mcb, string strMz, string strValue)
        {
            // Lists AKA130 codes as "code.name". For Z only entries containing the character 院 are
            // kept, and for any other strMz only those without it, so an entry appears under
            // exactly one kind.
            mcb.Items.Clear();
            DataRow[] drIn = _dtYbdmb.Select("aaa100 = 'AKA130'");
            for (int i = 0; i < drIn.Length; i++)
            {
                string strZyh = drIn[i]["aaa102"].ToString().Trim() + "." + drIn[i]["aaa103"].ToString().Trim();
                if (strMz == "Z")
                {
                    if (strZyh.IndexOf("院") != -1)
                        mcb.Items.Add(strZyh);
                }
                else
                {
                    if (strZyh.IndexOf("院") == -1)
                        mcb.Items.Add(strZyh);
                }
            }
            // The text is set to strValue whether or not it matches an item.
            mcb.Text = strValue;
        }

        /// <summary>
        /// 设置药品类PRM_
        /// </summary>
        /// <param name="strMz"></param>
        public static Hashtable HsCs(string strMz)
        {
            // Each key is an upload field and each value the source column in the prescription
            // table, with empty meaning no source. Z adds bkc127 and yke509 and takes ake007 and
            // aae011 from zy_zxsj and zy_zxff. Any other value leaves those two unmapped.
            Hashtable hsTableStruct = new Hashtable();
            hsTableStruct.Add("aae072", "cf_cfh");                 //处方号
            hsTableStruct.Add("aka017", "");                           //项目序号,一个打包项目对应一个子项目(渡医无)    
            hsTableStruct.Add("ykc120", "ID");                           // 药品编码,医保服务机构给药品编的码(可维护)    
            hsTableStruct.Add("ake005", "ypmc");                           // 药品名称    
            hsTableStruct.Add("ake006", "xy_ym");                           // 英文名 
            hsTableStruct.Add("aka067", "xy_dw");                           // 单位    
            hsTableStruct.Add("aka070", "xy_jx");                          // 剂型    
            hsTableStruct.Add("aka074", "xy_gg");                           // 规格    
            hsTableStruct.Add("akc225", "xy_sj");                           // 数量    
            hsTableStruct.Add("akc226", "xy_xdwl");                          //用量    
            hsTableStruct.Add("aae019", "xy_se");                            //单价
            hsTableStruct.Add("yka091", "");                                // 医生编码（住院号）    
            hsTableStruct.Add("yka092", "");                                //医生名称（住院号）  
            hsTableStruct.Add("yka093", "");                                 // 医生编码（医生工号）    
            hsTableStruct.Add("yka094", "");                                 //医生名称（姓名） 
            hsTableStruct.Add("yka100", "");                                 //剂量单位
            hsTableStruct.Add("yka101", "");                                 //疗程     
            hsTableStruct.Add("yka102", "");                                 //用法     
            hsTableStruct.Add("yka103", "");                                 // 频次     
            hsTableStruct.Add("yke330", "");                                 // 用法备注     
            hsTableStruct.Add("yke508", "");                                 // 药品属性     
            hsTableStruct.Add("yka026", "");                               // 疗元病疾病编码，住院的入院诊断 
            if (strMz.ToUpper()=="Z")
            {
                hsTableStruct.Add("bkc127", "ID");                               // 本次住院周期
                hsTableStruct.Add("yke509", "");                                 // 特殊情况说明
                hsTableStruct.Add("ake007", "zy_zxsj");                               // 执行时间
                hsTableStruct.Add("aae011", "zy_zxff");                               // 执行经办人
            }
            else
            {
                hsTableStruct.Add("ake007", "");                               // 执行时间
                hsTableStruct.Add("aae011", "");                               // 执行经办人
            }
            return hsTableStruct;
        }

        /// <summary>
        /// 创建上传字段DataTable
        /// </summary>
        /// <param name="hs"></param>
        /// <returns></returns>
        public static DataTable GetScDataTable(Hashtable hs)
        {
            // One string column per key, in the Hashtable's enumeration order, which is not the
            // order the keys were added. The values are ignored.
            DataTable dtScSet = new DataTable();
            foreach (DictionaryEntry dictSetStruct in hs)
            {
                dtScSet.Columns.Add(dictSetStruct.Key.ToString(), typeof(string));
            }
            return dtScSet;
        }

        /// <summary>
        /// //费用传输控件赋值
        /// </summary>
        public static void SetComboBox(MyComboBox mcb, string strBm)
        {
            // Wraps one control and its code type in a one-entry table for the overload below.
            SetComboBox(new Hashtable { { mcb, strBm } });
        }

        /// <summary>
        /// //费用传输控件赋值
        /// </summary>
        public static void SetComboBox(Hashtable hsCombox_Bm)
        {
            foreach (DictionaryEntry dictSetStruct in hsCombox_Bm)
            {
                MyComboBox mcb = (MyComboBox)dictSetStruct.Key;
                mcb.Items.Clear();
                // Entries for the code type are sorted by aaa102 and listed as code.name, and the
                // first one is selected. A code type with no entries leaves the list empty.
                DataRow[] drIn = _dtYbdmb.Select(string.Format("aaa100 = '{0}'", dictSetStruct.Value), "aaa102");
                for (int i = 0; i < drIn.Length; i++)
                {
                    mcb.Items.Add(drIn[i]["aaa102"].ToString().Trim() + "." + drIn[i]["aaa103"].ToString().Trim());
                }
                if (mcb.Items.Count > 0)
                    mcb.Text = mcb.GetItemText(mcb.Items[0]);
            }
        }

    }
}
