/*
 * Runs medical-insurance transactions by code and moves their data between the insurer interface
 * and local tables and screens. Each method builds a PzhCallModel from a transaction code and
 * parameters, sends it with PzhInterfacClass.Call and turns the XML reply in cm.astr_jysc_xml into
 * a DataRow or DataTable through the shared YhXmlClass instance. Password change, settlement and
 * settlement cancel then confirm the transaction by serial number and check code, and cancel it if
 * the confirm fails. Catalogue downloads rename reply fields into the caller's table through a
 * field map. Outpatient settlement builds fee-detail XML, stores the reply locally and shows it in
 * a form's text boxes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using TorbeTro;
using MyDataConnection = TorbeTro.MyDataConnection;
using TorbeTro.MyControl;
using TorbeTro.SelteVia;
using MelnoVex.MyClass;
using ElroNex.PzhFrm;
using ElroNex.PzhModel;
using System.Xml;

namespace ElroNex.MyClass
{
    public class PzhHisClass
    {
        /// <summary>
        /// One parser instance is shared by every method here for both reading replies and building
        /// the settlement XML.
        /// </summary>
        private static readonly YhXmlClass _yhXml = new YhXmlClass();
        private static DataTable dtYbdmb;
        /// <summary>
        /// Loads GZ_YBDMB on first read and keeps it for the rest of the process, so later changes
        /// to that table are not seen. A null result from the load leaves the field null, so the
        /// next read tries again.
        /// </summary>
        public static DataTable _dtYbdmb { get {
            if (dtYbdmb == null)
            {
                dtYbdmb = MyDataConnection.MySql.GetDataTable("GZ_YBDMB");
            }
            return dtYbdmb;
                } }
        /// <summary>
        /// Operator code sent in the password change (aae011), settlement (ykc106) and settlement
        /// cancel (bkc131) requests.
        /// </summary>
        private static string strCzy = "system";
        /// <summary>
        /// 修改密码
        /// </summary>
        public static void GetYb02()
        {
            // A cancelled or empty choice in the card-type dialog ends the method before any call
            // is made.
            string sType = GetKtype("卡类型");
            if (string.IsNullOrEmpty(sType)) return;
            PzhCallModel cm = new PzhCallModel("02", new Hashtable { { "akc022", sType} }, new Hashtable { { "aae011", strCzy } });
            // A failed call shows nothing here, and nothing is confirmed or cancelled.
            if (PzhInterfacClass.Call(ref cm))
            {
                // 确认交易
                if (PzhInterfacClass.Confirm(cm.astr_jylsh, cm.astr_jyyzm, ""))
                {
                    ZnGeneral.JbMess("密码修改成功!");
                }
                else
                {
                    // A failed confirm cancels the transaction by its serial number, so no
                    // half-finished password change stays open.
                    PzhInterfacClass.Cancel(cm.astr_jylsh, "");
                    ZnGeneral.JbMess("密码修改不成功，请重试!");
                }
            }
        }

        /// <summary>
        /// 查询人员信息
        /// </summary>
        /// <returns></returns>
        public static DataRow GetYb03()
        {
            return GetYb0304("03");
        }
        /// <summary>
        /// 查询参保信息
        /// </summary>
        /// <returns></returns>
        public static DataRow GetYb04()
        {
            return GetYb0304("04");
        }

        /// <summary>
        /// 查询参保信息
        /// </summary>
        /// <returns></returns>
        private static DataRow GetYb0304(string strJyh)
        {
            // Transactions 03 and 04 differ only in their code; both need a card type from the
            // dialog.
            string sType = GetKtype("卡类型");
            if (string.IsNullOrEmpty(sType)) return null;
            PzhCallModel cm = new PzhCallModel(strJyh, new Hashtable { { "akc022", sType } });
            if (PzhInterfacClass.Call(ref cm))
            {
                // Only a single row is taken from the reply. Callers get null when the dialog is
                // cancelled or the call fails, so they must check for it.
                DataRow dr = _yhXml.GetXmlToDr(cm.astr_jysc_xml);
                return dr;
            }
            return null;
        }

        /// <summary>
        /// 查询不确定交易
        /// </summary>
        public static void GetYb98()
        {
            // The query for uncertain transactions sends no parameters.
            PzhCallModel cm = new PzhCallModel("98");
            if (PzhInterfacClass.Call(ref cm))
            {
                DataTable dt = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                // The reply table must not be null here. An empty one shows a message and a
                // non-empty one opens a grid.
                if (dt.Rows.Count == 0)
                {
                    ZnGeneral.JbMess("没有不确定交易!");
                }
                else
                {
                    ZnGeneral.GridShow(dt, "");
                }
            }
        }
        /// <summary>
        /// 查询医院信息
        /// </summary>
        public static void GetYb66(ref DataTable dt) {
            // The dictionary query sends two empty tables.
            PzhCallModel cm = new PzhCallModel("66", new Hashtable(), new Hashtable());
            if (PzhInterfacClass.Call(ref cm))
            {
                DataTable dtJs = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                // The caller's rows are replaced only after a successful call; on failure the
                // table is left as it was. Clearing the primary key stops repeated key values in
                // the reply from being rejected when rows are added.
                dt.Rows.Clear();
                dt.PrimaryKey = null;
                foreach (DataRow item in dtJs.Rows)
                {
                    DataRow dr = dt.NewRow();
                    // Reply fields are spread across differently named local columns; for example
                    // the reply's aaa101 goes to local aaa103 and its aae013 goes to local AAA101.
                    dr["AAA100"] = item["column_name"];
                    dr["aaa102"] = item["column_value"];
                    dr["aaa103"] = item["aaa101"];
                    dr["AAA101"] = item["aae013"];
                    dt.Rows.Add(dr);
                }
            }
            else
            {
                ZnGeneral.JbMess("数据获取失败!");
            }
        }

        /// <summary>
        /// 查询医师和门诊大病、住院重症病医师
        /// </summary>
        private static string GetYb60(string strLx)
        {
            string strYsbm = string.Empty;
            // The cast to Hashtable picks the constructor overload that takes a parameter table,
            // passing null.
            PzhCallModel cm = new PzhCallModel("60", (Hashtable)null);
            if (PzhInterfacClass.Call(ref cm))
            {
                DataTable dt = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                // Only the first reply row is read. The result stays empty when the call fails,
                // the reply has no rows, or strLx matches none of the cases.
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    switch (strLx)
                    {
                        // Each catalogue category reads its own reply column; the material and
                        // chronic-disease cases both read ykf204.
                        case "药品":
                            strYsbm = dr["ykf201"].ToString();
                            break;
                        case "诊疗":
                            strYsbm = dr["ykf202"].ToString();
                            break;
                        case "材料":
                            strYsbm = dr["ykf204"].ToString();
                            break;
                        case "门诊慢特病":
                            strYsbm = dr["ykf204"].ToString();
                            break;
                        case "住院重症病":
                            strYsbm = dr["ykf205"].ToString();
                            break;
                    }
                }
            }
            else
            {
                ZnGeneral.JbMess("数据获取失败!");
            }
            return strYsbm;
        }

        /// <summary>
        /// 查询目录 药品
        /// </summary>
        public static void GetYb61(ref DataTable dt)
        {
            GetYb6161a(ref dt, "61", "药品");
        }

        /// <summary>
        /// 分页查询目录
        /// </summary>
        public static void GetYb6161a(ref DataTable dt, string strJybh, string strLx)
        {
            // Fetches at most 100 pages. Each page asks for the block starting at offset i * 3000,
            // so page 0 starts at 0, page 2 at 6000 and page 99 at 297000.
            for (int i = 0; i < 100; i++)
            {
                // Every page sends the same fixed aae036 date; only the xzts offset changes.
                Hashtable ht = new Hashtable()
                {
                    {"aae036", "1900-01-01"},
                    {"xzts", i * 3000}
                };
                PzhCallModel cm = new PzhCallModel(strJybh, ht, new Hashtable());
                // A failed page call does not stop the loop; the next offset is tried.
                if (PzhInterfacClass.Call(ref cm))
                {
                    DataTable dtBak = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                    // Keys are reply field names and values are local column names. The same reply
                    // field can feed only one column, because Hashtable.Add throws on a repeated
                    // key.
                    Hashtable hsUp = new Hashtable();
                    {
                        hsUp.Add("aka060", "AKE001");
                        hsUp.Add("aka061", "AKE002");
                        hsUp.Add("aka066", "AKA020");
                        hsUp.Add("aka082", "AKE003");
                        hsUp.Add("aka065", "AKA063");
                        hsUp.Add("aka067", "AKA052");
                        hsUp.Add("aka073", "AKA074");
                        hsUp.Add("aka078", "YAA027");
                        hsUp.Add("aka076", "BKA005");
                        hsUp.Add("aka077", "YKA007");
                        hsUp.Add("aae013", "AAE013");
                        hsUp.Add("aka071", "AKA057");
                        hsUp.Add("aka074", "AKA057_JM");
                        hsUp.Add("aka075", "AKA057_GS");
                        hsUp.Add("aka081", "AKA057_SY");
                        hsUp.Add("aka083", "AKA057_DB");
                        hsUp.Add("aka079", "AKA070_CN");
                    }
                    // Rows are appended, not replaced, so the caller's table gathers every page.
                    UpDataYp(dtBak, ref dt, hsUp, strLx);
                    // The same reply is read again as a single row to get its recordcount.
                    DataRow dr = _yhXml.GetXmlToDr(cm.astr_jysc_xml);
                    // A count below 3000 ends the loop. For example, a reply with recordcount 2500
                    // on page 0 stops after one page, while a count of 3000 asks for the next
                    // offset.
                    if (ZnGeneral.GetValueInt(dr["recordcount"]) < 3000) return;
                }
            }
        }

        /// <summary>
        /// 目录保存到数据表
        /// </summary>
        private static void UpDataYp(DataTable dtBak, ref DataTable dt, Hashtable hs, string strLx)
        {
            // Clearing the primary key lets catalogue rows with repeated codes be added without a
            // constraint error.
            dt.PrimaryKey = null;
            foreach (DataRow drBak in dtBak.Rows)
            {
                DataRow dr = dt.NewRow();
                // Every key must be a column of the reply and every value a column of dt, or the
                // DataRow indexer throws and the rows not yet added are lost.
                foreach (DictionaryEntry item in hs)
                {
                    dr[item.Value.ToString()] = drBak[item.Key.ToString()];
                }
                // An empty category, as passed by GetYb90, leaves aka057_lx at its default value.
                if (!string.IsNullOrEmpty(strLx))
                {
                    dr["aka057_lx"] = strLx;
                }
                dt.Rows.Add(dr);
            }
        }

        /// <summary>
        /// 查询目录 诊疗项目
        /// </summary>
        public static void GetYb92(ref DataTable dt)
        {
            // The treatment catalogue comes in a single call, with no paging, unlike GetYb6161a.
            Hashtable ht = new Hashtable()
            {
                {"aae036", "1900-01-01"}
            };
            PzhCallModel cm = new PzhCallModel("92", ht, new Hashtable());
            if (PzhInterfacClass.Call(ref cm))
            {
                DataTable dtBak = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                // The reply's aka092 feeds YAA027 here, while the material map sends the same
                // reply field to AKA057_DB.
                Hashtable hsUp = new Hashtable();
                {
                    hsUp.Add("aka090", "AKE001");
                    hsUp.Add("aka091", "AKE002");
                    hsUp.Add("aka066", "AKA020");
                    hsUp.Add("aka071", "AKA057");
                    hsUp.Add("aka092", "YAA027");
                    hsUp.Add("aka065", "AKA063");
                    hsUp.Add("aka073", "AKA052");
                }
                UpDataYp(dtBak, ref dt, hsUp, "诊疗");
            }
        }

        /// <summary>
        /// 查询目录 材料
        /// </summary>
        public static void GetYb303(ref DataTable dt)
        {
            Hashtable ht = new Hashtable()
            {
                {"aae036", "1900-01-01"}
            };
            // The materials catalogue is one call with the fixed date; rows are tagged with the
            // material category.
            PzhCallModel cm = new PzhCallModel("303", ht, new Hashtable());
            if (PzhInterfacClass.Call(ref cm))
            {
                DataTable dtBak = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                Hashtable hsUp = new Hashtable();
                {
                    hsUp.Add("aka090", "AKE001");
                    hsUp.Add("aka091", "AKE002");
                    hsUp.Add("aka066", "AKA020");
                    hsUp.Add("aka093", "AKA057");
                    hsUp.Add("aka094", "YAA027");
                    hsUp.Add("aka065", "AKA063");
                    hsUp.Add("aka096", "AKA052");
                    hsUp.Add("aka092", "AKA057_DB");
                    hsUp.Add("aka072", "AAE013");
                }
                UpDataYp(dtBak, ref dt, hsUp, "材料");
            }
        }
        /// <summary>
        /// 查询目录 服务
        /// </summary>
        public static void GetYb63(ref DataTable dt)
        {
            Hashtable ht = new Hashtable()
            {
                {"aae036", "1900-01-01"}
            };
            // The service catalogue maps only code, name and aka071; the reply's aka071 goes to
            // AKA063 here but to AKA057 in the treatment map.
            PzhCallModel cm = new PzhCallModel("63", ht, new Hashtable());
            if (PzhInterfacClass.Call(ref cm))
            {
                DataTable dtBak = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                Hashtable hsUp = new Hashtable();
                {
                    hsUp.Add("aka100", "AKE001");
                    hsUp.Add("aka106", "AKE002");
                    hsUp.Add("aka071", "AKA063");
                }
                UpDataYp(dtBak, ref dt, hsUp, "服务");
            }
        }

        /// <summary>
        /// 查询目录 疾病
        /// </summary>
        public static void GetYb90(ref DataTable dt)
        {
            Hashtable ht = new Hashtable()
            {
                {"aae036", "1900-01-01"}
            };
            PzhCallModel cm = new PzhCallModel("90", ht, new Hashtable());
            if (PzhInterfacClass.Call(ref cm))
            {
                DataTable dtBak = _yhXml.GetXmlToDt(cm.astr_jysc_xml);
                Hashtable hsUp = new Hashtable();
                {
                    // Reply and local names are the same for the disease catalogue. DataRow
                    // lookups by name ignore case, so AKA020 also matches a reply column named
                    // aka020.
                    hsUp.Add("aka120", "AKA120");
                    hsUp.Add("aka121", "AKA121");
                    hsUp.Add("AKA020", "AKA020");
                    hsUp.Add("AAE013", "AAE013");
                }
                UpDataYp(dtBak, ref dt, hsUp, "");
            }
        }

        /// <summary>
        /// 科室上传
        /// </summary>
        public static void GetYb100a()
        {
            //上传
            string strXz = GetKtype("险种");
            // An empty insurance-type choice stops the upload before any local data is read.
            if (string.IsNullOrEmpty(strXz)) return;
            Hashtable ht = new Hashtable()
            {
                {"aae140", strXz}
            };
            DataTable dt = new DataTable();
            dt.Columns.Add("aaz307", typeof(string));  // O,科室代码'10010001'
            dt.Columns.Add("akf001", typeof(string));  // 科室名称
            dt.Columns.Add("aae386", typeof(string));  // 原始科室编码
            dt.Columns.Add("akf015", typeof(string));  // 可用床位数

            // Dictionary 152 supplies department codes (JC_DICTBM) and names (JC_DICTMC).
            DataTable dtKs = ZnGeneral.GetDictDt(152);

            // Counts the bed records for each department name, used below as the available bed
            // count.
            DataTable dtCws = MyDataConnection.RunSqlCommon.GetDataTableSql("SELECT zy_bs,  count(id) as num  FROM  zy_cwset group by zy_bs", null, "");
            foreach (DataRow drKs in dtKs.Rows)
            {
                DataRow dr = dt.NewRow();
                dr["aaz307"] = drKs["JC_DICTBM"];
                dr["akf001"] = drKs["JC_DICTMC"];
                dr["aae386"] = drKs["JC_DICTMC"];
                // Beds are matched to departments by name. A department with 12 zy_cwset rows
                // sends 12, and one with no rows sends 100.
                DataRow[] drs = dtCws.Select($"zy_bs='{drKs["JC_DICTMC"]}'");
                if (drs.Length > 0)
                {
                    dr["akf015"] = drs[0]["num"];
                }
                else
                {
                    dr["akf015"] = 100;
                }
                dt.Rows.Add(dr);
            }
            // The table is sent as the dataset named datasetks together with the insurance-type
            // parameter.
            PzhCallModel cm = new PzhCallModel("100a", ht, "datasetks", dt);
            if (PzhInterfacClass.Call(ref cm))
            {
                ZnGeneral.JbMess("科室上传成功!");
            }
            else
            {
                ZnGeneral.JbMess("科室上传失败!");
            }

        }

        /// <summary>
        /// 人员上传
        /// </summary>
        public static void GetYb101a()
        {
            //上传
            string strXz = GetKtype("险种");
            if (string.IsNullOrEmpty(strXz)) return;
            Hashtable ht = new Hashtable()
            {
                {"aae140", strXz}
            };
            DataTable dt = new DataTable();
            dt.Columns.Add("aaz307", typeof(string));  // O,科室代码'10010001'
            dt.Columns.Add("aac003", typeof(string)); //O,姓名
            dt.Columns.Add("aac004", typeof(string)); //O,性别代码  1
            dt.Columns.Add("aac002", typeof(string)); //R，专业人员专用证代码
            dt.Columns.Add("aaz263", typeof(string));  // 社保经办人员编码
            dt.Columns.Add("akc049", typeof(string)); //O,职称'主任'
            dt.Columns.Add("akc054", typeof(string)); //O,医生级别
            dt.Columns.Add("akc056", typeof(string)); //O,住院医师级别
            dt.Columns.Add("akc281", typeof(string)); //O,医师执业范围
            dt.Columns.Add("aae005", typeof(string)); //R,联系方式
            dt.Columns.Add("aae130", typeof(string)); //O,备注
            dt.Columns.Add("tujpg", typeof(string));  // 图像
            DataTable dtKs = ZnGeneral.GetDictDt(152);
            // Only staff flagged as outpatient or inpatient doctors are uploaded.
            DataTable dt1 = MyDataConnection.RunSqlCommon.GetDataTableSql($"SELECT * FROM  YY_DWRYB where MZYS={MyDataConnection.MySql.SqlBit(true)} or ZYYS= {MyDataConnection.MySql.SqlBit(true)} ");

            foreach (DataRow drYs in dt1.Rows)
            {
                DataRow dr = dt.NewRow();
                // 科室代码
                DataRow[] drs = dtKs.Select($"JC_DICTMC='{drYs["YY_KS"]}'");
                if (drs.Length == 0)
                {
                    dr["aaz307"] = drYs["YY_KS"];
                }
                else
                {
                    dr["aaz307"] = drs[0]["JC_DICTBM"];
                }
                dr["aac003"] = drYs["YY_XM"];
                dr["aac004"] = drYs["YY_XB"];
                // This field gets the same fixed value for every person, not a value from the
                // staff row.
                dr["aac002"] = "000000000000000000";
                dr["aaz263"] = drYs["US_BH"];
                dr["akc049"] = drYs["YY_ZC"];
                dr["akc054"] = "";
                dr["akc056"] = "";
                dr["akc281"] = drYs["YY_ZY"];
                dr["aae005"] = drYs["YY_DH"];
                dr["aae130"] = drYs["YY_BZ"];
                dr["tujpg"] = "";
                dt.Rows.Add(dr);
            }

            // Staff rows go as the dataset datasetys.
            PzhCallModel cm = new PzhCallModel("101a", ht, "datasetys", dt);
            if (PzhInterfacClass.Call(ref cm))
            {
                ZnGeneral.JbMess("科室上传成功!");
            }
            else
            {
                ZnGeneral.JbMess("科室上传失败!");
            }

        }

        /// <summary>
        /// 结算病人数据
        /// </summary>
        /// <returns></returns>
        public static decimal GetYb11(Hashtable hsKz, Hashtable hsSr, DataTable dtCfq, DataRow drCfmx, DataTable dtYpxxb, GroupBox groupBox1)
        {
            // Hashtable.Add throws if hsSr already has any of these keys, so each call needs a
            // fresh input table. The caller's table is changed in place.
            hsSr.Add("ykc101", drCfmx["CF_CFH"]);
            // The department code comes from dictionary 152 when the prescription's department
            // name matches; otherwise the name itself is sent.
            DataRow[] drs = ZnGeneral.GetDictDt(152).Select($"JC_DICTMC='{drCfmx["CF_KS"]}'");
            if (drs.Length > 0)
            {
                hsSr.Add("ykc102", drs[0]["JC_DICTBM"]);
            }
            else
            {
                hsSr.Add("ykc102", drCfmx["CF_KS"]);
            }

            // The doctor's staff number is found by name, with quotes doubled for the SQL text; if
            // there is no match the name itself is sent as ykc103.
            DataTable dt1 = MyDataConnection.MySql.GetDataTable("*", "YY_DWRYB", $"YY_XM='{drCfmx["CF_YS"].ToString().Replace("'", "''")}'");
            if (dt1.Rows.Count > 0)
            {
                hsSr.Add("ykc103", dt1.Rows[0]["US_BH"]);
            }
            else
            {
                hsSr.Add("ykc103", drCfmx["CF_YS"]);
            }

            hsSr.Add("ykc106", strCzy);
            hsSr.Add("yka898", "是");
            hsSr.Add("yka899", "是");
            hsSr.Add("yka903", "1");
            // Must run after ykc102 and ykc103 are added, because GetXmlMzmx copies them into
            // every drug and treatment detail row.
            string strXmlFymx = GetXmlMzmx(hsSr, drCfmx, dtCfq, dtYpxxb);
            // The parameter table and the fee-detail XML string go to transaction 11.
            PzhCallModel cm = new PzhCallModel("11", hsKz, strXmlFymx);
            if (PzhInterfacClass.Call(ref cm))
            {
                DataRow dr = _yhXml.GetXmlToDr(cm.astr_jysc_xml);
                if (dr != null && PzhInterfacClass.Confirm(cm.astr_jylsh, cm.astr_jyyzm, ""))
                {
                    // The result is stored locally under the prescription number once the
                    // transaction is confirmed.
                    UpYbJs("M", drCfmx["CF_CFH"].ToString(), dr);

                    // The returned amount is yka100 minus yka137 from the reply. For example,
                    // 120.00 and 80.50 give 39.50.
                    decimal dSe = ZnGeneral.GetValueDecimal(dr["yka100"]) - ZnGeneral.GetValueDecimal(dr["yka137"]);

                    //加载Groupbox
                    foreach (Control item in groupBox1.Controls)
                    {
                        // Only MyTextBox controls placed directly in the group box are filled,
                        // each from the reply column with the same name as the box; other boxes
                        // keep their text.
                        if (item is MyTextBox box)
                        {
                            if (dr.Table.Columns.Contains(box.Name))
                            {
                                box.Text = dr[box.Name].ToString();
                            }
                        }
                    }
                    return dSe;
                }
                else
                {
                    // A successful call whose response cannot be read as a row, or whose confirm
                    // fails, is cancelled on the insurer side, so no unconfirmed settlement stays
                    // open.
                    PzhInterfacClass.Cancel(cm.astr_jylsh, "");
                    ZnGeneral.JbMess("补偿结算不成功，请重试!");
                }
            }
            // Zero is also returned when the call fails or the settlement is cancelled, so callers
            // cannot tell these cases from a real zero amount.
            return 0;
        }

        /// <summary>
        /// 取消补偿结算
        /// </summary>
        /// <param name="akc190">住院号</param>
        /// <param name="aac001">个人编号</param>
        /// <param name="aae140">险种类型</param>
        /// <param name="yka026">起付标准</param>
        /// <param name="yka100">总费用</param>
        /// <param name="ykh011">医院等级</param>
        public static bool GetYb12(string akc190, string aac001, string ykc101, string aae140, string yka026, string yka100, string ykh011, string yka136, string yka137)
        {
            bool blSuccess = false;
            // The key table names the case, person, prescription number and insurance type of the
            // settlement to cancel.
            Hashtable hsKz = new Hashtable()
            {
                { "akc190", akc190},
                { "aac001",aac001},
                { "ykc101",ykc101},
                { "aae140",aae140}
            };
            Hashtable hsSr = new Hashtable();
            hsSr.Add("yka026", yka026);
            hsSr.Add("yka100", yka100);
            hsSr.Add("ykh011", ykh011);
            hsSr.Add("yka136", yka136);
            hsSr.Add("yka137", yka137);
            hsSr.Add("bkc131", strCzy);  // 操作员
            // yab003 is always sent empty.
            hsSr.Add("yab003", "");
            PzhCallModel cm = new PzhCallModel("12", hsKz, hsSr);
            if (PzhInterfacClass.Call(ref cm))
            {
                // The local settlement row is deleted, and the cancel reported, only when the
                // confirm succeeds; otherwise the cancel is withdrawn on the insurer side.
                if (PzhInterfacClass.Confirm(cm.astr_jylsh, cm.astr_jyyzm, ""))
                {
                    CancelJs("M", ykc101);
                    blSuccess = true;
                    ZnGeneral.JbMess("取消结算成功！");
                }
                else
                {
                    PzhInterfacClass.Cancel(cm.astr_jylsh, "");
                    ZnGeneral.JbMess("取消结算不成功，请重试!");
                }
            }
            // False means either the call failed, with no message from this method, or the confirm
            // failed and the cancel was withdrawn.
            return blSuccess;
        }


        private static void UpYbJs(string strZm, string strDjh, DataRow drRun, string strXm = "")
        {
            // Only "Z", in any case, selects the inpatient table; every other value, including
            // "M", uses the outpatient table.
            string sTable = strZm.ToUpper() == "Z" ? "YH_ZYJSB" : "YH_MZJSB";
            // Quotes in the document number are doubled. An empty result means the settlement is
            // new.
            DataTable dt = MyDataConnection.MySql.GetDataTable("*", sTable, $"DJH='{strDjh?.Replace("'", "''")}'");
            DataRow dr;
            if (dt.Rows.Count == 0)
            {
                // The new row is created but not added to dt, so dt.Rows.Count stays 0 and the
                // check below can tell an insert from an update.
                dr = dt.NewRow();
            }
            else
            {
                dr = dt.Rows[0];
            }
            // These renames run on a freshly loaded table each call. They give local columns the
            // response field names so that the loop below can copy values by name; the table's own
            // names come back before the row is written.
            var cols = new System.Collections.Generic.List<string>();
            // The original names are kept by position so that the loop near the end can restore
            // them.
            foreach (DataColumn dc in dt.Columns) cols.Add(dc.ColumnName);
            // Each of these columns must exist in the local table. A missing one makes the lookup
            // return null and the rename throw before anything is saved.
            dr.Table.Columns["yka100"].ColumnName = "AKC264";
            dr.Table.Columns["yka061"].ColumnName = "AKC228";
            dr.Table.Columns["yka310"].ColumnName = "YKA318";
            dr.Table.Columns["yka060"].ColumnName = "YKA319";
            dr.Table.Columns["yka314"].ColumnName = "YKA270";
            dr.Table.Columns["ykh011"].ColumnName = "YKA130";
            dr.Table.Columns["ake029"].ColumnName = "YKA330";
            dr.Table.Columns["tsbz"].ColumnName = "YKA334";
            dr.Table.Columns["ame001"].ColumnName = "YKA335";
            dr.Table.Columns["yka190"].ColumnName = "YKA530";
            dr.Table.Columns["yka136"].ColumnName = "YKA065";
            dr.Table.Columns["yka137"].ColumnName = "YKA133";
            dr.Table.Columns["aae140"].ColumnName = "YKA316";
            dr.Table.Columns["akc021"].ColumnName = "YKB037";
            dr.Table.Columns["ake039_jm"].ColumnName = "YKC107";
            dr.Table.Columns["ake039_xnh"].ColumnName = "YKE040";
            dr.Table.Columns["ake039_qt"].ColumnName = "YKE038";

            dr["DJH"] = strDjh;
            if (strZm.ToUpper() == "M")
            {
                // strXm defaults to empty, and GetYb11 does not pass it, so outpatient rows
                // written from there get an empty aac003.
                dr["aac003"] = strXm;
            }
            // Copies every local column that has a reply column of the same name, ignoring case.
            // Decimal columns go through GetValueDecimal so that text or empty values in the reply
            // can be stored.
            foreach (DataColumn dc in dt.Columns)
            {
                if (drRun.Table.Columns.Contains(dc.ColumnName))
                {
                    if (dc.DataType == typeof(decimal))
                    {
                        dr[dc.ColumnName] = ZnGeneral.GetValueDecimal(drRun[dc.ColumnName]);
                    }
                    else
                    {
                        dr[dc.ColumnName] = drRun[dc.ColumnName];
                    }
                }
            }
            for (int i = 0; i < cols.Count; i++) dt.Columns[i].ColumnName = cols[i];
            // Saves the row as a new record when no row was loaded and as an edit of the loaded
            // row otherwise.
            if (dt.Rows.Count == 0)
            {
                MyDataConnection.RunSqlCommon.RunDataAdd(dr);

            }
            else
            {
                MyDataConnection.RunSqlCommon.RunDataEdit(dr);
            }
        }

        public static void CancelJs(string strZm, string strZyh)
        {
            // Uses the same table choice as UpYbJs and deletes every row with that document
            // number; GetYb12 calls it with "M" and the prescription number.
            string sTable = strZm.ToUpper() == "Z" ? "YH_ZYJSB" : "YH_MZJSB";
            MyDataConnection.RunSqlCommon.RunDataDel(sTable, $"DJH='{strZyh?.Replace("'", "''")}'", "");
        }


        /// <summary>
        ///      查询卡类型
        /// </summary>
        private static string GetKtype(string strLx)
        {
            string strKlx = "";
            // The dialog is modal. Its choice is used only when it closes with OK; otherwise the
            // empty string is returned and callers stop.
            Frm卡类型 frm = new Frm卡类型(strLx);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                strKlx = frm._strKtype;
            }
            // The form is disposed whether or not a choice was made.
            frm.Dispose();
            return strKlx;
        }

        /// <summary>
        /// 结算XML
        /// </summary>
        /// <returns></returns>
        private static string GetXmlMzmx(Hashtable hs, DataRow drCfmx, DataTable dtCfq, DataTable dtYpxxb)
        {
            // Creates a gb2312 document with a data root; the header, then the three detail
            // datasets, are added to it in that order.
            XmlDocument doc = _yhXml.XmlInput("gb2312", "data");
            // nums is set to the count of all detail rows across the three datasets and overwrites
            // any nums the caller put in hs.
            hs["nums"] = dtCfq.Rows.Count;
            // Every entry of hs becomes part of the header node, including the keys GetYb11 added.
            _yhXml.NewXmlNode(ref doc, "data", hs);
            DataTable dtYp = new DataTable();
            dtYp.Columns.Add("ykc120", typeof(string));
            dtYp.Columns.Add("aka060", typeof(string));
            dtYp.Columns.Add("aka079", typeof(string));
            dtYp.Columns.Add("aka061", typeof(string));
            dtYp.Columns.Add("aka067", typeof(string));
            dtYp.Columns.Add("aka073", typeof(string));
            dtYp.Columns.Add("aka065", typeof(string));
            dtYp.Columns.Add("yka200", typeof(decimal));
            dtYp.Columns.Add("yka201", typeof(decimal));
            dtYp.Columns.Add("yka202", typeof(decimal));
            dtYp.Columns.Add("aka068", typeof(decimal));
            dtYp.Columns.Add("aka069", typeof(decimal));
            dtYp.Columns.Add("aka067_yn", typeof(string));
            dtYp.Columns.Add("aka070", typeof(string));
            dtYp.Columns.Add("bkc048", typeof(string));
            dtYp.Columns.Add("bkc049", typeof(string));
            dtYp.Columns.Add("aaz307", typeof(string));
            dtYp.Columns.Add("aae386", typeof(string));
            dtYp.Columns.Add("bkc045", typeof(string));
            dtYp.Columns.Add("aka074", typeof(decimal));
            dtYp.Columns.Add("bkc014", typeof(string));

            DataTable dtZl = new DataTable();
            dtZl.Columns.Add("ykc120", typeof(string));
            dtZl.Columns.Add("aka090", typeof(string));
            dtZl.Columns.Add("aka079", typeof(string));
            dtZl.Columns.Add("aka091", typeof(string));
            dtZl.Columns.Add("aka065", typeof(string));
            dtZl.Columns.Add("aka067", typeof(string));
            dtZl.Columns.Add("yka200", typeof(decimal));
            dtZl.Columns.Add("yka201", typeof(decimal));
            dtZl.Columns.Add("yka202", typeof(decimal));
            dtZl.Columns.Add("aka073", typeof(string));
            dtZl.Columns.Add("aka068", typeof(decimal));
            dtZl.Columns.Add("aka069", typeof(decimal));
            dtZl.Columns.Add("aka067_yn", typeof(string));
            dtZl.Columns.Add("aka070", typeof(string));
            dtZl.Columns.Add("bkc048", typeof(string));
            dtZl.Columns.Add("bkc049", typeof(string));
            dtZl.Columns.Add("aaz307", typeof(string));
            dtZl.Columns.Add("aae386", typeof(string));
            dtZl.Columns.Add("bkc045", typeof(string));
            dtZl.Columns.Add("aka074", typeof(decimal));
            dtZl.Columns.Add("bkc014", typeof(string));

            DataTable dtCw = new DataTable();
            dtCw.Columns.Add("ykc120", typeof(string));
            dtCw.Columns.Add("aka100", typeof(string));
            dtCw.Columns.Add("aka102", typeof(string));
            dtCw.Columns.Add("yka200", typeof(decimal));
            dtCw.Columns.Add("yka201", typeof(decimal));
            dtCw.Columns.Add("yka202", typeof(decimal));
            // The index i of each prescription detail row becomes its ykc120 sequence number, so
            // numbers are shared across the three datasets and can have gaps in each one. For
            // example, rows 0 drug, 1 treatment, 2 drug give the drug set numbers 0 and 2.
            for (int i = 0; i < dtCfq.Rows.Count; i++)
            {
                DataRow drmx = dtCfq.Rows[i];
                // The drug record is matched by name, specification and unit; the first match
                // decides the category.
                DataRow[] drYp = dtYpxxb.Select($"YP_MC='{drmx["XY_YM"]}' AND YP_GG='{drmx["XY_GG"]}' AND YP_DWX='{drmx["XY_DW"]}'");
                // With no matching drug record the category stays "1". A MEDTYPE containing 甲
                // gives 1, one containing 乙 gives 2, and any other text gives 3.
                string strYblb = "1";
                if (drYp.Length > 0)
                {
                    if (drYp[0]["MEDTYPE"].ToString().IndexOf("甲") != -1)
                    {
                        strYblb = "1";
                    }
                    else if (drYp[0]["MEDTYPE"].ToString().IndexOf("乙") != -1)
                    {
                        strYblb = "2";
                    }
                    else
                    {
                        strYblb = "3";
                    }
                }
                // Rows whose XY_DS contains 药品 go to the drug set. Those containing 诊疗 go to the
                // treatment set, and all remaining rows, whatever their text, go to the third set.
                if (drmx["XY_DS"].ToString().IndexOf("药品") != -1)
                {
                    DataRow drYl = dtYp.NewRow();
                    drYl["ykc120"] = i.ToString();   //结算明细记录序号
                    drYl["aka060"] = drmx["YPMC"];
                    drYl["aka079"] = drmx["XMBM"];
                    drYl["aka061"] = drmx["XY_YM"];
                    drYl["aka067"] = drmx["XY_DW"];
                    drYl["aka073"] = drmx["XY_GG"];
                    drYl["aka065"] = strYblb;
                    drYl["yka200"] = drmx["XY_SJ"];
                    drYl["yka201"] = drmx["XY_ZJL"];
                    drYl["yka202"] = drmx["XY_SE"];
                    drYl["aka068"] = drmx["XY_DJL"];
                    drYl["aka069"] = drmx["ZY_CS"];
                    drYl["aka067_yn"] = drmx["XY_DW"];
                    drYl["aka070"] = drmx["XY_JX"];
                    // The doctor and department codes come from hs, but the doctor and department
                    // names come from the prescription header row drCfmx.
                    drYl["bkc048"] = hs["ykc103"];
                    drYl["bkc049"] = drCfmx["CF_YS"];
                    drYl["aaz307"] = hs["ykc102"];
                    drYl["aae386"] = drCfmx["CF_KS"];
                    drYl["bkc045"] = drmx["13"];
                    drYl["aka074"] = drmx["XY_DJL"];
                    drYl["bkc014"] = drmx["ka08"];
                    dtYp.Rows.Add(drYl);
                    continue;
                }
                if (drmx["XY_DS"].ToString().IndexOf("诊疗") != -1)
                {
                    DataRow drZl = dtZl.NewRow();
                    drZl["ykc120"] = i.ToString();   //结算明细记录序号
                    drZl["aka090"] = drmx["YPMC"];
                    drZl["aka079"] = drmx["XMBM"];
                    drZl["aka091"] = drmx["XY_YM"];
                    drZl["aka065"] = strYblb;
                    drZl["aka067"] = drmx["XY_DW"];
                    drZl["yka200"] = drmx["XY_SJ"];
                    drZl["yka201"] = drmx["XY_ZJL"];
                    drZl["yka202"] = drmx["XY_SE"];
                    drZl["aka073"] = drmx["XY_GG"];
                    drZl["aka068"] = drmx["XY_DJL"];
                    drZl["aka069"] = drmx["ZY_CS"];
                    drZl["aka067_yn"] = drmx["XY_DW"];
                    drZl["aka070"] = drmx["XY_JX"];
                    drZl["bkc048"] = hs["ykc103"];
                    // Treatment rows read the doctor and department names from the detail row, so
                    // dtCfq must also have CF_YS and CF_KS columns when treatment rows are
                    // present.
                    drZl["bkc049"] = drmx["CF_YS"];
                    drZl["aaz307"] = hs["ykc102"];
                    drZl["aae386"] = drmx["CF_KS"];
                    drZl["bkc045"] = drmx["13"];
                    drZl["aka074"] = drmx["XY_DJL"];
                    drZl["bkc014"] = drmx["ka08"];
                    dtZl.Rows.Add(drZl);
                    continue;
                }
                else
                {
                    // Rows in the third set carry only code, name, price, quantity and amount.
                    DataRow drCw = dtCw.NewRow();
                    drCw["ykc120"] = i.ToString(); //结算明细记录序号
                    drCw["aka100"] = drmx["YPMC"];
                    drCw["aka102"] = drmx["XY_YM"];
                    drCw["yka200"] = drmx["XY_SJ"];
                    drCw["yka201"] = drmx["XY_ZJL"];
                    drCw["yka202"] = drmx["XY_SE"];
                    dtCw.Rows.Add(drCw);
                }
            }
            // Each table is added as its own named dataset, even when it has no rows.
            _yhXml.XmlAppendChildDt(ref doc, dtYp, "datasetyp");
            _yhXml.XmlAppendChildDt(ref doc, dtZl, "datasetzl");
            _yhXml.XmlAppendChildDt(ref doc, dtCw, "datasetcw");
            return doc.OuterXml;
        }
    }
}
