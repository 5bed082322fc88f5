/*
 * Helpers for a WinForms billing screen that work with insurance data. One group fills MyComboBox
 * lists from the GG_otherDictIssue dictionary as "code.name" entries and then selects an entry by
 * its name or its code. GetUploadCfq checks one prescription row against a drug information table
 * and the GG_YPXXB table, then writes a target row from it. GetValue turns a whole prescription
 * table into tab-separated lines using the same checks. UpT_CON1 and ZydjFz insert or update the
 * T_CON1 registration row of an insured inpatient. Errors are collected as text and shown with
 * ZnGeneral.ShowTs, and GetUploadCfq keeps two lookup tables in static fields across calls.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using TorbeTro.MyDataConnection;
using TorbeTro.SelteVia;
using TorbeTro.MyControl;
using TorbeTro;
using C1.Win.C1FlexGrid;
using valvalio.MyClass;
namespace QuaraVio.NhClass
{
    public class MyGxClass
    {
        /// <summary>
        /// Field rules for t_con2 (FIELNAME, FLEN, FTYPE), loaded from TB_SYSGRIDSET on the first
        /// GetUploadCfq call. No code here reloads it, so later edits to that configuration are not
        /// seen by this process.
        /// </summary>
        private static DataTable dtLen = null;
        /// <summary>
        /// Cached copy of GG_YPXXB that GetUploadCfq loads on first use. GetValue declares a local
        /// with the same name, so it queries the table again on every call and never touches this
        /// cache.
        /// </summary>
        private static DataTable dtGgYpxxb = null;
        /// <summary>
        /// Used only for StrLength in the t_con2 field length check.
        /// </summary>
        private readonly static MyCommon _myCommon = new MyCommon();

        #region 数据字典
        /// <summary>
        /// 加载下拉框或datagridview中的combobox  设置为数据字典的值  
        /// </summary>
        /// <param name="strLb">类别</param>
        /// <param name="comBox">下拉框</param>
        public static void SetBsflCombo(string strLb, MyComboBox comBox)
        {
            comBox.Items.Clear();
            // Reads rows with category '补偿分类' whose MySql.SqlSubString("DM", 1, 1) expression
            // equals strLb. A null strLb becomes an empty string, and single quotes are doubled
            // before the value is put into the SQL text.
            DataTable dtBsdm = MySql.GetDataTable("DM,MC", "GG_otherDictIssue", string.Format("LB='补偿分类' AND {0}='{1}'",
                MySql.SqlSubString("DM", 1, 1), (strLb ?? string.Empty).Replace("'", "''")));
            SetDtToComBo(dtBsdm, comBox);
        }
        public static void SetDictCombo(string strLb, MyComboBox comBox)
        {
            comBox.Items.Clear();
            // Reads every DM/MC pair in category strLb, with the same null and quote handling as
            // SetBsflCombo.
            DataTable dtBsdm = MySql.GetDataTable("DM,MC", "GG_otherDictIssue", string.Format("LB='{0}' ", (strLb ?? string.Empty).Replace("'", "''")));
            SetDtToComBo(dtBsdm, comBox);
        }
        /// <summary>
        /// Adds each row as "DM.MC" after trimming both parts, so DM "01" with MC "Cash" becomes
        /// "01.Cash". Rows whose code or name is empty are skipped. SetDictValue and SetDictKey
        /// split this text on '.', so codes and names are expected to contain no dot.
        /// </summary>
        private static void SetDtToComBo(DataTable dtBsdm, MyComboBox comBox)
        {
            for (int i = 0; i < dtBsdm.Rows.Count; i++)
            {
                string strdm = dtBsdm.Rows[i]["DM"].ToString().Trim();
                string strmc = dtBsdm.Rows[i]["MC"].ToString().Trim();
                if (!string.IsNullOrEmpty(strdm) && !string.IsNullOrEmpty(strmc))
                {
                    comBox.Items.Add(strdm + "." + strmc);
                }
            }
            // Selects the first item when there is one. With no rows the box keeps whatever Text
            // it had, because the list was only cleared.
            if (comBox.Items.Count > 0)
            {
                comBox.Text = comBox.GetItemText(comBox.Items[0]);
            }
        }
        /// <summary>
        /// 用来返回需要截取的小数点后几位的字符数组，即DataTable中decimal类型的字段名称
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string[] GetDecimalFiels(DataTable dt)
        {
            // Collects the names of the decimal-typed columns in column order. The result is an
            // empty array when the table has none.
            ArrayList arlist = new ArrayList();
            foreach (DataColumn dc in dt.Columns)
            {
                if (dc.DataType == typeof(decimal))
                {
                    arlist.Add(dc.ColumnName);
                }
            }
            return (string[])arlist.ToArray(typeof(string));
        }
        /// <summary>
        /// 设置字典表下拉框
        /// </summary>
        /// <param name="myComboBox">下拉框</param>
        /// <param name="strValue">值</param>
        public static void SetDictValue(MyComboBox myComboBox, string strValue)
        {
            // A null or empty value leaves the box untouched. Otherwise the value is compared with
            // the part of each item after the first dot, so "Cash" selects "01.Cash". Only the
            // text between the first and second dot takes part in the comparison.
            if (!string.IsNullOrEmpty(strValue))
            {
                bool blno = false;
                for (int i = 0; i < myComboBox.Items.Count; i++)
                {
                    string itemtext = myComboBox.GetItemText(myComboBox.Items[i]);
                    string[] arrtext = itemtext.Split('.');
                    if (arrtext.Length > 1 && arrtext[1] == strValue)
                    {
                        myComboBox.Text = itemtext;
                        blno = true;
                        break;
                    }
                }
                // On a miss the user is warned through ZnGeneral.JbMess, and the raw value is
                // still written into Text, so the box shows text that is not one of its items.
                if (!blno)
                {
                    ZnGeneral.JbMess(string.Format("【{0}】没有找到【{1}】，请仔细核对！", myComboBox.Name, strValue));
                    myComboBox.Text = strValue;
                }
            }

        }
        /// <summary>
        /// 设置字典表下拉框
        /// </summary>
        /// <param name="strKey">值</param>
        public static void SetDictKey(MyComboBox myComboBox, string strKey)
        {
            // Matches the part before the first dot, so "01" selects "01.Cash". Split always
            // returns at least one element, so the length test always passes. Unlike SetDictValue,
            // a miss sets Text to the raw key without any message.
            if (!string.IsNullOrEmpty(strKey))
            {
                bool blno = false;
                for (int i = 0; i < myComboBox.Items.Count; i++)
                {
                    string itemtext = myComboBox.GetItemText(myComboBox.Items[i]);
                    string[] arrtext = itemtext.Split('.');
                    if (arrtext.Length > 0 && arrtext[0] == strKey)
                    {
                        myComboBox.Text = itemtext;
                        blno = true;
                        break;
                    }
                }
                if (!blno)
                {
                    myComboBox.Text = strKey;
                }
            }

        }
        #endregion

        #region  医保数据交换
        /// <summary>
        /// datetime转 yyyy-MM-ddTHH:mm:ss
        /// </summary>
        /// <param name="dTime"></param>
        /// <returns></returns>
        public static string NhDateTimeToString(DateTime dTime)
        {
            // 'T' is not a custom format specifier and is copied as a literal. HH gives a 24-hour
            // clock, and no fractions or time zone offset are written.
            return dTime.ToString("yyyy-MM-ddTHH:mm:ss");
        }
        /// <summary>
        /// 处方项目上传
        /// </summary>
        /// <param name="strZyh"></param>
        /// <param name="drCfq"></param>
        /// <param name="dtYpxxb"></param>
        /// <param name="drT_CON2"></param>
        /// <returns></returns>
        public static bool GetUploadCfq(string strZyh, DataRow drCfq, DataTable dtYpxxb, ref DataRow drT_CON2)
        {
            // Fills drT_CON2 from one prescription row and returns true only when no error text
            // was gathered. Some fields (ID, TF, ZYH, FYSJ, ZF) are written before the insurance
            // type is checked, so on failure the caller may hold a partly filled row.
            string strLogmess = string.Empty;
            // Both lookup tables are loaded once and reused by all later calls.
            if (dtGgYpxxb == null)
            {
                dtGgYpxxb = RunSqlCommon.GetDataTableSql("SELECT * FROM GG_YPXXB");
            }
            if (dtLen == null)
            {
                dtLen = RunSqlCommon.GetDataTableSql("SELECT FIELNAME,FLEN,FTYPE FROM TB_SYSGRIDSET WHERE TABLENAME='t_con2'");
            }

            string strErrmess = string.Empty;
            // drYpxmGfs finds the drug information entry by the item code XMBM. drYpdm finds the
            // insurance entry whose DM equals the prescription's YPMC.
            DataRow[] drYpxmGfs = dtYpxxb.Select(string.Format("YP_XMBM='{0}'", drCfq["XMBM"]));//药品信息表中是否存在
            DataRow[] drYpdm = dtGgYpxxb.Select(string.Format("DM='{0}'", drCfq["YPMC"]));//医保信息表中是否存在
            // A missing item code is reported first, and then nothing more is checked. A missing
            // insurance code is an error only when YPMC is not blank. A blank YPMC is accepted and
            // later gives XMDM "0" with XMMC taken from XY_YM.
            if (drYpxmGfs.Length == 0)
            {
                strErrmess += GetErrorMess(drCfq, "项目编码");
            }
            else if (drYpdm.Length == 0 && !string.IsNullOrEmpty(drCfq["YPMC"].ToString().Trim()))
            {
                strErrmess += GetErrorMess(drCfq, "医保编码");
            }
            else
            {
                //赋值
                drT_CON2["ID"] = drCfq["ID"];
                drT_CON2["TF"] = 0;
                drT_CON2["ZYH"] = strZyh;
                drT_CON2["FYSJ"] = TorbeTro.SelteVia.ZnGeneral.GetValueDateTime(drCfq["ZY_ZXSJ"]);
                // A blank YP_YPBM gives 1; any other value gives 0.
                drT_CON2["ZF"] = string.IsNullOrEmpty(drYpxmGfs[0]["YP_YPBM"].ToString()) ? 1 : 0;//医保接口规范是0：非处方，1：处方
                string strJxlx = string.Empty;
                string strKflx = string.Empty;
                string strYyfl = drYpxmGfs[0]["YP_BXLB"].ToString().Trim();
                if (string.IsNullOrEmpty(strYyfl))
                {
                    strErrmess += GetErrorMess(drCfq, "保险类型");
                }
                else if (!("|药品|医疗|材料|发票项目|".IndexOf(string.Format("|{0}|", strYyfl)) > -1))
                {
                    strErrmess += GetErrorMess(drCfq, "保险类型：药品 医疗或材料 发票项目");
                }
                else
                {
                    // The insurance type becomes the code 1 to 4. Only drugs fill strJxlx (XMFL1),
                    // and only 医疗 fills strKflx (XMFL2), so materials and invoice items leave both
                    // empty.
                    if (strYyfl == "药品")
                    {
                        strYyfl = "1";
                        strJxlx = drYpxmGfs[0]["YP_LX"].ToString().Trim();
                        if (strJxlx == "西药")
                        {
                            strJxlx = "1";
                        }
                        else if (strJxlx == "中成药")
                        {
                            strJxlx = "2";
                        }
                        else if (strJxlx == "中草药")
                        {
                            strJxlx = "3";
                        }
                        else
                        {
                            // This error does not stop the method: the rest of the row is still
                            // filled with an empty XMFL1, and the call returns false.
                            strErrmess += GetErrorMess(drCfq, "保险类型是药品，但类别不是西药或中成药或中草药");
                        }
                    }
                    else if (strYyfl == "医疗")
                    {
                        strYyfl = "2";
                        string strFyzl = drYpxmGfs[0]["YP_FYM"].ToString().Trim();
                        if (strFyzl == "挂号费")
                        {
                            strKflx = "A";
                        }
                        else if (strFyzl == "诊查费")
                        {
                            strKflx = "B";
                        }
                        else if (strFyzl == "床位费")
                        {
                            strKflx = "C";
                        }
                        else if (strFyzl == "检查费")
                        {
                            strKflx = "D";
                        }
                        else if (strFyzl == "治疗费")
                        {
                            strKflx = "E";
                        }
                        else if (strFyzl == "护理费")
                        {
                            strKflx = "F";
                        }
                        else if (strFyzl == "手术费")
                        {
                            strKflx = "G";
                        }
                        else if (strFyzl == "化验费")
                        {
                            strKflx = "H";
                        }
                        else
                        {
                            // Any other fee name, including an empty one, becomes "I" with no
                            // error. "特殊材料费" therefore also becomes "I" here, while GetValue maps
                            // it to "J".
                            strKflx = "I";
                        }
                    }
                    else if (strYyfl == "材料")
                    {
                        strYyfl = "3";
                    }
                    else if (strYyfl == "发票项目")
                    {
                        strYyfl = "4";
                    }
                    drT_CON2["YYFL"] = strYyfl;
                    // Without an insurance match, XMDM is "0" and XMMC is the local name XY_YM;
                    // with a match, XMMC is the insurance MC.
                    drT_CON2["XMDM"] = drYpdm.Length == 0 ? "0" : drCfq["YPMC"];

                    drT_CON2["XMDM1"] = drCfq["XMBM"];
                    drT_CON2["XMMC"] = drYpdm.Length == 0 ? drCfq["XY_YM"] : drYpdm[0]["MC"];//医保医院通用项目名称
                    drT_CON2["XMMC2"] = drCfq["XY_YM"];
                    drT_CON2["DJ"] = drCfq["XY_SJ"];
                    drT_CON2["SL"] = drCfq["xy_xdwl"];
                    drT_CON2["JE"] = drCfq["XY_SE"];
                    drT_CON2["XMFL1"] = strJxlx;
                    int ir_sx = 0;
                    // 甲类 gives 0 and 乙类 gives 1. Any other text, including an empty one, gives 2.
                    switch (drYpxmGfs[0]["YP_OTC"].ToString().Trim())
                    {
                        case "甲类":
                            ir_sx = 0;
                            break;
                        case "乙类":
                            ir_sx = 1;
                            break;
                        default:
                            ir_sx = 2;
                            break;
                    }
                    drT_CON2["YP_SX3"] = ir_sx;
                    drT_CON2["YP_JX"] = drCfq["XY_JX"];
                    drT_CON2["YP_GG"] = drCfq["XY_GG"];
                    drT_CON2["YP_DW"] = drCfq["XY_DWX"];
                    drT_CON2["YP_BZ"] = drYpxmGfs[0]["YP_DWZ"];
                    drT_CON2["YP_BL"] = ZnGeneral.GetValueInt(drYpxmGfs[0]["YP_XSZX"]);
                    drT_CON2["XMFL2"] = strKflx;
                    drT_CON2["DW"] = drCfq["XY_DW"];
                    drT_CON2["YC_GG"] = drCfq["XY_GG"];
                    drT_CON2["YC_JJDW"] = drCfq["XY_DW"];
                    // Every configured field of type String is measured with StrLength and
                    // compared with its FLEN, and each field that is too long adds its own line.
                    // drT_CON2 must contain every FIELNAME listed, otherwise the DataRow indexer
                    // throws.
                    foreach (DataRow drLen in dtLen.Rows)
                    {
                        if (drLen["FTYPE"].ToString() == "String" && _myCommon.StrLength(drT_CON2[drLen["FIELNAME"].ToString()].ToString()) > ZnGeneral.GetValueInt(drLen["FLEN"]))
                        {
                            strErrmess += "\r\n" + string.Format("药品信息表：{0}--{1}：{2}--{3} 长度大于{4}",
                                drCfq["XMBM"], drYpxmGfs[0]["YP_MC"], drLen["FIELNAME"], drT_CON2[drLen["FIELNAME"].ToString()], drLen["FLEN"]);
                        }
                    }
                }
            }
            // The result is true exactly when no error was recorded. strLogmess only ever receives
            // the error text, so the message window opens only on failure.
            bool blsucess = false;
            if (string.IsNullOrEmpty(strErrmess))
            {
                blsucess = true;
            }
            else
            {
                strLogmess += strErrmess;
            }
            if (!string.IsNullOrEmpty(strLogmess))
            {
                ZnGeneral.ShowTs(strLogmess, 800, 600);
            }
            return blsucess;
        }
        /// <summary>
        /// Builds one line per prescription row that has a drug information entry, joining them
        /// with "\n". The fields, tab-separated, are: hospital type, item class, name, core flag,
        /// dosage form, spec, XY_SJ, xy_xdwl, xy_se, XMBM, XY_YM. All problems are shown together
        /// at the end, and rows with non-fatal errors are still written.
        /// </summary>
        public static string GetValue(DataTable dtYpCfq, DataTable _dtYpxxb)
        {
            DataTable dtGgYpxxb = RunSqlCommon.GetDataTableSql("SELECT * FROM GG_YPXXB");
            string strGfmc = "";
            string strErrmes = string.Empty;
            for (int i = 0; i < dtYpCfq.Rows.Count; i++)
            {
                System.Data.DataRow drYpCf = dtYpCfq.Rows[i];
                System.Data.DataRow[] drYpxmGfs = _dtYpxxb.Select(string.Format("YP_XMBM='{0}'", drYpCf["XMBM"]));//药品信息表中是否存在
                System.Data.DataRow[] drYpdm = dtGgYpxxb.Select(string.Format("DM='{0}'", drYpCf["YPMC"]));//医保信息表中是否存在
                // Both the item-code and the insurance-code message can be added for the same row
                // before it is skipped. Only a missing drug entry skips the row.
                if (drYpxmGfs.Length == 0)
                {
                    strErrmes += "\r\n" + string.Format("药品信息表：【{0}--{1}】没有找到药品编码！", drYpCf["XY_YM"], drYpCf["XMBM"]);
                }
                if (drYpdm.Length == 0)
                {
                    if (!string.IsNullOrEmpty(drYpCf["YPMC"].ToString().Trim()))
                    {
                        strErrmes += "\r\n" + string.Format("医保对码表：【{0}--{1}】没有找到医保编码！", drYpCf["XY_YM"], drYpCf["YPMC"]);
                    }
                }
                if (drYpxmGfs.Length == 0)
                {
                    continue;
                }
                
                // The core flag starts at "2" and becomes "0" for invoice items. A blank YPMC then
                // overrides it with "1", so an invoice item with a blank YPMC ends with "1".
                string strhxbz = "2";//核心标志    1：医疗版核心项目；2：医保版执行项目；3：基层版家庭医生项目；4：防疫项目；9：放疗化疗项目
                string strJx = "";//剂型
                string strGg = "";//规格
                string strYyfl = drYpxmGfs[0]["YP_BXLB"].ToString().Trim();//医院分类（1.药品 2.医疗 3.材料 4.发票项目）
                if (string.IsNullOrEmpty(strYyfl))
                {
                    // Unlike GetUploadCfq, the checks here do not stop at the first problem. An
                    // empty type adds this message and the next one as well, because "||" does not
                    // occur in the list string.
                    strErrmes += "\r\n" + string.Format("药品信息表：{0}--{1}保险类型没有录入!", drYpCf["XMBM"], drYpxmGfs[0]["YP_MC"]);
                }

                if (!("|药品|医疗|材料|发票项目|".IndexOf(string.Format("|{0}|", strYyfl)) > -1))
                {
                    strErrmes += "\r\n" + string.Format("药品信息表：{0}--{1}保险类型不是药品或医疗或材料或发票项目!", drYpCf["XMBM"], drYpxmGfs[0]["YP_MC"]);
                }
                if (strYyfl == "药品")
                {
                    strYyfl = "1";
                    // Dosage form and spec are filled only for drugs, and blank values become "无";
                    // for other types they stay empty.
                    strJx = string.IsNullOrEmpty(drYpxmGfs[0]["YP_JX"].ToString().Trim()) ? "无" : drYpxmGfs[0]["YP_JX"].ToString().Trim();
                    strGg = string.IsNullOrEmpty(drYpxmGfs[0]["YP_GG"].ToString().Trim()) ? "无" : drYpxmGfs[0]["YP_GG"].ToString().Trim();
                }
                else if (strYyfl == "医疗")
                {
                    strYyfl = "2";
                }
                else if (strYyfl == "材料")
                {
                    strYyfl = "3";
                }
                else if (strYyfl == "发票项目")
                {
                    strYyfl = "4";
                    strhxbz = "0";
                }
                string strXmlb = drYpCf["YPMC"].ToString().Trim();//项目类别（1.药品2.医疗 3.材料 A.挂号费 B.诊查费(诊疗费) C.床位费 D.检查费 E.治疗费 F.护理费 G.手术费 H.化验费 J.特殊材料费 I.其它）
                if (string.IsNullOrEmpty(strXmlb))
                {
                    strhxbz = "1";
                    if (strYyfl == "1")
                    {
                        string strZcfl = drYpxmGfs[0]["YP_LX"].ToString().Trim();
                        if (strZcfl == "西药")
                        {
                            strXmlb = "1";
                        }
                        else if (strZcfl == "中成药")
                        {
                            strXmlb = "2";
                        }
                        else if (strZcfl == "中草药")
                        {
                            strXmlb = "3";
                        }
                        else
                        {
                            strErrmes += "\r\n" + string.Format("药品信息表：{0}--{1}保险类型是药品,但项目类别不是西药或中成药或中草药!", drYpCf["XMBM"], drYpxmGfs[0]["YP_MC"]);
                        }
                    }
                    else if (strYyfl == "2")
                    {
                        string strFyzl = drYpxmGfs[0]["YP_FYM"].ToString().Trim();
                        if (strFyzl == "挂号费")
                        {
                            strXmlb = "A";
                        }
                        else if (strFyzl == "诊查费")
                        {
                            strXmlb = "B";
                        }
                        else if (strFyzl == "床位费")
                        {
                            strXmlb = "C";
                        }
                        else if (strFyzl == "检查费")
                        {
                            strXmlb = "D";
                        }
                        else if (strFyzl == "治疗费")
                        {
                            strXmlb = "E";
                        }
                        else if (strFyzl == "护理费")
                        {
                            strXmlb = "F";
                        }
                        else if (strFyzl == "手术费")
                        {
                            strXmlb = "G";
                        }
                        else if (strFyzl == "化验费")
                        {
                            strXmlb = "H";
                        }
                        else if (strFyzl == "特殊材料费")
                        {
                            strXmlb = "J";
                        }
                        else
                        {
                            strXmlb = "I";
                        }
                    }
                    else if (strYyfl == "3")
                    {
                        strXmlb = "0";
                    }
                }
                // The insurance name MC is used untrimmed when a match exists; otherwise the
                // trimmed local name XY_YM is used.
                string strFlmc = drYpCf["XY_YM"].ToString().Trim();
                if (drYpdm.Length > 0)
                    strFlmc = drYpdm[0]["MC"].ToString();
                // The DataRow values are concatenated as objects, so a DBNull value appears as an
                // empty field.
                string valueCfxx = strYyfl + "\t" + strXmlb + "\t" + strFlmc + "\t" + strhxbz + "\t" + strJx + "\t" + strGg
                    + "\t" + drYpCf["XY_SJ"] + "\t" + drYpCf["xy_xdwl"] + "\t" + drYpCf["xy_se"] + "\t" + drYpCf["XMBM"] + "\t" + drYpCf["XY_YM"];

                // The first line gets no leading newline. If every row was skipped, the result is
                // an empty string.
                if (string.IsNullOrEmpty(strGfmc))
                    strGfmc = valueCfxx;
                else
                    strGfmc += "\n" + valueCfxx;
            }
            if (!string.IsNullOrEmpty(strErrmes))
            {
                TorbeTro.SelteVia.ZnGeneral.ShowTs(strErrmes, 800, 600);
            }
            return strGfmc;
        }
        #endregion
        /// <summary>
        /// Shows every entry as "key：value" on its own line. A null table shows nothing, while an
        /// empty table still opens the window with empty text. The order of lines follows Hashtable
        /// enumeration, which is not defined.
        /// </summary>
        public static void HsShow(Hashtable hs)
        {
            if (hs != null)
            {
                string strMess = string.Empty;
                foreach (DictionaryEntry de in hs)
                {
                    strMess += string.Format("\r\n{0}：{1}", de.Key, de.Value);
                }
                ZnGeneral.ShowTs(strMess, 800, 600);
            }
        }
        /// <summary>
        /// strLr names the thing that was not found. The message also carries the row's charge
        /// name, item code and insurance code.
        /// </summary>
        private static string GetErrorMess(DataRow drCfq, string strLr)
        {
            return string.Format("\r\n药品信息表：【收费项目：{0} 项目编码：{1} 医保编码：{2}】没有找到【{3}】！",
                        drCfq["XY_YM"], drCfq["XMBM"], drCfq["YPMC"], strLr);
        }
        #region 医保病案首页上传信息
        /// <summary>
        /// 医保病案首页上传信息
        /// </summary>
        /// <param name="drBl"></param>
        /// <param name="drZy"></param>
        public static void UpT_CON1(DataRow drBl, DataRow drZy)
        {
            // Acts only for patients whose payment method CF_FKFS is exactly "医保". It loads the
            // T_CON1 row whose ZYH1 equals the inpatient number, with quotes doubled.
            if (drZy["CF_FKFS"].ToString() == "医保")
            {
                DataTable dtT_CON1 = RunSqlCommon.GetDataTableSql(string.Format("SELECT * FROM T_CON1 WHERE ZYH1='{0}'", drZy["ZY_ZYH"].ToString().Replace("'", "''")));
                // The columns are made writable so that ZydjFz can assign to every field of the
                // loaded row.
                for (int i = 0; i < dtT_CON1.Columns.Count; i++)
                {
                    dtT_CON1.Columns[i].ReadOnly = false;
                }
                DataRow drT_CON1;
                // NewRow does not attach the row to the table, so Rows.Count is still 0 after
                // ZydjFz. The same test therefore chooses between insert and update below.
                if (dtT_CON1.Rows.Count == 0)
                {
                    drT_CON1 = dtT_CON1.NewRow();
                }
                else
                {
                    drT_CON1 = dtT_CON1.Rows[0];
                }
                ZydjFz(ref drT_CON1, drBl, drZy);
                if (dtT_CON1.Rows.Count == 0)
                {
                    // RunDataAdd sets the new key into ID itself.
                    RunSqlCommon.RunDataAdd(drT_CON1);
                }
                else
                {
                    RunSqlCommon.RunDataEdit(drT_CON1);
                }
            }
        }
        /// <summary>
        /// 医保填报病人登记表
        /// </summary>
        /// <param name="drT_CON1"></param>
        /// <param name="drBl"></param>
        /// <param name="drZy"></param>
        public static void ZydjFz(ref DataRow drT_CON1, DataRow drBl, DataRow drZy)
        {
            // ZYH comes from ZnGeneral.StrRight applied to the record ID with 6 and '0'; ZYH1
            // keeps the full inpatient number. Fields other than CHR5, CHR6 and LXDH are assigned
            // directly, so T_CON1 must have those columns or the indexer throws.
            drT_CON1["ZYH"] = ZnGeneral.StrRight(drZy["ID"].ToString(), 6, '0');
            drT_CON1["ZYH1"] = drZy["zy_zyh"];//医保参保人员所在医疗机构内部的唯一标识
            drT_CON1["YLZBH"] = drBl["xx_ylzh"];//参保人员医疗证（卡）编号
            drT_CON1["HZXM"] = drBl["xx_xm"];
            // Only the exact text "男" gives 1; any other value, including an empty one, gives 2.
            drT_CON1["XB"] = drBl["xx_xb"].ToString() == "男" ? 1 : 2;
            drT_CON1["SFZH"] = drBl["xx_sfz"];
            drT_CON1["CSRQ"] = ZnGeneral.GetValueDateTime(drBl["xx_csrq"]);
            drT_CON1["DJRQ"] = ZnGeneral.GetValueDateTime(drBl["xx_ryrq"]);
            drT_CON1["YJ"] = drZy["ZY_YJKZE"];//押金款总额
            drT_CON1["Z_DATE1"] = ZnGeneral.GetValueDateTime(drBl["xx_ryrq"]);
            drT_CON1["DJR"] = drZy["RYDJR"];//入院登记人
            drT_CON1["CHR1"] = drBl["SQ_SFDM"];
            drT_CON1["CHR3"] = drBl["xx_ryzd"];//入院诊断
            drT_CON1["CHR4"] = drBl["xx_mjzzd"];//门急诊诊断
            GetValue(drT_CON1, "CHR5", drBl["xx_cwh"].ToString());//床位号
            GetValue(drT_CON1, "CHR6", drBl["xx_mzys"].ToString());//医师
            GetValue(drT_CON1, "LXDH", drBl["xx_lxrdh"].ToString());//电话
        }
        /// <summary>
        /// Writes the value only when the row's table has the named column; otherwise the call does
        /// nothing.
        /// </summary>
        private static void GetValue(DataRow dr, string fiel, string value)
        {
            if (dr.Table.Columns.Contains(fiel))
            {
                dr[fiel] = value;
            }
        }
        #endregion
    }
}
